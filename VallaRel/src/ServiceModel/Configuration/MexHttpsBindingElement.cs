/*
 * Wraps one framework MexHttpsBindingElement so late-bound callers can read and set its name and
 * timeouts, inspect its configuration locks and apply it to a binding. Each member forwards to the
 * single wrapped instance. Values crossing the boundary are converted by casts, by ClrUtils.Wrap,
 * or by the implicit operators to and from the framework type and ClrObject.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ServiceModel.Channels;
using VallaRel.Configuration;
using VallaRel.Collections.ObjectModel;
namespace VallaRel.ServiceModel.Configuration
{
    public class MexHttpsBindingElement : IClrObject
    {
        /// <summary>
        /// The single wrapped element. It is assigned only in the constructors, and every property
        /// and method below reads or writes it.
        /// </summary>
        private System.ServiceModel.Configuration.MexHttpsBindingElement _MexHttpsBindingElement;
        public MexHttpsBindingElement(System.ServiceModel.Configuration.MexHttpsBindingElement mexHttpsBindingElement) { _MexHttpsBindingElement = mexHttpsBindingElement; }
        /// <summary>
        /// Forwards the name to the framework element's own constructor. The Name property below
        /// reads and writes that same value afterwards.
        /// </summary>
        public MexHttpsBindingElement(string name) { _MexHttpsBindingElement = new System.ServiceModel.Configuration.MexHttpsBindingElement(name); }
        public MexHttpsBindingElement() { _MexHttpsBindingElement = new System.ServiceModel.Configuration.MexHttpsBindingElement(); }
        /// <summary>
        /// Asks ClrUtils.UnWrap for the framework element behind the generic view, then chains to
        /// the wrapping constructor so both views refer to that object.
        /// </summary>
        public MexHttpsBindingElement(GenericMexBindingElement mexbindingelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.MexHttpsBindingElement>(mexbindingelement)) { }
        public static implicit operator MexHttpsBindingElement(System.ServiceModel.Configuration.MexHttpsBindingElement mexHttpsBindingElement) { if (mexHttpsBindingElement != null) return new MexHttpsBindingElement(mexHttpsBindingElement); return null; }
        public static implicit operator System.ServiceModel.Configuration.MexHttpsBindingElement(MexHttpsBindingElement mexHttpsBindingElement) { if (mexHttpsBindingElement != null) return mexHttpsBindingElement._MexHttpsBindingElement; return null; }
        /// <summary>
        /// A null ClrObject yields null. A ClrObject whose unwrapped value is another type throws
        /// InvalidCastException at the cast.
        /// </summary>
        public static implicit operator MexHttpsBindingElement(ClrObject rObject) { if (rObject != null) return new MexHttpsBindingElement((System.ServiceModel.Configuration.MexHttpsBindingElement)ClrUtils.UnwrapObject(rObject)); return null; }
        public static implicit operator ClrObject(MexHttpsBindingElement mexHttpsBindingElement) { if (mexHttpsBindingElement != null) return ClrUtils.AsClrObject(mexHttpsBindingElement._MexHttpsBindingElement); return null; }
        /// <summary>
        /// Name and the four timeouts are read-write and pass values straight to the framework
        /// element. Any check on an assigned value is the framework's, since none is added here.
        /// </summary>
        [DispId(0)]
        public string Name { get { return _MexHttpsBindingElement.Name; } set { _MexHttpsBindingElement.Name = value; } }
        [DispId(1)]
        public TimeSpan CloseTimeout { get { return _MexHttpsBindingElement.CloseTimeout; } set { _MexHttpsBindingElement.CloseTimeout = value; } }
        [DispId(2)]
        public TimeSpan OpenTimeout { get { return _MexHttpsBindingElement.OpenTimeout; } set { _MexHttpsBindingElement.OpenTimeout = value; } }
        [DispId(3)]
        public TimeSpan ReceiveTimeout { get { return _MexHttpsBindingElement.ReceiveTimeout; } set { _MexHttpsBindingElement.ReceiveTimeout = value; } }
        [DispId(4)]
        public TimeSpan SendTimeout { get { return _MexHttpsBindingElement.SendTimeout; } set { _MexHttpsBindingElement.SendTimeout = value; } }
        /// <summary>
        /// The lock collections, ElementInformation and CurrentConfiguration are explicit casts
        /// from the framework types to this library's types of the same names, not ClrUtils.Wrap
        /// calls.
        /// </summary>
        [DispId(5)]
        public ConfigurationLockCollection LockAttributes { get { return (ConfigurationLockCollection)_MexHttpsBindingElement.LockAttributes; } }
        [DispId(6)]
        public ConfigurationLockCollection LockAllAttributesExcept { get { return (ConfigurationLockCollection)_MexHttpsBindingElement.LockAllAttributesExcept; } }
        [DispId(7)]
        public ConfigurationLockCollection LockElements { get { return (ConfigurationLockCollection)_MexHttpsBindingElement.LockElements; } }
        [DispId(8)]
        public ConfigurationLockCollection LockAllElementsExcept { get { return (ConfigurationLockCollection)_MexHttpsBindingElement.LockAllElementsExcept; } }
        [DispId(9)]
        public bool LockItem { get { return _MexHttpsBindingElement.LockItem; } set { _MexHttpsBindingElement.LockItem = value; } }
        [DispId(10)]
        public ElementInformation ElementInformation { get { return (ElementInformation)_MexHttpsBindingElement.ElementInformation; } }
        [DispId(11)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration)_MexHttpsBindingElement.CurrentConfiguration; } }
        /// <summary>
        /// The wrapper binding is explicitly cast to the framework Binding before the framework
        /// element applies its settings to it. The argument must therefore convert to that type.
        /// </summary>
        [DispId(12)]
        public void ApplyConfiguration(Binding binding) { _MexHttpsBindingElement.ApplyConfiguration((System.ServiceModel.Channels.Binding)binding); }
        [DispId(13)]
        public bool IsReadOnly()
        {
            return _MexHttpsBindingElement.IsReadOnly();
        }
        [DispId(14)]
        public override bool Equals(object compareTo) { return _MexHttpsBindingElement.Equals(ClrUtils.UnwrapObject(compareTo)); }
        [DispId(15)]
        public bool Equals(ClrObject compareTo) { return _MexHttpsBindingElement.Equals(ClrUtils.UnwrapObject(compareTo)); }
        [DispId(16)]
        public override int GetHashCode() { return _MexHttpsBindingElement.GetHashCode(); }
        [DispId(17)]
        public override string ToString() { return _MexHttpsBindingElement.ToString(); }
        /// <summary>
        /// AsGenericMexBindingElement and AsIBindingConfigurationElement both give ClrUtils.Wrap
        /// the same framework instance, so they are other views of this element rather than copies
        /// made here.
        /// </summary>
        [DispId(18)]
        public GenericMexBindingElement AsGenericMexBindingElement() { return ClrUtils.Wrap<GenericMexBindingElement>(_MexHttpsBindingElement); }
        [DispId(19)]
        public IBindingConfigurationElement AsIBindingConfigurationElement() { return ClrUtils.Wrap<IBindingConfigurationElement>(_MexHttpsBindingElement); }
        [DispId(20)]
        public Type GetType()
        {
            return _MexHttpsBindingElement.GetType();
        }
        /// <summary>
        /// Returns the wrapper's own runtime type via base.GetType. GetType above returns the
        /// wrapped framework element's type instead.
        /// </summary>
        [DispId(21)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(22)]
        public object Unwrap()
        {
            return _MexHttpsBindingElement;
        }
        [DispId(23)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MexHttpsBindingElement);
        }
        [DispId(24)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MexHttpsBindingElement);
        }
    }
}
