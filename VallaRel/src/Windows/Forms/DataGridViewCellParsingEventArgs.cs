/*
 * Wraps the Windows Forms cell-parsing event arguments, which carry a cell value and the type it
 * should be converted to. One private field holds the framework instance, and every member reads
 * or writes through it. Value, Value_, InheritedCellStyle and ParsingApplied are writable, so a
 * handler can replace the value and record that it has parsed it. Conversions to and from the
 * framework type and ClrObject map null to null. The ConvertEventArgs constructor and
 * AsConvertEventArgs move between this wrapper and its base-type wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Forms;

public class DataGridViewCellParsingEventArgs : IClrObject {
    /// <summary>
    /// This field is the only state. A constructor sets it once, and every setter below changes
    /// this framework object directly.
    /// </summary>
    private System.Windows.Forms.DataGridViewCellParsingEventArgs _DataGridViewCellParsingEventArgs;

    public DataGridViewCellParsingEventArgs(System.Windows.Forms.DataGridViewCellParsingEventArgs dataGridViewCellParsingEventArgs) {
        _DataGridViewCellParsingEventArgs = dataGridViewCellParsingEventArgs;
    }

    public DataGridViewCellParsingEventArgs(int rowIndex, int columnIndex, object value, Type desiredType, DataGridViewCellStyle inheritedCellStyle) {
        _DataGridViewCellParsingEventArgs = new System.Windows.Forms.DataGridViewCellParsingEventArgs(rowIndex, columnIndex, value, desiredType, inheritedCellStyle);
    }

    /// <summary>
    /// In this ClrObject variant the value is unwrapped before the framework constructor sees it,
    /// so Value later returns the underlying object, not the ClrObject.
    /// </summary>
    public DataGridViewCellParsingEventArgs(int rowIndex, int columnIndex, ClrObject value, Type desiredType, DataGridViewCellStyle inheritedCellStyle) {
        _DataGridViewCellParsingEventArgs = new System.Windows.Forms.DataGridViewCellParsingEventArgs(rowIndex, columnIndex, value.UnwrapObject(), desiredType, inheritedCellStyle);
    }

    public DataGridViewCellParsingEventArgs(ConvertEventArgs converteventargs) : this(converteventargs.UnWrap<System.Windows.Forms.DataGridViewCellParsingEventArgs>()) {
    }


    public static implicit operator VallaRel.Windows.Forms.DataGridViewCellParsingEventArgs(System.Windows.Forms.DataGridViewCellParsingEventArgs dataGridViewCellParsingEventArgs) {
        if(dataGridViewCellParsingEventArgs != null) return new VallaRel.Windows.Forms.DataGridViewCellParsingEventArgs(dataGridViewCellParsingEventArgs);
        else return null;
    }

    public static implicit operator System.Windows.Forms.DataGridViewCellParsingEventArgs(VallaRel.Windows.Forms.DataGridViewCellParsingEventArgs dataGridViewCellParsingEventArgs) {
        if(dataGridViewCellParsingEventArgs != null) return dataGridViewCellParsingEventArgs._DataGridViewCellParsingEventArgs;
        else return null;
    }

    /// <summary>
    /// The cast throws InvalidCastException when a non-null ClrObject holds a value of some other
    /// type.
    /// </summary>
    public static implicit operator VallaRel.Windows.Forms.DataGridViewCellParsingEventArgs(ClrObject rObject) {
        if(rObject != null) return new VallaRel.Windows.Forms.DataGridViewCellParsingEventArgs((System.Windows.Forms.DataGridViewCellParsingEventArgs)rObject.UnwrapObject());
        else return null;
    }

    public static implicit operator ClrObject(VallaRel.Windows.Forms.DataGridViewCellParsingEventArgs dataGridViewCellParsingEventArgs) {
        if(dataGridViewCellParsingEventArgs != null) return dataGridViewCellParsingEventArgs._DataGridViewCellParsingEventArgs.AsClrObject();
        else return null;
    }


    [DispId(0)]
    public int RowIndex {
        get {
            return _DataGridViewCellParsingEventArgs.RowIndex;
        }
    }

    [DispId(1)]
    public int ColumnIndex {
        get {
            return _DataGridViewCellParsingEventArgs.ColumnIndex;
        }
    }

    [DispId(2)]
    public DataGridViewCellStyle InheritedCellStyle {
        get {
            return _DataGridViewCellParsingEventArgs.InheritedCellStyle;
        }
        set {
            _DataGridViewCellParsingEventArgs.InheritedCellStyle = value;
        }
    }

    /// <summary>
    /// In the Windows Forms parsing event, setting this true tells the grid that the handler has
    /// already converted Value to DesiredType, so the grid skips its own conversion.
    /// </summary>
    [DispId(3)]
    public bool ParsingApplied {
        get {
            return _DataGridViewCellParsingEventArgs.ParsingApplied;
        }
        set {
            _DataGridViewCellParsingEventArgs.ParsingApplied = value;
        }
    }

    [DispId(4)]
    public object Value {
        get {
            return _DataGridViewCellParsingEventArgs.Value;
        }
        set {
            _DataGridViewCellParsingEventArgs.Value = value;
        }
    }

    /// <summary>
    /// A read wraps the current Value with AsClrObject, and a write unwraps the ClrObject and
    /// stores the raw object. Both properties therefore always see the same stored value.
    /// </summary>
    [DispId(5)]
    public ClrObject Value_ {
        get {
            return _DataGridViewCellParsingEventArgs.Value.AsClrObject();
        }
        set {
            _DataGridViewCellParsingEventArgs.Value = value.UnwrapObject();
        }
    }

    /// <summary>
    /// Exposed read-only here, whereas Value can be replaced by a handler.
    /// </summary>
    [DispId(6)]
    public Type DesiredType {
        get {
            return _DataGridViewCellParsingEventArgs.DesiredType;
        }
    }


    [DispId(7)]
    public override string ToString() {
        return _DataGridViewCellParsingEventArgs.ToString();
    }

    /// <summary>
    /// Equality and hashing defer to the wrapped framework object, so two wrappers around the same
    /// instance give the same hash.
    /// </summary>
    [DispId(8)]
    public override bool Equals(object obj) {
        return _DataGridViewCellParsingEventArgs.Equals(obj.UnwrapObject());
    }

    [DispId(9)]
    public bool Equals(ClrObject obj) {
        return _DataGridViewCellParsingEventArgs.Equals(obj.UnwrapObject());
    }

    [DispId(10)]
    public override int GetHashCode() {
        return _DataGridViewCellParsingEventArgs.GetHashCode();
    }

    [DispId(11)]
    public ConvertEventArgs AsConvertEventArgs() {
        return _DataGridViewCellParsingEventArgs.Wrap<ConvertEventArgs>();
    }

    [DispId(12)]
    public Type GetType() {
        return _DataGridViewCellParsingEventArgs.GetType();
    }

    /// <summary>
    /// Returns the wrapper class's own runtime type, while GetType above reports the framework
    /// type.
    /// </summary>
    [DispId(13)]
    public Type GetWrappedType() {
        return base.GetType();
    }

    [DispId(14)]
    public object Unwrap() {
        return _DataGridViewCellParsingEventArgs;
    }

    [DispId(15)]
    public IntPtr AsPointer() {
        return _DataGridViewCellParsingEventArgs.AsPointer();
    }

    [DispId(16)]
    public ClrObject AsClrObject() {
        return _DataGridViewCellParsingEventArgs.AsClrObject();
    }

}
