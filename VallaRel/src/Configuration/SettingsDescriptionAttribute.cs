using System;
using System.Configuration;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Configuration
{
    /// <summary>
    /// Attaches a description to a user setting in a settings class. 
    /// </summary>
    public class SettingsDescriptionAttribute : IClrObject
    {
        /// <summary>
        /// The framework attribute that every member forwards to. The description it holds is set
        /// once, when the attribute is constructed.
        /// </summary>
        private System.Configuration.SettingsDescriptionAttribute _SettingsDescriptionAttribute;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SettingsDescriptionAttribute" /> class using the specified <see cref="System.Configuration.SettingsDescriptionAttribute" /> object.
        /// </summary>
        /// <param name="settingsDescriptionAttribute">The <see cref="System.Configuration.SettingsDescriptionAttribute" /> object.</param>
        public SettingsDescriptionAttribute(System.Configuration.SettingsDescriptionAttribute settingsDescriptionAttribute)
        {
            // The argument is stored without a null check. A null shows up only when a member is
            // first used.
            _SettingsDescriptionAttribute = settingsDescriptionAttribute;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SettingsDescriptionAttribute" /> class with the specified description.
        /// </summary>
        /// <param name="description">The description text.</param>
        public SettingsDescriptionAttribute(string description)
        {
            // The text is fixed here, because the framework attribute offers no setter for
            // Description.
            _SettingsDescriptionAttribute = new System.Configuration.SettingsDescriptionAttribute(description);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SettingsDescriptionAttribute" /> class using the specified <see cref="Attribute" />.
        /// </summary>
        /// <param name="attribute">The <see cref="Attribute" />.</param>
        public SettingsDescriptionAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Configuration.SettingsDescriptionAttribute>(attribute)) { }

        /// <summary>
        /// Equivalent to the assignment of the <see cref="SettingsDescriptionAttribute" /> class and the <see cref="System.Configuration.SettingsDescriptionAttribute" /> class.
        /// </summary>
        /// <param name="settingsDescriptionAttribute"><see cref="System.Configuration.SettingsDescriptionAttribute" />.</param>
        public static implicit operator SettingsDescriptionAttribute(System.Configuration.SettingsDescriptionAttribute settingsDescriptionAttribute)
        {
            // A null input gives a null output, so a missing attribute passes through the
            // conversion instead of becoming a wrapper.
            if (settingsDescriptionAttribute != null)
                return new SettingsDescriptionAttribute(settingsDescriptionAttribute);
            return null;
        }

        /// <summary>
        /// Equivalent to the assignment of the <see cref="System.Configuration.SettingsDescriptionAttribute" /> class and the <see cref="SettingsDescriptionAttribute" /> class.
        /// </summary>
        /// <param name="settingsDescriptionAttribute"><see cref="SettingsDescriptionAttribute" />.</param>
        public static implicit operator System.Configuration.SettingsDescriptionAttribute(SettingsDescriptionAttribute settingsDescriptionAttribute)
        {
            // This returns the wrapped instance itself, not a copy.
            if (settingsDescriptionAttribute != null)
                return settingsDescriptionAttribute._SettingsDescriptionAttribute;
            return null;
        }

        /// <summary>
        /// Equivalent to the assignment of the <see cref="SettingsDescriptionAttribute" /> class and the <see cref="ClrObject" /> class.
        /// </summary>
        /// <param name="rObject">The <see cref="ClrObject" />.</param>
        public static implicit operator SettingsDescriptionAttribute(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is not a framework
            // SettingsDescriptionAttribute.
            if (rObject != null)
                return new SettingsDescriptionAttribute((System.Configuration.SettingsDescriptionAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Equivalent to the assignment of the <see cref="ClrObject" /> class and the <see cref="SettingsDescriptionAttribute" /> class.
        /// </summary>
        /// <param name="settingsDescriptionAttribute">The <see cref="SettingsDescriptionAttribute" />.</param>
        public static implicit operator ClrObject(SettingsDescriptionAttribute settingsDescriptionAttribute)
        {
            // The ClrObject is built from the wrapped attribute, not from this wrapper.
            if (settingsDescriptionAttribute != null)
                return ClrUtils.AsClrObject(settingsDescriptionAttribute._SettingsDescriptionAttribute);
            return null;
        }
        
        /// <summary>
        /// Gets a brief description of the settings property or settings group.
        /// </summary>
        /// <value>The brief description of the property or group.</value>
        [System.Runtime.InteropServices.DispId(0)]
        public string Description
        {
            // This returns the text given at construction, including null if null was passed.
            get { return _SettingsDescriptionAttribute.Description; }
        }

        /// <summary>
        /// Gets a unique identifier for this attribute. 
        /// </summary>
        /// <value>An <see cref="object" /> containing the unique identifier for this attribute instance.</value>
        [System.Runtime.InteropServices.DispId(1)]
        public object TypeId
        {
            // TypeId comes from the framework attribute, so it identifies the wrapped attribute's
            // type rather than this wrapper class.
            get { return _SettingsDescriptionAttribute.TypeId; }
        }

        /// <summary>
        /// Gets a unique identifier for this attribute. 
        /// </summary>
        /// <value>A <see cref="ClrObject" /> containing the unique identifier for this attribute instance.</value>
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
            // This is the same identifier as TypeId, wrapped for callers that need a ClrObject.
            // The underscore keeps a separate COM name.
            get { return ClrUtils.AsClrObject(_SettingsDescriptionAttribute.TypeId); }
        }
        
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper over an equal attribute compares
            // equal. Attribute equality compares field values, not references.
            return _SettingsDescriptionAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            // This is the same comparison as the object overload, taking a ClrObject from COM
            // callers.
            return _SettingsDescriptionAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current <see cref="Object" />.</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            // The hash code is taken from the wrapped attribute so that it stays consistent with
            // Equals.
            return _SettingsDescriptionAttribute.GetHashCode();
        }

        /// <summary>
        /// Determines whether the current attribute instance is equal to the specified object. 
        /// </summary>
        /// <param name="obj">The object to test for equality.</param>
        /// <returns>true if the specified object is equal to the current attribute instance; otherwise, false. The default is true.</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(object obj)
        {
            // The argument is unwrapped before matching. The framework attribute does not override
            // Match, so the result is the same as Equals.
            return _SettingsDescriptionAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the current attribute instance is equal to the specified object. 
        /// </summary>
        /// <param name="obj">The object to test for equality.</param>
        /// <returns>true if the specified object is equal to the current attribute instance; otherwise, false. The default is true.</returns>
        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _SettingsDescriptionAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Gets a value indicating whether the setting attribute has the default value.
        /// </summary>
        /// <returns>true if the attribute is the default value; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(8)]
        public bool IsDefaultAttribute()
        {
            // This forwards to the framework attribute's IsDefaultAttribute, which this type does
            // not override.
            return _SettingsDescriptionAttribute.IsDefaultAttribute();
        }

        /// <summary>
        /// Returns a string that represents the current <see cref="Attribute" />.
        /// </summary>
        /// <returns>A <see langword="string" /> that contains the string of the current <see cref="Attribute" />.</returns>
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            // This returns the framework attribute's ToString result, which is its type name, not
            // the description.
            return _SettingsDescriptionAttribute.ToString();
        }

        /// <summary>
        /// Equivalent to the assignment of the underlaying object to the <see cref="Attribute" /> class.
        /// </summary>
        /// <returns>
        /// The <see cref="Attribute" />.
        /// </returns>
        [System.Runtime.InteropServices.DispId(10)]
        public Attribute AsAttribute()
        {
            // This shares the same attribute instance through the Attribute wrapper.
            return ClrUtils.Wrap<Attribute>(_SettingsDescriptionAttribute);
        }

        /// <summary>
        /// Equivalent to the assignment of the underlaying object to the <see cref="Runtime.InteropServices._Attribute" /> class.
        /// </summary>
        /// <returns>
        /// The <see cref="Runtime.InteropServices._Attribute" />.
        /// </returns>
        [System.Runtime.InteropServices.DispId(11)]
        public Runtime.InteropServices._Attribute AsIAttribute()
        {
            // The same instance is exposed through the _Attribute COM interface wrapper.
            return ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_SettingsDescriptionAttribute);
        }

        /// <summary>
        /// Gets the <see cref="Type" /> of the current instance.
        /// </summary>
        /// <returns>The exact <see cref="Type" /> of the current instance.</returns>
        [System.Runtime.InteropServices.DispId(12)]
        public new Type GetType()
        {
            // The 'new' modifier hides object.GetType only when the call is made through this
            // class. It reports the framework attribute's type.
            return _SettingsDescriptionAttribute.GetType();
        }

        /// <summary>
        /// Gets the wrapped <see cref="Type" />.
        /// </summary>
        /// <returns>The wrapped <see cref="Type" />.</returns>
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            // base.GetType returns the type of this wrapper class.
            return base.GetType();
        }

        /// <summary>
        /// Returns underlying wrapped object.
        /// </summary>
        /// <returns>The underlying object.</returns>
        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            // The same instance is returned, with no copy made.
            return _SettingsDescriptionAttribute;
        }

        /// <summary>
        /// Returns a pointer to underlying wrapped object.
        /// </summary>
        /// <returns>The pointer.</returns>
        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the wrapped attribute, not to this wrapper.
            return ClrUtils.AsPointer(_SettingsDescriptionAttribute);
        }

        /// <summary>
        /// Returns underlying wrapped object as <see cref="ClrObject" />.
        /// </summary>
        /// <returns>The object.</returns>
        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            // This builds a new ClrObject from the wrapped attribute on each call.
            return ClrUtils.AsClrObject(_SettingsDescriptionAttribute);
        }
    }
}
