/*
 * Wraps the Windows Forms event arguments raised when a cell style's contents change, exposing the
 * changed style and the scope it applies to. All members read through the single private field
 * that holds the framework object, and none of them alter it. Unlike the other cell event
 * wrappers, no constructor here builds new framework arguments. An instance always starts from an
 * existing framework object, an EventArgs wrapper or a ClrObject conversion, and every conversion
 * maps null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Forms;

public class DataGridViewCellStyleContentChangedEventArgs : IClrObject {
    /// <summary>
    /// A constructor sets this field once. CellStyle and CellStyleScope read it on each call, so
    /// they follow the framework object rather than a snapshot of it.
    /// </summary>
    private System.Windows.Forms.DataGridViewCellStyleContentChangedEventArgs _DataGridViewCellStyleContentChangedEventArgs;

    public DataGridViewCellStyleContentChangedEventArgs(System.Windows.Forms.DataGridViewCellStyleContentChangedEventArgs dataGridViewCellStyleContentChangedEventArgs) {
        _DataGridViewCellStyleContentChangedEventArgs = dataGridViewCellStyleContentChangedEventArgs;
    }

    /// <summary>
    /// Takes the framework arguments out of an EventArgs wrapper and passes them to the constructor
    /// above; AsEventArgs performs the reverse step.
    /// </summary>
    public DataGridViewCellStyleContentChangedEventArgs(EventArgs eventargs) : this(eventargs.UnWrap<System.Windows.Forms.DataGridViewCellStyleContentChangedEventArgs>()) {
    }


    public static implicit operator VallaRel.Windows.Forms.DataGridViewCellStyleContentChangedEventArgs(System.Windows.Forms.DataGridViewCellStyleContentChangedEventArgs dataGridViewCellStyleContentChangedEventArgs) {
        if(dataGridViewCellStyleContentChangedEventArgs != null) return new VallaRel.Windows.Forms.DataGridViewCellStyleContentChangedEventArgs(dataGridViewCellStyleContentChangedEventArgs);
        else return null;
    }

    public static implicit operator System.Windows.Forms.DataGridViewCellStyleContentChangedEventArgs(VallaRel.Windows.Forms.DataGridViewCellStyleContentChangedEventArgs dataGridViewCellStyleContentChangedEventArgs) {
        if(dataGridViewCellStyleContentChangedEventArgs != null) return dataGridViewCellStyleContentChangedEventArgs._DataGridViewCellStyleContentChangedEventArgs;
        else return null;
    }

    /// <summary>
    /// The cast throws InvalidCastException for a non-null ClrObject whose unwrapped value is of
    /// some other type.
    /// </summary>
    public static implicit operator VallaRel.Windows.Forms.DataGridViewCellStyleContentChangedEventArgs(ClrObject rObject) {
        if(rObject != null) return new VallaRel.Windows.Forms.DataGridViewCellStyleContentChangedEventArgs((System.Windows.Forms.DataGridViewCellStyleContentChangedEventArgs)rObject.UnwrapObject());
        else return null;
    }

    public static implicit operator ClrObject(VallaRel.Windows.Forms.DataGridViewCellStyleContentChangedEventArgs dataGridViewCellStyleContentChangedEventArgs) {
        if(dataGridViewCellStyleContentChangedEventArgs != null) return dataGridViewCellStyleContentChangedEventArgs._DataGridViewCellStyleContentChangedEventArgs.AsClrObject();
        else return null;
    }


    [DispId(0)]
    public DataGridViewCellStyle CellStyle {
        get {
            return _DataGridViewCellStyleContentChangedEventArgs.CellStyle;
        }
    }

    /// <summary>
    /// Returns DataGridViewCellStyleScopes flags, read from the framework object, that name the
    /// scope affected by the changed style.
    /// </summary>
    [DispId(1)]
    public System.Windows.Forms.DataGridViewCellStyleScopes CellStyleScope {
        get {
            return _DataGridViewCellStyleContentChangedEventArgs.CellStyleScope;
        }
    }


    [DispId(2)]
    public override string ToString() {
        return _DataGridViewCellStyleContentChangedEventArgs.ToString();
    }

    /// <summary>
    /// Both Equals overloads unwrap their argument and defer to the framework object, so equality
    /// and GetHashCode follow that object, not this wrapper.
    /// </summary>
    [DispId(3)]
    public override bool Equals(object obj) {
        return _DataGridViewCellStyleContentChangedEventArgs.Equals(obj.UnwrapObject());
    }

    [DispId(4)]
    public bool Equals(ClrObject obj) {
        return _DataGridViewCellStyleContentChangedEventArgs.Equals(obj.UnwrapObject());
    }

    [DispId(5)]
    public override int GetHashCode() {
        return _DataGridViewCellStyleContentChangedEventArgs.GetHashCode();
    }

    [DispId(6)]
    public EventArgs AsEventArgs() {
        return _DataGridViewCellStyleContentChangedEventArgs.Wrap<EventArgs>();
    }

    [DispId(7)]
    public Type GetType() {
        return _DataGridViewCellStyleContentChangedEventArgs.GetType();
    }

    /// <summary>
    /// Returns this wrapper's own runtime type, unlike GetType above, which reports the framework
    /// type.
    /// </summary>
    [DispId(8)]
    public Type GetWrappedType() {
        return base.GetType();
    }

    [DispId(9)]
    public object Unwrap() {
        return _DataGridViewCellStyleContentChangedEventArgs;
    }

    [DispId(10)]
    public IntPtr AsPointer() {
        return _DataGridViewCellStyleContentChangedEventArgs.AsPointer();
    }

    [DispId(11)]
    public ClrObject AsClrObject() {
        return _DataGridViewCellStyleContentChangedEventArgs.AsClrObject();
    }

}
