/*
 * Wraps a System.Printing PrintQueueCollection for VallaRel code and COM dispatch callers, and
 * forwards every member to one private framework collection. A constructor either adopts an
 * existing collection or has the framework build one from a print server and a property filter,
 * with the VallaRel arguments converted by explicit casts. Enumerators pass through ClrUtils.Wrap
 * before they are returned. Implicit conversions move between the wrapper, the framework type and
 * ClrObject, mapping null to null.
 */
using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.Printing;
namespace VallaRel.Printing
{
    public class PrintQueueCollection : IClrObject
    {
        /// <summary>
        /// The framework collection that every member forwards to; it is used without a null check.
        /// </summary>
        private System.Printing.PrintQueueCollection _PrintQueueCollection;
        public PrintQueueCollection(System.Printing.PrintQueueCollection printQueueCollection)
        {
            _PrintQueueCollection = printQueueCollection;
        }
        /// <summary>
        /// The framework constructor lists the print queues on the given server. The filter,
        /// converted to string[], names the queue properties that are initialized on each queue.
        /// </summary>
        public PrintQueueCollection(PrintServer printServer, StringArray propertyFilter)
        {
            _PrintQueueCollection = new System.Printing.PrintQueueCollection((System.Printing.PrintServer)printServer, (string[])propertyFilter);
        }
        /// <summary>
        /// Works like the constructor above, except that the EnumeratedPrintQueueTypes array limits
        /// which kinds of queue get listed, for example only local or only shared ones.
        /// </summary>
        public PrintQueueCollection(PrintServer printServer, StringArray propertyFilter, EnumeratedPrintQueueTypesArray enumerationFlag)
        {
            _PrintQueueCollection = new System.Printing.PrintQueueCollection((System.Printing.PrintServer)printServer, (string[])propertyFilter, (System.Printing.EnumeratedPrintQueueTypes[])enumerationFlag);
        }
        public PrintQueueCollection()
        {
            _PrintQueueCollection = new System.Printing.PrintQueueCollection();
        }
        /// <summary>
        /// The wrapped PrintSystemObjects is taken apart by ClrUtils.UnWrap, and its underlying
        /// object is cast to PrintQueueCollection, so it must be one.
        /// </summary>
        public PrintQueueCollection(PrintSystemObjects printsystemobjects)
            : this((System.Printing.PrintQueueCollection)ClrUtils.UnWrap<System.Printing.PrintQueueCollection>((object)printsystemobjects))
        {
        }
        /// <summary>
        /// Each conversion makes a new wrapper over the same framework collection; nothing is
        /// copied.
        /// </summary>
        public static implicit operator PrintQueueCollection(System.Printing.PrintQueueCollection printQueueCollection)
        {
            if ((object)printQueueCollection != null)
            {
                return new PrintQueueCollection(printQueueCollection);
            }
            return null;
        }
        public static implicit operator System.Printing.PrintQueueCollection(PrintQueueCollection printQueueCollection)
        {
            if (printQueueCollection != null)
            {
                return printQueueCollection._PrintQueueCollection;
            }
            return null;
        }
        /// <summary>
        /// The value taken out of the ClrObject must be a framework PrintQueueCollection, or the
        /// cast throws.
        /// </summary>
        public static implicit operator PrintQueueCollection(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
            {
                return new PrintQueueCollection((System.Printing.PrintQueueCollection)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(PrintQueueCollection printQueueCollection)
        {
            if (printQueueCollection != null)
            {
                return ClrUtils.AsClrObject(printQueueCollection._PrintQueueCollection);
            }
            return null;
        }
        /// <summary>
        /// This method and GetEnumerator both enumerate the same queues. This one wraps the
        /// non-generic enumerator as a VallaRel IEnumerator; the other wraps the generic one as a
        /// GenericIEnumerator.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Collections.IEnumerator GetNonGenericEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_PrintQueueCollection.GetNonGenericEnumerator());
        }
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_PrintQueueCollection.GetEnumerator());
        }
        /// <summary>
        /// The wrapper PrintQueue is converted to the framework queue through its explicit cast
        /// before it is added.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public void Add(PrintQueue printObject)
        {
            _PrintQueueCollection.Add((System.Printing.PrintQueue)printObject);
        }
        /// <summary>
        /// Disposes through the PrintSystemObjects base type. The field keeps its reference
        /// afterwards, so the wrapper should not be used after this call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public void Dispose()
        {
            ((System.Printing.PrintSystemObjects)_PrintQueueCollection).Dispose();
        }
        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return ((object)_PrintQueueCollection).ToString();
        }
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            return ((object)_PrintQueueCollection).Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return ((object)_PrintQueueCollection).Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return ((object)_PrintQueueCollection).GetHashCode();
        }
        /// <summary>
        /// This method and the As methods that follow pass the same inner collection to
        /// ClrUtils.Wrap, typed as its base class or as one of its interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public PrintSystemObjects AsPrintSystemObjects()
        {
            return ClrUtils.Wrap<PrintSystemObjects>((System.Printing.PrintSystemObjects)_PrintQueueCollection);
        }
        [System.Runtime.InteropServices.DispId(9)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>((System.IDisposable)_PrintQueueCollection);
        }
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_PrintQueueCollection);
        }
        /// <summary>
        /// Hides object.GetType and reports the framework collection's type; GetWrappedType below
        /// reports this wrapper's type instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetType()
        {
            return (Type)((object)_PrintQueueCollection).GetType();
        }
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            return (Type)((object)this).GetType();
        }
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return (object)_PrintQueueCollection;
        }
        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer((object)_PrintQueueCollection);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject((object)_PrintQueueCollection);
        }
    }
}
