/*
 * Wraps the WinForms event argument object that reports rows removed from a grid, giving VallaRel
 * code and COM dispatch clients read access to the first index and the count. Both values and the
 * object methods forward to the one held framework object. The implicit operators convert among
 * the wrapper, the framework object and ClrObject, with null mapped to null.
 */
namespace VallaRel.Windows.Forms
{
  using VallaRel.Common;

  using System;
  using System.Windows.Forms;
  using System.Runtime.InteropServices;

  using IClrObject = VallaRel.IClrObject;

  [ClassInterface(ClassInterfaceType.AutoDual)]
  public class DataGridViewRowsRemovedEventArgs : IClrObject
  {
    /// <summary>
    /// Shared reference to the framework object; nothing is cached, so every getter reads through
    /// it.
    /// </summary>
    private System.Windows.Forms.DataGridViewRowsRemovedEventArgs _DataGridViewRowsRemovedEventArgs;

    /// <summary>
    /// The field is stored without a null check, and all members dereference it, so pass a non-null
    /// instance.
    /// </summary>
    public DataGridViewRowsRemovedEventArgs(System.Windows.Forms.DataGridViewRowsRemovedEventArgs dataGridViewRowsRemovedEventArgs)
    {
      _DataGridViewRowsRemovedEventArgs = dataGridViewRowsRemovedEventArgs;
    }

    /// <summary>
    /// Builds a fresh framework object; for example, (2, 4) describes removing four rows that
    /// started at index 2, covering indexes 2 through 5.
    /// </summary>
    public DataGridViewRowsRemovedEventArgs(int rowIndex, int rowCount)
    {
      _DataGridViewRowsRemovedEventArgs = new System.Windows.Forms.DataGridViewRowsRemovedEventArgs(rowIndex, rowCount);
    }

    /// <summary>
    /// Gets the framework object from the base-class wrapper with ClrUtils.UnWrap, then chains to
    /// the storing constructor.
    /// </summary>
    public DataGridViewRowsRemovedEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewRowsRemovedEventArgs>(eventargs))
    {
    }

    /// <summary>
    /// A new wrapper is created per non-null conversion, so reference equality between two wrappers
    /// of one object is false.
    /// </summary>
    public static implicit operator DataGridViewRowsRemovedEventArgs(System.Windows.Forms.DataGridViewRowsRemovedEventArgs dataGridViewRowsRemovedEventArgs)
    {
      if (dataGridViewRowsRemovedEventArgs != null) {
        return new DataGridViewRowsRemovedEventArgs(dataGridViewRowsRemovedEventArgs);
      }
      return null;
    }

    public static implicit operator System.Windows.Forms.DataGridViewRowsRemovedEventArgs(DataGridViewRowsRemovedEventArgs dataGridViewRowsRemovedEventArgs)
    {
      if (dataGridViewRowsRemovedEventArgs != null) {
        return dataGridViewRowsRemovedEventArgs._DataGridViewRowsRemovedEventArgs;
      }
      return null;
    }

    /// <summary>
    /// The explicit cast throws InvalidCastException if UnwrapObject yields a non-null object of
    /// another type.
    /// </summary>
    public static implicit operator DataGridViewRowsRemovedEventArgs(ClrObject rObject)
    {
      if (rObject != null) {
        return new DataGridViewRowsRemovedEventArgs((System.Windows.Forms.DataGridViewRowsRemovedEventArgs)ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }

    public static implicit operator ClrObject(DataGridViewRowsRemovedEventArgs dataGridViewRowsRemovedEventArgs)
    {
      if (dataGridViewRowsRemovedEventArgs != null) {
        return ClrUtils.AsClrObject(dataGridViewRowsRemovedEventArgs._DataGridViewRowsRemovedEventArgs);
      }
      return null;
    }

    [DispId(0)]
    public int RowIndex {
      get {
        return _DataGridViewRowsRemovedEventArgs.RowIndex;
      }
    }

    [DispId(1)]
    public int RowCount {
      get {
        return _DataGridViewRowsRemovedEventArgs.RowCount;
      }
    }

    [DispId(2)]
    public override string ToString()
    {
      return _DataGridViewRowsRemovedEventArgs.ToString();
    }

    [DispId(3)]
    public override bool Equals(object obj)
    {
      // Unwrapping obj lets the held object's Equals see the bare framework object, whether obj
      // was wrapped or not.
      return _DataGridViewRowsRemovedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(4)]
    public bool Equals(ClrObject obj)
    {
      return _DataGridViewRowsRemovedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(5)]
    public override int GetHashCode()
    {
      return _DataGridViewRowsRemovedEventArgs.GetHashCode();
    }

    [DispId(6)]
    public EventArgs AsEventArgs()
    {
      // ClrUtils.Wrap receives the held framework object and returns it under the base-class
      // EventArgs wrapper type.
      return ClrUtils.Wrap<EventArgs>(_DataGridViewRowsRemovedEventArgs);
    }

    [DispId(7)]
    public new VallaRel.Type GetType()
    {
      return _DataGridViewRowsRemovedEventArgs.GetType();
    }

    [DispId(8)]
    public Type GetWrappedType()
    {
      // base.GetType() is object.GetType, so this gives the wrapper class itself, while GetType
      // above gives the held object's type.
      return base.GetType();
    }

    [DispId(9)]
    public object Unwrap()
    {
      // Unwrap, AsPointer and AsClrObject each give out the framework object, not the wrapper.
      return _DataGridViewRowsRemovedEventArgs;
    }

    [DispId(10)]
    public VallaRel.IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_DataGridViewRowsRemovedEventArgs);
    }

    [DispId(11)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_DataGridViewRowsRemovedEventArgs);
    }
  }
}
