/*
 * Wraps one System.Windows.Forms.Design.ImageListCodeDomSerializer and forwards CodeDom
 * serialization calls to it through the CodeDomSerializer base class. The serialization manager
 * arrives as a VallaRel interface and is converted with ClrUtils.UnWrap, and values are converted
 * with ClrUtils.UnwrapObject. Most operations come in pairs: an object overload returns the
 * serializer's result raw, and a ClrObject overload passes it through ClrUtils.AsClrObject. The
 * SerializeMember pairs differ only in their owningObject parameter, because both return a
 * statement collection. Implicit conversions let the wrapper, the platform serializer and a
 * ClrObject stand in for each other, with null mapping to null.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Windows.Forms.Design
{

    public class ImageListCodeDomSerializer : IClrObject
    {
        /// <summary>
        /// Assigned only in the constructors, so the serialization calls, Unwrap and the pointer
        /// and ClrObject conversions all refer to this one instance.
        /// </summary>
        private System.Windows.Forms.Design.ImageListCodeDomSerializer _ImageListCodeDomSerializer;

        /// <summary>
        /// The argument is kept as is; a null here makes the forwarding members throw
        /// NullReferenceException on their first dereference.
        /// </summary>
        public ImageListCodeDomSerializer(System.Windows.Forms.Design.ImageListCodeDomSerializer imageListCodeDomSerializer)
        {
            _ImageListCodeDomSerializer = imageListCodeDomSerializer;
        }

        /// <summary>
        /// Creates a new platform serializer that only this wrapper holds until it is handed out
        /// through Unwrap or a conversion.
        /// </summary>
        public ImageListCodeDomSerializer()
        {
            _ImageListCodeDomSerializer = new System.Windows.Forms.Design.ImageListCodeDomSerializer();
        }

        /// <summary>
        /// Lets a value held as the general VallaRel CodeDomSerializer be rewrapped as this type;
        /// the result of ClrUtils.UnWrap goes straight to the first constructor.
        /// </summary>
        public ImageListCodeDomSerializer(VallaRel.ComponentModel.Design.Serialization.CodeDomSerializer codedomserializer) : this(ClrUtils.UnWrap<System.Windows.Forms.Design.ImageListCodeDomSerializer>(codedomserializer))
        {
        }

        public static implicit operator ImageListCodeDomSerializer(System.Windows.Forms.Design.ImageListCodeDomSerializer imageListCodeDomSerializer)
        {
            if (imageListCodeDomSerializer != null)
            {
                return new ImageListCodeDomSerializer(imageListCodeDomSerializer);
            }
            else
            {
                return null;
            }   
        }

        /// <summary>
        /// Gives back the held serializer itself, so state the serializer keeps is shared with
        /// whoever receives it.
        /// </summary>
        public static implicit operator System.Windows.Forms.Design.ImageListCodeDomSerializer(ImageListCodeDomSerializer imageListCodeDomSerializer)
        {
            if (imageListCodeDomSerializer != null)
            {
                return imageListCodeDomSerializer._ImageListCodeDomSerializer;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException if the unwrapped object is not an
        /// ImageListCodeDomSerializer; a null from UnwrapObject yields a wrapper that holds null.
        /// </summary>
        public static implicit operator ImageListCodeDomSerializer(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ImageListCodeDomSerializer((System.Windows.Forms.Design.ImageListCodeDomSerializer)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(ImageListCodeDomSerializer imageListCodeDomSerializer)
        {
            if (imageListCodeDomSerializer != null)
            {
                return ClrUtils.AsClrObject(imageListCodeDomSerializer._ImageListCodeDomSerializer);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The upcast only chooses the CodeDomSerializer signature; virtual members still run the
        /// wrapped serializer's overrides. The manager is unwrapped to the platform interface
        /// before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object Deserialize(VallaRel.ComponentModel.Design.Serialization.IDesignerSerializationManager manager, object codeObject)
        {
            return ((System.ComponentModel.Design.Serialization.CodeDomSerializer) _ImageListCodeDomSerializer).Deserialize(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager), ClrUtils.UnwrapObject(codeObject));
        }

        /// <summary>
        /// Same call as the object overload; only the returned value is wrapped with
        /// ClrUtils.AsClrObject, and a ClrObject codeObject is unwrapped before use.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject Deserialize(VallaRel.ComponentModel.Design.Serialization.IDesignerSerializationManager manager, ClrObject codeObject)
        {
            return ClrUtils.AsClrObject(((System.ComponentModel.Design.Serialization.CodeDomSerializer) _ImageListCodeDomSerializer).Deserialize(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager), ClrUtils.UnwrapObject(codeObject)));
        }

        /// <summary>
        /// Returns the serializer's output untouched, so callers receive a platform CodeDom object
        /// rather than a VallaRel one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public object Serialize(VallaRel.ComponentModel.Design.Serialization.IDesignerSerializationManager manager, object value)
        {
            return ((System.ComponentModel.Design.Serialization.CodeDomSerializer) _ImageListCodeDomSerializer).Serialize(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject Serialize(VallaRel.ComponentModel.Design.Serialization.IDesignerSerializationManager manager, ClrObject value)
        {
            return ClrUtils.AsClrObject(((System.ComponentModel.Design.Serialization.CodeDomSerializer) _ImageListCodeDomSerializer).Serialize(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager), ClrUtils.UnwrapObject(value)));
        }

        /// <summary>
        /// statement, expression and targetType are passed as they arrive, so the two
        /// VallaRel.CodeDom arguments reach the platform method only through implicit conversions
        /// to their System.CodeDom counterparts.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public string GetTargetComponentName(VallaRel.CodeDom.CodeStatement statement, VallaRel.CodeDom.CodeExpression expression, Type targetType)
        {
            return ((System.ComponentModel.Design.Serialization.CodeDomSerializer) _ImageListCodeDomSerializer).GetTargetComponentName(statement, expression, targetType);
        }

        /// <summary>
        /// Forwards to SerializeAbsolute with the same unwrapping as Serialize; the ClrObject
        /// overload below differs only in wrapping the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public object SerializeAbsolute(VallaRel.ComponentModel.Design.Serialization.IDesignerSerializationManager manager, object value)
        {
            return ((System.ComponentModel.Design.Serialization.CodeDomSerializer) _ImageListCodeDomSerializer).SerializeAbsolute(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject SerializeAbsolute(VallaRel.ComponentModel.Design.Serialization.IDesignerSerializationManager manager, ClrObject value)
        {
            return ClrUtils.AsClrObject(((System.ComponentModel.Design.Serialization.CodeDomSerializer) _ImageListCodeDomSerializer).SerializeAbsolute(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager), ClrUtils.UnwrapObject(value)));
        }

        /// <summary>
        /// member is passed without unwrapping, and the platform CodeStatementCollection comes back
        /// as the VallaRel type, so both depend on implicit conversions between the two libraries.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.CodeDom.CodeStatementCollection SerializeMember(VallaRel.ComponentModel.Design.Serialization.IDesignerSerializationManager manager, object owningObject, VallaRel.ComponentModel.MemberDescriptor member)
        {
            return ((System.ComponentModel.Design.Serialization.CodeDomSerializer) _ImageListCodeDomSerializer).SerializeMember(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager), ClrUtils.UnwrapObject(owningObject), member);
        }

        /// <summary>
        /// Has the same body as the object overload; a ClrObject owningObject is accepted only so
        /// late-bound callers can pass wrapped values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.CodeDom.CodeStatementCollection SerializeMember(VallaRel.ComponentModel.Design.Serialization.IDesignerSerializationManager manager, ClrObject owningObject, VallaRel.ComponentModel.MemberDescriptor member)
        {
            return ((System.ComponentModel.Design.Serialization.CodeDomSerializer) _ImageListCodeDomSerializer).SerializeMember(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager), ClrUtils.UnwrapObject(owningObject), member);
        }

        /// <summary>
        /// Forwards to SerializeMemberAbsolute with the same conversions that SerializeMember
        /// relies on.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.CodeDom.CodeStatementCollection SerializeMemberAbsolute(VallaRel.ComponentModel.Design.Serialization.IDesignerSerializationManager manager, object owningObject, VallaRel.ComponentModel.MemberDescriptor member)
        {
            return ((System.ComponentModel.Design.Serialization.CodeDomSerializer) _ImageListCodeDomSerializer).SerializeMemberAbsolute(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager), ClrUtils.UnwrapObject(owningObject), member);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.CodeDom.CodeStatementCollection SerializeMemberAbsolute(VallaRel.ComponentModel.Design.Serialization.IDesignerSerializationManager manager, ClrObject owningObject, VallaRel.ComponentModel.MemberDescriptor member)
        {
            return ((System.ComponentModel.Design.Serialization.CodeDomSerializer) _ImageListCodeDomSerializer).SerializeMemberAbsolute(ClrUtils.UnWrap<System.ComponentModel.Design.Serialization.IDesignerSerializationManager>(manager), ClrUtils.UnwrapObject(owningObject), member);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override string ToString()
        {
            return _ImageListCodeDomSerializer.ToString();
        }

        /// <summary>
        /// Both Equals overloads unwrap the argument with ClrUtils.UnwrapObject and let the held
        /// serializer compare; GetHashCode delegates likewise, so the two stay consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(object obj)
        {
            return _ImageListCodeDomSerializer.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _ImageListCodeDomSerializer.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode()
        {
            return _ImageListCodeDomSerializer.GetHashCode();
        }

        /// <summary>
        /// Wraps the held serializer, not this object, so the CodeDomSerializer view and this
        /// wrapper share one underlying instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.ComponentModel.Design.Serialization.CodeDomSerializer AsCodeDomSerializer()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.Design.Serialization.CodeDomSerializer>(_ImageListCodeDomSerializer);
        }

        /// <summary>
        /// Declared with new rather than override because object.GetType is not virtual, so only
        /// callers that see this wrapper's static type get the serializer's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public new Type GetType()
        {
            return _ImageListCodeDomSerializer.GetType();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public Type GetWrappedType()
        {
            // object.GetType on the wrapper itself, so the result names the VallaRel class.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public object Unwrap()
        {
            return _ImageListCodeDomSerializer;
        }

        [System.Runtime.InteropServices.DispId(19)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ImageListCodeDomSerializer);
        }

        /// <summary>
        /// Converts the held serializer, matching the implicit ClrObject conversion above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ImageListCodeDomSerializer);
        }
        
    }

}
