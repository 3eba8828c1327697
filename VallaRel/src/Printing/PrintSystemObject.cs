/*
 * Wraps a System.Printing.PrintSystemObject, the base type of print queues and servers, using the
 * same pattern as the queue wrapper. It holds one stored object, offers null-preserving implicit
 * conversions to and from the raw type and ClrObject, and exposes DispId-numbered members that
 * forward to the stored object. Parent, Name and PropertiesCollection are its only properties, and
 * all of them are read-only.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Printing.IndexedProperties;
using PrintSystemObject_t = System.Printing.PrintSystemObject;

namespace VallaRel.Printing
{
    public class PrintSystemObject : IClrObject
    {
        /// <summary>
        /// Assigned only by the constructor; members that read it throw NullReferenceException if a
        /// null was passed there.
        /// </summary>
        PrintSystemObject_t _PrintSystemObject = null;
        public PrintSystemObject(PrintSystemObject_t printSystemObject)
        {
            _PrintSystemObject = printSystemObject;
        }
        public static implicit operator PrintSystemObject(PrintSystemObject_t printSystemObject)
        {
            // The object cast forces a reference test, so a null input yields null rather than a
            // wrapper around null.
            if ((object)printSystemObject != null) return new PrintSystemObject(printSystemObject);
            return null;
        }
        public static implicit operator PrintSystemObject_t(PrintSystemObject printSystemObject)
        {
            if (printSystemObject != null) return printSystemObject._PrintSystemObject;
            return null;
        }
        public static implicit operator PrintSystemObject(ClrObject rObject)
        {
            if (rObject != (ClrObject)null) return new PrintSystemObject((PrintSystemObject_t)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(PrintSystemObject printSystemObject)
        {
            if (printSystemObject != null) return ClrUtils.AsClrObject(printSystemObject._PrintSystemObject);
            return null;
        }
        /// <summary>
        /// Recursive use of this class's own implicit operator, so a top-level object with no
        /// parent returns null.
        /// </summary>
        [DispId(0)]
        public PrintSystemObject Parent
        {
            get
            {
                return (PrintSystemObject)_PrintSystemObject.Parent;
            }
        }
        [DispId(1)]
        public string Name
        {
            get
            {
                return _PrintSystemObject.Name;
            }
        }
        [DispId(2)]
        public PrintPropertyDictionary PropertiesCollection
        {
            get
            {
                return (PrintPropertyDictionary)_PrintSystemObject.PropertiesCollection;
            }
        }
        /// <summary>
        /// Saves changes made on the wrapped object to the print server. This wrapper has no
        /// setters, so those changes come from other references to the same object.
        /// </summary>
        [DispId(3)]
        public void Commit()
        {
            _PrintSystemObject.Commit();
        }
        [DispId(4)]
        public void Refresh()
        {
            _PrintSystemObject.Refresh();
        }
        [DispId(5)]
        public void Dispose()
        {
            _PrintSystemObject.Dispose();
        }
        [DispId(6)]
        public override string ToString()
        {
            return _PrintSystemObject.ToString();
        }
        /// <summary>
        /// Unwraps obj first, so a wrapper and its raw object compare alike; GetHashCode below
        /// stays consistent with this.
        /// </summary>
        [DispId(7)]
        public override bool Equals(object obj)
        {
            return _PrintSystemObject.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _PrintSystemObject.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(9)]
        public override int GetHashCode()
        {
            return _PrintSystemObject.GetHashCode();
        }
        [DispId(10)]
        public System.IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<System.IDisposable>(_PrintSystemObject);
        }
        /// <summary>
        /// Returns the wrapped object's runtime type, which can be a derived type such as a print
        /// queue; GetWrappedType returns this wrapper's own type.
        /// </summary>
        [DispId(11)]
        public VallaRel.Type GetType()
        {
            return (System.Type)_PrintSystemObject.GetType();
        }
        [DispId(12)]
        public System.Type GetWrappedType()
        {
            return (System.Type)base.GetType();
        }
        [DispId(13)]
        public object Unwrap()
        {
            return _PrintSystemObject;
        }
        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PrintSystemObject);
        }
        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PrintSystemObject);
        }
    }
}
