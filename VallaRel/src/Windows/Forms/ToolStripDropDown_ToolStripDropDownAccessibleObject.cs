/*
 * Wraps one WinForms ToolStripDropDownAccessibleObject so it can move through the IClrObject and
 * ClrObject layer and be reached by late-bound callers through fixed DispId numbers. You get a
 * wrapper in one of three ways: adopt an existing instance, build a new one for a drop-down owner,
 * or unwrap a ToolStrip_ToolStripAccessibleObject view. Implicit conversions go between the raw
 * object, this wrapper and ClrObject, and every one of them maps null to null. All members except
 * GetWrappedType read from or forward to the single held instance, casting results to the types
 * this namespace uses. No other state is kept.
 */
using VallaRel.Common;
using VallaRel.Drawing;
using VallaRel.Reflection;
using VallaRel.Runtime.Remoting;
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using static System.Windows.Forms.ToolStripDropDown;
namespace VallaRel.Windows.Forms
{
  public class ToolStripDropDown_ToolStripDropDownAccessibleObject : IClrObject
  {
    /// <summary>
    /// The only state; it is assigned only in the constructors, and every forwarding member goes
    /// through it.
    /// </summary>
    private System.Windows.Forms.ToolStripDropDown.ToolStripDropDownAccessibleObject _ToolStripDropDownAccessibleObject;

    /// <summary>
    /// Adopts the given instance without a null check, so a null argument yields a wrapper whose
    /// members throw NullReferenceException on first use.
    /// </summary>
    public ToolStripDropDown_ToolStripDropDownAccessibleObject(System.Windows.Forms.ToolStripDropDown.ToolStripDropDownAccessibleObject toolStripDropDown_ToolStripDropDownAccessibleObject)
    { _ToolStripDropDownAccessibleObject = toolStripDropDown_ToolStripDropDownAccessibleObject; }
    /// <summary>
    /// Creates a fresh WinForms accessible object; the cast hands the owner to its constructor as a
    /// System.Windows.Forms.ToolStripDropDown.
    /// </summary>
    public ToolStripDropDown_ToolStripDropDownAccessibleObject(ToolStripDropDown owner)
    { _ToolStripDropDownAccessibleObject = new System.Windows.Forms.ToolStripDropDown.ToolStripDropDownAccessibleObject((System.Windows.Forms.ToolStripDropDown)owner); }
    /// <summary>
    /// Chains to the adopting constructor with whatever ClrUtils.UnWrap extracts from the
    /// base-class view, so a ToolStrip wrapper can be re-viewed as this drop-down type.
    /// </summary>
    public ToolStripDropDown_ToolStripDropDownAccessibleObject(ToolStrip_ToolStripAccessibleObject toolstripaccessibleobject) : this(ClrUtils.UnWrap<System.Windows.Forms.ToolStripDropDown.ToolStripDropDownAccessibleObject>(toolstripaccessibleobject)) {}

    /// <summary>
    /// Each conversion allocates a new wrapper, so converting the same object twice gives two
    /// instances and == between them compares references, not the wrapped object.
    /// </summary>
    public static implicit operator ToolStripDropDown_ToolStripDropDownAccessibleObject(System.Windows.Forms.ToolStripDropDown.ToolStripDropDownAccessibleObject toolStripDropDown_ToolStripDropDownAccessibleObject)
    {
      if(toolStripDropDown_ToolStripDropDownAccessibleObject != null) { return new ToolStripDropDown_ToolStripDropDownAccessibleObject(toolStripDropDown_ToolStripDropDownAccessibleObject); }
      return null;
    }
    /// <summary>
    /// Hands back the held instance itself, so changes made through it are seen by this wrapper.
    /// </summary>
    public static implicit operator System.Windows.Forms.ToolStripDropDown.ToolStripDropDownAccessibleObject(ToolStripDropDown_ToolStripDropDownAccessibleObject toolStripDropDown_ToolStripDropDownAccessibleObject)
    {
      if(toolStripDropDown_ToolStripDropDownAccessibleObject != null) { return toolStripDropDown_ToolStripDropDownAccessibleObject._ToolStripDropDownAccessibleObject; }
      return null;
    }
    /// <summary>
    /// The explicit cast throws InvalidCastException when the unwrapped value is of another type; a
    /// null result from UnwrapObject passes the cast and produces a wrapper holding null.
    /// </summary>
    public static implicit operator ToolStripDropDown_ToolStripDropDownAccessibleObject(ClrObject rObject)
    {
      if(rObject != null) { return new ToolStripDropDown_ToolStripDropDownAccessibleObject(((System.Windows.Forms.ToolStripDropDown.ToolStripDropDownAccessibleObject)ClrUtils.UnwrapObject(rObject))); }
      return null;
    }
    /// <summary>
    /// Same result as AsClrObject, but guarded so a null wrapper converts to a null ClrObject
    /// instead of throwing.
    /// </summary>
    public static implicit operator ClrObject(ToolStripDropDown_ToolStripDropDownAccessibleObject toolStripDropDown_ToolStripDropDownAccessibleObject)
    {
      if(toolStripDropDown_ToolStripDropDownAccessibleObject != null) { return ClrUtils.AsClrObject(toolStripDropDown_ToolStripDropDownAccessibleObject._ToolStripDropDownAccessibleObject); }
      return null;
    }

