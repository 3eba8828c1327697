/*
 * Wraps one WinForms ToolStripItemAccessibleObject for use through the IClrObject and ClrObject
 * layer, with a fixed DispId per member for late-bound callers. A wrapper can adopt an existing
 * instance, create one for a ToolStripItem owner, or unwrap an AccessibleObject view. Implicit
 * conversions link the raw object, this wrapper and ClrObject, and each turns null into null. All
 * members except GetWrappedType forward to the single held instance, and results are cast to this
 * namespace's types.
 */
using VallaRel.Common;
using VallaRel.Drawing;
using VallaRel.Reflection;
using VallaRel.Runtime.Remoting;
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using static System.Windows.Forms.ToolStripItem;
namespace VallaRel.Windows.Forms
{
  public class ToolStripItem_ToolStripItemAccessibleObject : IClrObject
  {
    /// <summary>
    /// The wrapped accessible object; it is set only by the constructors and is never replaced
    /// afterwards.
    /// </summary>
    private System.Windows.Forms.ToolStripItem.ToolStripItemAccessibleObject _ToolStripItemAccessibleObject;

    /// <summary>
    /// Stores the argument as-is; passing null leaves a wrapper that throws NullReferenceException
    /// from its forwarding members.
    /// </summary>
    public ToolStripItem_ToolStripItemAccessibleObject(System.Windows.Forms.ToolStripItem.ToolStripItemAccessibleObject toolStripItem_ToolStripItemAccessibleObject)
    { _ToolStripItemAccessibleObject = toolStripItem_ToolStripItemAccessibleObject; }
    /// <summary>
    /// Builds a new accessible object for the item after casting the owner to the WinForms
    /// ToolStripItem type.
    /// </summary>
    public ToolStripItem_ToolStripItemAccessibleObject(ToolStripItem ownerItem)
    { _ToolStripItemAccessibleObject = new System.Windows.Forms.ToolStripItem.ToolStripItemAccessibleObject((System.Windows.Forms.ToolStripItem)ownerItem); }
    /// <summary>
    /// Chains to the adopting constructor with the result of ClrUtils.UnWrap, turning a base
    /// AccessibleObject view into this item-specific wrapper.
    /// </summary>
    public ToolStripItem_ToolStripItemAccessibleObject(AccessibleObject accessibleobject) : this(ClrUtils.UnWrap<System.Windows.Forms.ToolStripItem.ToolStripItemAccessibleObject>(accessibleobject)) {}

    /// <summary>
    /// Allocates a new wrapper per conversion, so two conversions of one object are not
    /// reference-equal.
    /// </summary>
    public static implicit operator ToolStripItem_ToolStripItemAccessibleObject(System.Windows.Forms.ToolStripItem.ToolStripItemAccessibleObject toolStripItem_ToolStripItemAccessibleObject)
    {
      if(toolStripItem_ToolStripItemAccessibleObject != null) { return new ToolStripItem_ToolStripItemAccessibleObject(toolStripItem_ToolStripItemAccessibleObject); }
      return null;
    }
    public static implicit operator System.Windows.Forms.ToolStripItem.ToolStripItemAccessibleObject(ToolStripItem_ToolStripItemAccessibleObject toolStripItem_ToolStripItemAccessibleObject)
    {
      if(toolStripItem_ToolStripItemAccessibleObject != null) { return toolStripItem_ToolStripItemAccessibleObject._ToolStripItemAccessibleObject; }
      return null;
    }
    /// <summary>
    /// A value that unwraps to another type makes the cast throw InvalidCastException; an unwrapped
    /// null is accepted and stored.
    /// </summary>
    public static implicit operator ToolStripItem_ToolStripItemAccessibleObject(ClrObject rObject)
    {
      if(rObject != null) { return new ToolStripItem_ToolStripItemAccessibleObject(((System.Windows.Forms.ToolStripItem.ToolStripItemAccessibleObject)ClrUtils.UnwrapObject(rObject))); }
      return null;
    }
    public static implicit operator ClrObject(ToolStripItem_ToolStripItemAccessibleObject toolStripItem_ToolStripItemAccessibleObject)
    {
      if(toolStripItem_ToolStripItemAccessibleObject != null) { return ClrUtils.AsClrObject(toolStripItem_ToolStripItemAccessibleObject._ToolStripItemAccessibleObject); }
      return null;
    }

