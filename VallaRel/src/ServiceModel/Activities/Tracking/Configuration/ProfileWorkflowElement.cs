/*
 * Exposes a framework ProfileWorkflowElement to VallaRel callers by holding one instance and
 * forwarding each member to it. Its query collection properties return the framework's query
 * collections converted into matching VallaRel collection wrappers, which lets callers reach each
 * kind of tracking query from here. The implicit operators convert among the wrapper, the
 * framework type and ClrObject, and map null to null. Besides wrapping an existing instance, the
 * wrapper can create and hold a fresh framework element of its own.
 */
namespace VallaRel.ServiceModel.Activities.Tracking.Configuration
{
  using System;
  using System.Runtime.InteropServices;
  using VallaRel.Common;
  using VallaRel.Configuration;

  /// <summary>
  /// Wraps System.ServiceModel.Activities.Tracking.Configuration.ProfileWorkflowElement.
  /// </summary>
  public class ProfileWorkflowElement : IClrObject
  {
    /// <summary>
    /// The single wrapped element. No member reassigns it after construction. If a constructor is
    /// given null, the field stays null and every member then throws NullReferenceException.
    /// </summary>
    private System.ServiceModel.Activities.Tracking.Configuration.ProfileWorkflowElement _ProfileWorkflowElement;
    public ProfileWorkflowElement(System.ServiceModel.Activities.Tracking.Configuration.ProfileWorkflowElement profileWorkflowElement) { _ProfileWorkflowElement = profileWorkflowElement; }
    /// <summary>
    /// Builds a new framework element in its default state and wraps it, for callers that have no
    /// existing instance to pass in.
    /// </summary>
    public ProfileWorkflowElement() { _ProfileWorkflowElement = new System.ServiceModel.Activities.Tracking.Configuration.ProfileWorkflowElement(); }
    /// <summary>
    /// Accepts the same object seen through its TrackingConfigurationElement wrapper, reversing
    /// AsTrackingConfigurationElement. ClrUtils.UnWrap extracts the framework element first.
    /// </summary>
    public ProfileWorkflowElement(TrackingConfigurationElement trackingconfigurationelement) : this(ClrUtils.UnWrap<System.ServiceModel.Activities.Tracking.Configuration.ProfileWorkflowElement>(trackingconfigurationelement)) {}
    public static implicit operator ProfileWorkflowElement(System.ServiceModel.Activities.Tracking.Configuration.ProfileWorkflowElement profileWorkflowElement)
    { return (profileWorkflowElement == null ? (ProfileWorkflowElement)null : new ProfileWorkflowElement(profileWorkflowElement)); }
    public static implicit operator System.ServiceModel.Activities.Tracking.Configuration.ProfileWorkflowElement(ProfileWorkflowElement profileWorkflowElement)
    { return (profileWorkflowElement == null ? (System.ServiceModel.Activities.Tracking.Configuration.ProfileWorkflowElement)null : profileWorkflowElement._ProfileWorkflowElement); }
    /// <summary>
    /// The object behind the handle is cast to the framework element type, so a handle holding any
    /// other type throws InvalidCastException.
    /// </summary>
    public static implicit operator ProfileWorkflowElement(ClrObject rObject)
    { return (rObject == null ? (ProfileWorkflowElement)null : new ProfileWorkflowElement((System.ServiceModel.Activities.Tracking.Configuration.ProfileWorkflowElement)ClrUtils.UnwrapObject(rObject))); }
    public static implicit operator ClrObject(ProfileWorkflowElement profileWorkflowElement)
    { return (profileWorkflowElement == null ? (ClrObject)null : ClrUtils.AsClrObject(profileWorkflowElement._ProfileWorkflowElement)); }

    /// <summary>
    /// Returns the raw key object of the held element. ElementKey_ returns the same value wrapped
    /// as a ClrObject handle.
    /// </summary>
    [DispId(0)]
    public object ElementKey
    { get { return _ProfileWorkflowElement.ElementKey; } }

    [DispId(1)]
    public ClrObject ElementKey_
    { get { return ClrUtils.AsClrObject(_ProfileWorkflowElement.ElementKey); } }

    /// <summary>
    /// Reads and writes go straight to the held element, so setting this property changes the
    /// framework object itself.
    /// </summary>
    [DispId(2)]
    public string ActivityDefinitionId
    {
      get { return _ProfileWorkflowElement.ActivityDefinitionId; }
      set { _ProfileWorkflowElement.ActivityDefinitionId = value; }
    }

    /// <summary>
    /// Each query collection property casts the framework collection into its VallaRel wrapper
    /// type. The conversion runs again on every read.
    /// </summary>
    [DispId(3)]
    public WorkflowInstanceQueryElementCollection WorkflowInstanceQueries
    { get { return (WorkflowInstanceQueryElementCollection)_ProfileWorkflowElement.WorkflowInstanceQueries; } }

    [DispId(4)]
    public ActivityStateQueryElementCollection ActivityStateQueries
    { get { return (ActivityStateQueryElementCollection)_ProfileWorkflowElement.ActivityStateQueries; } }

