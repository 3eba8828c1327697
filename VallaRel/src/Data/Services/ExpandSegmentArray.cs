/*
 * Lets a COM host hold an ExpandSegment array and pass it back, converting between the wrapper and
 * the raw array in both directions.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Services
{
    /// <summary>
    /// COM-visible wrapper around a System.Data.Services.ExpandSegment array, held by reference so
    /// that ExpandSegmentCollection.CopyTo fills the caller's own array.
    /// </summary>
    public class ExpandSegmentArray : IClrObject
    {
        private System.Data.Services.ExpandSegment[] _array;

        public ExpandSegmentArray(System.Data.Services.ExpandSegment[] array)
        {
            // Only the reference is stored. Converting a three-element array to the wrapper and
            // back yields that same instance, so writes made through either side are seen by both.
            _array = array;
        }

        public static implicit operator ExpandSegmentArray(System.Data.Services.ExpandSegment[] array)
        {
            // Null stays null in both directions; any other array gets a new wrapper on each
            // conversion.
            return array == null ? (ExpandSegmentArray)null : new ExpandSegmentArray(array);
        }

        public static implicit operator System.Data.Services.ExpandSegment[](ExpandSegmentArray array)
        {
            return array == null ? null : array._array;
        }

        [DispId(0)]
        public new Type GetType()
        {
            return _array.GetType();
        }

        [DispId(1)]
        public object Unwrap()
        {
            return _array;
        }

        [DispId(2)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }

        [DispId(3)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }
    }
}
