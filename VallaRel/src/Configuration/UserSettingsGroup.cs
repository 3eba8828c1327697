using System;
using System.Configuration;
using VallaRel.Common;

namespace VallaRel.Configuration
{
    /// <summary>	User settings group.  </summary>
    /// <seealso cref="IClrObject"/>
    public class UserSettingsGroup : IClrObject
    {
        /// <summary>	The user settings group.  </summary>
        private System.Configuration.UserSettingsGroup _UserSettingsGroup;

        /// <summary>	Wrap constructor.  </summary>
        /// <param name="userSettingsGroup">	The user settings group to act as the Wrapped Class.  </param>
        public UserSettingsGroup(System.Configuration.UserSettingsGroup userSettingsGroup) { _UserSettingsGroup = userSettingsGroup; }

        /// <summary>	Default constructor.  </summary>
        public UserSettingsGroup() { _UserSettingsGroup = new System.Configuration.UserSettingsGroup(); }

        /// <summary>	Wrap constructor.  </summary>
        /// <param name="configurationsectiongroup">	The user settings group to act as the Wrapped Class as its nembers version.  </param>
        public UserSettingsGroup(ConfigurationSectionGroup configurationsectiongroup) : this(ClrUtils.UnWrap<System.Configuration.UserSettingsGroup>(configurationsectiongroup)) { }

        /// <summary>	Type cast operator.  </summary>
        /// <param name="userSettingsGroup">	The user settings group to act as the Wrapped Class.  </param>
        public static implicit operator UserSettingsGroup(System.Configuration.UserSettingsGroup userSettingsGroup)
        {
            // A null group converts to null, keeping an undeclared group distinguishable from a
            // wrapped one.
            return userSettingsGroup != null ? new UserSettingsGroup(userSettingsGroup) : null;
        }

        /// <summary>	Type cast operator.  </summary>
        /// <param name="userSettingsGroup">	The user settings group to be cast as the Wrapped Class.  </param>
        public static implicit operator System.Configuration.UserSettingsGroup(UserSettingsGroup userSettingsGroup)
        {
            // Returns the held group itself, so edits made through the raw object show here too.
            return userSettingsGroup != null ? userSettingsGroup._UserSettingsGroup : null;
        }

        /// <summary>	Type cast operator.  </summary>
        /// <param name="rObject">	The object containing the Wrapped Class.  </param>
        public static implicit operator UserSettingsGroup(ClrObject rObject)
        {
            // Throws InvalidCastException when the handle holds anything but this group type; a
            // null handle gives null.
            return rObject != null ? new UserSettingsGroup((System.Configuration.UserSettingsGroup)ClrUtils.UnwrapObject(rObject)) : null;
        }

        /// <summary>	Type cast operator.  </summary>
        /// <param name="userSettingsGroup">	The user settings group to be cast as containing the Wrapped Class.  </param>
        public static implicit operator ClrObject(UserSettingsGroup userSettingsGroup)
        {
            // Null stays null across the generic handle.
            return userSettingsGroup != null ? (ClrObject)ClrUtils.AsClrObject(userSettingsGroup._UserSettingsGroup) : null;
        }

        /// <summary>	Gets a value indicating whether this instance is declared.  </summary>
        /// <value>	true if this instance is declared, false if not.  </value>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsDeclared
        {
            // Members read the field directly; a wrapper built around null fails on first use.
            get { return _UserSettingsGroup.IsDeclared; }
        }

        /// <summary>	Gets a value indicating whether this instance is declaration required.  </summary>
        /// <value>	true if this instance is declaration required, false if not.  </value>
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsDeclarationRequired
        {
            get { return _UserSettingsGroup.IsDeclarationRequired; }
        }

        /// <summary>	Gets the name of the section group.  </summary>
        /// <value>	The name of the section group.  </value>
        [System.Runtime.InteropServices.DispId(2)]
        public string SectionGroupName
        {
            get { return _UserSettingsGroup.SectionGroupName; }
        }

        /// <summary>	Gets the name.  </summary>
        /// <value>	The name.  </value>
        [System.Runtime.InteropServices.DispId(3)]
        public string Name
        {
            get { return _UserSettingsGroup.Name; }
        }

        /// <summary>	Gets or sets the type.  </summary>
        /// <value>	The type.  </value>
        [System.Runtime.InteropServices.DispId(4)]
        public string Type
        {
            get { return _UserSettingsGroup.Type; }
            // Writes straight through to the wrapped group; this class caches nothing.
            set { _UserSettingsGroup.Type = value; }
        }

        /// <summary>	Gets the sections.  </summary>
        /// <value>	The sections.  </value>
        [System.Runtime.InteropServices.DispId(5)]
        public ConfigurationSectionCollection Sections
        {
            get { return _UserSettingsGroup.Sections; }
        }

        /// <summary>	Gets the section groups.  </summary>
        /// <value>	The section groups.  </value>
        [System.Runtime.InteropServices.DispId(6)]
        public ConfigurationSectionGroupCollection SectionGroups
        {
            get { return _UserSettingsGroup.SectionGroups; }
        }

        /// <summary>
        /// DispIds fix each member for late-bound callers; overloads like these two need distinct
        /// ids because dispatch cannot tell them apart by parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public void ForceDeclaration()
        {
            _UserSettingsGroup.ForceDeclaration();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public void ForceDeclaration(bool force)
        {
            // Forwards the flag unchanged to the wrapped group's ForceDeclaration.
            _UserSettingsGroup.ForceDeclaration(force);
        }

        /// <summary>	Returns a string that represents the current object.  </summary>
        /// <returns>	A string that represents the current object. </returns>
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _UserSettingsGroup.ToString();
        }

        /// <summary>	Determines whether the specified object is equal to the current object.  </summary>
        /// <param name="obj">	The object to compare with the current object. </param>
        /// <returns>	true if the specified object  is equal to the current object; otherwise, false. </returns>
        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(object obj)
        {
            // Unwrapping the argument makes a wrapper and its raw group compare by the underlying
            // instance.
            return _UserSettingsGroup.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Handle form of Equals with its own DispId for dispatch clients.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _UserSettingsGroup.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>	Serves as the default hash function.  </summary>
        /// <returns>	A hash code for the current object. </returns>
        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode()
        {
            // Forwarded to stay consistent with the forwarded Equals.
            return _UserSettingsGroup.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public ConfigurationSectionGroup AsConfigurationSectionGroup()
        {
            // Same instance exposed through the base section group wrapper, without copying.
            return ClrUtils.Wrap<ConfigurationSectionGroup>(_UserSettingsGroup);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public new Type GetType()
        {
            // Hides object.GetType so callers see the held group's runtime type.
            return _UserSettingsGroup.GetType();
        }

        /// <summary>	Gets the wrapped type.  </summary>
        /// <returns>	The wrapped type.  </returns>
        [System.Runtime.InteropServices.DispId(15)]
        public Type GetWrappedType()
        {
            // base.GetType() yields this wrapper class, not the wrapped group type.
            return base.GetType();
        }

        /// <summary>	Gets the unwrapped object.  </summary>
        /// <returns>	The unwrapped object.  </returns>
        [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap()
        {
            return _UserSettingsGroup;
        }

        [System.Runtime.InteropServices.DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_UserSettingsGroup);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_UserSettingsGroup);
        }
    }
}
