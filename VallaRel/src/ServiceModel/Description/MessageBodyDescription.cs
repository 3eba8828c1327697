/*
 * Wraps a library MessageBodyDescription, which describes the body of an operation's message: its
 * parts, return value and wrapper element name and namespace. Every member reads or writes the one
 * wrapped description, so wrappers are thin views and hold no copies. The implicit conversions let
 * the VallaRel and library types, and ClrObject, stand in for one another, with null mapped to
 * null each way. Wrappers elsewhere, such as an operation's messages, can hand their library
 * objects through these conversions without explicit wrapping.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ServiceModel.Description;
using VallaRel.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Description
{

    public class MessageBodyDescription :IClrObject
    {
        System.ServiceModel.Description.MessageBodyDescription _MessageBodyDescription;
        public MessageBodyDescription(System.ServiceModel.Description.MessageBodyDescription messageBodyDescription)
        {
            _MessageBodyDescription = messageBodyDescription;
        }
        /// <summary>
        /// Builds a new, empty library description that this wrapper alone refers to, unlike the
        /// constructor above, which adopts an existing one.
        /// </summary>
        public MessageBodyDescription()
        {
            _MessageBodyDescription = new System.ServiceModel.Description.MessageBodyDescription();
        }
        public static implicit operator MessageBodyDescription(System.ServiceModel.Description.MessageBodyDescription messageBodyDescription)
        {
            return (messageBodyDescription == null ? null : new MessageBodyDescription(messageBodyDescription));
        }
        public static implicit operator System.ServiceModel.Description.MessageBodyDescription(MessageBodyDescription messageBodyDescription)
        {
            return (messageBodyDescription == null ? null : messageBodyDescription._MessageBodyDescription);
        }
        public static implicit operator MessageBodyDescription(ClrObject rObject)
        {
            // Casts the unwrapped value to the library type, so a ClrObject holding anything else
            // throws InvalidCastException rather than yielding null.
            return (rObject == null ? null : new MessageBodyDescription((System.ServiceModel.Description.MessageBodyDescription)ClrUtils.UnwrapObject(rObject)));
        }
        public static implicit operator ClrObject(MessageBodyDescription messageBodyDescription)
        {
            return (messageBodyDescription == null ? null : ClrUtils.AsClrObject(messageBodyDescription._MessageBodyDescription));
        }
        /// <summary>
        /// Read-only: the part collection is taken from the wrapped description and converted, so
        /// callers add or remove parts through the returned collection instead of replacing it.
        /// </summary>
        [DispId(0)]
        public MessagePartDescriptionCollection Parts
        {
            get
            {
                return _MessageBodyDescription.Parts;
            }
        }

        /// <summary>
        /// The assigned MessagePartDescription wrapper is converted implicitly to the library part
        /// before it is stored on the wrapped description.
        /// </summary>
        [DispId(1)]
        public MessagePartDescription ReturnValue
        {
            get
            {
                return _MessageBodyDescription.ReturnValue;
            }
            set
            {
                _MessageBodyDescription.ReturnValue = value;
            }
        }

        /// <summary>
        /// Both wrapper strings pass straight through, so they read back exactly what was last set
        /// on the library description by any wrapper.
        /// </summary>
        [DispId(2)]
        public string WrapperName
        {
            get
            {
                return _MessageBodyDescription.WrapperName;
            }
            set
            {
                _MessageBodyDescription.WrapperName = value;
            }
        }

        [DispId(3)]
        public string WrapperNamespace
        {
            get
            {
                return _MessageBodyDescription.WrapperNamespace;
            }
            set
            {
                _MessageBodyDescription.WrapperNamespace = value;
            }
        }

        [DispId(4)]
        public override string ToString()
        {
            return _MessageBodyDescription.ToString();
        }

        /// <summary>
        /// Unwraps the argument first, so the library object's own Equals decides the result,
        /// matching the GetHashCode delegation below.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _MessageBodyDescription.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _MessageBodyDescription.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _MessageBodyDescription.GetHashCode();
        }

        #region IClrObject Members
        /// <summary>
        /// Returns the library description's runtime type. GetWrappedType instead returns this
        /// wrapper class through base.GetType.
        /// </summary>
        [DispId(8)]
        public Type GetType()
        {
            return _MessageBodyDescription.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            return _MessageBodyDescription;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MessageBodyDescription);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MessageBodyDescription);
        }
        #endregion
    }
}
