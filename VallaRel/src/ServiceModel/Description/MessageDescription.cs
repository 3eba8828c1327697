/*
 * Wraps a WCF System.ServiceModel MessageDescription so it can be handled as a VallaRel.IClrObject
 * and reached through COM dispatch ids, with every member forwarding to one private field.
 * Implicit conversions move values between the wrapper, the raw WCF object and VallaRel.ClrObject,
 * and null maps to null in each direction. Reads of Body, Headers and Properties cast the WCF
 * results to this namespace's wrapper types. The IClrObject members at the end hand the wrapped
 * object back out as a reference, a pointer or a ClrObject.
 */
namespace VallaRel.ServiceModel.Description
{
    public class MessageDescription : VallaRel.IClrObject
    {

        /// <summary>
        /// The only state the wrapper has; every member reads or writes through it, so a wrapper
        /// built around null throws NullReferenceException on its first member access.
        /// </summary>
        private System.ServiceModel.Description.MessageDescription _MessageDescription;
    
        /// <summary>
        /// Keeps the reference it is given rather than a copy, so changes made through this wrapper
        /// and through any other holder of the same WCF object are seen by both.
        /// </summary>
        public MessageDescription(System.ServiceModel.Description.MessageDescription messageDescription)
        {
            _MessageDescription = messageDescription;
        }
    
        /// <summary>
        /// Creates a new WCF description from action and direction; Action and Direction have no
        /// setters here, so through this wrapper both stay as given.
        /// </summary>
        public MessageDescription(string action, System.ServiceModel.Description.MessageDirection direction)
        {
            _MessageDescription = new System.ServiceModel.Description.MessageDescription(action, direction);
        }
    
        /// <summary>
        /// Lets WCF results be used where a wrapper is expected; a null input gives a null wrapper,
        /// not a wrapper around null.
        /// </summary>
        public static implicit operator MessageDescription(System.ServiceModel.Description.MessageDescription messageDescription)
        {
            if (messageDescription != default(System.ServiceModel.Description.MessageDescription))
            {
                return new MessageDescription(messageDescription);
            }
            return default(MessageDescription);
        }

        /// <summary>
        /// Returns the stored reference itself, so the caller gets the same WCF object this wrapper
        /// forwards to; a null wrapper gives null instead of failing on the field access.
        /// </summary>
        public static implicit operator System.ServiceModel.Description.MessageDescription(MessageDescription messageDescription)
        {
            if (messageDescription != default(MessageDescription))
            {
                return messageDescription._MessageDescription;
            }
            return default(System.ServiceModel.Description.MessageDescription);
        }

        /// <summary>
        /// The ClrObject is unwrapped by ClrUtils.UnwrapObject and then cast, and the cast throws
        /// InvalidCastException when the unwrapped value is not a WCF MessageDescription.
        /// </summary>
        public static implicit operator MessageDescription(VallaRel.ClrObject rObject)
        {
            if (rObject != default(VallaRel.ClrObject))
            {
                return new MessageDescription((System.ServiceModel.Description.MessageDescription)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return default(MessageDescription);
        }

        /// <summary>
        /// Passes the inner WCF object, not the wrapper, to ClrUtils.AsClrObject, so the result
        /// matches what AsClrObject() below returns.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(MessageDescription messageDescription)
        {
            if (messageDescription != default(MessageDescription))
            {
                return VallaRel.Common.ClrUtils.AsClrObject(messageDescription._MessageDescription);
            }
            return default(VallaRel.ClrObject);
        }

        /// <summary>
        /// DispId numbers are the ids that late-bound COM callers use to reach each member, so
        /// renumbering one changes what those callers reach.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Action
        {
            get
            {
                return _MessageDescription.Action;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public MessageBodyDescription Body
        {
            get
            {
                return (MessageBodyDescription)_MessageDescription.Body;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public System.ServiceModel.Description.MessageDirection Direction
        {
            get
            {
                return _MessageDescription.Direction;
            }
        }

        /// <summary>
        /// The cast runs MessageHeaderDescriptionCollection's implicit conversion, which builds a
        /// new wrapper around the same WCF header collection on every read, or gives null when WCF
        /// returns null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public MessageHeaderDescriptionCollection Headers
        {
            get
            {
                return (MessageHeaderDescriptionCollection)_MessageDescription.Headers;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public MessagePropertyDescriptionCollection Properties
        {
            get
            {
                return (MessagePropertyDescriptionCollection)_MessageDescription.Properties;
            }
        }

        /// <summary>
        /// The setter writes straight into the wrapped WCF object, and HasProtectionLevel below
        /// reads its state from that same object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public System.Net.Security.ProtectionLevel ProtectionLevel
        {
            get
            {
                return _MessageDescription.ProtectionLevel;
            }
            set
            {
                _MessageDescription.ProtectionLevel = value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool HasProtectionLevel
        {
            get
            {
                return _MessageDescription.HasProtectionLevel;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public System.Type MessageType
        {
            get
            {
                return (System.Type)_MessageDescription.MessageType;
            }
            set
            {
                _MessageDescription.MessageType = (System.Type)value;
            }
        }

        /// <summary>
        /// Returns the wrapped object's own answer; the wrapper adds no logic to it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public bool ShouldSerializeProtectionLevel()
        {
            return _MessageDescription.ShouldSerializeProtectionLevel();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _MessageDescription.ToString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, so the wrapped WCF object's own
        /// Equals decides the result against the unwrapped value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(object obj)
        {
            return _MessageDescription.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _MessageDescription.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Forwards to the wrapped object so hash codes stay in line with Equals, which also defers
        /// to the wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode()
        {
            return _MessageDescription.GetHashCode();
        }

        #region IClrObject Support
        /// <summary>
        /// Hides Object.GetType and reports the runtime type of the wrapped WCF object, converted
        /// from System.Type to VallaRel.Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public new VallaRel.Type GetType()
        {
            return (System.Type)_MessageDescription.GetType();
        }

        /// <summary>
        /// base.GetType() is Object.GetType on this instance, so this returns the wrapper class's
        /// own type, the reverse of what GetType above reports.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public System.Type GetWrappedType()
        {
            return (System.Type)base.GetType();
        }

        /// <summary>
        /// Returns the same reference the wrapper forwards to, so changes made through it show up
        /// through this wrapper as well.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            return _MessageDescription;
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_MessageDescription);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_MessageDescription);
        }
        #endregion
    }
}
