using VallaRel.Common;

namespace VallaRel.Windows.Input
{
    /// <summary>
    /// Wraps a framework System.Windows.Input.Cursor for late-bound hosts (the suffix keeps it
    /// apart from the Windows Forms Cursor); the Cursor properties of the element wrappers,
    /// MouseDevice.SetCursor and QueryCursorEventArgs hand it on through the conversions below.
    /// </summary>
    public class Cursor_Input : IClrObject
    {
        private System.Windows.Input.Cursor _Cursor;

        public Cursor_Input(System.Windows.Input.Cursor cursor)
        {
            _Cursor = cursor;
        }

        public static implicit operator Cursor_Input(System.Windows.Input.Cursor cursor)
        {
            return cursor != null ? new Cursor_Input(cursor) : null;
        }

        public static implicit operator System.Windows.Input.Cursor(Cursor_Input cursor)
        {
            return cursor != null ? cursor._Cursor : null;
        }

        public static implicit operator Cursor_Input(ClrObject rObject)
        {
            return rObject != null ? new Cursor_Input((System.Windows.Input.Cursor)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(Cursor_Input cursor)
        {
            return cursor != null ? ClrUtils.AsClrObject(cursor._Cursor) : null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public new Type GetType()
        {
            return _Cursor.GetType();
        }

        [System.Runtime.InteropServices.DispId(1)]
        public object Unwrap()
        {
            return _Cursor;
        }

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Cursor);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Cursor);
        }
    }
}
