/*
 * Wraps a WCF MsmqIntegrationBindingCollectionElement, the standard-binding collection node for
 * MSMQ integration bindings, behind the IClrObject model, with a DispId on each member. One
 * framework element sits in a private field; properties read through it and wrap collections with
 * ClrUtils.Wrap, and LockItem is the only member that writes to it. Implicit conversions to and
 * from the framework type and ClrObject map null to null, and
 * BindingsSection.MsmqIntegrationBinding returns instances of this class through one of them. The
 * GenericStandardBindingCollectionElement constructor and
 * AsGenericStandardBindingCollectionElement convert between this view and the generic
 * standard-binding view.
 */
using System;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Configuration;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Configuration
{
  /// <summary>
  /// MsmqIntegrationBindingCollectionElement C# Wrapper using IClrObject
  /// </summary>
  public class MsmqIntegrationBindingCollectionElement : IClrObject
  {
    /// <summary>
    /// The framework element that all members delegate to; only the constructors assign it, and a
    /// null value from the first constructor makes later member calls throw NullReferenceException.
    /// </summary>
    private System.ServiceModel.Configuration.MsmqIntegrationBindingCollectionElement _MsmqIntegrationBindingCollectionElement;
    public MsmqIntegrationBindingCollectionElement(System.ServiceModel.Configuration.MsmqIntegrationBindingCollectionElement msmqIntegrationBindingCollectionElement)
    {
      _MsmqIntegrationBindingCollectionElement = msmqIntegrationBindingCollectionElement;
    }
    /// <summary>
    /// Starts from a freshly constructed element rather than one read from a loaded configuration.
    /// </summary>
    public MsmqIntegrationBindingCollectionElement()
    {
      _MsmqIntegrationBindingCollectionElement = new System.ServiceModel.Configuration.MsmqIntegrationBindingCollectionElement();
    }
    /// <summary>
    /// Has ClrUtils.UnWrap extract the MSMQ integration framework type from the generic
    /// standard-binding wrapper, so that wrapper must stand for an element of this kind.
    /// </summary>
    public MsmqIntegrationBindingCollectionElement(GenericStandardBindingCollectionElement standardbindingcollectionelement)
      : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.MsmqIntegrationBindingCollectionElement>(standardbindingcollectionelement)) { }

    /// <summary>
    /// Each non-null conversion allocates a new wrapper, so converting one element twice gives two
    /// distinct wrapper objects.
    /// </summary>
    public static implicit operator MsmqIntegrationBindingCollectionElement(System.ServiceModel.Configuration.MsmqIntegrationBindingCollectionElement msmqIntegrationBindingCollectionElement)
    { return msmqIntegrationBindingCollectionElement == null ? null : new MsmqIntegrationBindingCollectionElement(msmqIntegrationBindingCollectionElement); }
    public static implicit operator System.ServiceModel.Configuration.MsmqIntegrationBindingCollectionElement(MsmqIntegrationBindingCollectionElement msmqIntegrationBindingCollectionElement)
    { return msmqIntegrationBindingCollectionElement == null ? null : msmqIntegrationBindingCollectionElement._MsmqIntegrationBindingCollectionElement; }
    /// <summary>
    /// The unwrapped object is cast to the framework type, so a ClrObject holding a different
    /// element type throws InvalidCastException.
    /// </summary>
    public static implicit operator MsmqIntegrationBindingCollectionElement(ClrObject rObject)
    { return rObject == null ? null : new MsmqIntegrationBindingCollectionElement((System.ServiceModel.Configuration.MsmqIntegrationBindingCollectionElement)ClrUtils.UnwrapObject(rObject)); }
    public static implicit operator ClrObject(MsmqIntegrationBindingCollectionElement msmqIntegrationBindingCollectionElement)
    { return msmqIntegrationBindingCollectionElement == null ? null : ClrUtils.AsClrObject(msmqIntegrationBindingCollectionElement._MsmqIntegrationBindingCollectionElement); }

    #region Properties
    /// <summary>
    /// DispIds run 0 through 22 in declaration order, and late-bound clients call by them, so new
    /// members need new numbers rather than shifting these. Bindings is wrapped by ClrUtils.Wrap on
    /// every read, not cached.
    /// </summary>
    [DispId(0)]
    public GenericStandardBindingElementCollection Bindings
    { get { return ClrUtils.Wrap<GenericStandardBindingElementCollection>(_MsmqIntegrationBindingCollectionElement.Bindings); } }
    [DispId(1)]
    public Type BindingType { get { return _MsmqIntegrationBindingCollectionElement.BindingType; } }
    /// <summary>
    /// Also wrapped anew on each read through ClrUtils.Wrap.
    /// </summary>
    [DispId(2)]
    public GenericReadOnlyCollection ConfiguredBindings
    { get { return ClrUtils.Wrap<GenericReadOnlyCollection>(_MsmqIntegrationBindingCollectionElement.ConfiguredBindings); } }
    [DispId(3)]
    public string BindingName { get { return _MsmqIntegrationBindingCollectionElement.BindingName; } }
    [DispId(4)]
    public ConfigurationLockCollection LockAttributes { get { return ((System.Configuration.ConfigurationElement)_MsmqIntegrationBindingCollectionElement).LockAttributes; } }
    [DispId(5)]
    public ConfigurationLockCollection LockAllAttributesExcept { get { return ((System.Configuration.ConfigurationElement)_MsmqIntegrationBindingCollectionElement).LockAllAttributesExcept; } }
    [DispId(6)]
    public ConfigurationLockCollection LockElements { get { return ((System.Configuration.ConfigurationElement)_MsmqIntegrationBindingCollectionElement).LockElements; } }
    [DispId(7)]
    public ConfigurationLockCollection LockAllElementsExcept { get { return ((System.Configuration.ConfigurationElement)_MsmqIntegrationBindingCollectionElement).LockAllElementsExcept; } }
    /// <summary>
    /// Setting LockItem changes the wrapped element itself, so the lock is seen by any other
    /// reference to it.
    /// </summary>
    [DispId(8)]
    public bool LockItem { get { return ((System.Configuration.ConfigurationElement)_MsmqIntegrationBindingCollectionElement).LockItem; } set { ((System.Configuration.ConfigurationElement)_MsmqIntegrationBindingCollectionElement).LockItem = value; } }
    [DispId(9)]
    public ElementInformation ElementInformation { get { return ((System.Configuration.ConfigurationElement)_MsmqIntegrationBindingCollectionElement).ElementInformation; } }
    [DispId(10)]
    public VallaRel.Configuration.Configuration CurrentConfiguration { get { return ((System.Configuration.ConfigurationElement)_MsmqIntegrationBindingCollectionElement).CurrentConfiguration; } }
    #endregion
    #region Methods

    /// <summary>
    /// Upcasts to the framework BindingCollectionElement so that its ContainsKey answers the lookup
    /// by binding name.
    /// </summary>
    [DispId(11)]
    public bool ContainsKey(string name) { return ((System.ServiceModel.Configuration.BindingCollectionElement)_MsmqIntegrationBindingCollectionElement).ContainsKey(name); }
    [DispId(12)]
    public bool IsReadOnly() { return ((System.Configuration.ConfigurationElement)_MsmqIntegrationBindingCollectionElement).IsReadOnly(); }
    /// <summary>
    /// compareTo passes through ClrUtils.UnwrapObject before the wrapped element's Equals decides;
    /// GetHashCode delegates too, keeping the two consistent.
    /// </summary>
    [DispId(13)]
    public override bool Equals(object compareTo) { return _MsmqIntegrationBindingCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo)); }
    [DispId(14)]
    public bool Equals(ClrObject compareTo) { return _MsmqIntegrationBindingCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo)); }
    [DispId(15)]
    public override int GetHashCode() { return _MsmqIntegrationBindingCollectionElement.GetHashCode(); }
    [DispId(16)]
    public override string ToString() { return _MsmqIntegrationBindingCollectionElement.ToString(); }
    /// <summary>
    /// Presents the element as the generic standard-binding wrapper, the inverse of the constructor
    /// that takes one.
    /// </summary>
    [DispId(17)]
    public GenericStandardBindingCollectionElement AsGenericStandardBindingCollectionElement() { return ClrUtils.Wrap<GenericStandardBindingCollectionElement>(_MsmqIntegrationBindingCollectionElement); }
    #endregion
    #region Interfaces

    /// <summary>
    /// Hides object.GetType with new, so the wrapped element's type is reported only through a
    /// reference typed as this class.
    /// </summary>
    [DispId(18)]
    public new VallaRel.Type GetType() { return _MsmqIntegrationBindingCollectionElement.GetType(); }
    [DispId(19)]
    public Type GetWrappedType() { return (Type)base.GetType(); }
    /// <summary>
    /// Returns the underlying element by reference, so changes made to it affect this wrapper as
    /// well.
    /// </summary>
    [DispId(20)]
    public object Unwrap() { return _MsmqIntegrationBindingCollectionElement; }
    [DispId(21)]
    public IntPtr AsPointer() { return ClrUtils.AsPointer(_MsmqIntegrationBindingCollectionElement); }
    /// <summary>
    /// Builds the ClrObject form directly from the wrapped element, like the implicit conversion to
    /// ClrObject but without its null branch, because it runs on an existing instance.
    /// </summary>
    [DispId(22)]
    public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_MsmqIntegrationBindingCollectionElement); }

    #endregion
  }
}
