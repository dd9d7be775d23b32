/*
 * Describes types seen by the debugger through an IType view, built on the debugger's metadata
 * types. AttributeData, Field, Property and Method are immutable records with structural equality
 * and hashing. LmrType wraps one metadata Type and fills its attribute, field, property, interface
 * and method lists lazily, on first read. Wrappers are cached in a ConcurrentDictionary stored as
 * a data item on each runtime instance, and into uses GetOrAdd so each dictionary keeps one stored
 * wrapper per metadata type. A separate weak table keeps, per app domain, a name-to-type map that
 * is built once and used by TypeExists.
 */
namespace FSharp.ExpressionEvaluator
{

/// <summary>
/// Record of one custom attribute: a type name and its argument values, compared by value rather
/// than by reference.
/// </summary>
[System.Serializable]
[Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.RecordType | Microsoft.FSharp.Core.SourceConstructFlags.NonPublicRepresentation)]
internal sealed class AttributeData : System.IEquatable<AttributeData>, System.Collections.IStructuralEquatable
{
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
internal readonly string _typeName;
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
internal readonly Microsoft.FSharp.Collections.FSharpList<object> _args;
[Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
internal string TypeName
{
  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  get
{
    return this._typeName;
  }
}

[Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
internal Microsoft.FSharp.Collections.FSharpList<object> Args
{
  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  get
{
    return this._args;
  }
}

/// <summary>
/// DynamicDependency tells the trimmer to keep this type's fields and properties, which
/// reflection-based printing such as %+A reads at run time.
/// </summary>
[System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(AttributeData))]
internal AttributeData(string typeName, Microsoft.FSharp.Collections.FSharpList<object> args)
{
  this._typeName = typeName;
  this._args = args;
}

public override string ToString()
{
// "%+A" prints the record with its field names, so the string follows the fields in declaration
// order.
return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<AttributeData, string>,global::Microsoft.FSharp.Core.Unit,string,string,AttributeData>("%+A")).Invoke(this);
}

/// <summary>
/// Mixes field hashes in reverse declaration order, so the type name is folded in last. Starting
/// from c = 0 the shift terms are zero, so the first step gives just -1640531527 plus the args
/// hash. Each later step adds the constant, the next field's hash, c &lt;&lt; 6 and c &gt;&gt; 2,
/// and int overflow wraps silently. A null type name counts as 0.
/// </summary>
public int GetHashCode(System.Collections.IEqualityComparer comp)
{
  if ((((object)(this)) != ((object)null)))
{
int c = 0;
    // The list hash uses the comparer passed in, so a custom comparer changes how the argument
    // values are hashed.
    c = ((-1640531527) + (this._args.GetHashCode(comp) + ((c << 6) + (c >> 2))));
    int d = (-1640531527);
    string a = this._typeName;
    // String hashing ignores comp, so the name always uses the ordinary ordinal string hash.
    int f = (((a) != null) ? a.GetHashCode() : 0);
    int e = (d + f);
    c = ((e + ((c << 6)) + ((c >> 2))));
    return c;
}
  else
{
    return 0;
}
}

public sealed override int GetHashCode()
{
// The parameterless form uses FSharp.Core's generic equality comparer, so it agrees with the
// structural Equals overloads.
return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
}

/// <summary>
/// Compares the type name first with ordinal String.Equals and compares the argument lists only
/// when the names match. A null obj gives false.
/// </summary>
internal bool Equals(AttributeData obj, System.Collections.IEqualityComparer comp)
{
  if ((((object)(this)) != ((object)null)))
{
  if ((((object)(obj)) != ((object)null)))
{
  if (global::System.String.Equals(this._typeName, obj._typeName))
{
    return this._args.Equals(obj._args, comp);
}
  else
{
    return false;
}
}
  else
{
    return false;
}
}
  else
{
    // A null this equals only a null obj, which keeps the relation symmetric for null.
    return (((object)(obj)) == ((object)null));
}
}

public bool Equals(object obj, System.Collections.IEqualityComparer comp)
{
AttributeData a = (this);
// Any object that is not an AttributeData, null included, gives false without calling the typed
// overload.
return ((!(obj is AttributeData) ? false : a.Equals(((AttributeData)obj), comp)));
}

public bool Equals(AttributeData obj)
{
  if ((((object)(this)) != ((object)null)))
{
  if ((((object)(obj)) != ((object)null)))
{
  if (global::System.String.Equals(this._typeName, obj._typeName))
{
    // The ER form of FSharp.Core generic equality treats NaN as equal to itself, so argument lists
    // holding NaN still compare equal here.
    return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Collections.FSharpList<object>>(this._args, obj._args);
}
  else
{
    return false;
}
}
  else
{
    return false;
}
}
  else
{
    return (((object)(obj)) == ((object)null));
}
}

public sealed override bool Equals(object obj)
{
AttributeData a = obj as AttributeData;
// The as-cast turns null and other types into null, which gives false before the typed Equals
// runs.
return ((((object)(a)) != ((object)null)) && Equals(a));
}

}

