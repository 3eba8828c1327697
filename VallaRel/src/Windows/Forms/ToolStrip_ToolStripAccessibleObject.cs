/*
 * Wraps one WinForms ToolStripAccessibleObject so it can be passed as an IClrObject or ClrObject
 * and called by DispId. A wrapper adopts an existing instance, creates one for a ToolStrip owner,
 * or unwraps a Control_ControlAccessibleObject view. Four implicit conversions connect the raw
 * object, this wrapper and ClrObject, each returning null for null. All members except
 * GetWrappedType forward to the single held instance and cast results to this namespace's types.
 * The drop-down wrapper can be viewed as this type through its
 * AsToolStrip_ToolStripAccessibleObject method.
 */
using VallaRel.Common;
using VallaRel.Drawing;
using VallaRel.Reflection;
using VallaRel.Runtime.Remoting;
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using static System.Windows.Forms.ToolStrip;
namespace VallaRel.Windows.Forms
{
  public class ToolStrip_ToolStripAccessibleObject : IClrObject
  {
    /// <summary>
    /// Held accessible object that every forwarding member uses; only the constructors assign it.
    /// </summary>
    private System.Windows.Forms.ToolStrip.ToolStripAccessibleObject _ToolStripAccessibleObject;

    /// <summary>
    /// No null check, so a wrapper built around null fails with NullReferenceException on the first
    /// forwarded call.
    /// </summary>
    public ToolStrip_ToolStripAccessibleObject(System.Windows.Forms.ToolStrip.ToolStripAccessibleObject toolStrip_ToolStripAccessibleObject)
    { _ToolStripAccessibleObject = toolStrip_ToolStripAccessibleObject; }
    /// <summary>
    /// Creates a new accessible object for the strip, with the owner cast to the WinForms ToolStrip
    /// type.
    /// </summary>
    public ToolStrip_ToolStripAccessibleObject(ToolStrip owner)
    { _ToolStripAccessibleObject = new System.Windows.Forms.ToolStrip.ToolStripAccessibleObject((System.Windows.Forms.ToolStrip)owner); }
    /// <summary>
    /// Chains with the value ClrUtils.UnWrap extracts from the control-level view, making a Control
    /// wrapper usable as a ToolStrip wrapper.
    /// </summary>
    public ToolStrip_ToolStripAccessibleObject(Control_ControlAccessibleObject controlaccessibleobject) : this(ClrUtils.UnWrap<System.Windows.Forms.ToolStrip.ToolStripAccessibleObject>(controlaccessibleobject)) {}

    /// <summary>
    /// Each call creates a separate wrapper instance, so reference comparison between two wrappers
    /// of one object is false.
    /// </summary>
    public static implicit operator ToolStrip_ToolStripAccessibleObject(System.Windows.Forms.ToolStrip.ToolStripAccessibleObject toolStrip_ToolStripAccessibleObject)
    {
      if(toolStrip_ToolStripAccessibleObject != null) { return new ToolStrip_ToolStripAccessibleObject(toolStrip_ToolStripAccessibleObject); }
      return null;
    }
    /// <summary>
    /// Returns the held object itself, so no copy is made on the way back to WinForms code.
    /// </summary>
    public static implicit operator System.Windows.Forms.ToolStrip.ToolStripAccessibleObject(ToolStrip_ToolStripAccessibleObject toolStrip_ToolStripAccessibleObject)
    {
      if(toolStrip_ToolStripAccessibleObject != null) { return toolStrip_ToolStripAccessibleObject._ToolStripAccessibleObject; }
      return null;
    }
    /// <summary>
    /// Throws InvalidCastException if UnwrapObject yields an object of another type; a null from it
    /// passes the cast and gets wrapped.
    /// </summary>
    public static implicit operator ToolStrip_ToolStripAccessibleObject(ClrObject rObject)
    {
      if(rObject != null) { return new ToolStrip_ToolStripAccessibleObject(((System.Windows.Forms.ToolStrip.ToolStripAccessibleObject)ClrUtils.UnwrapObject(rObject))); }
      return null;
    }
    public static implicit operator ClrObject(ToolStrip_ToolStripAccessibleObject toolStrip_ToolStripAccessibleObject)
    {
      if(toolStrip_ToolStripAccessibleObject != null) { return ClrUtils.AsClrObject(toolStrip_ToolStripAccessibleObject._ToolStripAccessibleObject); }
      return null;
    }

