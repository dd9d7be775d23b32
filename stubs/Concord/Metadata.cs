// Stands in for the Visual Studio debugger engine (Concord): its metadata mirror (LMR), here over System.Reflection of the in-process debuggee.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using Microsoft.VisualStudio.Debugger.Clr;

namespace Microsoft.VisualStudio.Debugger.Metadata
{
    public abstract class MemberInfo
    {
        internal abstract System.Reflection.MemberInfo Member { get; }
        internal abstract DkmClrAppDomain Domain { get; }

        public virtual string Name => Member.Name;
        public Type DeclaringType => Member.DeclaringType == null ? null : Type.Of(Member.DeclaringType, Domain);

        public IList<CustomAttributeData> GetCustomAttributesData()
            => CustomAttributeData.Of(Member.GetCustomAttributesData(), Domain);

        public override string ToString() => Member.ToString();
    }

    /// <summary>One mirror per System.Type, so mirrors compare by reference.</summary>
    public class Type : MemberInfo
    {
        private static readonly ConcurrentDictionary<System.Type, Type> types = new ConcurrentDictionary<System.Type, Type>();
        private readonly System.Type type;
        private readonly DkmClrAppDomain appDomain;

        private Type(System.Type type, DkmClrAppDomain appDomain)
        {
            this.type = type;
            this.appDomain = appDomain;
        }

        internal static Type Of(System.Type type, DkmClrAppDomain appDomain)
            => type == null ? null : types.GetOrAdd(type, t => new Type(t, appDomain));

        internal System.Type SystemType => type;
        internal override System.Reflection.MemberInfo Member => type;
        internal override DkmClrAppDomain Domain => appDomain;

        /// <summary>The app domain whose modules hold the type (the stand-in's own member: the mirror is per app domain).</summary>
        public DkmClrAppDomain AppDomain => appDomain;

        public string FullName => type.FullName;
        public string Namespace => type.Namespace;
        public Assembly Assembly => Assembly.Of(type.Assembly, appDomain);
        public Type BaseType => Of(type.BaseType, appDomain);
        public bool IsGenericParameter => type.IsGenericParameter;
        public int GenericParameterPosition => type.GenericParameterPosition;
        public bool IsGenericType => type.IsGenericType;
        public bool IsGenericTypeDefinition => type.IsGenericTypeDefinition;
        public bool IsArray => type.IsArray;
        public bool HasElementType => type.HasElementType;
        public bool IsValueType => type.IsValueType;
        public bool IsEnum => type.IsEnum;
        public bool IsPrimitive => type.IsPrimitive;

        public Type GetGenericTypeDefinition() => Of(type.GetGenericTypeDefinition(), appDomain);
        public Type[] GetGenericArguments() => Array.ConvertAll(type.GetGenericArguments(), t => Of(t, appDomain));
        public int GetArrayRank() => type.GetArrayRank();
        public Type GetElementType() => Of(type.GetElementType(), appDomain);
        public Type[] GetInterfaces() => Array.ConvertAll(type.GetInterfaces(), t => Of(t, appDomain));
        public Type[] GetNestedTypes(BindingFlags bindingAttr) => Array.ConvertAll(type.GetNestedTypes(bindingAttr), t => Of(t, appDomain));
        /// <summary>
        /// Each call makes new wrappers, and these member classes do not override Equals, so the
        /// same field, property or method taken from two calls compares unequal. System.Reflection,
        /// by contrast, hands out cached members for runtime types.
        /// </summary>
        public FieldInfo[] GetFields(BindingFlags bindingAttr) => Array.ConvertAll(type.GetFields(bindingAttr), f => new FieldInfo(f, appDomain));
        public PropertyInfo[] GetProperties(BindingFlags bindingAttr) => Array.ConvertAll(type.GetProperties(bindingAttr), p => new PropertyInfo(p, appDomain));
        public MethodInfo[] GetMethods(BindingFlags bindingAttr) => Array.ConvertAll(type.GetMethods(bindingAttr), m => new MethodInfo(m, appDomain));
        public ConstructorInfo[] GetConstructors(BindingFlags bindingAttr) => Array.ConvertAll(type.GetConstructors(bindingAttr), c => new ConstructorInfo(c, appDomain));
    }

    public class FieldInfo : MemberInfo
    {
        private readonly System.Reflection.FieldInfo fieldInfo;
        private readonly DkmClrAppDomain appDomain;

        internal FieldInfo(System.Reflection.FieldInfo field, DkmClrAppDomain appDomain)
        {
            this.fieldInfo = field;
            this.appDomain = appDomain;
        }

        internal override System.Reflection.MemberInfo Member => fieldInfo;
        internal override DkmClrAppDomain Domain => appDomain;
        public Type FieldType => Type.Of(fieldInfo.FieldType, appDomain);
        public bool IsStatic => fieldInfo.IsStatic;
        public bool IsLiteral => fieldInfo.IsLiteral;
        public FieldAttributes Attributes => fieldInfo.Attributes;
    }

    public class PropertyInfo : MemberInfo
    {
        private readonly System.Reflection.PropertyInfo property;
        private readonly DkmClrAppDomain appDomain;

        internal PropertyInfo(System.Reflection.PropertyInfo property, DkmClrAppDomain appDomain)
        {
            this.property = property;
            this.appDomain = appDomain;
        }

        internal override System.Reflection.MemberInfo Member => property;
        internal override DkmClrAppDomain Domain => appDomain;
        public Type PropertyType => Type.Of(property.PropertyType, appDomain);
        /// <summary>Whether its accessor is static (the stand-in's own member).</summary>
        public bool IsStatic => (property.GetMethod ?? property.SetMethod).IsStatic;
        public bool CanWrite => property.CanWrite;
        public MethodInfo GetGetMethod(bool nonPublic) => property.GetGetMethod(nonPublic) == null ? null : new MethodInfo(property.GetGetMethod(nonPublic), appDomain);
        public ParameterInfo[] GetIndexParameters() => Array.ConvertAll(property.GetIndexParameters(), p => new ParameterInfo(p, appDomain));
    }