    /// <summary>
    /// DispIds number the members from 0 upward in declaration order and must stay unique within
    /// the class; renumbering or reordering changes the identifiers late-bound callers dispatch on.
    /// </summary>
    [DispId(0x00000000)]
    public string Name
    {
      get { return _ToolStripDropDownAccessibleObject.Name; }
      set { _ToolStripDropDownAccessibleObject.Name = value; }
    }

    [DispId(0x00000001)]
    public AccessibleRole Role
    {
      get { return _ToolStripDropDownAccessibleObject.Role; }
    }

    [DispId(0x00000002)]
    public string DefaultAction
    {
      get { return _ToolStripDropDownAccessibleObject.DefaultAction; }
    }

    [DispId(0x00000003)]
    public string Description
    {
      get { return _ToolStripDropDownAccessibleObject.Description; }
    }

    [DispId(0x00000004)]
    public IntPtr Handle
    {
      // The handle passes through in both directions with only a cast to System.IntPtr; no
      // validation happens here.
      get { return (IntPtr)_ToolStripDropDownAccessibleObject.Handle; }
      set { _ToolStripDropDownAccessibleObject.Handle = (System.IntPtr)value; }
    }

    [DispId(0x00000005)]
    public string Help
    {
      get { return _ToolStripDropDownAccessibleObject.Help; }
    }

    [DispId(0x00000006)]
    public string KeyboardShortcut
    {
      get { return _ToolStripDropDownAccessibleObject.KeyboardShortcut; }
    }

    [DispId(0x00000007)]
    public AccessibleObject Parent
    {
      get { return (AccessibleObject)_ToolStripDropDownAccessibleObject.Parent; }
    }

    [DispId(0x00000008)]
    public Control Owner
    {
      get { return (Control)_ToolStripDropDownAccessibleObject.Owner; }
    }

    [DispId(0x00000009)]
    public Rectangle Bounds
    {
      get { return (Rectangle)_ToolStripDropDownAccessibleObject.Bounds; }
    }

    [DispId(0x0000000A)]
    public AccessibleStates State
    {
      get { return _ToolStripDropDownAccessibleObject.State; }
    }

    [DispId(0x0000000B)]
    public string Value
    {
      get { return _ToolStripDropDownAccessibleObject.Value; }
      set { _ToolStripDropDownAccessibleObject.Value = value; }
    }

