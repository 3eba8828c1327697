/*
 * Wraps a System.Configuration.SettingsProperty so COM clients can build one and read or change
 * its name, type, provider, default value and serialization options. Every property forwards to
 * the one held library instance, and the implicit conversion to the library type returns that same
 * instance rather than a copy. Constructors either wrap an existing property, create a new one
 * from a name or a full parameter list, or copy another wrapper's property. Values passed as
 * ClrObject are unwrapped before they reach the library and are wrapped again on the way out.
 */
using System;
using System.Runtime.InteropServices;
using CrE = VallaRel.Common;
namespace VallaRel.Configuration {
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class SettingsProperty : IClrObject {
        System.Configuration.SettingsProperty _SettingsProperty;

        public SettingsProperty(System.Configuration.SettingsProperty settingsProperty) {
            this._SettingsProperty = settingsProperty;
        }

        public SettingsProperty(String name) {
            this._SettingsProperty = new System.Configuration.SettingsProperty(name);
        }

        public SettingsProperty(String name, Type propertyType, SettingsProvider provider, bool isReadOnly, Object defaultValue, System.Configuration.SettingsSerializeAs serializeAs, SettingsAttributeDictionary attributes, bool throwOnErrorDeserializing, bool throwOnErrorSerializing) {
            this._SettingsProperty = new System.Configuration.SettingsProperty(name, propertyType, provider, isReadOnly, defaultValue, serializeAs, attributes, throwOnErrorDeserializing, throwOnErrorSerializing);
        }

        /// <summary>
        /// Works like the object overload, except that the default value arrives as ClrObject and
        /// is unwrapped through ClrUtils.UnwrapObject before the library constructor sees it.
        /// </summary>
        public SettingsProperty(String name, Type propertyType, SettingsProvider provider, bool isReadOnly, ClrObject defaultValue, System.Configuration.SettingsSerializeAs serializeAs, SettingsAttributeDictionary attributes, bool throwOnErrorDeserializing, bool throwOnErrorSerializing) {
            this._SettingsProperty = new System.Configuration.SettingsProperty(name, propertyType, provider, isReadOnly, CrE.ClrUtils.UnwrapObject(defaultValue), serializeAs, attributes, throwOnErrorDeserializing, throwOnErrorSerializing);
        }

        /// <summary>
        /// propertyToCopy converts implicitly to the library type through the operator below. The
        /// library copy constructor then builds a new underlying property from the source's wrapped
        /// one, so the two wrappers end up holding separate instances.
        /// </summary>
        public SettingsProperty(SettingsProperty propertyToCopy) {
            this._SettingsProperty = new System.Configuration.SettingsProperty(propertyToCopy);
        }

        public static implicit operator SettingsProperty(System.Configuration.SettingsProperty settingsProperty) {
            if(settingsProperty != null)
                return new SettingsProperty(settingsProperty);
            else return null;
        }

        /// <summary>
        /// Returns the held instance, not a copy, so edits made through the library object are seen
        /// by this wrapper.
        /// </summary>
        public static implicit operator System.Configuration.SettingsProperty(SettingsProperty settingsProperty) {
            if(settingsProperty != null)
                return settingsProperty._SettingsProperty;
            else return null;
        }

        public static implicit operator SettingsProperty(ClrObject rObject) {
            if(rObject != null) {
                return new SettingsProperty((System.Configuration.SettingsProperty)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            else
                return null;
        }
        public static implicit operator ClrObject(SettingsProperty settingsProperty) {
            if(settingsProperty != null)
                return VallaRel.Common.ClrUtils.AsClrObject(settingsProperty._SettingsProperty);
            else return null;
        }
        [DispId(0)]
        public String Name { get { return _SettingsProperty.Name; } set { _SettingsProperty.Name = value; } }

        [DispId(1)]
        public bool IsReadOnly { get { return _SettingsProperty.IsReadOnly; } set { _SettingsProperty.IsReadOnly = value; } }

        /// <summary>
        /// DefaultValue passes the raw object both ways. DefaultValue_ wraps the getter result as
        /// ClrObject and unwraps the assigned value. Both read and write the same library property.
        /// </summary>
        [DispId(2)]
        public Object DefaultValue { get { return _SettingsProperty.DefaultValue; } set { _SettingsProperty.DefaultValue = value; } }
        [DispId(3)]
        public ClrObject DefaultValue_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_SettingsProperty.DefaultValue); } set { _SettingsProperty.DefaultValue = VallaRel.Common.ClrUtils.UnwrapObject(value); } }
        [DispId(4)]
        public Type PropertyType { get { return _SettingsProperty.PropertyType; } set { _SettingsProperty.PropertyType = value; } }

        [DispId(5)]
        public System.Configuration.SettingsSerializeAs SerializeAs { get { return _SettingsProperty.SerializeAs; } set { _SettingsProperty.SerializeAs = value; } }

        [DispId(6)]
        public SettingsProvider Provider { get { return _SettingsProperty.Provider; } set { _SettingsProperty.Provider = value; } }

        /// <summary>
        /// No setter is exposed here, so attributes are supplied through the full constructor.
        /// </summary>
        [DispId(7)]
        public SettingsAttributeDictionary Attributes { get { return _SettingsProperty.Attributes; } }
        [DispId(8)]
        public bool ThrowOnErrorDeserializing { get { return _SettingsProperty.ThrowOnErrorDeserializing; } set { _SettingsProperty.ThrowOnErrorDeserializing = value; } }
        [DispId(9)]
        public bool ThrowOnErrorSerializing { get { return _SettingsProperty.ThrowOnErrorSerializing; } set { _SettingsProperty.ThrowOnErrorSerializing = value; } }
        [DispId(10)]
        public override string ToString() { return _SettingsProperty.ToString(); }

        /// <summary>
        /// The argument is unwrapped before the library Equals runs. GetHashCode also delegates, so
        /// both follow the wrapped property.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj) {
            return _SettingsProperty.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }


        [DispId(12)]
        public bool Equals(ClrObject obj) {
            return _SettingsProperty.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }


        [DispId(13)]
        public override int GetHashCode() { return _SettingsProperty.GetHashCode(); }

        [DispId(14)]
        public new Type GetType() { return _SettingsProperty.GetType(); }

        [DispId(15)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(16)]
        public Object Unwrap() { return _SettingsProperty; }

        /// <summary>
        /// AsPointer and AsClrObject both hand ClrUtils the wrapped library property, not this
        /// wrapper.
        /// </summary>
        [DispId(17)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(this._SettingsProperty); }
        [DispId(18)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(this._SettingsProperty); }
    }
}