    /// <summary>
    /// Numbering restarts at 0 in this class, so the same member name carries a different DispId
    /// here than in the other wrappers, for example Name is 4 here.
    /// </summary>
    [DispId(0x00000000)]
    public string DefaultAction
    {
      get { return _ToolStripItemAccessibleObject.DefaultAction; }
    }

    [DispId(0x00000001)]
    public string Description
    {
      get { return _ToolStripItemAccessibleObject.Description; }
    }

    [DispId(0x00000002)]
    public string Help
    {
      get { return _ToolStripItemAccessibleObject.Help; }
    }

    [DispId(0x00000003)]
    public string KeyboardShortcut
    {
      get { return _ToolStripItemAccessibleObject.KeyboardShortcut; }
    }

    [DispId(0x00000004)]
    public string Name
    {
      get { return _ToolStripItemAccessibleObject.Name; }
      // Writes through to the inner object, so the new name is visible to anyone holding the raw
      // WinForms object.
      set { _ToolStripItemAccessibleObject.Name = value; }
    }

    [DispId(0x00000005)]
    public AccessibleRole Role
    {
      get { return _ToolStripItemAccessibleObject.Role; }
    }

    [DispId(0x00000006)]
    public AccessibleStates State
    {
      get { return _ToolStripItemAccessibleObject.State; }
    }

    [DispId(0x00000007)]
    public Rectangle Bounds
    {
      get { return (Rectangle)_ToolStripItemAccessibleObject.Bounds; }
    }

    [DispId(0x00000008)]
    public AccessibleObject Parent
    {
      get { return (AccessibleObject)_ToolStripItemAccessibleObject.Parent; }
    }

    [DispId(0x00000009)]
    public string Value
    {
      get { return _ToolStripItemAccessibleObject.Value; }
      set { _ToolStripItemAccessibleObject.Value = value; }
    }

