/*
 * Wraps the Windows Forms event arguments raised when a grid cell's state changes, exposing the
 * affected cell and the changed state flags as read-only properties. Every member reads from the
 * framework instance in the single private field, and nothing here can alter it. Instances come
 * from a framework object, from a cell plus state flags, or from an EventArgs wrapper. The
 * implicit conversions to and from the framework type and ClrObject turn null into null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Forms;

public class DataGridViewCellStateChangedEventArgs : IClrObject {
    private System.Windows.Forms.DataGridViewCellStateChangedEventArgs _DataGridViewCellStateChangedEventArgs;

    public DataGridViewCellStateChangedEventArgs(System.Windows.Forms.DataGridViewCellStateChangedEventArgs dataGridViewCellStateChangedEventArgs) {
        _DataGridViewCellStateChangedEventArgs = dataGridViewCellStateChangedEventArgs;
    }

    /// <summary>
    /// Creates a new framework object; StateChanged then returns exactly the flags passed here.
    /// </summary>
    public DataGridViewCellStateChangedEventArgs(DataGridViewCell dataGridViewCell, System.Windows.Forms.DataGridViewElementStates stateChanged) {
        _DataGridViewCellStateChangedEventArgs = new System.Windows.Forms.DataGridViewCellStateChangedEventArgs(dataGridViewCell, stateChanged);
    }

    /// <summary>
    /// Takes the framework state-change arguments back out of a general EventArgs wrapper;
    /// AsEventArgs wraps them the other way.
    /// </summary>
    public DataGridViewCellStateChangedEventArgs(EventArgs eventargs) : this(eventargs.UnWrap<System.Windows.Forms.DataGridViewCellStateChangedEventArgs>()) {
    }


    public static implicit operator VallaRel.Windows.Forms.DataGridViewCellStateChangedEventArgs(System.Windows.Forms.DataGridViewCellStateChangedEventArgs dataGridViewCellStateChangedEventArgs) {
        if(dataGridViewCellStateChangedEventArgs != null) return new VallaRel.Windows.Forms.DataGridViewCellStateChangedEventArgs(dataGridViewCellStateChangedEventArgs);
        else return null;
    }

    public static implicit operator System.Windows.Forms.DataGridViewCellStateChangedEventArgs(VallaRel.Windows.Forms.DataGridViewCellStateChangedEventArgs dataGridViewCellStateChangedEventArgs) {
        if(dataGridViewCellStateChangedEventArgs != null) return dataGridViewCellStateChangedEventArgs._DataGridViewCellStateChangedEventArgs;
        else return null;
    }

    /// <summary>
    /// The cast throws InvalidCastException when a non-null ClrObject unwraps to something other
    /// than state-change arguments.
    /// </summary>
    public static implicit operator VallaRel.Windows.Forms.DataGridViewCellStateChangedEventArgs(ClrObject rObject) {
        if(rObject != null) return new VallaRel.Windows.Forms.DataGridViewCellStateChangedEventArgs((System.Windows.Forms.DataGridViewCellStateChangedEventArgs)rObject.UnwrapObject());
        else return null;
    }

    public static implicit operator ClrObject(VallaRel.Windows.Forms.DataGridViewCellStateChangedEventArgs dataGridViewCellStateChangedEventArgs) {
        if(dataGridViewCellStateChangedEventArgs != null) return dataGridViewCellStateChangedEventArgs._DataGridViewCellStateChangedEventArgs.AsClrObject();
        else return null;
    }


    [DispId(0)]
    public DataGridViewCell Cell {
        get {
            return _DataGridViewCellStateChangedEventArgs.Cell;
        }
    }

    /// <summary>
    /// Returns a DataGridViewElementStates flags value that names which state of Cell changed.
    /// </summary>
    [DispId(1)]
    public System.Windows.Forms.DataGridViewElementStates StateChanged {
        get {
            return _DataGridViewCellStateChangedEventArgs.StateChanged;
        }
    }


    [DispId(2)]
    public override string ToString() {
        return _DataGridViewCellStateChangedEventArgs.ToString();
    }

    /// <summary>
    /// Compares the wrapped framework object with the unwrapped argument, so equality follows the
    /// framework object's Equals rather than the identity of this wrapper.
    /// </summary>
    [DispId(3)]
    public override bool Equals(object obj) {
        return _DataGridViewCellStateChangedEventArgs.Equals(obj.UnwrapObject());
    }

    [DispId(4)]
    public bool Equals(ClrObject obj) {
        return _DataGridViewCellStateChangedEventArgs.Equals(obj.UnwrapObject());
    }

    [DispId(5)]
    public override int GetHashCode() {
        return _DataGridViewCellStateChangedEventArgs.GetHashCode();
    }

    [DispId(6)]
    public EventArgs AsEventArgs() {
        return _DataGridViewCellStateChangedEventArgs.Wrap<EventArgs>();
    }

    [DispId(7)]
    public Type GetType() {
        return _DataGridViewCellStateChangedEventArgs.GetType();
    }

    /// <summary>
    /// Gives this wrapper's own runtime type through base.GetType; GetType above gives the
    /// framework type.
    /// </summary>
    [DispId(8)]
    public Type GetWrappedType() {
        return base.GetType();
    }

    /// <summary>
    /// Returns the framework object itself, the same one that the conversion to the framework type
    /// yields.
    /// </summary>
    [DispId(9)]
    public object Unwrap() {
        return _DataGridViewCellStateChangedEventArgs;
    }

    [DispId(10)]
    public IntPtr AsPointer() {
        return _DataGridViewCellStateChangedEventArgs.AsPointer();
    }

    [DispId(11)]
    public ClrObject AsClrObject() {
        return _DataGridViewCellStateChangedEventArgs.AsClrObject();
    }

}
