/*
 * Exposes a framework ProfileElementCollection to VallaRel callers by holding one instance and
 * forwarding each property and method to it. Values are converted in both directions. Arguments of
 * VallaRel wrapper types are passed into the framework calls, and framework results are cast back
 * into VallaRel wrappers or ClrObject handles. The implicit operators move between the wrapper,
 * the framework type and ClrObject, and each maps null to null instead of building a wrapper
 * around nothing. The held instance is set once at construction and is not replaced, so every
 * member acts on the same collection.
 */
namespace VallaRel.ServiceModel.Activities.Tracking.Configuration
{
  using System;
  using System.Runtime.InteropServices;
  using VallaRel.Common;
  using VallaRel.Configuration;
  using VallaRel.Collections;

  /// <summary>
  /// Wraps System.ServiceModel.Activities.Tracking.Configuration.ProfileElementCollection.
  /// </summary>
  public class ProfileElementCollection : IClrObject
  {
    /// <summary>
    /// The single wrapped collection that every member reads or changes. No member reassigns it
    /// after construction. If a constructor receives null, the field stays null and every member
    /// then throws NullReferenceException.
    /// </summary>
    private System.ServiceModel.Activities.Tracking.Configuration.ProfileElementCollection _ProfileElementCollection;
    public ProfileElementCollection(System.ServiceModel.Activities.Tracking.Configuration.ProfileElementCollection profileElementCollection) { _ProfileElementCollection = profileElementCollection; }
    /// <summary>
    /// Accepts the same object seen through its GenericTrackingConfigurationCollection wrapper,
    /// reversing AsGenericTrackingConfigurationCollection. ClrUtils.UnWrap recovers the framework
    /// collection before the primary constructor stores it.
    /// </summary>
    public ProfileElementCollection(GenericTrackingConfigurationCollection trackingconfigurationcollection) : this(ClrUtils.UnWrap<System.ServiceModel.Activities.Tracking.Configuration.ProfileElementCollection>(trackingconfigurationcollection)) {}
    public static implicit operator ProfileElementCollection(System.ServiceModel.Activities.Tracking.Configuration.ProfileElementCollection profileElementCollection)
    { return (profileElementCollection == null ? (ProfileElementCollection)null : new ProfileElementCollection(profileElementCollection)); }
    public static implicit operator System.ServiceModel.Activities.Tracking.Configuration.ProfileElementCollection(ProfileElementCollection profileElementCollection)
    { return (profileElementCollection == null ? (System.ServiceModel.Activities.Tracking.Configuration.ProfileElementCollection)null : profileElementCollection._ProfileElementCollection); }
    /// <summary>
    /// The object behind the handle is cast to the framework collection type, so a handle holding
    /// any other type throws InvalidCastException here.
    /// </summary>
    public static implicit operator ProfileElementCollection(ClrObject rObject)
    { return (rObject == null ? (ProfileElementCollection)null : new ProfileElementCollection((System.ServiceModel.Activities.Tracking.Configuration.ProfileElementCollection)ClrUtils.UnwrapObject(rObject))); }
    public static implicit operator ClrObject(ProfileElementCollection profileElementCollection)
    { return (profileElementCollection == null ? (ClrObject)null : ClrUtils.AsClrObject(profileElementCollection._ProfileElementCollection)); }

    /// <summary>
    /// The DispId values number the members in sequence for IDispatch callers. Renumbering or
    /// reordering them changes the ids those callers bind to.
    /// </summary>
    [DispId(0)]
    public System.Configuration.ConfigurationElementCollectionType CollectionType
    { get { return _ProfileElementCollection.CollectionType; } }

    [DispId(1)]
    public ProfileElement this[int index]
    {
      // The cast turns the framework element at index into its ProfileElement wrapper on each
      // read.
      get { return (ProfileElement)_ProfileElementCollection[index]; }
      set { _ProfileElementCollection[index] = value; }
    }

    [DispId(2)]
    public int Count
    { get { return _ProfileElementCollection.Count; } }

    [DispId(3)]
    public bool EmitClear
    {
      get { return _ProfileElementCollection.EmitClear; }
      set { _ProfileElementCollection.EmitClear = value; }
    }

    [DispId(4)]
    public bool IsSynchronized
    { get { return _ProfileElementCollection.IsSynchronized; } }

    [DispId(5)]
    public object SyncRoot
    { get { return _ProfileElementCollection.SyncRoot; } }

    /// <summary>
    /// Returns the same object as SyncRoot, but as a ClrObject handle for callers that cannot take
    /// a raw object.
    /// </summary>
    [DispId(6)]
    public ClrObject SyncRoot_
    { get { return ClrUtils.AsClrObject(_ProfileElementCollection.SyncRoot); } }