    /// <summary>
    /// x and y go to the inner object unchanged, which treats them as screen coordinates as
    /// WinForms accessibility does; the result is cast to this namespace's AccessibleObject.
    /// </summary>
    [DispId(0x0000000C)]
    public AccessibleObject HitTest(int x, int y)
    { return (AccessibleObject)_ToolStripDropDownAccessibleObject.HitTest(x, y); }
    /// <summary>
    /// The index is forwarded unchecked, so out-of-range handling is whatever the inner GetChild
    /// does.
    /// </summary>
    [DispId(0x0000000D)]
    public AccessibleObject GetChild(int index)
    { return (AccessibleObject)_ToolStripDropDownAccessibleObject.GetChild(index); }
    [DispId(0x0000000E)]
    public int GetChildCount()
    { return _ToolStripDropDownAccessibleObject.GetChildCount(); }
    [DispId(0x0000000F)]
    public int GetHelpTopic(out string fileName)
    { return _ToolStripDropDownAccessibleObject.GetHelpTopic(out fileName); }
    /// <summary>
    /// The three NotifyClients overloads forward one-to-one and differ only in how many identifiers
    /// they pass on.
    /// </summary>
    [DispId(0x00000010)]
    public void NotifyClients(AccessibleEvents accEvent)
    { _ToolStripDropDownAccessibleObject.NotifyClients(accEvent); }
    [DispId(0x00000011)]
    public void NotifyClients(AccessibleEvents accEvent, int childID)
    { _ToolStripDropDownAccessibleObject.NotifyClients(accEvent, childID); }
    [DispId(0x00000012)]
    public void NotifyClients(AccessibleEvents accEvent, int objectID, int childID)
    { _ToolStripDropDownAccessibleObject.NotifyClients(accEvent, objectID, childID); }
    [DispId(0x00000013)]
    public override string ToString()
    { return _ToolStripDropDownAccessibleObject.ToString(); }
    [DispId(0x00000014)]
    public AccessibleObject GetFocused()
    { return (AccessibleObject)_ToolStripDropDownAccessibleObject.GetFocused(); }
    [DispId(0x00000015)]
    public AccessibleObject GetSelected()
    { return (AccessibleObject)_ToolStripDropDownAccessibleObject.GetSelected(); }
    [DispId(0x00000016)]
    public void DoDefaultAction()
    { _ToolStripDropDownAccessibleObject.DoDefaultAction(); }
    [DispId(0x00000017)]
    public AccessibleObject Navigate(AccessibleNavigation navdir)
    { return (AccessibleObject)_ToolStripDropDownAccessibleObject.Navigate(navdir); }
    [DispId(0x00000018)]
    public void Select(AccessibleSelection flags)
    { _ToolStripDropDownAccessibleObject.Select(flags); }
    /// <summary>
    /// Returns the raw lifetime object; GetLifetimeService_ below returns the same call's result
    /// wrapped as a ClrObject for callers that stay inside the ClrObject layer.
    /// </summary>
    [DispId(0x00000019)]
    public object GetLifetimeService()
    { return _ToolStripDropDownAccessibleObject.GetLifetimeService(); }
    [DispId(0x0000001A)]
    public ClrObject GetLifetimeService_()
    { return ClrUtils.AsClrObject(_ToolStripDropDownAccessibleObject.GetLifetimeService()); }
    [DispId(0x0000001B)]
    public object InitializeLifetimeService()
    { return _ToolStripDropDownAccessibleObject.InitializeLifetimeService(); }
    [DispId(0x0000001C)]
    public ClrObject InitializeLifetimeService_()
    { return ClrUtils.AsClrObject(_ToolStripDropDownAccessibleObject.InitializeLifetimeService()); }
    /// <summary>
    /// The requested type is cast to System.Type on the way in and the result is cast to this
    /// namespace's ObjRef on the way out.
    /// </summary>
    [DispId(0x0000001D)]
    public ObjRef CreateObjRef(Type requestedType)
    { return (ObjRef)_ToolStripDropDownAccessibleObject.CreateObjRef((System.Type)requestedType); }
    /// <summary>
    /// The argument first goes through ClrUtils.UnwrapObject, so the inner object is compared with
    /// that unwrapped value rather than with obj itself.
    /// </summary>
    [DispId(0x0000001E)]
    public override bool Equals(object obj)
    { return _ToolStripDropDownAccessibleObject.Equals(ClrUtils.UnwrapObject(obj)); }
    [DispId(0x0000001F)]
    public bool Equals(ClrObject obj)
    { return _ToolStripDropDownAccessibleObject.Equals(ClrUtils.UnwrapObject(obj)); }
    /// <summary>
    /// Uses the inner object's hash so hashing matches the inner-object comparison done in Equals.
    /// </summary>
    [DispId(0x00000020)]
    public override int GetHashCode()
    { return _ToolStripDropDownAccessibleObject.GetHashCode(); }
    /// <summary>
    /// Gives a view of the same inner object typed as the base ToolStrip wrapper; the
    /// ToolStrip-view constructor above goes the other way.
    /// </summary>
    [DispId(0x00000021)]
    public ToolStrip_ToolStripAccessibleObject AsToolStrip_ToolStripAccessibleObject()
    { return ClrUtils.Wrap<ToolStrip_ToolStripAccessibleObject>(_ToolStripDropDownAccessibleObject); }
    [DispId(0x00000022)]
    public IReflect AsIReflect()
    { return ClrUtils.Wrap<IReflect>(_ToolStripDropDownAccessibleObject); }
    /// <summary>
    /// Declared without override, so it hides object.GetType: it reports the wrapped object's type
    /// only when called through this class, while calls through an object reference still report
    /// the wrapper's type.
    /// </summary>
    [DispId(0x00000023)]
    public Type GetType()
    { return (Type)_ToolStripDropDownAccessibleObject.GetType(); }
    /// <summary>
    /// base.GetType() is object's GetType, so this returns the wrapper class's own runtime type,
    /// not the WinForms type.
    /// </summary>
    [DispId(0x00000024)]
    public Type GetWrappedType()
    { return (Type)base.GetType(); }
    /// <summary>
    /// Returns the held reference itself, not a copy.
    /// </summary>
    [DispId(0x00000025)]
    public object Unwrap()
    { return _ToolStripDropDownAccessibleObject; }
    /// <summary>
    /// Delegates pointer creation for the inner object to ClrUtils.AsPointer.
    /// </summary>
    [DispId(0x00000026)]
    public IntPtr AsPointer()
    { return ClrUtils.AsPointer(_ToolStripDropDownAccessibleObject); }
    /// <summary>
    /// Needs no null check because it runs on an existing wrapper; the ClrObject conversion
    /// operator adds the null guard.
    /// </summary>
    [DispId(0x00000027)]
    public ClrObject AsClrObject()
    { return ClrUtils.AsClrObject(_ToolStripDropDownAccessibleObject); }
  }
}
