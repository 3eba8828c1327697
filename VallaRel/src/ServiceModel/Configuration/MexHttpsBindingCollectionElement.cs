/*
 * Exposes a framework MexHttpsBindingCollectionElement to late-bound callers through a wrapper
 * that holds one instance and forwards every member to it. A wrapper can be built around an
 * existing framework object, around a new one, or around the object behind a
 * GenericMexBindingBindingCollectionElement. Implicit operators convert between the wrapper, the
 * framework type and ClrObject. Framework collections are returned through ClrUtils.Wrap or cast
 * to this library's configuration types, so callers keep working with wrapper types.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.Collections.ObjectModel;
namespace VallaRel.ServiceModel.Configuration
{
    public class MexHttpsBindingCollectionElement : IClrObject
    {
        /// <summary>
        /// The single wrapped element, set only by the constructors. Every member reads through it,
        /// so two wrappers around the same framework object see each other's LockItem changes.
        /// </summary>
        private System.ServiceModel.Configuration.MexHttpsBindingCollectionElement _MexHttpsBindingCollectionElement;
        public MexHttpsBindingCollectionElement(System.ServiceModel.Configuration.MexHttpsBindingCollectionElement mexHttpsBindingCollectionElement) { _MexHttpsBindingCollectionElement = mexHttpsBindingCollectionElement; }
        public MexHttpsBindingCollectionElement() { _MexHttpsBindingCollectionElement = new System.ServiceModel.Configuration.MexHttpsBindingCollectionElement(); }
        public MexHttpsBindingCollectionElement(GenericMexBindingBindingCollectionElement mexbindingbindingcollectionelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.MexHttpsBindingCollectionElement>(mexbindingbindingcollectionelement)) { }
        /// <summary>
        /// Both directions map null to null, so converting a missing value never creates a wrapper
        /// around null.
        /// </summary>
        public static implicit operator MexHttpsBindingCollectionElement(System.ServiceModel.Configuration.MexHttpsBindingCollectionElement mexHttpsBindingCollectionElement) { if (mexHttpsBindingCollectionElement != null) return new MexHttpsBindingCollectionElement(mexHttpsBindingCollectionElement); return null; }
        public static implicit operator System.ServiceModel.Configuration.MexHttpsBindingCollectionElement(MexHttpsBindingCollectionElement mexHttpsBindingCollectionElement) { if (mexHttpsBindingCollectionElement != null) return mexHttpsBindingCollectionElement._MexHttpsBindingCollectionElement; return null; }
        /// <summary>
        /// Whatever ClrUtils.UnwrapObject returns is cast to the framework type, so a ClrObject
        /// holding some other kind of object throws InvalidCastException here instead of yielding a
        /// wrapper.
        /// </summary>
        public static implicit operator MexHttpsBindingCollectionElement(ClrObject rObject) { if (rObject != null) return new MexHttpsBindingCollectionElement((System.ServiceModel.Configuration.MexHttpsBindingCollectionElement)ClrUtils.UnwrapObject(rObject)); return null; }
        public static implicit operator ClrObject(MexHttpsBindingCollectionElement mexHttpsBindingCollectionElement) { if (mexHttpsBindingCollectionElement != null) return ClrUtils.AsClrObject(mexHttpsBindingCollectionElement._MexHttpsBindingCollectionElement); return null; }
        /// <summary>
        /// Bindings and ConfiguredBindings pass the framework collections through ClrUtils.Wrap, so
        /// callers get the generic wrapper types rather than raw framework collections.
        /// </summary>
        [DispId(0)]
        public GenericStandardBindingElementCollection Bindings { get { return ClrUtils.Wrap<GenericStandardBindingElementCollection>(_MexHttpsBindingCollectionElement.Bindings); } }
        [DispId(1)]
        public Type BindingType { get { return _MexHttpsBindingCollectionElement.BindingType; } }
        [DispId(2)]
        public GenericReadOnlyCollection ConfiguredBindings { get { return ClrUtils.Wrap<GenericReadOnlyCollection>(_MexHttpsBindingCollectionElement.ConfiguredBindings); } }
        [DispId(3)]
        public string BindingName { get { return _MexHttpsBindingCollectionElement.BindingName; } }
        [DispId(4)]
        public ConfigurationLockCollection LockAttributes { get { return (ConfigurationLockCollection)_MexHttpsBindingCollectionElement.LockAttributes; } }
        [DispId(5)]
        public ConfigurationLockCollection LockAllAttributesExcept { get { return (ConfigurationLockCollection)_MexHttpsBindingCollectionElement.LockAllAttributesExcept; } }
        [DispId(6)]
        public ConfigurationLockCollection LockElements { get { return (ConfigurationLockCollection)_MexHttpsBindingCollectionElement.LockElements; } }
        [DispId(7)]
        public ConfigurationLockCollection LockAllElementsExcept { get { return (ConfigurationLockCollection)_MexHttpsBindingCollectionElement.LockAllElementsExcept; } }
        /// <summary>
        /// LockItem is the only property here with a setter, and it writes straight through to the
        /// framework element.
        /// </summary>
        [DispId(8)]
        public bool LockItem { get { return _MexHttpsBindingCollectionElement.LockItem; } set { _MexHttpsBindingCollectionElement.LockItem = value; } }
        [DispId(9)]
        public ElementInformation ElementInformation { get { return (ElementInformation)_MexHttpsBindingCollectionElement.ElementInformation; } }
        [DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration)_MexHttpsBindingCollectionElement.CurrentConfiguration; } }
        [DispId(11)]
        public bool ContainsKey(string name) { return _MexHttpsBindingCollectionElement.ContainsKey(name); }
        [DispId(12)]
        public bool IsReadOnly()
        {
            return _MexHttpsBindingCollectionElement.IsReadOnly();
        }
        [DispId(13)]
        public override bool Equals(object compareTo) { return _MexHttpsBindingCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo)); }
        [DispId(14)]
        public bool Equals(ClrObject compareTo) { return _MexHttpsBindingCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo)); }
        [DispId(15)]
        public override int GetHashCode() { return _MexHttpsBindingCollectionElement.GetHashCode(); }
        [DispId(16)]
        public override string ToString() { return _MexHttpsBindingCollectionElement.ToString(); }
        [DispId(17)]
        public GenericMexBindingBindingCollectionElement AsGenericMexBindingBindingCollectionElement() { return ClrUtils.Wrap<GenericMexBindingBindingCollectionElement>(_MexHttpsBindingCollectionElement); }
        /// <summary>
        /// Hides object.GetType and reports the wrapped framework element's runtime type.
        /// GetWrappedType below calls base.GetType, so it reports the wrapper class itself.
        /// </summary>
        [DispId(18)]
        public Type GetType()
        {
            return _MexHttpsBindingCollectionElement.GetType();
        }
        [DispId(19)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Unwrap, AsPointer and AsClrObject all hand out the wrapped framework element, not this
        /// wrapper: as a raw object, as a ClrUtils pointer, or as a ClrUtils ClrObject.
        /// </summary>
        [DispId(20)]
        public object Unwrap()
        {
            return _MexHttpsBindingCollectionElement;
        }
        [DispId(21)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MexHttpsBindingCollectionElement);
        }
        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MexHttpsBindingCollectionElement);
        }
    }
}
