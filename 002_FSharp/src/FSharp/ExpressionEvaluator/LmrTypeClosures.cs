/*
 * Lets LmrType read a debugger metadata type's custom attributes, declared fields, properties and
 * methods, interfaces and base type, and test whether its assembly can resolve a type name, all
 * through F# function objects. Each Safe class hands its matching inner function to Lmr.safe with
 * an empty list as the fallback, so a failing metadata read is logged and shows as no members
 * rather than an exception. Member types become IType through the owning LmrType's ofType
 * function. LmrTypeFactory and IntoTypeFunc carry one shared ConcurrentDictionary of types into
 * the LmrType instances they make. The static constructor sets up shared state for LmrType and
 * ConcordValue and marks each as ready.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Microsoft.VisualStudio.Debugger.Metadata;
using System;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using System.Threading;
using Type = Microsoft.VisualStudio.Debugger.Metadata.Type;

namespace FSharp.ExpressionEvaluator
{
    internal static partial class LmrTypeClosures
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static int initialized;

        /// <summary>
        /// Runs once, before the first use of a static member of LmrTypeClosures, and fills in
        /// state owned by LmrType and ConcordValue.
        /// </summary>
        static LmrTypeClosures()
        {
            // The lock object is created before initProgress is published, so code that sees
            // initProgress as 2 also sees the gate.
            LmrType.gate = new object();
            Volatile.Write(ref LmrType.initProgress, 2);
            // The empty array is wrapped read-only, so every reader gets a collection with no
            // format specifiers that it cannot change.
            ConcordValue.noFormatSpecifiers = new ReadOnlyCollection<string>(Array.Empty<string>());
            // Published after noFormatSpecifiers is assigned, so a reader that sees initProgress
            // as 2 never gets an unset collection.
            Volatile.Write(ref ConcordValue.initProgress, 2);
        }

        /// <summary>
        /// Invoke always builds a new LmrType for t and does not look in types; it only passes the
        /// shared dictionary on to the new instance.
        /// </summary>
        [Serializable]
        internal sealed class LmrTypeFactory
        {
            public ConcurrentDictionary<Type, IType> types;
            public LmrTypeFactory(ConcurrentDictionary<Type, IType> types) : base()
            {
                this.types = types;
            }
            internal IType Invoke(Type t)
            {
                return new LmrType(t, types);
            }
        }

        /// <summary>
        /// Adapts LmrType.into to an FSharpFunc by fixing its dictionary argument, so it can be
        /// passed where a one-argument F# function from Type to IType is expected.
        /// </summary>
        [Serializable]
        internal sealed class IntoTypeFunc : FSharpFunc<Type, IType>
        {
            public ConcurrentDictionary<Type, IType> types;
            [System.Diagnostics.DebuggerNonUserCode]
            internal IntoTypeFunc(ConcurrentDictionary<Type, IType> types) : base()
            {
                this.types = types;
            }
            public override IType Invoke(Type t)
            {
                return LmrType.into(types, t);
            }
        }

        /// <summary>
        /// Each Invoke makes a fresh CustomAttributesFunc, so nothing is cached here; if reading
        /// the attributes throws, Lmr.safe logs it and the type reports an empty list.
        /// </summary>
        [Serializable]
        internal sealed class SafeCustomAttributes : FSharpFunc<Unit, FSharpList<AttributeData>>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public LmrType @this;
            public override FSharpList<AttributeData> Invoke(Unit unit)
            {
                return Lmr.safe(FSharpList<AttributeData>.Empty, new LmrTypeClosures.CustomAttributesFunc(this.@this));
            }
        }

        [Serializable]
        internal sealed partial class CustomAttributesFunc : FSharpFunc<Unit, FSharpList<AttributeData>>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public LmrType @this;
            [System.Diagnostics.DebuggerNonUserCode]
            internal CustomAttributesFunc(LmrType @this) : base()
            {
                this.@this = @this;
            }
            public override FSharpList<AttributeData> Invoke(Unit unit)
            {
                return Lmr.attributes(@this.t.GetCustomAttributesData());
            }
        }

        /// <summary>
        /// Same pattern as SafeCustomAttributes: a throw while listing fields, including from
        /// converting any field's type, gives an empty field list.
        /// </summary>
        [Serializable]
        internal sealed class SafeFields : FSharpFunc<Unit, FSharpList<Field>>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public LmrType @this;
            public override FSharpList<Field> Invoke(Unit unit)
            {
                return Lmr.safe(FSharpList<Field>.Empty, new LmrTypeClosures.FieldsFunc(this.@this));
            }
        }

        /// <summary>
        /// A throw while listing properties or converting a property type gives an empty property
        /// list.
        /// </summary>
        [Serializable]
        internal sealed class SafeProperties : FSharpFunc<Unit, FSharpList<Property>>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public LmrType @this;
            public override FSharpList<Property> Invoke(Unit unit)
            {
                return Lmr.safe(FSharpList<Property>.Empty, new LmrTypeClosures.PropertiesFunc(this.@this));
            }
        }

        /// <summary>
        /// Used inside PropertiesFunc under its own Lmr.safe, so a failed attribute read empties
        /// only that property's attributes and leaves the rest of the list intact.
        /// </summary>
        [Serializable]
        internal sealed class PropertyAttributesFunc : FSharpFunc<Unit, FSharpList<AttributeData>>
        {
            public PropertyInfo p;
            [System.Diagnostics.DebuggerNonUserCode]
            internal PropertyAttributesFunc(PropertyInfo p) : base()
            {
                this.p = p;
            }
            public override FSharpList<AttributeData> Invoke(Unit unit)
            {
                return Lmr.attributes(p.GetCustomAttributesData());
            }
        }

        /// <summary>
        /// A throw while listing or converting interfaces gives an empty list.
        /// </summary>
        [Serializable]
        internal sealed class SafeTypes : FSharpFunc<Unit, FSharpList<IType>>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public LmrType @this;
            public override FSharpList<IType> Invoke(Unit unit)
            {
                return Lmr.safe(FSharpList<IType>.Empty, new LmrTypeClosures.TypesFunc(this.@this));
            }
        }

        /// <summary>
        /// A throw while listing methods gives an empty method list.
        /// </summary>
        [Serializable]
        internal sealed class SafeMethods : FSharpFunc<Unit, FSharpList<Method>>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public LmrType @this;
            public override FSharpList<Method> Invoke(Unit unit)
            {
                return Lmr.safe(FSharpList<Method>.Empty, new LmrTypeClosures.MethodsFunc(this.@this));
            }
        }

        /// <summary>
        /// Used inside MethodsFunc under its own Lmr.safe, so a failed attribute read empties only
        /// that method's attributes.
        /// </summary>
        [Serializable]
        internal sealed class MethodAttributesFunc : FSharpFunc<Unit, FSharpList<AttributeData>>
        {
            public MethodInfo m;
            [System.Diagnostics.DebuggerNonUserCode]
            internal MethodAttributesFunc(MethodInfo m) : base()
            {
                this.m = m;
            }
            public override FSharpList<AttributeData> Invoke(Unit unit)
            {
                return Lmr.attributes(m.GetCustomAttributesData());
            }
        }

        /// <summary>
        /// Yields None when the metadata type has no base type, and otherwise Some of the base type
        /// converted through ofType.
        /// </summary>
        [Serializable]
        internal sealed class BaseTypeFunc : FSharpFunc<Unit, FSharpOption<IType>>
        {
            public LmrType _;
            [System.Diagnostics.DebuggerNonUserCode]
            internal BaseTypeFunc(LmrType _) : base()
            {
                this._ = _;
            }
            public override FSharpOption<IType> Invoke(Unit unit)
            {
                var baseType = _.t.BaseType;
                FSharpOption<Type> option;
                if (baseType == null)
                {
                    option = null;
                }
                else
                {
                    option = FSharpOption<Type>.Some(baseType);
                }
                var baseOption = option;
                var ofType = _.ofType;
                if (baseOption != null)
                {
                    var some = baseOption;
                    baseType = some.Value;
                    return FSharpOption<IType>.Some(ofType.Invoke(baseType));
                }
                else
                {
                    // A null FSharpOption is how F# represents None.
                    return null;
                }
            }
        }

        /// <summary>
        /// Tests whether the type's assembly can resolve the given full type name.
        /// </summary>
        [Serializable]
        internal sealed class HasTypeFunc : FSharpFunc<Unit, bool>
        {
            public LmrType _;
            public string fullName;
            [System.Diagnostics.DebuggerNonUserCode]
            internal HasTypeFunc(LmrType _, string fullName) : base()
            {
                this._ = _;
                this.fullName = fullName;
            }
            /// <summary>
            /// Errors thrown by Assembly.GetType are not caught here and pass to whoever invokes
            /// this function.
            /// </summary>
            public override bool Invoke(Unit unit)
            {
                var type = _.t.Assembly.GetType(fullName);
                int missing;
                if (type == null)
                {
                    // Not found: missing is 1, so the result is false; a found type gives missing
                    // 0 and true.
                    missing = 1;
                }
                else
                {
                    missing = 0;
                }
                return missing == 0;
            }
        }

        /// <summary>
        /// A value that cannot be read; it reports its message as the error.
        /// </summary>
        [Serializable]
        internal sealed class UnreadableValue : IValue
        {
            /// <summary>
            /// The error text shown for the value; it is also the message of every exception this
            /// value throws.
            /// </summary>
            public string message;
            IType IValue.Type
            {
                get
                {
                    return null;
                }
            }
            bool IValue.IsNull
            {
                get
                {
                    // Reports not null, so an unreadable value is told apart by its Error text
                    // rather than shown as a null value.
                    return false;
                }
            }
            string IValue.Error
            {
                get
                {
                    return message;
                }
            }
            object IValue.HostValue
            {
                get
                {
                    return null;
                }
            }
            IValue IValue.Field(string name)
            {
                // There is nothing to read fields from, so any field access fails with the stored
                // message.
                throw new InvalidOperationException(message);
            }
            int IValue.ArrayLength
            {
                get
                {
                    // A length of 0 means no elements are listed; Element throws if called anyway.
                    return 0;
                }
            }
            IValue IValue.Element(int index)
            {
                throw new InvalidOperationException(message);
            }
            string IValue.FallbackDisplay()
            {
                return message;
            }
        }

        [Serializable]
        internal sealed partial class FieldsFunc : FSharpFunc<Unit, FSharpList<Field>>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public LmrType @this;
            [System.Diagnostics.DebuggerNonUserCode]
            internal FieldsFunc(LmrType @this) : base()
            {
                this.@this = @this;
            }
            /// <summary>
            /// Only the fields declared on this type; Types.tryField walks the base types itself.
            /// </summary>
            public override FSharpList<Field> Invoke(Unit unit)
            {
                // Keeps each field's name, static flag and its type converted through ofType; a
                // throw for any one field fails the whole list, which SafeFields turns into an
                // empty list.
                return ListModule.Map<FieldInfo, Field>(FSharpFunc<FieldInfo, Field>.FromConverter(f => new Field(f.Name, @this.ofType.Invoke(f.FieldType), f.IsStatic)), ListModule.OfArray(@this.t.GetFields(DeclaredMembers)));
            }
        }

        /// <summary>
        /// Public and non-public, static and instance members, but DeclaredOnly leaves out
        /// inherited ones, so a member defined on a base type appears only in that base type's own
        /// lists.
        /// </summary>
        internal const System.Reflection.BindingFlags DeclaredMembers = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly;

        [Serializable]
        internal sealed partial class PropertiesFunc : FSharpFunc<Unit, FSharpList<Property>>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public LmrType @this;
            [System.Diagnostics.DebuggerNonUserCode]
            internal PropertiesFunc(LmrType @this) : base()
            {
                this.@this = @this;
            }
            public override FSharpList<Property> Invoke(Unit unit)
            {
                // A property's attributes fall back to empty on their own, but a throw from
                // converting one PropertyType fails the whole list, and SafeProperties then shows
                // no properties.
                return ListModule.Map<PropertyInfo, Property>(FSharpFunc<PropertyInfo, Property>.FromConverter(p => new Property(p.Name, @this.ofType.Invoke(p.PropertyType), Lmr.safe(FSharpList<AttributeData>.Empty, new LmrTypeClosures.PropertyAttributesFunc(p)))), ListModule.OfArray(@this.t.GetProperties(DeclaredMembers)));
            }
        }

        [Serializable]
        internal sealed partial class TypesFunc : FSharpFunc<Unit, FSharpList<IType>>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public LmrType @this;
            [System.Diagnostics.DebuggerNonUserCode]
            internal TypesFunc(LmrType @this) : base()
            {
                this.@this = @this;
            }
            /// <summary>
            /// The interfaces the type implements.
            /// </summary>
            public override FSharpList<IType> Invoke(Unit unit)
            {
                // ofType itself is passed as the mapping function, so each interface becomes an
                // IType the same way member types do.
                return ListModule.Map<Type, IType>(@this.ofType, ListModule.OfArray(@this.t.GetInterfaces()));
            }
        }

        [Serializable]
        internal sealed partial class MethodsFunc : FSharpFunc<Unit, FSharpList<Method>>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public LmrType @this;
            [System.Diagnostics.DebuggerNonUserCode]
            internal MethodsFunc(LmrType @this) : base()
            {
                this.@this = @this;
            }
            public override FSharpList<Method> Invoke(Unit unit)
            {
                // Methods keep only name, static flag and attributes, with no parameter or return
                // types, so methods that share a name appear as separate entries that look the
                // same.
                return ListModule.Map<MethodInfo, Method>(FSharpFunc<MethodInfo, Method>.FromConverter(m => new Method(m.Name, m.IsStatic, Lmr.safe(FSharpList<AttributeData>.Empty, new LmrTypeClosures.MethodAttributesFunc(m)))), ListModule.OfArray(@this.t.GetMethods(DeclaredMembers)));
            }
        }
    }

}
