/*
 * Wraps a WCF System.ServiceModel.Configuration.BindingsSection so it can be reached through the
 * VallaRel IClrObject model, with each public member carrying a fixed DispId for late-bound
 * callers. Each instance holds one framework section in a private field, and every property and
 * method reads from or writes to that instance, converting results into VallaRel types on the way
 * out. Four implicit conversions let code pass the wrapper, the framework section or a ClrObject
 * interchangeably, and each maps null to null rather than building a wrapper around nothing. The
 * CustomBinding and MsmqIntegrationBinding properties hand back the collection-element wrappers
 * defined alongside this class.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Configuration;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Configuration
{
  /// <summary>
  /// BindingsSection C# Wrapper using IClrObject
  /// </summary>
  public class BindingsSection : IClrObject
  {
    /// <summary>
    /// The framework section that all members delegate to; only the constructors assign it, so all
    /// reads and the LockItem setter act on one shared object.
    /// </summary>
    private System.ServiceModel.Configuration.BindingsSection _BindingsSection;
    /// <summary>
    /// Adopts the given section by reference, so changes made through the wrapper are seen by every
    /// other holder of it. There is no null check: a null argument makes later member calls throw
    /// NullReferenceException.
    /// </summary>
    public BindingsSection(System.ServiceModel.Configuration.BindingsSection bindingsSection)
    {
      _BindingsSection = bindingsSection;
    }
    /// <summary>
    /// Starts from a freshly constructed section rather than one read from a loaded configuration.
    /// </summary>
    public BindingsSection()
    {
      _BindingsSection = new System.ServiceModel.Configuration.BindingsSection();
    }
    /// <summary>
    /// Takes the generic section wrapper and chains to the first constructor with the framework
    /// BindingsSection that ClrUtils.UnWrap extracts from it.
    /// </summary>
    public BindingsSection(ConfigurationSection configurationsection)
      : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.BindingsSection>(configurationsection)) { }

    /// <summary>
    /// Null maps to null, and each non-null conversion allocates a new wrapper, so converting one
    /// section twice gives two distinct wrapper objects.
    /// </summary>
    public static implicit operator BindingsSection(System.ServiceModel.Configuration.BindingsSection bindingsSection)
    { return bindingsSection == null ? null : new BindingsSection(bindingsSection); }
    public static implicit operator System.ServiceModel.Configuration.BindingsSection(BindingsSection bindingsSection)
    { return bindingsSection == null ? null : bindingsSection._BindingsSection; }
    /// <summary>
    /// The unwrapped object is cast to the framework section type, so a ClrObject holding anything
    /// else throws InvalidCastException here.
    /// </summary>
    public static implicit operator BindingsSection(ClrObject rObject)
    { return rObject == null ? null : new BindingsSection((System.ServiceModel.Configuration.BindingsSection)ClrUtils.UnwrapObject(rObject)); }
    public static implicit operator ClrObject(BindingsSection bindingsSection)
    { return bindingsSection == null ? null : ClrUtils.AsClrObject(bindingsSection._BindingsSection); }

    /// <summary>
    /// Dispatch identifiers run 0 through 34 in declaration order, and late-bound clients call
    /// members by these numbers, so renumbering or reusing one changes which member such a client
    /// reaches. The indexer looks up a binding collection element by name.
    /// </summary>
    [DispId(0)]
    public BindingCollectionElement this[string binding] { get { return _BindingsSection[binding]; } }
    [DispId(1)]
    public BasicHttpBindingCollectionElement BasicHttpBinding
    { get { return _BindingsSection.BasicHttpBinding; } }
    [DispId(2)]
    public BasicHttpsBindingCollectionElement BasicHttpsBinding
    { get { return _BindingsSection.BasicHttpsBinding; } }
    /// <summary>
    /// The framework value goes through CustomBindingCollectionElement's implicit conversion, so
    /// every read allocates a fresh wrapper and a null element yields null.
    /// </summary>
    [DispId(3)]
    public CustomBindingCollectionElement CustomBinding
    { get { return _BindingsSection.CustomBinding; } }
    /// <summary>
    /// Converted through MsmqIntegrationBindingCollectionElement's implicit operator, so each read
    /// builds a new wrapper.
    /// </summary>
    [DispId(4)]
    public MsmqIntegrationBindingCollectionElement MsmqIntegrationBinding
    { get { return _BindingsSection.MsmqIntegrationBinding; } }
    [DispId(5)]
    public NetHttpBindingCollectionElement NetHttpBinding
    { get { return _BindingsSection.NetHttpBinding; } }
    [DispId(6)]
    public NetHttpsBindingCollectionElement NetHttpsBinding
    { get { return _BindingsSection.NetHttpsBinding; } }
    [DispId(7)]
    public NetMsmqBindingCollectionElement NetMsmqBinding
    { get { return _BindingsSection.NetMsmqBinding; } }
    [DispId(8)]
    public NetNamedPipeBindingCollectionElement NetNamedPipeBinding
    { get { return _BindingsSection.NetNamedPipeBinding; } }
    [DispId(9)]
    public NetTcpBindingCollectionElement NetTcpBinding
    { get { return _BindingsSection.NetTcpBinding; } }
    [DispId(10)]
    public WSFederationHttpBindingCollectionElement WSFederationHttpBinding
    { get { return _BindingsSection.WSFederationHttpBinding; } }
    [DispId(11)]
    public WS2007FederationHttpBindingCollectionElement WS2007FederationHttpBinding
    { get { return _BindingsSection.WS2007FederationHttpBinding; } }
    [DispId(12)]
    public WSHttpBindingCollectionElement WSHttpBinding
    { get { return _BindingsSection.WSHttpBinding; } }
    [DispId(13)]
    public WS2007HttpBindingCollectionElement WS2007HttpBinding
    { get { return _BindingsSection.WS2007HttpBinding; } }
    [DispId(14)]
    public WSDualHttpBindingCollectionElement WSDualHttpBinding
    { get { return _BindingsSection.WSDualHttpBinding; } }
    /// <summary>
    /// ClrUtils.Wrap runs on every read; nothing is cached.
    /// </summary>
    [DispId(15)]
    public GenericList BindingCollections
    { get { return ClrUtils.Wrap<GenericList>(_BindingsSection.BindingCollections); } }
    /// <summary>
    /// The explicit casts here and below reach members declared on the System.Configuration base
    /// classes of the wrapped section.
    /// </summary>
    [DispId(16)]
    public SectionInformation SectionInformation { get { return ((System.Configuration.ConfigurationSection)_BindingsSection).SectionInformation; } }
    [DispId(17)]
    public ConfigurationLockCollection LockAttributes { get { return ((System.Configuration.ConfigurationElement)_BindingsSection).LockAttributes; } }
    [DispId(18)]
    public ConfigurationLockCollection LockAllAttributesExcept { get { return ((System.Configuration.ConfigurationElement)_BindingsSection).LockAllAttributesExcept; } }
    [DispId(19)]
    public ConfigurationLockCollection LockElements { get { return ((System.Configuration.ConfigurationElement)_BindingsSection).LockElements; } }
    [DispId(20)]
    public ConfigurationLockCollection LockAllElementsExcept { get { return ((System.Configuration.ConfigurationElement)_BindingsSection).LockAllElementsExcept; } }
    /// <summary>
    /// The only setter in the class: writing LockItem changes the wrapped section itself.
    /// </summary>
    [DispId(21)]
    public bool LockItem { get { return ((System.Configuration.ConfigurationElement)_BindingsSection).LockItem; } set { ((System.Configuration.ConfigurationElement)_BindingsSection).LockItem = value; } }
    [DispId(22)]
    public ElementInformation ElementInformation { get { return ((System.Configuration.ConfigurationElement)_BindingsSection).ElementInformation; } }
    [DispId(23)]
    public VallaRel.Configuration.Configuration CurrentConfiguration { get { return ((System.Configuration.ConfigurationElement)_BindingsSection).CurrentConfiguration; } }
    #region Methods
    [DispId(24)]
    public bool IsReadOnly() { return ((System.Configuration.ConfigurationElement)_BindingsSection).IsReadOnly(); }
    /// <summary>
    /// compareTo is first passed through ClrUtils.UnwrapObject, and the framework section's own
    /// Equals decides the result; GetHashCode also delegates, so the two stay consistent.
    /// </summary>
    [DispId(25)]
    public override bool Equals(object compareTo) { return _BindingsSection.Equals(ClrUtils.UnwrapObject(compareTo)); }
    [DispId(26)]
    public bool Equals(ClrObject compareTo) { return _BindingsSection.Equals(ClrUtils.UnwrapObject(compareTo)); }
    [DispId(27)]
    public override int GetHashCode() { return _BindingsSection.GetHashCode(); }
    [DispId(28)]
    public override string ToString() { return _BindingsSection.ToString(); }
    /// <summary>
    /// Presents the section as the generic ConfigurationSection wrapper, the reverse of the
    /// constructor that takes one.
    /// </summary>
    [DispId(29)]
    public ConfigurationSection AsConfigurationSection() { return ClrUtils.Wrap<ConfigurationSection>(_BindingsSection); }
    #endregion
    #region Interfaces

    /// <summary>
    /// Hides object.GetType with new, so the wrapped section's type is reported only through a
    /// reference typed as BindingsSection; through an object reference, the wrapper's own type
    /// comes back.
    /// </summary>
    [DispId(30)]
    public new VallaRel.Type GetType() { return _BindingsSection.GetType(); }
    [DispId(31)]
    public Type GetWrappedType() { return (Type)base.GetType(); }
    /// <summary>
    /// Returns the wrapped section itself, so callers can change the shared configuration directly.
    /// </summary>
    [DispId(32)]
    public object Unwrap() { return _BindingsSection; }
    [DispId(33)]
    public IntPtr AsPointer() { return ClrUtils.AsPointer(_BindingsSection); }
    [DispId(34)]
    public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_BindingsSection); }

    #endregion
  }
}
