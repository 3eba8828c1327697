/*
 * Wraps a framework CodeDomSerializer and exposes its deserialize and serialize calls to
 * late-bound callers through fixed dispatch IDs. Each forwarding method unwraps its arguments
 * before calling the framework serializer. The manager wrapper goes through ClrUtils.UnWrap and
 * loose values go through ClrUtils.UnwrapObject. Deserialize, Serialize and SerializeAbsolute each
 * have an object overload and a ClrObject overload, and the ClrObject overload passes its result
 * through AsClrObject. The SerializeMember pairs differ only in the owner's parameter type.
 * Implicit operators and AsCodeDomSerializerBase move one framework serializer between this
 * wrapper, its base-class wrapper, the framework type and ClrObject.
 */
using System;
using System.ComponentModel.Design.Serialization;
using VallaRel.CodeDom;
using VallaRel.Common;
using System.Runtime.InteropServices;


namespace VallaRel.ComponentModel.Design.Serialization
{
    public class CodeDomSerializer : IClrObject
    {
        /// <summary>
        /// The single framework serializer behind every member; nothing else is stored.
        /// </summary>
        private System.ComponentModel.Design.Serialization.CodeDomSerializer _CodeDomSerializer;


        //
        // Constructor
        //
        public CodeDomSerializer(System.ComponentModel.Design.Serialization.CodeDomSerializer codeDomSerializer)
        {
            _CodeDomSerializer = codeDomSerializer;
        }


        public CodeDomSerializer()
        {
            // The framework CodeDomSerializer is concrete, so a default instance can be built
            // here. The CodeDomSerializerBase wrapper below has no such constructor.
            _CodeDomSerializer = new System.ComponentModel.Design.Serialization.CodeDomSerializer();
        }


        /// <summary>
        /// The framework CodeDomSerializer derives from CodeDomSerializerBase. This constructor and
        /// AsCodeDomSerializerBase therefore move between the two wrapper views of one framework
        /// object, with ClrUtils.UnWrap giving it back as the derived type.
        /// </summary>
        public CodeDomSerializer(CodeDomSerializerBase codedomserializerbase) : this(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.CodeDomSerializer>(codedomserializerbase))
        {
        }


        //
        // Implicit Conversion Operators
        //
        public static implicit operator CodeDomSerializer(System.ComponentModel.Design.Serialization.CodeDomSerializer codeDomSerializer)
        {
            // Null maps to null in each operator, so an absent serializer stays absent through any
            // chain of conversions.
            if (codeDomSerializer != null) {
                return new CodeDomSerializer(codeDomSerializer);
            }
            else {
                return null;
            }
        }


        public static implicit operator System.ComponentModel.Design.Serialization.CodeDomSerializer(CodeDomSerializer codeDomSerializer)
        {
            if (codeDomSerializer != null) {
                return codeDomSerializer._CodeDomSerializer;
            }
            else {
                return null;
            }
        }


        public static implicit operator CodeDomSerializer(ClrObject rObject)
        {
            if (rObject != null) {
                // A direct cast is used here, so a non-null unwrapped object that is not a
                // framework CodeDomSerializer throws InvalidCastException.
                return new CodeDomSerializer((System.ComponentModel.Design.Serialization.CodeDomSerializer)(ClrUtils.UnwrapObject(rObject)));
            }
            else {
                return null;
            }
        }


        public static implicit operator ClrObject(CodeDomSerializer codeDomSerializer)
        {
            if (codeDomSerializer != null) {
                return codeDomSerializer._CodeDomSerializer.AsClrObject();
            }
            else {
                return null;
            }
        }


        //
        // Delegate Functions
        //
        [DispId(0)]
        public string GetTargetComponentName(CodeStatement statement, CodeExpression expression, Type targetType)
        {
            // The statement converts to the framework type through the CodeStatement wrapper's
            // implicit operator, with null staying null. The target type is passed unchanged.
            return _CodeDomSerializer.GetTargetComponentName(statement, expression, targetType);
        }


        /// <summary>
        /// Each overload carries its own dispatch ID because one ID names one member. For example,
        /// this Deserialize is 1 and its ClrObject twin is 2, so a new member needs the next unused
        /// number.
        /// </summary>
        [DispId(1)]
        public object Deserialize(IDesignerSerializationManager manager, object codeObject)
        {
            // The manager arrives as this library's IDesignerSerializationManager wrapper and must
            // be unwrapped to the framework interface before the framework call accepts it.
            return _CodeDomSerializer.Deserialize(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager), ClrUtils.UnwrapObject(codeObject));
        }


