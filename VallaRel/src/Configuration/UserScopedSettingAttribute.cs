using System;
using VallaRel.Common;

namespace VallaRel.Configuration
{
    /// <summary>	User scoped setting attribute.  </summary>
    /// <seealso cref="IClrObject"/>
    public class UserScopedSettingAttribute : IClrObject
    {
        /// <summary>	The user scoped setting attribute.  </summary>
        private System.Configuration.UserScopedSettingAttribute _UserScopedSettingAttribute;

        /// <summary>	Wrap constructor.  </summary>
        /// <param name="userScopedSettingAttribute">	The user scoped setting attribute to act as the Wrapped Class.  </param>
        public UserScopedSettingAttribute(System.Configuration.UserScopedSettingAttribute userScopedSettingAttribute) { _UserScopedSettingAttribute = userScopedSettingAttribute; }

        /// <summary>	Default constructor.  </summary>
        public UserScopedSettingAttribute() { _UserScopedSettingAttribute = new System.Configuration.UserScopedSettingAttribute(); }

        /// <summary>	Wrap constructor.  </summary>
        /// <param name="settingattribute">	The user scoped setting attribute to act as the Wrapped Class as its nembers version.  </param>
        public UserScopedSettingAttribute(SettingAttribute settingattribute) : this(ClrUtils.UnWrap<System.Configuration.UserScopedSettingAttribute>(settingattribute)) { }

        /// <summary>	Type cast operator.  </summary>
        /// <param name="userScopedSettingAttribute">	The user scoped setting attribute to act as the Wrapped Class.  </param>
        public static implicit operator UserScopedSettingAttribute(System.Configuration.UserScopedSettingAttribute userScopedSettingAttribute)
        {
            // Null maps to null, so an absent attribute is not hidden inside an empty wrapper.
            return userScopedSettingAttribute != null ? new UserScopedSettingAttribute(userScopedSettingAttribute) : null;
        }

        /// <summary>	Type cast operator.  </summary>
        /// <param name="userScopedSettingAttribute">	The user scoped setting attribute to be cast as the Wrapped Class.  </param>
        public static implicit operator System.Configuration.UserScopedSettingAttribute(UserScopedSettingAttribute userScopedSettingAttribute)
        {
            // Hands back the held instance itself; callers share it with this wrapper.
            return userScopedSettingAttribute != null ? userScopedSettingAttribute._UserScopedSettingAttribute : null;
        }

        /// <summary>	Type cast operator.  </summary>
        /// <param name="rObject">	The object containing the Wrapped Class.  </param>
        public static implicit operator UserScopedSettingAttribute(ClrObject rObject)
        {
            // The cast throws InvalidCastException if the handle holds another type; only a null
            // handle yields null.
            return rObject != null ? new UserScopedSettingAttribute((System.Configuration.UserScopedSettingAttribute)ClrUtils.UnwrapObject(rObject)) : null;
        }

        /// <summary>	Type cast operator.  </summary>
        /// <param name="userScopedSettingAttribute">	The user scoped setting attribute to be cast as containing the Wrapped Class.  </param>
        public static implicit operator ClrObject(UserScopedSettingAttribute userScopedSettingAttribute)
        {
            // Keeps null as null across the generic handle so round trips preserve absence.
            return userScopedSettingAttribute != null ? (ClrObject)ClrUtils.AsClrObject(userScopedSettingAttribute._UserScopedSettingAttribute) : null;
        }

        /// <summary>	Gets type identifier.  </summary>
        /// <value>	Identifier for the type.  </value>
        [System.Runtime.InteropServices.DispId(0)]
        public object TypeId
        {
            // Reads go straight to the wrapped field; a wrapper built around null fails at its
            // first member call.
            get { return _UserScopedSettingAttribute.TypeId; }
        }

        /// <summary>	Gets type identifier.  </summary>
        /// <value>	Identifier for the type.  </value>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject TypeId_
        {
            // The same TypeId exposed as a generic handle, for clients that cannot hold a plain
            // object; it needs its own DispId.
            get { return (ClrObject)ClrUtils.AsClrObject(_UserScopedSettingAttribute.TypeId); }
        }

        /// <summary>	Determines whether the specified object is equal to the current object.  </summary>
        /// <param name="obj">	The object to compare with the current object. </param>
        /// <returns>	true if the specified object  is equal to the current object; otherwise, false. </returns>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            // Unwrapping the argument lets a wrapper compare equal to the raw attribute it wraps,
            // and to another wrapper around it.
            return _UserScopedSettingAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Separate DispId because late-bound clients cannot choose between overloads by argument
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _UserScopedSettingAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>	Serves as the default hash function.  </summary>
        /// <returns>	A hash code for the current object. </returns>
        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            // Forwarded so hashing agrees with the forwarded Equals.
            return _UserScopedSettingAttribute.GetHashCode();
        }

        /// <summary>	When implemented in a derived class, returns a value that indicates whether this instance equals a specified object.  </summary>
        /// <param name="obj">	An <see cref="T:System.Object"/> to compare with this instance or null.</param>
        /// <returns>true if this instance equals the value of the obj parameter; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Match(object obj)
        {
            // The argument is unwrapped before matching, so wrapped and raw arguments behave
            // alike.
            return _UserScopedSettingAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Handle overload with its own DispId for dispatch clients that cannot resolve overloads.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _UserScopedSettingAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>	When overridden in a derived class, indicates whether the value of this instance is the default value for the derived class.  </summary>
        /// <returns>	true if this instance is the default attribute for the class; otherwise, false. </returns>
        [System.Runtime.InteropServices.DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _UserScopedSettingAttribute.IsDefaultAttribute();
        }

        /// <summary>	Returns a string that represents the current object.  </summary>
        /// <returns>	A string that represents the current object. </returns>
        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return _UserScopedSettingAttribute.ToString();
        }

        /// <summary>
        /// Exposes the same instance through the base setting attribute wrapper; nothing is copied.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public SettingAttribute AsSettingAttribute()
        {
            return ClrUtils.Wrap<SettingAttribute>(_UserScopedSettingAttribute);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Runtime.InteropServices._Attribute AsIAttribute()
        {
            // Gives COM clients the attribute through its _Attribute interface view of the same
            // instance.
            return ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_UserScopedSettingAttribute);
        }

        /// <summary>
        /// Hides object.GetType so callers get the held attribute's runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public new Type GetType()
        {
            return _UserScopedSettingAttribute.GetType();
        }

        /// <summary>	Gets the wrapped type.  </summary>
        /// <returns>	The wrapped type.  </returns>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's own type via base.GetType(), unlike GetType above.
            return base.GetType();
        }

        /// <summary>	Gets the unwrapped object.  </summary>
        /// <returns>	The unwrapped object.  </returns>
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return _UserScopedSettingAttribute;
        }

        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_UserScopedSettingAttribute);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_UserScopedSettingAttribute);
        }
    }
}
