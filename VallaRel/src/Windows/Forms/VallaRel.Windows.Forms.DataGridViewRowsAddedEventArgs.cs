/*
 * Wraps the WinForms event argument object that reports rows added to a grid, so VallaRel code and
 * COM dispatch clients can read the start index and count. Its members are read-only and forward
 * to the held framework object. The conversion operators pass null through and otherwise wrap or
 * unwrap that same object.
 */
namespace VallaRel.Windows.Forms
{
  using VallaRel.Common;

  using System;
  using System.Windows.Forms;
  using System.Runtime.InteropServices;

  using IClrObject = VallaRel.IClrObject;

  [ClassInterface(ClassInterfaceType.AutoDual)]
  public class DataGridViewRowsAddedEventArgs : IClrObject
  {
    /// <summary>
    /// The only state; the wrapper keeps no copies, so both getters read the framework object
    /// directly.
    /// </summary>
    private System.Windows.Forms.DataGridViewRowsAddedEventArgs _DataGridViewRowsAddedEventArgs;

    public DataGridViewRowsAddedEventArgs(System.Windows.Forms.DataGridViewRowsAddedEventArgs dataGridViewRowsAddedEventArgs)
    {
      _DataGridViewRowsAddedEventArgs = dataGridViewRowsAddedEventArgs;
    }

    /// <summary>
    /// Creates a new framework object; for example, (5, 3) describes three rows added at indexes 5,
    /// 6 and 7.
    /// </summary>
    public DataGridViewRowsAddedEventArgs(int rowIndex, int rowCount)
    {
      _DataGridViewRowsAddedEventArgs = new System.Windows.Forms.DataGridViewRowsAddedEventArgs(rowIndex, rowCount);
    }

    /// <summary>
    /// ClrUtils.UnWrap takes the framework object out of the base-class wrapper, and the call
    /// chains to the storing constructor.
    /// </summary>
    public DataGridViewRowsAddedEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.Windows.Forms.DataGridViewRowsAddedEventArgs>(eventargs))
    {
    }

    /// <summary>
    /// Each non-null conversion allocates a new wrapper, so compare wrappers with Equals, not by
    /// reference.
    /// </summary>
    public static implicit operator DataGridViewRowsAddedEventArgs(System.Windows.Forms.DataGridViewRowsAddedEventArgs dataGridViewRowsAddedEventArgs)
    {
      if (dataGridViewRowsAddedEventArgs != null) {
        return new DataGridViewRowsAddedEventArgs(dataGridViewRowsAddedEventArgs);
      }
      return null;
    }

    public static implicit operator System.Windows.Forms.DataGridViewRowsAddedEventArgs(DataGridViewRowsAddedEventArgs dataGridViewRowsAddedEventArgs)
    {
      if (dataGridViewRowsAddedEventArgs != null) {
        return dataGridViewRowsAddedEventArgs._DataGridViewRowsAddedEventArgs;
      }
      return null;
    }

    /// <summary>
    /// The cast after UnwrapObject throws InvalidCastException when the ClrObject holds another
    /// non-null type.
    /// </summary>
    public static implicit operator DataGridViewRowsAddedEventArgs(ClrObject rObject)
    {
      if (rObject != null) {
        return new DataGridViewRowsAddedEventArgs((System.Windows.Forms.DataGridViewRowsAddedEventArgs)ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }

    public static implicit operator ClrObject(DataGridViewRowsAddedEventArgs dataGridViewRowsAddedEventArgs)
    {
      if (dataGridViewRowsAddedEventArgs != null) {
        return ClrUtils.AsClrObject(dataGridViewRowsAddedEventArgs._DataGridViewRowsAddedEventArgs);
      }
      return null;
    }

    /// <summary>
    /// The index of the first added row; together with RowCount it spans RowIndex to RowIndex +
    /// RowCount - 1.
    /// </summary>
    [DispId(0)]
    public int RowIndex {
      get {
        return _DataGridViewRowsAddedEventArgs.RowIndex;
      }
    }

    [DispId(1)]
    public int RowCount {
      get {
        return _DataGridViewRowsAddedEventArgs.RowCount;
      }
    }

    [DispId(2)]
    public override string ToString()
    {
      return _DataGridViewRowsAddedEventArgs.ToString();
    }

    [DispId(3)]
    public override bool Equals(object obj)
    {
      // obj is unwrapped before comparison, so a wrapper and its bare framework object are handled
      // alike; GetHashCode comes from the same held object.
      return _DataGridViewRowsAddedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(4)]
    public bool Equals(ClrObject obj)
    {
      return _DataGridViewRowsAddedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(5)]
    public override int GetHashCode()
    {
      return _DataGridViewRowsAddedEventArgs.GetHashCode();
    }

    [DispId(6)]
    public EventArgs AsEventArgs()
    {
      return ClrUtils.Wrap<EventArgs>(_DataGridViewRowsAddedEventArgs);
    }

    [DispId(7)]
    public new VallaRel.Type GetType()
    {
      return _DataGridViewRowsAddedEventArgs.GetType();
    }

    [DispId(8)]
    public Type GetWrappedType()
    {
      // object.GetType through base, so the result is this wrapper class's type, unlike GetType
      // above.
      return base.GetType();
    }

    [DispId(9)]
    public object Unwrap()
    {
      return _DataGridViewRowsAddedEventArgs;
    }

    [DispId(10)]
    public VallaRel.IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_DataGridViewRowsAddedEventArgs);
    }

    [DispId(11)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_DataGridViewRowsAddedEventArgs);
    }
  }
}