    public class MethodInfo : MemberInfo
    {
        private readonly System.Reflection.MethodBase method;
        private readonly DkmClrAppDomain appDomain;

        internal MethodInfo(System.Reflection.MethodBase method, DkmClrAppDomain appDomain)
        {
            this.method = method;
            this.appDomain = appDomain;
        }

        internal override System.Reflection.MemberInfo Member => method;
        internal override DkmClrAppDomain Domain => appDomain;
        public Type ReturnType => method is System.Reflection.MethodInfo m ? Type.Of(m.ReturnType, appDomain) : null;
        public bool IsStatic => method.IsStatic;
        public bool IsGenericMethodDefinition => method.IsGenericMethodDefinition;
        public int MetadataToken => method.MetadataToken;
        public ParameterInfo[] GetParameters() => Array.ConvertAll(method.GetParameters(), p => new ParameterInfo(p, appDomain));
        public Type[] GetGenericArguments() => method.IsGenericMethod ? Array.ConvertAll(method.GetGenericArguments(), t => Type.Of(t, appDomain)) : new Type[0];
    }

    /// <summary>
    /// In System.Reflection, ConstructorInfo and MethodInfo are sibling classes under MethodBase.
    /// Here a constructor is a MethodInfo, so a check for MethodInfo also matches constructors, and
    /// their ReturnType is null.
    /// </summary>
    public class ConstructorInfo : MethodInfo
    {
        internal ConstructorInfo(System.Reflection.ConstructorInfo constructor, DkmClrAppDomain appDomain) : base(constructor, appDomain)
        {
        }
    }

    public class ParameterInfo
    {
        private readonly System.Reflection.ParameterInfo parameter;
        private readonly DkmClrAppDomain appDomain;

        internal ParameterInfo(System.Reflection.ParameterInfo parameter, DkmClrAppDomain appDomain)
        {
            this.parameter = parameter;
            this.appDomain = appDomain;
        }

        public string Name => parameter.Name;
        public int Position => parameter.Position;
        public Type ParameterType => Type.Of(parameter.ParameterType, appDomain);
    }

    public class Assembly
    {
        private readonly System.Reflection.Assembly assembly;
        private readonly DkmClrAppDomain appDomain;

        private Assembly(System.Reflection.Assembly assembly, DkmClrAppDomain appDomain)
        {
            this.assembly = assembly;
            this.appDomain = appDomain;
        }

        internal static Assembly Of(System.Reflection.Assembly assembly, DkmClrAppDomain appDomain) => new Assembly(assembly, appDomain);

        public string FullName => assembly.FullName;
        public AssemblyName GetName() => assembly.GetName();
        public Type GetType(string name) => Type.Of(assembly.GetType(name, false), appDomain);
        public Type[] GetTypes() => Array.ConvertAll(assembly.GetTypes(), t => Type.Of(t, appDomain));
        public override bool Equals(object obj) => obj is Assembly a && a.assembly == assembly;
        public override int GetHashCode() => assembly.GetHashCode();
    }

    /// <summary>
    /// Named arguments are not exposed, unlike System.Reflection's CustomAttributeData, which also
    /// lists NamedArguments.
    /// </summary>
    public class CustomAttributeData
    {
        private readonly System.Reflection.CustomAttributeData data;
        private readonly DkmClrAppDomain appDomain;

        private CustomAttributeData(System.Reflection.CustomAttributeData data, DkmClrAppDomain appDomain)
        {
            this.data = data;
            this.appDomain = appDomain;
        }

        internal static IList<CustomAttributeData> Of(IList<System.Reflection.CustomAttributeData> data, DkmClrAppDomain appDomain)
        {
            List<CustomAttributeData> list = new List<CustomAttributeData>();
            foreach (System.Reflection.CustomAttributeData d in data) list.Add(new CustomAttributeData(d, appDomain));
            return list.AsReadOnly();
        }

        public ConstructorInfo Constructor => new ConstructorInfo(data.Constructor, appDomain);

        /// <summary>Type arguments come as mirrors, enums as their underlying value, arrays as collections of arguments.</summary>
        public IList<CustomAttributeTypedArgument> ConstructorArguments
        {
            get
            {
                List<CustomAttributeTypedArgument> list = new List<CustomAttributeTypedArgument>();
                foreach (System.Reflection.CustomAttributeTypedArgument a in data.ConstructorArguments) list.Add(new CustomAttributeTypedArgument(a, appDomain));
                return list.AsReadOnly();
            }
        }
    }

    /// <summary>
    /// Only Value is carried. System.Reflection's CustomAttributeTypedArgument also gives
    /// ArgumentType.
    /// </summary>
    public struct CustomAttributeTypedArgument
    {
        internal CustomAttributeTypedArgument(System.Reflection.CustomAttributeTypedArgument argument, DkmClrAppDomain appDomain)
        {
            object value = argument.Value;
            if (value is System.Type t) value = Type.Of(t, appDomain);
            else if (value is ReadOnlyCollection<System.Reflection.CustomAttributeTypedArgument> items)
            {
                List<CustomAttributeTypedArgument> list = new List<CustomAttributeTypedArgument>();
                foreach (System.Reflection.CustomAttributeTypedArgument item in items) list.Add(new CustomAttributeTypedArgument(item, appDomain));
                value = list.AsReadOnly();
            }
            Value = value;
        }

        public object Value { get; }
    }
}
