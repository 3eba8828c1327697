/*
 * Wraps a System.ComponentModel.Design.Serialization.CollectionCodeDomSerializer, the designer
 * serializer that turns collection values into CodeDom statements and back. Each method passes its
 * manager and value arguments through ClrUtils before forwarding them to the one held serializer.
 * For Serialize, Deserialize and SerializeAbsolute, the object overload returns the raw result,
 * while the ClrObject overload passes it through ClrUtils.AsClrObject. Results typed as
 * CodeStatementCollection come back through that wrapper's implicit conversion: a null result
 * stays null, and any other result gets a fresh wrapper around the same statement list.
 */
using VallaRel.Common;
using VallaRel.CodeDom;
using VallaRel.ComponentModel;
using System.Runtime.InteropServices;
using System;
using System.ComponentModel.Design.Serialization;
namespace VallaRel.ComponentModel.Design.Serialization
{
public class CollectionCodeDomSerializer : IClrObject
{
public CollectionCodeDomSerializer(System.ComponentModel.Design.Serialization.CollectionCodeDomSerializer collectionCodeDomSerializer)
{
_CollectionCodeDomSerializer = collectionCodeDomSerializer;
}

public CollectionCodeDomSerializer()
{
_CollectionCodeDomSerializer = new System.ComponentModel.Design.Serialization.CollectionCodeDomSerializer();
}

/// <summary>
/// Chains to the first constructor with whatever ClrUtils.UnWrap extracts from codedomserializer;
/// no new serializer is created here.
/// </summary>
public CollectionCodeDomSerializer(CodeDomSerializer codedomserializer):this(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.CollectionCodeDomSerializer>(codedomserializer))
{
}

public static implicit operator CollectionCodeDomSerializer(System.ComponentModel.Design.Serialization.CollectionCodeDomSerializer collectionCodeDomSerializer)
{
if (collectionCodeDomSerializer != null)
{
return new CollectionCodeDomSerializer(collectionCodeDomSerializer);
}
return null;
}

public static implicit operator System.ComponentModel.Design.Serialization.CollectionCodeDomSerializer(CollectionCodeDomSerializer collectionCodeDomSerializer)
{
if (collectionCodeDomSerializer != null)
{
return collectionCodeDomSerializer._CollectionCodeDomSerializer;
}
return null;
}

public static implicit operator CollectionCodeDomSerializer(ClrObject rObject)
{
if (rObject != null)
{
return new CollectionCodeDomSerializer((System.ComponentModel.Design.Serialization.CollectionCodeDomSerializer) ClrUtils.UnwrapObject(rObject));
}
return null;
}

public static implicit operator ClrObject(CollectionCodeDomSerializer collectionCodeDomSerializer)
{
if (collectionCodeDomSerializer != null)
{
return ClrUtils.AsClrObject(collectionCodeDomSerializer._CollectionCodeDomSerializer);
}
return null;
}

[DispId(0)]
public object  Serialize(IDesignerSerializationManager manager,object value)
{
return _CollectionCodeDomSerializer.Serialize(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager ),ClrUtils.UnwrapObject(value ));
}

/// <summary>
/// For a ClrObject argument, C# overload resolution picks this overload over the object one because
/// ClrObject is the more specific parameter type. The caller therefore gets a ClrObject back
/// instead of a raw object.
/// </summary>
[DispId(1)]
public ClrObject  Serialize(IDesignerSerializationManager manager,ClrObject value)
{
return ClrUtils.AsClrObject(_CollectionCodeDomSerializer.Serialize(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager ),ClrUtils.UnwrapObject(value )));
}

[DispId(2)]
public string  GetTargetComponentName(CodeStatement statement,CodeExpression expression,Type targetType)
{
// Each argument is converted to its CodeDom or System type by a plain cast; the name comes
// straight from the held serializer.
return _CollectionCodeDomSerializer.GetTargetComponentName((System.CodeDom.CodeStatement) statement,(System.CodeDom.CodeExpression) expression,(System.Type) targetType );
}

[DispId(3)]
public object  Deserialize(IDesignerSerializationManager manager,object codeObject)
{
// codeObject is a serialized CodeDOM object; the held serializer turns it back into an object,
// returned here without rewrapping.
return _CollectionCodeDomSerializer.Deserialize(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager ),ClrUtils.UnwrapObject(codeObject ));
}