    [DispId(5)]
    public ActivityScheduledQueryElementCollection ActivityScheduledQueries
    { get { return (ActivityScheduledQueryElementCollection)_ProfileWorkflowElement.ActivityScheduledQueries; } }

    [DispId(6)]
    public CancelRequestedQueryElementCollection CancelRequestedQueries
    { get { return (CancelRequestedQueryElementCollection)_ProfileWorkflowElement.CancelRequestedQueries; } }

    [DispId(7)]
    public FaultPropagationQueryElementCollection FaultPropagationQueries
    { get { return (FaultPropagationQueryElementCollection)_ProfileWorkflowElement.FaultPropagationQueries; } }

    [DispId(8)]
    public BookmarkResumptionQueryElementCollection BookmarkResumptionQueries
    { get { return (BookmarkResumptionQueryElementCollection)_ProfileWorkflowElement.BookmarkResumptionQueries; } }

    [DispId(9)]
    public CustomTrackingQueryElementCollection CustomTrackingQueries
    { get { return (CustomTrackingQueryElementCollection)_ProfileWorkflowElement.CustomTrackingQueries; } }

    [DispId(10)]
    public StateMachineStateQueryElementCollection StateMachineStateQueries
    { get { return (StateMachineStateQueryElementCollection)_ProfileWorkflowElement.StateMachineStateQueries; } }

    /// <summary>
    /// The lock properties forward to the held element and cast each framework lock collection into
    /// a VallaRel ConfigurationLockCollection.
    /// </summary>
    [DispId(11)]
    public ConfigurationLockCollection LockAttributes
    { get { return (ConfigurationLockCollection)_ProfileWorkflowElement.LockAttributes; } }

    [DispId(12)]
    public ConfigurationLockCollection LockAllAttributesExcept
    { get { return (ConfigurationLockCollection)_ProfileWorkflowElement.LockAllAttributesExcept; } }

    [DispId(13)]
    public ConfigurationLockCollection LockElements
    { get { return (ConfigurationLockCollection)_ProfileWorkflowElement.LockElements; } }

    [DispId(14)]
    public ConfigurationLockCollection LockAllElementsExcept
    { get { return (ConfigurationLockCollection)_ProfileWorkflowElement.LockAllElementsExcept; } }

    [DispId(15)]
    public bool LockItem
    {
      get { return _ProfileWorkflowElement.LockItem; }
      set { _ProfileWorkflowElement.LockItem = value; }
    }

    [DispId(16)]
    public ElementInformation ElementInformation
    { get { return (ElementInformation)_ProfileWorkflowElement.ElementInformation; } }

    [DispId(17)]
    public Configuration CurrentConfiguration
    { get { return (Configuration)_ProfileWorkflowElement.CurrentConfiguration; } }

    [DispId(18)]
    public bool IsReadOnly()
    { return _ProfileWorkflowElement.IsReadOnly(); }

    /// <summary>
    /// compareTo is passed through ClrUtils.UnwrapObject before the held element's own Equals
    /// compares it. GetHashCode forwards in the same way, so the two agree.
    /// </summary>
    [DispId(19)]
    public override bool Equals(object compareTo)
    { return _ProfileWorkflowElement.Equals(ClrUtils.UnwrapObject(compareTo)); }

    [DispId(20)]
    public bool Equals(ClrObject compareTo)
    { return _ProfileWorkflowElement.Equals(ClrUtils.UnwrapObject(compareTo)); }

    [DispId(21)]
    public override int GetHashCode()
    { return _ProfileWorkflowElement.GetHashCode(); }

    [DispId(22)]
    public override string ToString()
    { return _ProfileWorkflowElement.ToString(); }

    /// <summary>
    /// Returns the same held element under the TrackingConfigurationElement wrapper type. The
    /// constructor taking TrackingConfigurationElement reverses this.
    /// </summary>
    [DispId(23)]
    public TrackingConfigurationElement AsTrackingConfigurationElement()
    { return ClrUtils.Wrap<TrackingConfigurationElement>(_ProfileWorkflowElement); }

    /// <summary>
    /// Hides object.GetType on the wrapper and reports the held element's runtime type, converted
    /// to VallaRel.Type.
    /// </summary>
    [DispId(24)]
    public VallaRel.Type GetType()
    { return _ProfileWorkflowElement.GetType(); }

    /// <summary>
    /// base.GetType() returns the type of this wrapper object, not of the held element, so it
    /// differs from what GetType reports.
    /// </summary>
    [DispId(25)]
    public Type GetWrappedType()
    { return base.GetType(); }

    [DispId(26)]
    public object Unwrap()
    { return _ProfileWorkflowElement; }

    /// <summary>
    /// Passes the held framework element, not this wrapper, to ClrUtils.AsPointer.
    /// </summary>
    [DispId(27)]
    public VallaRel.IntPtr AsPointer()
    { return ClrUtils.AsPointer(_ProfileWorkflowElement); }

    [DispId(28)]
    public ClrObject AsClrObject()
    { return ClrUtils.AsClrObject(_ProfileWorkflowElement); }
  }
}