/// <summary>
/// Record of a field: its name, its type as an IType and whether it is static. Equality and hashing
/// cover all three.
/// </summary>
[System.Serializable]
[Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.RecordType | Microsoft.FSharp.Core.SourceConstructFlags.NonPublicRepresentation)]
internal sealed class Field : System.IEquatable<Field>, System.Collections.IStructuralEquatable
{
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
internal readonly string _name;
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
internal readonly IType _fieldType;
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
internal readonly bool _isStatic;
[Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
internal string Name
{
  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  get
{
    return this._name;
  }
}

[Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
internal IType FieldType
{
  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  get
{
    return this._fieldType;
  }
}

[Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
internal bool IsStatic
{
  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  get
{
    return this._isStatic;
  }
}

[System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Field))]
internal Field(string name, IType fieldType, bool isStatic)
{
  this._name = name;
  this._fieldType = fieldType;
  this._isStatic = isStatic;
}

public override string ToString()
{
return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<Field, string>,global::Microsoft.FSharp.Core.Unit,string,string,Field>("%+A")).Invoke(this);
}

public int GetHashCode(System.Collections.IEqualityComparer comp)
{
  if ((((object)(this)) != ((object)null)))
{
int c = 0;
    // isStatic counts as 1 or 0. For a static field the first step is -1640531527 + 1, because c
    // is still 0.
    c = (((((-1640531527) + ((this._isStatic ? 1 : 0))) + ((c << 6)) + ((c >> 2)))));
    // The field type is hashed through the comparer, so IType's own structural hashing applies, or
    // reference hashing if it has none.
    c = ((-1640531527) + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<IType>(comp, this._fieldType) + ((c << 6) + (c >> 2))));
    int d = (-1640531527);
    string a = this._name;
    int f = (((a) != null) ? a.GetHashCode() : 0);
    int e = (d + f);
    c = ((e + ((c << 6)) + ((c >> 2))));
    return c;
}
  else
{
    return 0;
}
}

public sealed override int GetHashCode()
{
return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
}

internal bool Equals(Field obj, System.Collections.IEqualityComparer comp)
{
  if ((((object)(this)) != ((object)null)))
{
  if ((((object)(obj)) != ((object)null)))
{
  // Fields are compared in declaration order (name, type, static flag), and the first mismatch
  // returns false.
  if (global::System.String.Equals(this._name, obj._name))
{
  if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<IType>(comp, this._fieldType, obj._fieldType))
{
    return (this._isStatic == obj._isStatic);
}
  else
{
    return false;
}
}
  else
{
    return false;
}
}
  else
{
    return false;
}
}
  else
{
    return (((object)(obj)) == ((object)null));
}
}

public bool Equals(object obj, System.Collections.IEqualityComparer comp)
{
Field a = (this);
return ((!(obj is Field) ? false : a.Equals(((Field)obj), comp)));
}

public bool Equals(Field obj)
{
  if ((((object)(this)) != ((object)null)))
{
  if ((((object)(obj)) != ((object)null)))
{
  if (global::System.String.Equals(this._name, obj._name))
{
  // Uses ER equality on the field types, the same IType comparison used for hashing, so equal
  // records hash equally.
  if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<IType>(this._fieldType, obj._fieldType))
{
    return (this._isStatic == obj._isStatic);
}
  else
{
    return false;
}
}
  else
{
    return false;
}
}
  else
{
    return false;
}
}
  else
{
    return (((object)(obj)) == ((object)null));
}
}

public sealed override bool Equals(object obj)
{
Field a = obj as Field;
// Only another Field can be equal; a null or any other type gives false.
return ((((object)(a)) != ((object)null)) && Equals(a));
}

}