[DispId(4)]
public ClrObject  Deserialize(IDesignerSerializationManager manager,ClrObject codeObject)
{
return ClrUtils.AsClrObject(_CollectionCodeDomSerializer.Deserialize(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager ),ClrUtils.UnwrapObject(codeObject )));
}

[DispId(5)]
public object  SerializeAbsolute(IDesignerSerializationManager manager,object value)
{
// The absolute variant also writes members whose values equal their defaults, which plain
// Serialize may leave out.
return _CollectionCodeDomSerializer.SerializeAbsolute(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager ),ClrUtils.UnwrapObject(value ));
}

[DispId(6)]
public ClrObject  SerializeAbsolute(IDesignerSerializationManager manager,ClrObject value)
{
return ClrUtils.AsClrObject(_CollectionCodeDomSerializer.SerializeAbsolute(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager ),ClrUtils.UnwrapObject(value )));
}

[DispId(7)]
public CodeStatementCollection  SerializeMember(IDesignerSerializationManager manager,object owningObject,MemberDescriptor member)
{
// owningObject is unwrapped, but member is converted by a plain cast. The returned CodeDom
// statements pass through CodeStatementCollection's implicit conversion, which maps null to null.
return (CodeStatementCollection) _CollectionCodeDomSerializer.SerializeMember(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager ),ClrUtils.UnwrapObject(owningObject ),(System.ComponentModel.MemberDescriptor) member );
}

[DispId(8)]
public CodeStatementCollection  SerializeMember(IDesignerSerializationManager manager,ClrObject owningObject,MemberDescriptor member)
{
// Makes the same call as the object overload; the only difference is the static parameter type a
// caller binds to.
return (CodeStatementCollection) _CollectionCodeDomSerializer.SerializeMember(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager ),ClrUtils.UnwrapObject(owningObject ),(System.ComponentModel.MemberDescriptor) member );
}

[DispId(9)]
public CodeStatementCollection  SerializeMemberAbsolute(IDesignerSerializationManager manager,object owningObject,MemberDescriptor member)
{
// Same forwarding as SerializeMember, but calls the held serializer's absolute variant, so
// default-valued members are written as well.
return (CodeStatementCollection) _CollectionCodeDomSerializer.SerializeMemberAbsolute(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager ),ClrUtils.UnwrapObject(owningObject ),(System.ComponentModel.MemberDescriptor) member );
}

[DispId(10)]
public CodeStatementCollection  SerializeMemberAbsolute(IDesignerSerializationManager manager,ClrObject owningObject,MemberDescriptor member)
{
return (CodeStatementCollection) _CollectionCodeDomSerializer.SerializeMemberAbsolute(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager ),ClrUtils.UnwrapObject(owningObject ),(System.ComponentModel.MemberDescriptor) member );
}

[DispId(11)]
public override string  ToString()
{
return _CollectionCodeDomSerializer.ToString();
}

[DispId(12)]
public override bool  Equals(object obj)
{
return _CollectionCodeDomSerializer.Equals(ClrUtils.UnwrapObject(obj ));
}

[DispId(13)]
public bool  Equals(ClrObject obj)
{
return _CollectionCodeDomSerializer.Equals(ClrUtils.UnwrapObject(obj ));
}

[DispId(14)]
public override int  GetHashCode()
{
return _CollectionCodeDomSerializer.GetHashCode();
}

[DispId(15)]
public CodeDomSerializer  AsCodeDomSerializer()
{
// Passes the held serializer to ClrUtils.Wrap to present it under the CodeDomSerializer wrapper
// type.
return (CodeDomSerializer) ClrUtils.Wrap<CodeDomSerializer>(_CollectionCodeDomSerializer);
}

[DispId(16)]
public Type  GetType()
{
return (Type) _CollectionCodeDomSerializer.GetType();
}

[DispId(17)]
public Type  GetWrappedType()
{
// Returns this wrapper class's own type, while GetType above reports the held serializer's type.
return (Type) base.GetType();
}

[DispId(18)]
public object  Unwrap()
{
return _CollectionCodeDomSerializer;
}

[DispId(19)]
public IntPtr  AsPointer()
{
return ClrUtils.AsPointer(_CollectionCodeDomSerializer);
}

[DispId(20)]
public ClrObject  AsClrObject()
{
return ClrUtils.AsClrObject(_CollectionCodeDomSerializer);
}

private System.ComponentModel.Design.Serialization.CollectionCodeDomSerializer _CollectionCodeDomSerializer;
}
}