        [DispId(2)]
        public ClrObject Deserialize(IDesignerSerializationManager manager, ClrObject codeObject)
        {
            // This makes the same call as the object overload. Only the result differs: it is
            // converted with AsClrObject for callers that work in ClrObject.
            return _CodeDomSerializer.Deserialize(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager), ClrUtils.UnwrapObject(codeObject)).AsClrObject();
        }


        [DispId(3)]
        public object Serialize(IDesignerSerializationManager manager, object value)
        {
            return _CodeDomSerializer.Serialize(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager), ClrUtils.UnwrapObject(value));
        }


        [DispId(4)]
        public ClrObject Serialize(IDesignerSerializationManager manager, ClrObject value)
        {
            return _CodeDomSerializer.Serialize(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager), ClrUtils.UnwrapObject(value)).AsClrObject();
        }


        [DispId(5)]
        public object SerializeAbsolute(IDesignerSerializationManager manager, object value)
        {
            return _CodeDomSerializer.SerializeAbsolute(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager), ClrUtils.UnwrapObject(value));
        }


        [DispId(6)]
        public ClrObject SerializeAbsolute(IDesignerSerializationManager manager, ClrObject value)
        {
            return _CodeDomSerializer.SerializeAbsolute(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager), ClrUtils.UnwrapObject(value)).AsClrObject();
        }


        /// <summary>
        /// The owning object is unwrapped, but the member descriptor is passed as given. The
        /// framework's statement collection is returned as this method's CodeStatementCollection
        /// type.
        /// </summary>
        [DispId(7)]
        public CodeStatementCollection SerializeMember(IDesignerSerializationManager manager, object owningObject, MemberDescriptor member)
        {
            return _CodeDomSerializer.SerializeMember(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager), ClrUtils.UnwrapObject(owningObject), member);
        }


        /// <summary>
        /// Unlike the Deserialize and Serialize pairs, this ClrObject overload returns the same
        /// collection type as its twin, with no AsClrObject step.
        /// </summary>
        [DispId(8)]
        public CodeStatementCollection SerializeMember(IDesignerSerializationManager manager, ClrObject owningObject, MemberDescriptor member)
        {
            return _CodeDomSerializer.SerializeMember(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager), ClrUtils.UnwrapObject(owningObject), member);
        }


        [DispId(9)]
        public CodeStatementCollection SerializeMemberAbsolute(IDesignerSerializationManager manager, object owningObject, MemberDescriptor member)
        {
            return _CodeDomSerializer.SerializeMemberAbsolute(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager), ClrUtils.UnwrapObject(owningObject), member);
        }


        [DispId(10)]
        public CodeStatementCollection SerializeMemberAbsolute(IDesignerSerializationManager manager, ClrObject owningObject, MemberDescriptor member)
        {
            return _CodeDomSerializer.SerializeMemberAbsolute(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager), ClrUtils.UnwrapObject(owningObject), member);
        }


        //
        // .NET compatibility workarounds
        //
        [DispId(11)]
        public override string ToString()
        {
            return _CodeDomSerializer.ToString();
        }


        [DispId(12)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so this wrapper equals another wrapper, a ClrObject
            // or the bare framework serializer when the underlying objects compare equal.
            return _CodeDomSerializer.Equals(ClrUtils.UnwrapObject(obj));
        }


        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _CodeDomSerializer.Equals(ClrUtils.UnwrapObject(obj));
        }


        [DispId(14)]
        public override int GetHashCode()
        {
            // Forwarding keeps the hash consistent with Equals, which also works on the wrapped
            // serializer.
            return _CodeDomSerializer.GetHashCode();
        }


        [DispId(15)]
        public CodeDomSerializerBase AsCodeDomSerializerBase()
        {
            // ClrUtils.Wrap is applied to the same framework object, so calls made through the
            // base wrapper reach this very serializer.
            return ClrUtils.Wrap<CodeDomSerializerBase>(_CodeDomSerializer);
        }

        [DispId(16)]
        public new Type GetType()
        {
            // This hides object.GetType, so callers see the framework serializer's type rather
            // than this wrapper's type.
            return _CodeDomSerializer.GetType();
        }

        [DispId(17)]
        public Type GetWrappedType()
        {
            // base.GetType returns this wrapper's own runtime type, not the wrapped serializer's
            // type.
            return base.GetType();
        }

        [DispId(18)]
        public Object Unwrap()
        {
            return _CodeDomSerializer;
        }

        [DispId(19)]
        public IntPtr AsPointer()
        {
            return _CodeDomSerializer.AsPointer();
        }

        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return _CodeDomSerializer.AsClrObject();
        }
    }
}
