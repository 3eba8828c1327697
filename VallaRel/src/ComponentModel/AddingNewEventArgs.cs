/*
 * Wraps a System.ComponentModel.AddingNewEventArgs so that it can be used through IClrObject and
 * as a ClrObject. One framework instance is kept in a private field, and every member forwards to
 * it. Implicit conversions go both ways between the wrapper, the framework type and ClrObject, and
 * each maps null to null. The constructors either adopt an existing framework instance or create a
 * new one.
 */
using S = System;
using System.ComponentModel;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel {
  public class AddingNewEventArgs : IClrObject {
    public static implicit operator AddingNewEventArgs(S::ComponentModel.AddingNewEventArgs addingNewEventArgs) {
      return addingNewEventArgs != null ? new AddingNewEventArgs(addingNewEventArgs) : null;
    }

    public static implicit operator S::ComponentModel.AddingNewEventArgs(AddingNewEventArgs addingNewEventArgs) {
      return addingNewEventArgs != null ? addingNewEventArgs._AddingNewEventArgs : null;
    }

    /// <summary>
    /// The unwrapped object goes through a direct cast, so a ClrObject holding any other type
    /// throws InvalidCastException here rather than yielding null.
    /// </summary>
    public static implicit operator AddingNewEventArgs(ClrObject rObject) {
      return rObject != null ? new AddingNewEventArgs((S::ComponentModel.AddingNewEventArgs)ClrUtils.UnwrapObject(rObject)) : null;
    }

    public static implicit operator ClrObject(AddingNewEventArgs addingNewEventArgs) {
      return addingNewEventArgs != null ? addingNewEventArgs._AddingNewEventArgs.AsClrObject() : null;
    }

    /// <summary>
    /// This is the only state of the wrapper and every member reads through it, so an instance
    /// built with a null argument throws on first use.
    /// </summary>
    private S::ComponentModel.AddingNewEventArgs _AddingNewEventArgs;

    public AddingNewEventArgs(S::ComponentModel.AddingNewEventArgs addingNewEventArgs) {
      _AddingNewEventArgs = addingNewEventArgs;
    }

    public AddingNewEventArgs() {
      _AddingNewEventArgs = new System.ComponentModel.AddingNewEventArgs();
    }

    /// <summary>
    /// NewObject starts as the given object, and the framework event's handler may read or replace
    /// it.
    /// </summary>
    public AddingNewEventArgs(object newObject) {
      _AddingNewEventArgs = new System.ComponentModel.AddingNewEventArgs(newObject);
    }

    public AddingNewEventArgs(ClrObject newObject) {
      _AddingNewEventArgs = new S::ComponentModel.AddingNewEventArgs(ClrUtils.UnwrapObject(newObject));
    }

    public AddingNewEventArgs(EventArgs eventargs)
      :this(eventargs.UnWrap<S::ComponentModel.AddingNewEventArgs>()) {
    }

    [DispId(0)] public object NewObject { get { return _AddingNewEventArgs.NewObject; } set { _AddingNewEventArgs.NewObject = value; } }
    /// <summary>
    /// Uses the same storage as NewObject but typed as ClrObject: the getter converts the stored
    /// value and the setter unwraps before storing, so both properties always see one value.
    /// </summary>
    [DispId(1)] public ClrObject NewObject_ { get { return _AddingNewEventArgs.NewObject.AsClrObject(); } set { _AddingNewEventArgs.NewObject = ClrUtils.UnwrapObject(value); } }

    /// <summary>
    /// The DispId values number members for late-bound COM dispatch, so callers that bind by id
    /// depend on these numbers staying fixed.
    /// </summary>
    [DispId(2)]    public override string ToString() {
      return _AddingNewEventArgs.ToString();
    }
    [DispId(3)]    public override bool Equals(object obj) {
      return _AddingNewEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(4)]    public bool Equals(ClrObject obj) {
      return _AddingNewEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(5)]    public override int GetHashCode() {
      return _AddingNewEventArgs.GetHashCode();
    }

    [DispId(6)]    public EventArgs AsEventArgs() {
      return _AddingNewEventArgs.Wrap<EventArgs>();
    }

    /// <summary>
    /// Hides object.GetType and reports the wrapped framework type, while GetWrappedType reports
    /// the wrapper's own class.
    /// </summary>
    [DispId(7)]    public new Type GetType() {
      return (Type)_AddingNewEventArgs.GetType();
    }

    [DispId(8)]    public Type GetWrappedType() {
      return (Type)base.GetType();
    }

    [DispId(9)]    public object Unwrap() {
      return _AddingNewEventArgs;
    }

    [DispId(10)]    public IntPtr AsPointer() {
      return _AddingNewEventArgs.AsPointer();
    }
    [DispId(11)]    public ClrObject AsClrObject() {
      return this._AddingNewEventArgs.AsClrObject();
    }
  }


}