    /// <summary>
    /// DispIds run from 0 in declaration order and must stay unique within the class; changing one
    /// changes what late-bound callers invoke.
    /// </summary>
    [DispId(0x00000000)]
    public AccessibleRole Role
    {
      get { return _ToolStripAccessibleObject.Role; }
    }

    [DispId(0x00000001)]
    public string DefaultAction
    {
      get { return _ToolStripAccessibleObject.DefaultAction; }
    }

    [DispId(0x00000002)]
    public string Description
    {
      get { return _ToolStripAccessibleObject.Description; }
    }

    [DispId(0x00000003)]
    public IntPtr Handle
    {
      get { return (IntPtr)_ToolStripAccessibleObject.Handle; }
      // Only a cast to System.IntPtr is applied before the handle is stored on the inner object.
      set { _ToolStripAccessibleObject.Handle = (System.IntPtr)value; }
    }

    [DispId(0x00000004)]
    public string Help
    {
      get { return _ToolStripAccessibleObject.Help; }
    }

    [DispId(0x00000005)]
    public string KeyboardShortcut
    {
      get { return _ToolStripAccessibleObject.KeyboardShortcut; }
    }

    [DispId(0x00000006)]
    public string Name
    {
      get { return _ToolStripAccessibleObject.Name; }
      set { _ToolStripAccessibleObject.Name = value; }
    }

    [DispId(0x00000007)]
    public AccessibleObject Parent
    {
      get { return (AccessibleObject)_ToolStripAccessibleObject.Parent; }
    }

    [DispId(0x00000008)]
    public Control Owner
    {
      // The owner comes from the inner object and is cast to this namespace's Control type.
      get { return (Control)_ToolStripAccessibleObject.Owner; }
    }

    [DispId(0x00000009)]
    public Rectangle Bounds
    {
      get { return (Rectangle)_ToolStripAccessibleObject.Bounds; }
    }

    [DispId(0x0000000A)]
    public AccessibleStates State
    {
      get { return _ToolStripAccessibleObject.State; }
    }

    [DispId(0x0000000B)]
    public string Value
    {
      get { return _ToolStripAccessibleObject.Value; }
      set { _ToolStripAccessibleObject.Value = value; }
    }

