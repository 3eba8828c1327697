/*
 * Wraps a System.Printing PrintSystemObjects, the base type of System.Printing collections such as
 * PrintJobInfoCollection, for the ClrObject interop layer. One private field holds the wrapped
 * object. It is set by the constructor or by the implicit conversions, which also lead back to the
 * System.Printing type or a ClrObject and map null to null. PrintJobInfoCollection can be built
 * from this wrapper and returns one from AsPrintSystemObjects.
 */
using System;
using System.Runtime.InteropServices;

using SP = System.Printing;

using VallaRel.Common;
namespace VallaRel.Printing
{
    public class PrintSystemObjects : IClrObject
    {
        /// <summary>
        /// Every member forwards to this field, so it must be set before any member is called.
        /// </summary>
        SP.PrintSystemObjects _PrintSystemObjects = null;

        public PrintSystemObjects(SP.PrintSystemObjects printSystemObjects)
        {
            _PrintSystemObjects = printSystemObjects;
        }

        #region implicit constructors
        public static implicit operator PrintSystemObjects(SP.PrintSystemObjects printSystemObjects)
        {
            if (printSystemObjects != null)
            {
                return new PrintSystemObjects(printSystemObjects);
            }

            return null;
        }

        public static implicit operator SP.PrintSystemObjects(PrintSystemObjects printSystemObjects)
        {
            if (printSystemObjects != null)
            {
                return printSystemObjects._PrintSystemObjects;
            }

            return null;
        }
        
        /// <summary>
        /// The unwrapped object is cast, so a ClrObject holding anything other than a
        /// System.Printing PrintSystemObjects raises InvalidCastException.
        /// </summary>
        public static implicit operator PrintSystemObjects(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new PrintSystemObjects((SP.PrintSystemObjects)rObject.UnwrapObject());
            }

            return null;
        }
        
        public static implicit operator ClrObject(PrintSystemObjects printSystemObjects)
        {
            if (printSystemObjects != null)
            {
                return printSystemObjects._PrintSystemObjects.AsClrObject();
            }

            return null;
        }
        #endregion

        
        /// <summary>
        /// Disposes the wrapped object while the wrapper keeps its reference, so later calls reach
        /// a disposed object; any other wrapper around the same instance sees it disposed too.
        /// </summary>
        [DispId(0)]
        public void Dispose()
        {
            _PrintSystemObjects.Dispose();
        }

        [DispId(1)]
        public override string ToString()
        {
            return _PrintSystemObjects.ToString();
        }
        
        /// <summary>
        /// The argument is unwrapped before the comparison, so a wrapper equals the System.Printing
        /// object it holds whenever that object's Equals agrees.
        /// </summary>
        [DispId(2)]
        public override bool Equals(object obj)
        {
            return _PrintSystemObjects.Equals(obj.UnwrapObject());
        }
        
        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _PrintSystemObjects.Equals(obj.UnwrapObject());
        }
        
        [DispId(4)]
        public override int GetHashCode()
        {
            return _PrintSystemObjects.GetHashCode();
        }
        
        [DispId(5)]
        public IDisposable AsIDisposable()
        {
            return _PrintSystemObjects.Wrap<IDisposable>();
        }
        
        /// <summary>
        /// Hides object.GetType and returns the wrapped object's type, which may be a derived
        /// collection such as PrintJobInfoCollection; GetWrappedType returns this wrapper's type.
        /// </summary>
        [DispId(6)]
        public Type GetType()
        {
            return _PrintSystemObjects.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        [DispId(8)]
        public object Unwrap()
        {
            return _PrintSystemObjects;
        }

        /// <summary>
        /// The pointer comes from the wrapped object through AsPointer, not from this wrapper.
        /// </summary>
        [DispId(9)]
        public IntPtr AsPointer()
        {
            return _PrintSystemObjects.AsPointer();
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return _PrintSystemObjects.AsClrObject();
        }
    }
}
