/*
 * Wraps a framework MexNamedPipeBindingCollectionElement so late-bound callers can use it through
 * fixed dispatch identifiers. Every member forwards to one held instance. The wrapper can be built
 * from an existing framework object, a new one, or the object behind a
 * GenericMexBindingBindingCollectionElement. Implicit operators move between the wrapper, the
 * framework type and ClrObject. Returned framework collections go through ClrUtils.Wrap or casts
 * into this library's types.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.Collections.ObjectModel;
namespace VallaRel.ServiceModel.Configuration
{
    public class MexNamedPipeBindingCollectionElement : IClrObject
    {
        /// <summary>
        /// The only state the wrapper keeps. It is set once in a constructor and read by every
        /// member, so its lifetime and sharing follow whoever supplied the framework object.
        /// </summary>
        private System.ServiceModel.Configuration.MexNamedPipeBindingCollectionElement _MexNamedPipeBindingCollectionElement;
        public MexNamedPipeBindingCollectionElement(System.ServiceModel.Configuration.MexNamedPipeBindingCollectionElement mexNamedPipeBindingCollectionElement) { _MexNamedPipeBindingCollectionElement = mexNamedPipeBindingCollectionElement; }
        public MexNamedPipeBindingCollectionElement() { _MexNamedPipeBindingCollectionElement = new System.ServiceModel.Configuration.MexNamedPipeBindingCollectionElement(); }
        /// <summary>
        /// ClrUtils.UnWrap extracts the framework element behind the generic view. Chaining to the
        /// first constructor then wraps that object itself instead of creating another element.
        /// </summary>
        public MexNamedPipeBindingCollectionElement(GenericMexBindingBindingCollectionElement mexbindingbindingcollectionelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.MexNamedPipeBindingCollectionElement>(mexbindingbindingcollectionelement)) { }
        /// <summary>
        /// Returns null for a null framework element, so optional values stay null across the
        /// conversion instead of becoming a wrapper around nothing.
        /// </summary>
        public static implicit operator MexNamedPipeBindingCollectionElement(System.ServiceModel.Configuration.MexNamedPipeBindingCollectionElement mexNamedPipeBindingCollectionElement) { if (mexNamedPipeBindingCollectionElement != null) return new MexNamedPipeBindingCollectionElement(mexNamedPipeBindingCollectionElement); return null; }
        public static implicit operator System.ServiceModel.Configuration.MexNamedPipeBindingCollectionElement(MexNamedPipeBindingCollectionElement mexNamedPipeBindingCollectionElement) { if (mexNamedPipeBindingCollectionElement != null) return mexNamedPipeBindingCollectionElement._MexNamedPipeBindingCollectionElement; return null; }
        public static implicit operator MexNamedPipeBindingCollectionElement(ClrObject rObject) { if (rObject != null) return new MexNamedPipeBindingCollectionElement((System.ServiceModel.Configuration.MexNamedPipeBindingCollectionElement)ClrUtils.UnwrapObject(rObject)); return null; }
        public static implicit operator ClrObject(MexNamedPipeBindingCollectionElement mexNamedPipeBindingCollectionElement) { if (mexNamedPipeBindingCollectionElement != null) return ClrUtils.AsClrObject(mexNamedPipeBindingCollectionElement._MexNamedPipeBindingCollectionElement); return null; }
        /// <summary>
        /// DispId values run from 0 to 22 and fix each member's dispatch identifier, so renumbering
        /// or reordering them changes which member a late-bound call reaches. Bindings is
        /// re-wrapped through ClrUtils.Wrap rather than returned raw.
        /// </summary>
        [DispId(0)]
        public GenericStandardBindingElementCollection Bindings { get { return ClrUtils.Wrap<GenericStandardBindingElementCollection>(_MexNamedPipeBindingCollectionElement.Bindings); } }
        [DispId(1)]
        public Type BindingType { get { return _MexNamedPipeBindingCollectionElement.BindingType; } }
        [DispId(2)]
        public GenericReadOnlyCollection ConfiguredBindings { get { return ClrUtils.Wrap<GenericReadOnlyCollection>(_MexNamedPipeBindingCollectionElement.ConfiguredBindings); } }
        [DispId(3)]
        public string BindingName { get { return _MexNamedPipeBindingCollectionElement.BindingName; } }
        /// <summary>
        /// Each lock collection is an explicit cast from the framework collection to this library's
        /// ConfigurationLockCollection, not a ClrUtils.Wrap call.
        /// </summary>
        [DispId(4)]
        public ConfigurationLockCollection LockAttributes { get { return (ConfigurationLockCollection)_MexNamedPipeBindingCollectionElement.LockAttributes; } }
        [DispId(5)]
        public ConfigurationLockCollection LockAllAttributesExcept { get { return (ConfigurationLockCollection)_MexNamedPipeBindingCollectionElement.LockAllAttributesExcept; } }
        [DispId(6)]
        public ConfigurationLockCollection LockElements { get { return (ConfigurationLockCollection)_MexNamedPipeBindingCollectionElement.LockElements; } }
        [DispId(7)]
        public ConfigurationLockCollection LockAllElementsExcept { get { return (ConfigurationLockCollection)_MexNamedPipeBindingCollectionElement.LockAllElementsExcept; } }
        [DispId(8)]
        public bool LockItem { get { return _MexNamedPipeBindingCollectionElement.LockItem; } set { _MexNamedPipeBindingCollectionElement.LockItem = value; } }
        [DispId(9)]
        public ElementInformation ElementInformation { get { return (ElementInformation)_MexNamedPipeBindingCollectionElement.ElementInformation; } }
        [DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration)_MexNamedPipeBindingCollectionElement.CurrentConfiguration; } }
        /// <summary>
        /// Lookup, including how a null or unknown name is treated, is left entirely to the
        /// framework element.
        /// </summary>
        [DispId(11)]
        public bool ContainsKey(string name) { return _MexNamedPipeBindingCollectionElement.ContainsKey(name); }
        [DispId(12)]
        public bool IsReadOnly()
        {
            return _MexNamedPipeBindingCollectionElement.IsReadOnly();
        }
        [DispId(13)]
        public override bool Equals(object compareTo) { return _MexNamedPipeBindingCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo)); }
        /// <summary>
        /// The ClrObject is unwrapped before the framework Equals runs, so the comparison is
        /// against the underlying object rather than the ClrObject holder.
        /// </summary>
        [DispId(14)]
        public bool Equals(ClrObject compareTo) { return _MexNamedPipeBindingCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo)); }
        [DispId(15)]
        public override int GetHashCode() { return _MexNamedPipeBindingCollectionElement.GetHashCode(); }
        [DispId(16)]
        public override string ToString() { return _MexNamedPipeBindingCollectionElement.ToString(); }
        /// <summary>
        /// Wraps this same framework instance as the generic view. The constructor that takes
        /// GenericMexBindingBindingCollectionElement can turn that view back into this type.
        /// </summary>
        [DispId(17)]
        public GenericMexBindingBindingCollectionElement AsGenericMexBindingBindingCollectionElement() { return ClrUtils.Wrap<GenericMexBindingBindingCollectionElement>(_MexNamedPipeBindingCollectionElement); }
        [DispId(18)]
        public Type GetType()
        {
            return _MexNamedPipeBindingCollectionElement.GetType();
        }
        [DispId(19)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(20)]
        public object Unwrap()
        {
            return _MexNamedPipeBindingCollectionElement;
        }
        /// <summary>
        /// AsPointer and AsClrObject pass the wrapped framework element, not this wrapper, to
        /// ClrUtils, so both refer to the underlying object.
        /// </summary>
        [DispId(21)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MexNamedPipeBindingCollectionElement);
        }
        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MexNamedPipeBindingCollectionElement);
        }
    }
}
