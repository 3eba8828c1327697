/*
 * Holds the CONNECTDATA[] that the members part of this class works on, and converts in both
 * directions between that array, the wrapper and ClrObject. Constructors and conversions share the
 * caller's array rather than copying it. Converting a wrapper to ClrObject and back hands over the
 * same array, through the first branch of the ClrObject constructor.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.InteropServices.ComTypes
{
    public partial class CONNECTDATAArray : IClrObject
    {
        /// <summary>
        /// Shared with whoever supplied or later unwraps it; may be null when a constructor
        /// receives null.
        /// </summary>
        System.Runtime.InteropServices.ComTypes.CONNECTDATA[] _array;

        #region Constructors
        public CONNECTDATAArray(System.Array array)
        {
            // Throws InvalidCastException unless the array is a CONNECTDATA[]; null passes through
            // as null.
            _array = (System.Runtime.InteropServices.ComTypes.CONNECTDATA[])array;
        }

        public CONNECTDATAArray(System.Runtime.InteropServices.ComTypes.CONNECTDATA[] array)
        {
            _array = array;
        }

        public CONNECTDATAArray(int Capacity)
        {
            // Elements start as default structs; a negative Capacity throws OverflowException.
            _array = new System.Runtime.InteropServices.ComTypes.CONNECTDATA[Capacity];
        }

        public CONNECTDATAArray(ClrObject array)
        {
            // Another wrapper inside the ClrObject hands over its array by reference, so both
            // wrappers see the same elements.
            if (array.Unwrap() is CONNECTDATAArray)
            {
                _array = (array.Unwrap() as CONNECTDATAArray)._array;
            }
            else if (array.IsArray)
            {
                _array = (System.Runtime.InteropServices.ComTypes.CONNECTDATA[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                // Any other single value becomes a one-element array.
                _array = new System.Runtime.InteropServices.ComTypes.CONNECTDATA[1] { (System.Runtime.InteropServices.ComTypes.CONNECTDATA)array.Unwrap() };
            }
        }
        #endregion

        #region Destructors
        ~CONNECTDATAArray()
        {
            _array = null;
        }
        #endregion

        #region Type Casts
        public static implicit operator CONNECTDATAArray(System.Runtime.InteropServices.ComTypes.CONNECTDATA[] array)
        {
            if (array == null)
            {
                return null;
            }

            return new CONNECTDATAArray(array);
        }

        /// <summary>
        /// Returns the live array, not a copy.
        /// </summary>
        public static implicit operator System.Runtime.InteropServices.ComTypes.CONNECTDATA[](CONNECTDATAArray array)
        {
            if (array == null)
            {
                return null;
            }

            return array._array;
        }

        public static implicit operator CONNECTDATAArray(ClrObject array)
        {
            if (array == null)
            {
                return null;
            }

            return new CONNECTDATAArray(array);
        }

        public static implicit operator ClrObject(CONNECTDATAArray array)
        {
            if (array == null)
            {
                return null;
            }

            // Wraps the wrapper itself, which the ClrObject constructor recognises when converting
            // back.
            return new ClrObject(array);
        }
        #endregion
    }
}