/// <summary>
/// Record of a property: name, type as an IType and its custom attributes. Equality and hashing
/// cover all three.
/// </summary>
[System.Serializable]
[Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.RecordType | Microsoft.FSharp.Core.SourceConstructFlags.NonPublicRepresentation)]
internal sealed class Property : System.IEquatable<Property>, System.Collections.IStructuralEquatable
{
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
internal readonly string _name;
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
internal readonly IType _propertyType;
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
internal readonly Microsoft.FSharp.Collections.FSharpList<AttributeData> _attributes;
[Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
internal string Name
{
  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  get
{
    return this._name;
  }
}

[Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
internal IType PropertyType
{
  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  get
{
    return this._propertyType;
  }
}

[Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
internal Microsoft.FSharp.Collections.FSharpList<AttributeData> Attributes
{
  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  get
{
    return this._attributes;
  }
}

[System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Property))]
internal Property(string name, IType propertyType, Microsoft.FSharp.Collections.FSharpList<AttributeData> attributes)
{
  this._name = name;
  this._propertyType = propertyType;
  this._attributes = attributes;
}

public override string ToString()
{
return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<Property, string>,global::Microsoft.FSharp.Core.Unit,string,string,Property>("%+A")).Invoke(this);
}

public int GetHashCode(System.Collections.IEqualityComparer comp)
{
  if ((((object)(this)) != ((object)null)))
{
int c = 0;
    // Order of mixing is attributes, then property type, then name, which is the reverse of
    // declaration order.
    c = ((-1640531527) + (this._attributes.GetHashCode(comp) + ((c << 6) + (c >> 2))));
    c = ((-1640531527) + (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<IType>(comp, this._propertyType) + ((c << 6) + (c >> 2))));
    int d = (-1640531527);
    string a = this._name;
    int f = (((a) != null) ? a.GetHashCode() : 0);
    int e = (d + f);
    c = ((e + ((c << 6)) + ((c >> 2))));
    return c;
}
  else
{
    return 0;
}
}

public sealed override int GetHashCode()
{
return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
}

internal bool Equals(Property obj, System.Collections.IEqualityComparer comp)
{
  if ((((object)(this)) != ((object)null)))
{
  if ((((object)(obj)) != ((object)null)))
{
  if (global::System.String.Equals(this._name, obj._name))
{
  if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<IType>(comp, this._propertyType, obj._propertyType))
{
    // The attribute lists must match element by element in the same order, so the same attributes
    // in a different order give a different Property.
    return this._attributes.Equals(obj._attributes, comp);
}
  else
{
    return false;
}
}
  else
{
    return false;
}
}
  else
{
    return false;
}
}
  else
{
    return (((object)(obj)) == ((object)null));
}
}

public bool Equals(object obj, System.Collections.IEqualityComparer comp)
{
Property a = (this);
return ((!(obj is Property) ? false : a.Equals(((Property)obj), comp)));
}

public bool Equals(Property obj)
{
  if ((((object)(this)) != ((object)null)))
{
  if ((((object)(obj)) != ((object)null)))
{
  if (global::System.String.Equals(this._name, obj._name))
{
  if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<IType>(this._propertyType, obj._propertyType))
{
    // Attributes are compared last, only after name and type match, with ER equality on each
    // AttributeData.
    return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Collections.FSharpList<AttributeData>>(this._attributes, obj._attributes);
}
  else
{
    return false;
}
}
  else
{
    return false;
}
}
  else
{
    return false;
}
}
  else
{
    return (((object)(obj)) == ((object)null));
}
}

public sealed override bool Equals(object obj)
{
Property a = obj as Property;
// Anything other than a Property, null included, is unequal.
return ((((object)(a)) != ((object)null)) && Equals(a));
}

}