    /// <summary>
    /// Each lock property casts the framework lock collection into a VallaRel
    /// ConfigurationLockCollection on every read.
    /// </summary>
    [DispId(7)]
    public ConfigurationLockCollection LockAttributes
    { get { return (ConfigurationLockCollection)_ProfileElementCollection.LockAttributes; } }

    [DispId(8)]
    public ConfigurationLockCollection LockAllAttributesExcept
    { get { return (ConfigurationLockCollection)_ProfileElementCollection.LockAllAttributesExcept; } }

    [DispId(9)]
    public ConfigurationLockCollection LockElements
    { get { return (ConfigurationLockCollection)_ProfileElementCollection.LockElements; } }

    [DispId(10)]
    public ConfigurationLockCollection LockAllElementsExcept
    { get { return (ConfigurationLockCollection)_ProfileElementCollection.LockAllElementsExcept; } }

    [DispId(11)]
    public bool LockItem
    {
      get { return _ProfileElementCollection.LockItem; }
      set { _ProfileElementCollection.LockItem = value; }
    }

    [DispId(12)]
    public ElementInformation ElementInformation
    { get { return (ElementInformation)_ProfileElementCollection.ElementInformation; } }

    [DispId(13)]
    public Configuration CurrentConfiguration
    { get { return (Configuration)_ProfileElementCollection.CurrentConfiguration; } }

    [DispId(14)]
    public void Add(ProfileElement element)
    { _ProfileElementCollection.Add(element); }

    [DispId(15)]
    public void Clear()
    { _ProfileElementCollection.Clear(); }

    [DispId(16)]
    public int IndexOf(ProfileElement element)
    { return _ProfileElementCollection.IndexOf(element); }

    [DispId(17)]
    public void Remove(ProfileElement element)
    { _ProfileElementCollection.Remove(element); }

    [DispId(18)]
    public void RemoveAt(int index)
    { _ProfileElementCollection.RemoveAt(index); }

    [DispId(19)]
    public bool IsReadOnly()
    { return _ProfileElementCollection.IsReadOnly(); }

    /// <summary>
    /// compareTo goes through ClrUtils.UnwrapObject first, so the held collection's own Equals
    /// decides the result. GetHashCode below forwards in the same way, which keeps the two
    /// consistent.
    /// </summary>
    [DispId(20)]
    public override bool Equals(object compareTo)
    { return _ProfileElementCollection.Equals(ClrUtils.UnwrapObject(compareTo)); }

    [DispId(21)]
    public bool Equals(ClrObject compareTo)
    { return _ProfileElementCollection.Equals(ClrUtils.UnwrapObject(compareTo)); }

    [DispId(22)]
    public override int GetHashCode()
    { return _ProfileElementCollection.GetHashCode(); }

    /// <summary>
    /// The array is converted to a framework ConfigurationElement array, and the collection is
    /// copied into it starting at index.
    /// </summary>
    [DispId(23)]
    public void CopyTo(ConfigurationElementArray array, int index)
    { _ProfileElementCollection.CopyTo((System.Configuration.ConfigurationElement[])array, index); }

    [DispId(24)]
    public IEnumerator GetEnumerator()
    { return ClrUtils.Wrap<IEnumerator>(_ProfileElementCollection.GetEnumerator()); }

    [DispId(25)]
    public override string ToString()
    { return _ProfileElementCollection.ToString(); }

    /// <summary>
    /// Returns the same held collection under another wrapper type. The constructor taking
    /// GenericTrackingConfigurationCollection turns it back.
    /// </summary>
    [DispId(26)]
    public GenericTrackingConfigurationCollection AsGenericTrackingConfigurationCollection()
    { return ClrUtils.Wrap<GenericTrackingConfigurationCollection>(_ProfileElementCollection); }

    [DispId(27)]
    public ICollection AsICollection()
    { return ClrUtils.Wrap<ICollection>(_ProfileElementCollection); }

    [DispId(28)]
    public IEnumerable AsIEnumerable()
    { return ClrUtils.Wrap<IEnumerable>(_ProfileElementCollection); }

    /// <summary>
    /// Declared without override, this hides object.GetType on the wrapper. It reports the held
    /// collection's runtime type, converted to VallaRel.Type.
    /// </summary>
    [DispId(29)]
    public VallaRel.Type GetType()
    { return _ProfileElementCollection.GetType(); }

    /// <summary>
    /// base.GetType() yields the runtime type of this wrapper object itself, not of the held
    /// collection, so the two GetType methods answer different questions.
    /// </summary>
    [DispId(30)]
    public Type GetWrappedType()
    { return base.GetType(); }

    [DispId(31)]
    public object Unwrap()
    { return _ProfileElementCollection; }

    [DispId(32)]
    public VallaRel.IntPtr AsPointer()
    { return ClrUtils.AsPointer(_ProfileElementCollection); }

    [DispId(33)]
    public ClrObject AsClrObject()
    { return ClrUtils.AsClrObject(_ProfileElementCollection); }
  }
}
