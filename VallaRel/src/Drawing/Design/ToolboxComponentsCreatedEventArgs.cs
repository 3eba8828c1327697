/*
 * Wraps a framework ToolboxComponentsCreatedEventArgs so it can cross the ClrObject and dispatch
 * boundary. One private reference receives every call, with arguments unwrapped and results
 * wrapped through ClrUtils. Implicit operators convert to and from both the framework type and
 * ClrObject, and each maps null to null, so callers can switch between the three forms without
 * explicit calls.
 */
#region

using System;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.ComponentModel;

#endregion

namespace VallaRel.Drawing.Design
{
  public class ToolboxComponentsCreatedEventArgs : IClrObject
  {
    #region Declarations
    private System.Drawing.Design.ToolboxComponentsCreatedEventArgs _ToolboxComponentsCreatedEventArgs;
    #endregion

    /// <summary>
    /// Stores the argument without a null check, and every member dereferences the field directly,
    /// so a wrapper built around null throws NullReferenceException on first use.
    /// </summary>
    public ToolboxComponentsCreatedEventArgs(System.Drawing.Design.ToolboxComponentsCreatedEventArgs toolboxComponentsCreatedEventArgs)
    {
      _ToolboxComponentsCreatedEventArgs = toolboxComponentsCreatedEventArgs;
    } // ToolboxComponentsCreatedEventArgs

    /// <summary>
    /// Builds new framework args from the component array, which is turned into IComponent[] by an
    /// explicit conversion on IComponentArray.
    /// </summary>
    public ToolboxComponentsCreatedEventArgs(IComponentArray components) :
      this((System.Drawing.Design.ToolboxComponentsCreatedEventArgs)new System.Drawing.Design.ToolboxComponentsCreatedEventArgs((System.ComponentModel.IComponent[])components)) { }

    /// <summary>
    /// Accepts a wrapper typed only as EventArgs and unwraps it to this concrete framework type, so
    /// handlers that receive base-typed args can recover the specific one.
    /// </summary>
    public ToolboxComponentsCreatedEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.Drawing.Design.ToolboxComponentsCreatedEventArgs>(eventargs)) { }

    public static implicit operator ToolboxComponentsCreatedEventArgs(System.Drawing.Design.ToolboxComponentsCreatedEventArgs toolboxComponentsCreatedEventArgs)
    {
      return (ReferenceEquals(toolboxComponentsCreatedEventArgs, null) ? null : new ToolboxComponentsCreatedEventArgs(toolboxComponentsCreatedEventArgs));
    } // operator

    public static implicit operator System.Drawing.Design.ToolboxComponentsCreatedEventArgs(ToolboxComponentsCreatedEventArgs toolboxComponentsCreatedEventArgs)
    {
      return (ReferenceEquals(toolboxComponentsCreatedEventArgs, null) ? null : toolboxComponentsCreatedEventArgs._ToolboxComponentsCreatedEventArgs);
    } // operator

    public static implicit operator ToolboxComponentsCreatedEventArgs(ClrObject rObject)
    {
      return (rObject == null ? null : new ToolboxComponentsCreatedEventArgs((System.Drawing.Design.ToolboxComponentsCreatedEventArgs)ClrUtils.UnwrapObject(rObject)));
    } // operator

    public static implicit operator ClrObject(ToolboxComponentsCreatedEventArgs toolboxComponentsCreatedEventArgs)
    {
      return (ReferenceEquals(toolboxComponentsCreatedEventArgs, null) ? null : ClrUtils.AsClrObject(toolboxComponentsCreatedEventArgs._ToolboxComponentsCreatedEventArgs));
    } // operator

    #region Properties
    /// <summary>
    /// Dispatch IDs number the members from 0 in order, and clients that bind by ID depend on these
    /// values, so inserting or renumbering changes which member they reach.
    /// </summary>
    [DispId(0)]
    public IComponentArray Components
    {
      get
      {
        return (IComponentArray)_ToolboxComponentsCreatedEventArgs.Components;
      }
    }
    #endregion

    #region Methods and Functions
    [DispId(1)]
    public override string ToString()
    {
      return _ToolboxComponentsCreatedEventArgs.ToString();
    } // ToString
    [DispId(2)]
    public override bool Equals(object obj)
    {
      // The argument is unwrapped first, so both a wrapper and its framework object compare equal
      // to this wrapper; GetHashCode hashes the same inner object, which keeps the two consistent.
      return _ToolboxComponentsCreatedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    } // Equals
    [DispId(3)]
    public bool Equals(ClrObject obj)
    {
      return _ToolboxComponentsCreatedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    } // Equals
    [DispId(4)]
    public override int GetHashCode()
    {
      return _ToolboxComponentsCreatedEventArgs.GetHashCode();
    } // GetHashCode
    [DispId(5)]
    public EventArgs AsEventArgs()
    {
      return ClrUtils.Wrap<EventArgs>(_ToolboxComponentsCreatedEventArgs);
    } // AsEventArgs
    /// <summary>
    /// Hides object.GetType with new and reports the framework object's type; the hiding applies
    /// only through this static type, so a call made through an object reference still returns the
    /// wrapper's type.
    /// </summary>
    [DispId(6)]
    public new Type GetType()
    {
      return _ToolboxComponentsCreatedEventArgs.GetType();
    } // GetType
    [DispId(7)]
    public Type GetWrappedType()
    {
      // base.GetType() is object's method, so this returns the wrapper class itself, the reverse
      // of GetType above.
      return base.GetType();
    } // GetWrappedType
    [DispId(8)]
    public object Unwrap()
    {
      return _ToolboxComponentsCreatedEventArgs;
    } // Unwrap
    [DispId(9)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_ToolboxComponentsCreatedEventArgs);
    } // AsPointer
    [DispId(10)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_ToolboxComponentsCreatedEventArgs);
    } // AsClrObject
    #endregion
  } // ToolboxComponentsCreatedEventArgs
} // VallaRel.Drawing.Design