/// <summary>
/// Record of a method: name, static flag and custom attributes. It holds no parameters or return
/// type, so overloads with the same name, static flag and attributes are equal.
/// </summary>
[System.Serializable]
[Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.RecordType | Microsoft.FSharp.Core.SourceConstructFlags.NonPublicRepresentation)]
internal sealed class Method : System.IEquatable<Method>, System.Collections.IStructuralEquatable
{
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
internal readonly string _name;
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
internal readonly bool _isStatic;
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
internal readonly Microsoft.FSharp.Collections.FSharpList<AttributeData> _attributes;
[Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
internal string Name
{
  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  get
{
    return this._name;
  }
}

[Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
internal bool IsStatic
{
  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  get
{
    return this._isStatic;
  }
}

[Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
internal Microsoft.FSharp.Collections.FSharpList<AttributeData> Attributes
{
  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  get
{
    return this._attributes;
  }
}

[System.Diagnostics.CodeAnalysis.DynamicDependency(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Method))]
internal Method(string name, bool isStatic, Microsoft.FSharp.Collections.FSharpList<AttributeData> attributes)
{
  this._name = name;
  this._isStatic = isStatic;
  this._attributes = attributes;
}

public override string ToString()
{
return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<Method, string>,global::Microsoft.FSharp.Core.Unit,string,string,Method>("%+A")).Invoke(this);
}

public int GetHashCode(System.Collections.IEqualityComparer comp)
{
  if ((((object)(this)) != ((object)null)))
{
int c = 0;
    // Attributes are hashed first, then the static flag as 1 or 0, then the name.
    c = ((-1640531527) + (this._attributes.GetHashCode(comp) + ((c << 6) + (c >> 2))));
    c = (((((-1640531527) + ((this._isStatic ? 1 : 0))) + ((c << 6)) + ((c >> 2)))));
    int d = (-1640531527);
    string a = this._name;
    int f = (((a) != null) ? a.GetHashCode() : 0);
    int e = (d + f);
    c = ((e + ((c << 6)) + ((c >> 2))));
    return c;
}
  else
{
    return 0;
}
}

public sealed override int GetHashCode()
{
return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
}

internal bool Equals(Method obj, System.Collections.IEqualityComparer comp)
{
  if ((((object)(this)) != ((object)null)))
{
  if ((((object)(obj)) != ((object)null)))
{
  if (global::System.String.Equals(this._name, obj._name))
{
  // Static and instance methods with the same name and attributes are kept apart by this check.
  if ((this._isStatic == obj._isStatic))
{
    return this._attributes.Equals(obj._attributes, comp);
}
  else
{
    return false;
}
}
  else
{
    return false;
}
}
  else
{
    return false;
}
}
  else
{
    return (((object)(obj)) == ((object)null));
}
}

public bool Equals(object obj, System.Collections.IEqualityComparer comp)
{
Method a = (this);
return ((!(obj is Method) ? false : a.Equals(((Method)obj), comp)));
}

public bool Equals(Method obj)
{
  if ((((object)(this)) != ((object)null)))
{
  if ((((object)(obj)) != ((object)null)))
{
  if (global::System.String.Equals(this._name, obj._name))
{
  if ((this._isStatic == obj._isStatic))
{
    // Attribute lists compare element by element with ER equality, in order.
    return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Collections.FSharpList<AttributeData>>(this._attributes, obj._attributes);
}
  else
{
    return false;
}
}
  else
{
    return false;
}
}
  else
{
    return false;
}
}
  else
{
    return (((object)(obj)) == ((object)null));
}
}

public sealed override bool Equals(object obj)
{
Method a = obj as Method;
// Null or non-Method arguments give false.
return ((((object)(a)) != ((object)null)) && Equals(a));
}

}

/// <summary>
/// Data item attached to a runtime instance that owns the cache of IType wrappers for that runtime.
/// </summary>
[System.Serializable]
[Microsoft.FSharp.Core.AllowNullLiteralAttribute]
[Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
internal class LmrTypesData : Microsoft.VisualStudio.Debugger.DkmDataItem
{
/// <summary>
/// The metadata Type is the key. Because the item lives on the runtime instance, the cached
/// wrappers are dropped with it.
/// </summary>
internal readonly System.Collections.Concurrent.ConcurrentDictionary<Microsoft.VisualStudio.Debugger.Metadata.Type, IType> types;
internal LmrTypesData()
{
  // ConcurrentDictionary allows several threads to look up and add wrappers without taking the
  // gate lock.
  this.types = new System.Collections.Concurrent.ConcurrentDictionary<Microsoft.VisualStudio.Debugger.Metadata.Type, IType>();
}

internal System.Collections.Concurrent.ConcurrentDictionary<Microsoft.VisualStudio.Debugger.Metadata.Type, IType> Types
{
  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  get
{
    return this.types;
  }
}

}

[System.Serializable]
[Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
internal partial class LmrType : IType
{
// Fields
internal readonly Microsoft.VisualStudio.Debugger.Metadata.Type t;
// static val gate: obj
internal static object gate;
// static-init progress: 2 once gate is set
internal static int initProgress;
// the names of the types in each app domain, built on first use
internal static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Microsoft.VisualStudio.Debugger.Clr.DkmClrAppDomain, System.Lazy<System.Collections.Generic.Dictionary<string, Microsoft.VisualStudio.Debugger.Metadata.Type>>> typeNames = new System.Runtime.CompilerServices.ConditionalWeakTable<Microsoft.VisualStudio.Debugger.Clr.DkmClrAppDomain, System.Lazy<System.Collections.Generic.Dictionary<string, Microsoft.VisualStudio.Debugger.Metadata.Type>>>();
// val ofType: Microsoft.VisualStudio.Debugger.Metadata.Type -> IType
internal readonly Microsoft.FSharp.Core.FSharpFunc<Microsoft.VisualStudio.Debugger.Metadata.Type, IType> ofType;
// val attributes: Lazy<Microsoft.FSharp.Collections.FSharpList<AttributeData>>
internal readonly System.Lazy<Microsoft.FSharp.Collections.FSharpList<AttributeData>> attributes;
// val fields: Lazy<Microsoft.FSharp.Collections.FSharpList<Field>>
internal readonly System.Lazy<Microsoft.FSharp.Collections.FSharpList<Field>> fields;
// val properties: Lazy<Microsoft.FSharp.Collections.FSharpList<Property>>
internal readonly System.Lazy<Microsoft.FSharp.Collections.FSharpList<Property>> properties;
// val interfaces: Lazy<Microsoft.FSharp.Collections.FSharpList<IType>>
internal readonly System.Lazy<Microsoft.FSharp.Collections.FSharpList<IType>> interfaces;
// val methods: Lazy<Microsoft.FSharp.Collections.FSharpList<Method>>
internal readonly System.Lazy<Microsoft.FSharp.Collections.FSharpList<Method>> methods;
// Touching LmrTypeClosures.initialized runs the static initialisation that sets gate.
static LmrType()
{
  LmrTypeClosures.initialized = 0;
  _ = LmrTypeClosures.initialized;
}

/// <summary>
/// The constructor does no metadata work itself. Each list is a Lazy whose closure holds this
/// wrapper and runs on the first read of the matching IType property.
/// </summary>
internal LmrType(Microsoft.VisualStudio.Debugger.Metadata.Type t, System.Collections.Concurrent.ConcurrentDictionary<Microsoft.VisualStudio.Debugger.Metadata.Type, IType> types)
{
  this.t = t;
  // ofType is built from the same types dictionary that this wrapper is stored in. DeclaringType,
  // BaseType, GenericArguments and ElementType all map metadata types through it.
  this.ofType = new LmrTypeClosures.IntoTypeFunc(types);
  this.attributes = Microsoft.FSharp.Control.LazyExtensions.Create(new LmrTypeClosures.SafeCustomAttributes { @this = this });
  this.fields = Microsoft.FSharp.Control.LazyExtensions.Create(new LmrTypeClosures.SafeFields { @this = this });
  this.properties = Microsoft.FSharp.Control.LazyExtensions.Create(new LmrTypeClosures.SafeProperties { @this = this });
  this.interfaces = Microsoft.FSharp.Control.LazyExtensions.Create(new LmrTypeClosures.SafeTypes { @this = this });
  this.methods = Microsoft.FSharp.Control.LazyExtensions.Create(new LmrTypeClosures.SafeMethods { @this = this });
}

// Static members
/// <summary>
/// The type descriptions of one runtime instance, kept on it as a data item so they go away with it.
/// </summary>
internal static System.Collections.Concurrent.ConcurrentDictionary<Microsoft.VisualStudio.Debugger.Metadata.Type, IType> typesOf(Microsoft.VisualStudio.Debugger.Clr.DkmClrRuntimeInstance runtime)
{
  // Volatile.Read makes sure the static initialisation is seen as finished; below 2,
  // FailStaticInit throws instead of locking a gate that may still be null.
  if (System.Threading.Volatile.Read(ref LmrType.initProgress) < 2) {
    Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.FailStaticInit();
}
  // The get-then-set runs under gate, so two threads cannot each create their own LmrTypesData for
  // the same runtime and lose one cache.
  lock (LmrType.gate) {
    LmrTypesData data = runtime.GetDataItem<LmrTypesData>();
    if (data == null) {
      data = new LmrTypesData();
      // CreateAlways replaces any item already there. Inside the lock the item was just found
      // missing, so nothing is replaced.
      runtime.SetDataItem(Microsoft.VisualStudio.Debugger.DkmDataCreationDisposition.CreateAlways, data);
}
    return data.Types;
}
}

/// <summary>
/// Every type of the app domain's modules by full name (nested types joined with '+').
/// </summary>
internal static System.Lazy<System.Collections.Generic.Dictionary<string, Microsoft.VisualStudio.Debugger.Metadata.Type>> typesByName(Microsoft.VisualStudio.Debugger.Clr.DkmClrAppDomain appDomain)
{
  // ConditionalWeakTable holds the app domain weakly, so its name map goes away when the domain
  // object is collected. The default Lazy mode runs the build once even when threads race.
  return LmrType.typeNames.GetValue(appDomain, d => new System.Lazy<System.Collections.Generic.Dictionary<string, Microsoft.VisualStudio.Debugger.Metadata.Type>>(() => {
    System.Collections.Generic.Dictionary<string, Microsoft.VisualStudio.Debugger.Metadata.Type> names = new System.Collections.Generic.Dictionary<string, Microsoft.VisualStudio.Debugger.Metadata.Type>();
    // The map is a snapshot of the modules loaded when Value is first read; later reads reuse that
    // same dictionary.
    foreach (Microsoft.VisualStudio.Debugger.Clr.DkmClrModuleInstance m in d.GetClrModuleInstances()) {
      foreach (Microsoft.VisualStudio.Debugger.Metadata.Type t in m.Assembly.GetTypes()) {
        // Indexer assignment lets a full name that appears in two modules keep the type from the
        // later module instead of throwing on the duplicate key.
        names[t.FullName] = t;
}
}
    return names;
}));
}

internal static IType Of(Microsoft.VisualStudio.Debugger.Clr.DkmClrType t)
{
  // Finds the cache of the runtime instance that owns the type's app domain, then wraps the
  // metadata type through into, so repeated calls for one type share a wrapper.
  return LmrType.into((LmrType.typesOf(t.AppDomain.RuntimeInstance)), (t.GetLmrType()));
}

string IType.FullName
{
  get
{
    return this.t.FullName;
  }
}

string IType.Name
{
  get
{
    // The cast selects the MemberInfo Name, the short name without namespace.
    return ((Microsoft.VisualStudio.Debugger.Metadata.MemberInfo)this.t).Name;
  }
}

string IType.Namespace
{
  get
{
    return this.t.Namespace;
  }
}

Microsoft.FSharp.Core.FSharpOption<IType> IType.DeclaringType
{
  get
{
    // Generic parameters report None here, before the metadata DeclaringType is looked at.
    if (this.t.IsGenericParameter) {
    return null;
}
    // A null metadata DeclaringType becomes None. Otherwise the declaring type is wrapped through
    // ofType, so it comes from the same cache.
    Microsoft.FSharp.Core.FSharpOption<Microsoft.VisualStudio.Debugger.Metadata.Type> a = ((Microsoft.VisualStudio.Debugger.Metadata.MemberInfo)this.t).DeclaringType == null ? null : Microsoft.FSharp.Core.FSharpOption<Microsoft.VisualStudio.Debugger.Metadata.Type>.Some(((Microsoft.VisualStudio.Debugger.Metadata.MemberInfo)this.t).DeclaringType ); if (a != null) { Microsoft.FSharp.Core.FSharpOption<Microsoft.VisualStudio.Debugger.Metadata.Type> a_1 = a; return Microsoft.FSharp.Core.FSharpOption<IType>.Some(this.ofType.Invoke((a_1.Value))); } else {
    return null;
}
}
}

Microsoft.FSharp.Core.FSharpOption<IType> IType.BaseType
{
  get
{
    // The lookup runs through Lmr.safe with null as its first argument; null is how an F# option
    // holds None, so that value reads as no base type. A null metadata BaseType also yields None.
    return Lmr.safe<Microsoft.FSharp.Core.FSharpOption<IType>>(null, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.FSharpOption<IType>>.FromConverter(_ => {
Microsoft.FSharp.Core.FSharpOption<Microsoft.VisualStudio.Debugger.Metadata.Type> a = ((object)this.t.BaseType) == null ? null : Microsoft.FSharp.Core.FSharpOption<Microsoft.VisualStudio.Debugger.Metadata.Type>.Some(this.t.BaseType ); if (a != null) { Microsoft.FSharp.Core.FSharpOption<Microsoft.VisualStudio.Debugger.Metadata.Type> a_1 = a; return Microsoft.FSharp.Core.FSharpOption<IType>.Some(this.ofType.Invoke((a_1.Value))); } else {
    return null;
}}));
}
}

Microsoft.FSharp.Collections.FSharpList<IType> IType.Interfaces
{
  get
{
    // The first read runs the interface closure; later reads return the same cached list.
    return this.interfaces.Value;
}
}

bool IType.IsGenericParameter
{
  get
{
    return this.t.IsGenericParameter;
}
}

string IType.DefinitionName
{
  get
{
    // For a constructed generic type this gives the full name of its open definition, so List<int>
    // and List<string> both yield the definition's name; non-generic types give their own full
    // name.
    return (this.t.IsGenericType ? this.t.GetGenericTypeDefinition().FullName : this.t.FullName);
}
}

Microsoft.FSharp.Collections.FSharpList<IType> IType.GenericArguments
{
  get
{
    // Non-generic types give the empty list. Otherwise each generic argument is mapped through
    // ofType in declaration order.
    return (this.t.IsGenericType ? Microsoft.FSharp.Collections.ListModule.Map<Microsoft.VisualStudio.Debugger.Metadata.Type, IType>(this.ofType, Microsoft.FSharp.Collections.ListModule.OfArray(this.t.GetGenericArguments())) : Microsoft.FSharp.Collections.FSharpList<IType>.Empty);
}
}

bool IType.IsArray
{
  get
{
    return this.t.IsArray;
}
}

int IType.ArrayRank
{
  get
{
    // Non-arrays report 0 rather than calling GetArrayRank. For example, int[,] gives 2.
    return (this.t.IsArray ? this.t.GetArrayRank() : 0);
}
}

IType IType.ElementType
{
  get
{
    // Only types with an element type, such as arrays, get one. All others give a null IType.
    return (this.t.HasElementType ? this.ofType.Invoke(this.t.GetElementType()) : null);
}
}

bool IType.IsValueType
{
  get
{
    return this.t.IsValueType;
}
}

bool IType.IsEnum
{
  get
{
    return this.t.IsEnum;
}
}

Microsoft.FSharp.Collections.FSharpList<AttributeData> IType.Attributes
{
  get
{
    // Like the other list properties, this evaluates its Lazy once and returns the cached list
    // afterwards.
    return this.attributes.Value;
}
}

Microsoft.FSharp.Collections.FSharpList<Field> IType.Fields
{
  get
{
    return this.fields.Value;
}
}

Microsoft.FSharp.Collections.FSharpList<Property> IType.Properties
{
  get
{
    return this.properties.Value;
}
}

Microsoft.FSharp.Collections.FSharpList<Method> IType.Methods
{
  get
{
    return this.methods.Value;
}
}

bool IType.TypeExists(string fullName)
{
  // The name must match a key in the app domain's map exactly, with default case-sensitive string
  // comparison. The lookup runs through Lmr.safe with false as its first argument.
  return Lmr.safe<bool>(false, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, bool>.FromConverter(_ => LmrType.typesByName(this.t.AppDomain).Value.ContainsKey(fullName)));
}

object IType.Native
{
  get
{
    // Exposes the wrapped metadata Type, for callers that need to work with it directly.
    return (this.t);
}
}

// Static methods
[Microsoft.FSharp.Core.CompilationArgumentCountsAttribute(new int[]
{
  1,
  1
})]
internal static IType into(System.Collections.Concurrent.ConcurrentDictionary<Microsoft.VisualStudio.Debugger.Metadata.Type, IType> types, Microsoft.VisualStudio.Debugger.Metadata.Type t)
{
  // A null metadata type gives a null IType instead of a cache entry, since ConcurrentDictionary
  // does not accept null keys.
  if (((object)t) == null) {
    return null;
} else {
    // GetOrAdd stores one wrapper per metadata type. If two threads race, the factory may run
    // twice, but both get back the wrapper that was stored.
    return types.GetOrAdd(t, new LmrTypeClosures.LmrTypeFactory(types).Invoke);
}
}

}

}