    [DispId(0x0000000A)]
    public void DoDefaultAction()
    { _ToolStripItemAccessibleObject.DoDefaultAction(); }
    [DispId(0x0000000B)]
    public int GetHelpTopic(out string fileName)
    { return _ToolStripItemAccessibleObject.GetHelpTopic(out fileName); }
    /// <summary>
    /// The direction is forwarded unchanged; a null result from the inner Navigate stays null after
    /// the cast.
    /// </summary>
    [DispId(0x0000000C)]
    public AccessibleObject Navigate(AccessibleNavigation navigationDirection)
    { return (AccessibleObject)_ToolStripItemAccessibleObject.Navigate(navigationDirection); }
    /// <summary>
    /// Forwards the given AccessibleStates flags to the inner object's AddState; how they combine
    /// with the existing state is left to that object.
    /// </summary>
    [DispId(0x0000000D)]
    public void AddState(AccessibleStates state)
    { _ToolStripItemAccessibleObject.AddState(state); }
    [DispId(0x0000000E)]
    public override string ToString()
    { return _ToolStripItemAccessibleObject.ToString(); }
    /// <summary>
    /// The index is forwarded without a range check.
    /// </summary>
    [DispId(0x0000000F)]
    public AccessibleObject GetChild(int index)
    { return (AccessibleObject)_ToolStripItemAccessibleObject.GetChild(index); }
    [DispId(0x00000010)]
    public int GetChildCount()
    { return _ToolStripItemAccessibleObject.GetChildCount(); }
    [DispId(0x00000011)]
    public AccessibleObject GetFocused()
    { return (AccessibleObject)_ToolStripItemAccessibleObject.GetFocused(); }
    [DispId(0x00000012)]
    public AccessibleObject GetSelected()
    { return (AccessibleObject)_ToolStripItemAccessibleObject.GetSelected(); }
    /// <summary>
    /// Coordinates go through unchanged and are read as screen coordinates by the inner WinForms
    /// object.
    /// </summary>
    [DispId(0x00000013)]
    public AccessibleObject HitTest(int x, int y)
    { return (AccessibleObject)_ToolStripItemAccessibleObject.HitTest(x, y); }
    [DispId(0x00000014)]
    public void Select(AccessibleSelection flags)
    { _ToolStripItemAccessibleObject.Select(flags); }
    /// <summary>
    /// Returns the raw lifetime object; the underscore variant below wraps the same call's result
    /// with ClrUtils.AsClrObject.
    /// </summary>
    [DispId(0x00000015)]
    public object GetLifetimeService()
    { return _ToolStripItemAccessibleObject.GetLifetimeService(); }
    [DispId(0x00000016)]
    public ClrObject GetLifetimeService_()
    { return ClrUtils.AsClrObject(_ToolStripItemAccessibleObject.GetLifetimeService()); }
    [DispId(0x00000017)]
    public object InitializeLifetimeService()
    { return _ToolStripItemAccessibleObject.InitializeLifetimeService(); }
    [DispId(0x00000018)]
    public ClrObject InitializeLifetimeService_()
    { return ClrUtils.AsClrObject(_ToolStripItemAccessibleObject.InitializeLifetimeService()); }
    /// <summary>
    /// Casts the type in to System.Type and the result out to this namespace's ObjRef.
    /// </summary>
    [DispId(0x00000019)]
    public ObjRef CreateObjRef(Type requestedType)
    { return (ObjRef)_ToolStripItemAccessibleObject.CreateObjRef((System.Type)requestedType); }
    /// <summary>
    /// obj is passed through ClrUtils.UnwrapObject before the inner Equals sees it, so the
    /// comparison is against the unwrapped value.
    /// </summary>
    [DispId(0x0000001A)]
    public override bool Equals(object obj)
    { return _ToolStripItemAccessibleObject.Equals(ClrUtils.UnwrapObject(obj)); }
    [DispId(0x0000001B)]
    public bool Equals(ClrObject obj)
    { return _ToolStripItemAccessibleObject.Equals(ClrUtils.UnwrapObject(obj)); }
    /// <summary>
    /// Delegates to the inner hash so that it agrees with the inner-object comparison in Equals.
    /// </summary>
    [DispId(0x0000001C)]
    public override int GetHashCode()
    { return _ToolStripItemAccessibleObject.GetHashCode(); }
    /// <summary>
    /// Returns a base AccessibleObject view of the same inner object, the reverse of the
    /// AccessibleObject constructor.
    /// </summary>
    [DispId(0x0000001D)]
    public AccessibleObject AsAccessibleObject()
    { return ClrUtils.Wrap<AccessibleObject>(_ToolStripItemAccessibleObject); }
    [DispId(0x0000001E)]
    public IReflect AsIReflect()
    { return ClrUtils.Wrap<IReflect>(_ToolStripItemAccessibleObject); }
    /// <summary>
    /// Hides rather than overrides object.GetType, so only calls made through this class report the
    /// wrapped type.
    /// </summary>
    [DispId(0x0000001F)]
    public Type GetType()
    { return (Type)_ToolStripItemAccessibleObject.GetType(); }
    /// <summary>
    /// Reports the wrapper's own class via object's GetType, not the wrapped WinForms type.
    /// </summary>
    [DispId(0x00000020)]
    public Type GetWrappedType()
    { return (Type)base.GetType(); }
    /// <summary>
    /// Returns the held reference, not a copy.
    /// </summary>
    [DispId(0x00000021)]
    public object Unwrap()
    { return _ToolStripItemAccessibleObject; }
    [DispId(0x00000022)]
    public IntPtr AsPointer()
    { return ClrUtils.AsPointer(_ToolStripItemAccessibleObject); }
    /// <summary>
    /// Same as the ClrObject conversion but without its null guard, which is not needed on an
    /// existing instance.
    /// </summary>
    [DispId(0x00000023)]
    public ClrObject AsClrObject()
    { return ClrUtils.AsClrObject(_ToolStripItemAccessibleObject); }
  }
}
