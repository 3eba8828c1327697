/*
 * Exposes a System.Web.Profile.ProfileGroupBase to script and COM callers through a wrapper that
 * holds one instance and forwards every member to it. Implicit conversions move between the
 * wrapper, the raw instance and ClrObject, and a null input always gives null. Property reads and
 * writes go by name to the held instance, and values written are unwrapped from ClrObject first.
 * The IClrObject members hand out the held instance itself or a ClrUtils form of it.
 */
using VallaRel.Common;
using System;
using System.Web.Profile;
using System.Runtime.InteropServices;

namespace VallaRel.Web.Profile
{
    /// <summary>
    /// Wraps a System.Web.Profile.ProfileGroupBase for script and COM clients; members forward to
    /// the held instance.
    /// </summary>
    public class ProfileGroupBase :
        IClrObject
    {
        /// <summary>
        /// Not checked for null by the constructor that takes it.
        /// </summary>
        private System.Web.Profile.ProfileGroupBase _ProfileGroupBase;

        /// <summary>
        /// A null stored here is only noticed later, when a forwarding member throws
        /// NullReferenceException on its first use.
        /// </summary>
        public ProfileGroupBase(System.Web.Profile.ProfileGroupBase profileGroupBase)
        {
            _ProfileGroupBase = profileGroupBase;
        }

        public ProfileGroupBase()
        {
            // Init is not called here, so a wrapper built this way needs Init before its
            // properties are read or written.
            _ProfileGroupBase = new System.Web.Profile.ProfileGroupBase();
        }

        public static implicit operator ProfileGroupBase(System.Web.Profile.ProfileGroupBase profileGroupBase)
        {
            if ((profileGroupBase != null))
            {
                // Each conversion builds a new wrapper, so converting the same instance twice
                // gives two distinct wrapper references.
                return new ProfileGroupBase(profileGroupBase);
            }
            return null;
        }

        public static implicit operator System.Web.Profile.ProfileGroupBase(ProfileGroupBase profileGroupBase)
        {
            if (profileGroupBase != null)
            {
                // Hands back the held instance itself, so changes made through it show up in this
                // wrapper.
                return profileGroupBase._ProfileGroupBase;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped object must be a ProfileGroupBase, otherwise the cast throws.
        /// </summary>
        public static implicit operator ProfileGroupBase(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new ProfileGroupBase((System.Web.Profile.ProfileGroupBase)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ProfileGroupBase profileGroupBase)
        {
            if (profileGroupBase != null)
            {
                // Wraps the held instance through ClrUtils rather than returning this wrapper.
                return ClrUtils.AsClrObject(profileGroupBase._ProfileGroupBase);
            }
            return null;
        }

        /// <summary>
        /// The value is unwrapped first, as SetPropertyValue does, so the two setters agree.
        /// </summary>
        [DispId(0)]
        public object this[string propertyName]
        {
            get
            {
                // The value is returned as stored, without wrapping; GetPropertyValue_ gives the
                // ClrObject form.
                return _ProfileGroupBase[propertyName];
            }
            set
            {
                _ProfileGroupBase[propertyName] = ClrUtils.UnwrapObject(value);
            }
        }

        [DispId(1)]
        public object GetPropertyValue(string propertyName)
        {
            return _ProfileGroupBase.GetPropertyValue(propertyName);
        }

        [DispId(2)]
        public ClrObject GetPropertyValue_(string propertyName)
        {
            // Same lookup as GetPropertyValue, with the result wrapped by ClrUtils and cast to
            // ClrObject.
            return (ClrObject)ClrUtils.AsClrObject(_ProfileGroupBase.GetPropertyValue(propertyName));
        }

        [DispId(3)]
        public void SetPropertyValue(string propertyName, object propertyValue)
        {
            _ProfileGroupBase.SetPropertyValue(propertyName, ClrUtils.UnwrapObject(propertyValue));
        }

        [DispId(4)]
        public void SetPropertyValue(string propertyName, ClrObject propertyValue)
        {
            // Both overloads unwrap, so passing a ClrObject or the object it wraps stores the same
            // value.
            _ProfileGroupBase.SetPropertyValue(propertyName, ClrUtils.UnwrapObject(propertyValue));
        }

        /// <summary>
        /// Parent and name are forwarded as received; the group must be initialized before its
        /// properties are used.
        /// </summary>
        [DispId(5)]
        public void Init(ProfileBase parent, string myName)
        {
            _ProfileGroupBase.Init(parent, myName);
        }

        [DispId(6)]
        public override string ToString()
        {
            return _ProfileGroupBase.ToString();
        }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a ClrObject around the held instance is compared
            // as that instance; GetHashCode below also uses the held instance, keeping the two
            // consistent.
            return _ProfileGroupBase.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _ProfileGroupBase.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _ProfileGroupBase.GetHashCode();
        }

        #region IClrObject Members

        /// <summary>
        /// Reports the wrapped object's type; GetWrappedType gives this wrapper's type.
        /// </summary>
        [DispId(10)]
        public new Type GetType()
        {
            return _ProfileGroupBase.GetType();
        }

        [DispId(11)]
        public Type GetWrappedType()
        {
            // base.GetType gives this wrapper's own runtime type, as opposed to the hiding GetType
            // above.
            return base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            // Returns the held instance, not a copy.
            return _ProfileGroupBase;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ProfileGroupBase);
        }
        
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ProfileGroupBase);
        }

        #endregion
    }
}
