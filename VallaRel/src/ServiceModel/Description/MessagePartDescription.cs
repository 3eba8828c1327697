/*
 * Wraps a WCF MessagePartDescription, built from a name and a namespace, so it can be handled as a
 * VallaRel.IClrObject through COM dispatch ids. Each property and method forwards to the one
 * private field. Type, Index, Multiple, ProtectionLevel and MemberInfo can be set, while Name and
 * Namespace are read-only here. Implicit conversions pass null through as null between the
 * wrapper, the raw WCF object and ClrObject, and the IClrObject members return the wrapped object
 * as a reference, a pointer or a ClrObject.
 */
namespace VallaRel.ServiceModel.Description
{
    public class MessagePartDescription : VallaRel.IClrObject
    {

        /// <summary>
        /// The only state; every member forwards to it, so a wrapper built around null throws
        /// NullReferenceException on any member access.
        /// </summary>
        private System.ServiceModel.Description.MessagePartDescription _MessagePartDescription;
    
        /// <summary>
        /// Shares the given WCF object instead of copying it, so edits made through either
        /// reference are visible through both.
        /// </summary>
        public MessagePartDescription(System.ServiceModel.Description.MessagePartDescription messagePartDescription)
        {
            _MessagePartDescription = messagePartDescription;
        }
    
        /// <summary>
        /// Builds a new WCF part from name and namespace; Name and Namespace have no setters here,
        /// so through this wrapper they stay as given.
        /// </summary>
        public MessagePartDescription(string name, string ns)
        {
            _MessagePartDescription = new System.ServiceModel.Description.MessagePartDescription(name, ns);
        }
    
        /// <summary>
        /// Null converts to a null wrapper, not a wrapper around null.
        /// </summary>
        public static implicit operator MessagePartDescription(System.ServiceModel.Description.MessagePartDescription messagePartDescription)
        {
            if (messagePartDescription != default(System.ServiceModel.Description.MessagePartDescription))
            {
                return new MessagePartDescription(messagePartDescription);
            }
            return default(MessagePartDescription);
        }

        /// <summary>
        /// Returns the stored reference itself, or null for a null wrapper;
        /// MessagePartDescriptionCollection relies on this when it stores or replaces parts.
        /// </summary>
        public static implicit operator System.ServiceModel.Description.MessagePartDescription(MessagePartDescription messagePartDescription)
        {
            if (messagePartDescription != default(MessagePartDescription))
            {
                return messagePartDescription._MessagePartDescription;
            }
            return default(System.ServiceModel.Description.MessagePartDescription);
        }

        /// <summary>
        /// The unwrapped value is cast to the WCF type, and the cast throws InvalidCastException
        /// when it is some other type.
        /// </summary>
        public static implicit operator MessagePartDescription(VallaRel.ClrObject rObject)
        {
            if (rObject != default(VallaRel.ClrObject))
            {
                return new MessagePartDescription((System.ServiceModel.Description.MessagePartDescription)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return default(MessagePartDescription);
        }

        /// <summary>
        /// Hands the inner WCF object, not the wrapper, to ClrUtils.AsClrObject, which is the same
        /// thing AsClrObject() does.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(MessagePartDescription messagePartDescription)
        {
            if (messagePartDescription != default(MessagePartDescription))
            {
                return VallaRel.Common.ClrUtils.AsClrObject(messagePartDescription._MessagePartDescription);
            }
            return default(VallaRel.ClrObject);
        }

        /// <summary>
        /// DispId numbers are the ids late-bound COM callers use, so changing one changes which
        /// member those callers reach.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Name
        {
            get
            {
                return _MessagePartDescription.Name;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string Namespace
        {
            get
            {
                return _MessagePartDescription.Namespace;
            }
        }

        /// <summary>
        /// Both accessors act on the wrapped WCF object directly; the wrapper keeps no copy of the
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public System.Type Type
        {
            get
            {
                return (System.Type)_MessagePartDescription.Type;
            }
            set
            {
                _MessagePartDescription.Type = (System.Type)value;
            }
        }

        /// <summary>
        /// Reads and writes Index on the wrapped WCF object; the wrapper itself checks no range.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int Index
        {
            get
            {
                return _MessagePartDescription.Index;
            }
            set
            {
                _MessagePartDescription.Index = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Multiple
        {
            get
            {
                return _MessagePartDescription.Multiple;
            }
            set
            {
                _MessagePartDescription.Multiple = value;
            }
        }

        /// <summary>
        /// A level set here is stored on the WCF object, and HasProtectionLevel below reads its
        /// state from that same object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public System.Net.Security.ProtectionLevel ProtectionLevel
        {
            get
            {
                return _MessagePartDescription.ProtectionLevel;
            }
            set
            {
                _MessagePartDescription.ProtectionLevel = value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool HasProtectionLevel
        {
            get
            {
                return _MessagePartDescription.HasProtectionLevel;
            }
        }

        /// <summary>
        /// The getter casts the raw reflection member to the VallaRel wrapper type, and the setter
        /// casts it back, so the WCF object is given a System.Reflection.MemberInfo.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Reflection.MemberInfo MemberInfo
        {
            get
            {
                return (VallaRel.Reflection.MemberInfo)_MessagePartDescription.MemberInfo;
            }
            set
            {
                _MessagePartDescription.MemberInfo = (System.Reflection.MemberInfo)value;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return _MessagePartDescription.ToString();
        }

        /// <summary>
        /// Unwraps the argument with ClrUtils.UnwrapObject and then lets the wrapped object's own
        /// Equals compare.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(object obj)
        {
            return _MessagePartDescription.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _MessagePartDescription.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Forwarded to the wrapped object so the hash code stays in line with Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode()
        {
            return _MessagePartDescription.GetHashCode();
        }

        #region IClrObject Support
        /// <summary>
        /// Hides Object.GetType to report the wrapped WCF part's runtime type as a VallaRel.Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public new VallaRel.Type GetType()
        {
            return (System.Type)_MessagePartDescription.GetType();
        }

        /// <summary>
        /// Object.GetType on this instance, so this is the wrapper class's type rather than the
        /// wrapped part's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public System.Type GetWrappedType()
        {
            return (System.Type)base.GetType();
        }

        /// <summary>
        /// Returns the same reference the wrapper forwards to.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            return _MessagePartDescription;
        }

        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_MessagePartDescription);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_MessagePartDescription);
        }
        #endregion
    }
}
