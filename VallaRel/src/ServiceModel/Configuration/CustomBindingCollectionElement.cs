/*
 * Wraps a WCF CustomBindingCollectionElement behind the IClrObject model, with a DispId on each
 * member for late-bound callers. One framework element is kept in a private field, and every
 * property and method reads from or writes to it, wrapping results in VallaRel types as they
 * leave. Implicit conversions to and from the framework type and ClrObject map null to null, and
 * BindingsSection.CustomBinding returns instances of this class through one of them. The
 * constructor taking a BindingCollectionElement wrapper and AsBindingCollectionElement move
 * between this specific view and the base-class view of the element.
 */
using System;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Configuration;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Configuration
{
  /// <summary>
  /// CustomBindingCollectionElement C# Wrapper using IClrObject
  /// </summary>
  public class CustomBindingCollectionElement : IClrObject
  {
    /// <summary>
    /// The framework element that all members delegate to; only the constructors assign it. The
    /// first constructor stores its argument unchecked, so a null argument makes later member calls
    /// throw NullReferenceException.
    /// </summary>
    private System.ServiceModel.Configuration.CustomBindingCollectionElement _CustomBindingCollectionElement;
    public CustomBindingCollectionElement(System.ServiceModel.Configuration.CustomBindingCollectionElement customBindingCollectionElement)
    {
      _CustomBindingCollectionElement = customBindingCollectionElement;
    }
    /// <summary>
    /// Starts from a freshly constructed element rather than one read from a loaded configuration.
    /// </summary>
    public CustomBindingCollectionElement()
    {
      _CustomBindingCollectionElement = new System.ServiceModel.Configuration.CustomBindingCollectionElement();
    }
    /// <summary>
    /// Narrows a base-class wrapper by having ClrUtils.UnWrap extract it as the custom-binding
    /// framework type, so the wrapper passed in must stand for a custom binding collection element.
    /// </summary>
    public CustomBindingCollectionElement(BindingCollectionElement bindingcollectionelement)
      : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.CustomBindingCollectionElement>(bindingcollectionelement)) { }

    public static implicit operator CustomBindingCollectionElement(System.ServiceModel.Configuration.CustomBindingCollectionElement customBindingCollectionElement)
    { return customBindingCollectionElement == null ? null : new CustomBindingCollectionElement(customBindingCollectionElement); }
    public static implicit operator System.ServiceModel.Configuration.CustomBindingCollectionElement(CustomBindingCollectionElement customBindingCollectionElement)
    { return customBindingCollectionElement == null ? null : customBindingCollectionElement._CustomBindingCollectionElement; }
    /// <summary>
    /// The unwrapped object is cast to the framework type, so a ClrObject holding another kind of
    /// element throws InvalidCastException.
    /// </summary>
    public static implicit operator CustomBindingCollectionElement(ClrObject rObject)
    { return rObject == null ? null : new CustomBindingCollectionElement((System.ServiceModel.Configuration.CustomBindingCollectionElement)ClrUtils.UnwrapObject(rObject)); }
    public static implicit operator ClrObject(CustomBindingCollectionElement customBindingCollectionElement)
    { return customBindingCollectionElement == null ? null : ClrUtils.AsClrObject(customBindingCollectionElement._CustomBindingCollectionElement); }

    #region Properties
    /// <summary>
    /// DispIds run 0 through 22 in declaration order, and late-bound clients pick members by them,
    /// so new members need new numbers rather than shifting these. Bindings converts through an
    /// explicit cast to the wrapper collection type, unlike the ClrUtils.Wrap used for
    /// ConfiguredBindings.
    /// </summary>
    [DispId(0)]
    public CustomBindingElementCollection Bindings
    { get { return (CustomBindingElementCollection)_CustomBindingCollectionElement.Bindings; } }
    [DispId(1)]
    public Type BindingType { get { return _CustomBindingCollectionElement.BindingType; } }
    /// <summary>
    /// ClrUtils.Wrap runs on every read; nothing is cached.
    /// </summary>
    [DispId(2)]
    public GenericReadOnlyCollection ConfiguredBindings
    { get { return ClrUtils.Wrap<GenericReadOnlyCollection>(_CustomBindingCollectionElement.ConfiguredBindings); } }
    [DispId(3)]
    public string BindingName { get { return _CustomBindingCollectionElement.BindingName; } }
    [DispId(4)]
    public ConfigurationLockCollection LockAttributes { get { return ((System.Configuration.ConfigurationElement)_CustomBindingCollectionElement).LockAttributes; } }
    [DispId(5)]
    public ConfigurationLockCollection LockAllAttributesExcept { get { return ((System.Configuration.ConfigurationElement)_CustomBindingCollectionElement).LockAllAttributesExcept; } }
    [DispId(6)]
    public ConfigurationLockCollection LockElements { get { return ((System.Configuration.ConfigurationElement)_CustomBindingCollectionElement).LockElements; } }
    [DispId(7)]
    public ConfigurationLockCollection LockAllElementsExcept { get { return ((System.Configuration.ConfigurationElement)_CustomBindingCollectionElement).LockAllElementsExcept; } }
    /// <summary>
    /// Setting LockItem writes straight to the wrapped element, the only state change this wrapper
    /// exposes.
    /// </summary>
    [DispId(8)]
    public bool LockItem { get { return ((System.Configuration.ConfigurationElement)_CustomBindingCollectionElement).LockItem; } set { ((System.Configuration.ConfigurationElement)_CustomBindingCollectionElement).LockItem = value; } }
    [DispId(9)]
    public ElementInformation ElementInformation { get { return ((System.Configuration.ConfigurationElement)_CustomBindingCollectionElement).ElementInformation; } }
    [DispId(10)]
    public VallaRel.Configuration.Configuration CurrentConfiguration { get { return ((System.Configuration.ConfigurationElement)_CustomBindingCollectionElement).CurrentConfiguration; } }
    #endregion
    #region Methods

    /// <summary>
    /// Upcasts to the framework BindingCollectionElement so that its ContainsKey answers the lookup
    /// by binding name.
    /// </summary>
    [DispId(11)]
    public bool ContainsKey(string name) { return ((System.ServiceModel.Configuration.BindingCollectionElement)_CustomBindingCollectionElement).ContainsKey(name); }
    [DispId(12)]
    public bool IsReadOnly() { return ((System.Configuration.ConfigurationElement)_CustomBindingCollectionElement).IsReadOnly(); }
    /// <summary>
    /// Comparison and hashing both delegate to the wrapped element, with compareTo first passed
    /// through ClrUtils.UnwrapObject, so Equals and GetHashCode follow the framework object's own
    /// rules.
    /// </summary>
    [DispId(13)]
    public override bool Equals(object compareTo) { return _CustomBindingCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo)); }
    [DispId(14)]
    public bool Equals(ClrObject compareTo) { return _CustomBindingCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo)); }
    [DispId(15)]
    public override int GetHashCode() { return _CustomBindingCollectionElement.GetHashCode(); }
    [DispId(16)]
    public override string ToString() { return _CustomBindingCollectionElement.ToString(); }
    /// <summary>
    /// Presents the element as the base-class wrapper, the inverse of the constructor that takes a
    /// BindingCollectionElement.
    /// </summary>
    [DispId(17)]
    public BindingCollectionElement AsBindingCollectionElement() { return ClrUtils.Wrap<BindingCollectionElement>(_CustomBindingCollectionElement); }
    #endregion
    #region Interfaces

    /// <summary>
    /// Because new hides object.GetType, the wrapped element's type is reported only through a
    /// reference typed as this class; through an object reference, the wrapper's own type comes
    /// back.
    /// </summary>
    [DispId(18)]
    public new VallaRel.Type GetType() { return _CustomBindingCollectionElement.GetType(); }
    [DispId(19)]
    public Type GetWrappedType() { return (Type)base.GetType(); }
    /// <summary>
    /// Returns the underlying element by reference, so changes made to it also affect this wrapper.
    /// </summary>
    [DispId(20)]
    public object Unwrap() { return _CustomBindingCollectionElement; }
    [DispId(21)]
    public IntPtr AsPointer() { return ClrUtils.AsPointer(_CustomBindingCollectionElement); }
    [DispId(22)]
    public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_CustomBindingCollectionElement); }

    #endregion
  }
}
