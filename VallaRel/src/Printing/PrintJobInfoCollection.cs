/*
 * Wraps a System.Printing PrintJobInfoCollection so the ClrObject interop layer can reach it, with
 * one private field that every member forwards to. Instances come from the three constructors or
 * from the implicit conversions. Those conversions also turn a wrapper back into the
 * System.Printing type or a ClrObject, and they map null to null. The DispId-numbered methods
 * forward enumeration, Add, Dispose and the object members, and wrap results in the library's own
 * interface types so callers stay on the wrapper side.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Printing.IndexedProperties;

using SP = System.Printing;

using VallaRel.Common;
namespace VallaRel.Printing
{
    public class PrintJobInfoCollection : IClrObject
    {
        /// <summary>
        /// Every member forwards to this field, so it must hold a collection before any of them is
        /// called.
        /// </summary>
        SP.PrintJobInfoCollection _PrintJobInfoCollection = null;

        public PrintJobInfoCollection(SP.PrintJobInfoCollection printJobInfoCollection)
        {
            _PrintJobInfoCollection = printJobInfoCollection;
        }

        /// <summary>
        /// Creates a new System.Printing collection of the jobs on printQueue, limited to the
        /// properties named in propertyFilter; both arguments are converted to the System.Printing
        /// types on the way in.
        /// </summary>
        public PrintJobInfoCollection(PrintQueue printQueue, StringArray propertyFilter)
        {
            _PrintJobInfoCollection = new SP.PrintJobInfoCollection(printQueue, propertyFilter);
        }

        /// <summary>
        /// Takes the System.Printing collection held by a PrintSystemObjects wrapper through UnWrap
        /// and hands it to the first constructor.
        /// </summary>
        public PrintJobInfoCollection(PrintSystemObjects printsystemobjects) : this(printsystemobjects.UnWrap<SP.PrintJobInfoCollection>()) 
        {
            
        }
        

        #region implicit constructors
        /// <summary>
        /// A null input gives null, not a wrapper around nothing; a non-null input gets a new
        /// wrapper each time, so two conversions of one collection give two distinct wrappers.
        /// </summary>
        public static implicit operator PrintJobInfoCollection(SP.PrintJobInfoCollection printJobInfoCollection)
        {
            if (printJobInfoCollection != null)
            {
                return new PrintJobInfoCollection(printJobInfoCollection);
            }

            return null;
        }

        public static implicit operator SP.PrintJobInfoCollection(PrintJobInfoCollection printJobInfoCollection)
        {
            if (printJobInfoCollection != null)
            {
                return printJobInfoCollection._PrintJobInfoCollection;
            }

            return null;
        }
        
        /// <summary>
        /// The unwrapped object is cast, so a ClrObject holding anything other than a
        /// System.Printing PrintJobInfoCollection raises InvalidCastException here.
        /// </summary>
        public static implicit operator PrintJobInfoCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new PrintJobInfoCollection((SP.PrintJobInfoCollection)rObject.UnwrapObject());
            }

            return null;
        }
        
        public static implicit operator ClrObject(PrintJobInfoCollection printJobInfoCollection)
        {
            if (printJobInfoCollection != null)
            {
                return printJobInfoCollection._PrintJobInfoCollection.AsClrObject();
            }

            return null;
        }
        #endregion

        
        /// <summary>
        /// DispId numbers are the dispatch IDs that COM callers bind to, so changing or reusing one
        /// changes which member such a caller reaches.
        /// </summary>
        [DispId(0)]
        public IEnumerator GetNonGenericEnumerator()
        {
            return _PrintJobInfoCollection.GetNonGenericEnumerator().Wrap<IEnumerator>();
        }
        
        [DispId(1)]
        public GenericIEnumerator GetEnumerator()
        {
            return _PrintJobInfoCollection.GetEnumerator().Wrap<GenericIEnumerator>();
        }
        
        /// <summary>
        /// The argument is a wrapper. It reaches the System.Printing Add through the implicit
        /// conversion in PrintSystemJobInfo, which hands over the wrapped job, or null for a null
        /// wrapper.
        /// </summary>
        [DispId(2)]
        public void Add(PrintSystemJobInfo printObject)
        {
            _PrintJobInfoCollection.Add(printObject);
        }

        [DispId(3)]
        public void Dispose()
        {
            _PrintJobInfoCollection.Dispose();
        }

        [DispId(4)]
        public override string ToString()
        {
            return _PrintJobInfoCollection.ToString();
        }
        
        /// <summary>
        /// The argument is unwrapped first, so a wrapper compared with the System.Printing object
        /// it holds is equal whenever that object's own Equals says so.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _PrintJobInfoCollection.Equals(obj.UnwrapObject());
        }
        
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _PrintJobInfoCollection.Equals(obj.UnwrapObject());
        }
        
        [DispId(7)]
        public override int GetHashCode()
        {
            return _PrintJobInfoCollection.GetHashCode();
        }
        
        /// <summary>
        /// Views the same collection through the PrintSystemObjects wrapper, which wraps its
        /// System.Printing base type; both wrappers share one instance.
        /// </summary>
        [DispId(8)]
        public PrintSystemObjects AsPrintSystemObjects()
        {
            return _PrintJobInfoCollection.Wrap<PrintSystemObjects>();
        }
        
        [DispId(9)]
        public IDisposable AsIDisposable()
        {
            return _PrintJobInfoCollection.Wrap<IDisposable>();
        }
        
        [DispId(10)]
        public IEnumerable AsIEnumerable()
        {
            return _PrintJobInfoCollection.Wrap<IEnumerable>();
        }
        
        /// <summary>
        /// Hides object.GetType and reports the type of the wrapped System.Printing object, not the
        /// wrapper; GetWrappedType below returns the wrapper's own runtime type instead.
        /// </summary>
        [DispId(11)]
        public Type GetType()
        {
            return _PrintJobInfoCollection.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        [DispId(13)]
        public object Unwrap()
        {
            return _PrintJobInfoCollection;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return _PrintJobInfoCollection.AsPointer();
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return _PrintJobInfoCollection.AsClrObject();
        }
    }
}