    /// <summary>
    /// Forwards screen coordinates unchanged; the inner object decides which child, if any, lies at
    /// that point.
    /// </summary>
    [DispId(0x0000000C)]
    public AccessibleObject HitTest(int x, int y)
    { return (AccessibleObject)_ToolStripAccessibleObject.HitTest(x, y); }
    /// <summary>
    /// The index is not range-checked here; the inner GetChild decides what an invalid index gives.
    /// </summary>
    [DispId(0x0000000D)]
    public AccessibleObject GetChild(int index)
    { return (AccessibleObject)_ToolStripAccessibleObject.GetChild(index); }
    [DispId(0x0000000E)]
    public int GetChildCount()
    { return _ToolStripAccessibleObject.GetChildCount(); }
    [DispId(0x0000000F)]
    public int GetHelpTopic(out string fileName)
    { return _ToolStripAccessibleObject.GetHelpTopic(out fileName); }
    /// <summary>
    /// These three overloads forward one-to-one and differ only in how many identifiers they pass.
    /// </summary>
    [DispId(0x00000010)]
    public void NotifyClients(AccessibleEvents accEvent)
    { _ToolStripAccessibleObject.NotifyClients(accEvent); }
    [DispId(0x00000011)]
    public void NotifyClients(AccessibleEvents accEvent, int childID)
    { _ToolStripAccessibleObject.NotifyClients(accEvent, childID); }
    [DispId(0x00000012)]
    public void NotifyClients(AccessibleEvents accEvent, int objectID, int childID)
    { _ToolStripAccessibleObject.NotifyClients(accEvent, objectID, childID); }
    [DispId(0x00000013)]
    public override string ToString()
    { return _ToolStripAccessibleObject.ToString(); }
    [DispId(0x00000014)]
    public AccessibleObject GetFocused()
    { return (AccessibleObject)_ToolStripAccessibleObject.GetFocused(); }
    [DispId(0x00000015)]
    public AccessibleObject GetSelected()
    { return (AccessibleObject)_ToolStripAccessibleObject.GetSelected(); }
    [DispId(0x00000016)]
    public void DoDefaultAction()
    { _ToolStripAccessibleObject.DoDefaultAction(); }
    [DispId(0x00000017)]
    public AccessibleObject Navigate(AccessibleNavigation navdir)
    { return (AccessibleObject)_ToolStripAccessibleObject.Navigate(navdir); }
    [DispId(0x00000018)]
    public void Select(AccessibleSelection flags)
    { _ToolStripAccessibleObject.Select(flags); }
    /// <summary>
    /// Returns the raw result; GetLifetimeService_ returns the same call wrapped by
    /// ClrUtils.AsClrObject.
    /// </summary>
    [DispId(0x00000019)]
    public object GetLifetimeService()
    { return _ToolStripAccessibleObject.GetLifetimeService(); }
    [DispId(0x0000001A)]
    public ClrObject GetLifetimeService_()
    { return ClrUtils.AsClrObject(_ToolStripAccessibleObject.GetLifetimeService()); }
    [DispId(0x0000001B)]
    public object InitializeLifetimeService()
    { return _ToolStripAccessibleObject.InitializeLifetimeService(); }
    [DispId(0x0000001C)]
    public ClrObject InitializeLifetimeService_()
    { return ClrUtils.AsClrObject(_ToolStripAccessibleObject.InitializeLifetimeService()); }
    [DispId(0x0000001D)]
    public ObjRef CreateObjRef(Type requestedType)
    { return (ObjRef)_ToolStripAccessibleObject.CreateObjRef((System.Type)requestedType); }
    /// <summary>
    /// Compares the inner object with what ClrUtils.UnwrapObject makes of obj, not with obj itself.
    /// </summary>
    [DispId(0x0000001E)]
    public override bool Equals(object obj)
    { return _ToolStripAccessibleObject.Equals(ClrUtils.UnwrapObject(obj)); }
    [DispId(0x0000001F)]
    public bool Equals(ClrObject obj)
    { return _ToolStripAccessibleObject.Equals(ClrUtils.UnwrapObject(obj)); }
    /// <summary>
    /// Uses the inner hash so that it matches the inner-object comparison in Equals.
    /// </summary>
    [DispId(0x00000020)]
    public override int GetHashCode()
    { return _ToolStripAccessibleObject.GetHashCode(); }
    /// <summary>
    /// Views the same inner object as the base Control wrapper; the Control_ControlAccessibleObject
    /// constructor converts back.
    /// </summary>
    [DispId(0x00000021)]
    public Control_ControlAccessibleObject AsControl_ControlAccessibleObject()
    { return ClrUtils.Wrap<Control_ControlAccessibleObject>(_ToolStripAccessibleObject); }
    [DispId(0x00000022)]
    public IReflect AsIReflect()
    { return ClrUtils.Wrap<IReflect>(_ToolStripAccessibleObject); }
    /// <summary>
    /// Hides object.GetType without overriding it, so calls through an object reference still
    /// return the wrapper's type.
    /// </summary>
    [DispId(0x00000023)]
    public Type GetType()
    { return (Type)_ToolStripAccessibleObject.GetType(); }
    /// <summary>
    /// Returns this wrapper's class via object's GetType rather than the WinForms type.
    /// </summary>
    [DispId(0x00000024)]
    public Type GetWrappedType()
    { return (Type)base.GetType(); }
    /// <summary>
    /// Hands out the held reference directly.
    /// </summary>
    [DispId(0x00000025)]
    public object Unwrap()
    { return _ToolStripAccessibleObject; }
    [DispId(0x00000026)]
    public IntPtr AsPointer()
    { return ClrUtils.AsPointer(_ToolStripAccessibleObject); }
    /// <summary>
    /// No null guard is needed on an instance call; the ClrObject conversion operator supplies it
    /// for null wrappers.
    /// </summary>
    [DispId(0x00000027)]
    public ClrObject AsClrObject()
    { return ClrUtils.AsClrObject(_ToolStripAccessibleObject); }
  }
}
