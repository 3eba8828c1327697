/*
 * Wraps a System.Xaml.IXamlIndexingReader so ClrObject and COM callers can read its count and move
 * its current index. A wrapper is built from a raw reader or by implicit conversion from a
 * ClrObject. Each member then forwards to that single held reader, and Unwrap, AsPointer and
 * AsClrObject hand the same reader back out.
 */
using System;
using System.Xaml;
using VallaRel.Windows.Markup;
using VallaRel.Common;
using VallaRel.Windows.Media.Animation;
using System.Windows.Markup;

namespace VallaRel.Xaml
{
    public class IXamlIndexingReader : IClrObject
    {
        /// <summary>
        /// The only state. Nothing replaces it after construction, so every call acts on one
        /// reader.
        /// </summary>
        private System.Xaml.IXamlIndexingReader _IXamlIndexingReader;

        /// <summary>
        /// There is no null check, so a null reader is stored as is and Count or CurrentIndex then
        /// throw NullReferenceException.
        /// </summary>
        public IXamlIndexingReader(System.Xaml.IXamlIndexingReader iXamlIndexingReader)
        {
             _IXamlIndexingReader = iXamlIndexingReader;
        }

        /// <summary>
        /// A null ClrObject gives a null wrapper. Otherwise the unwrapped object is cast, which
        /// throws InvalidCastException if it does not implement the System.Xaml interface.
        /// </summary>
        public static implicit operator IXamlIndexingReader(ClrObject rObject)
        {
            return (rObject != null)? new IXamlIndexingReader((System.Xaml.IXamlIndexingReader)ClrUtils.UnwrapObject(rObject)): null;         
        }

        public static implicit operator ClrObject(IXamlIndexingReader iXamlIndexingReader)
        {
            return (iXamlIndexingReader != null)? ClrUtils.AsClrObject(iXamlIndexingReader._IXamlIndexingReader): null;          
        }

        internal System.Xaml.IXamlIndexingReader AsObject { get {return _IXamlIndexingReader;} }

        /// <summary>
        /// Dispatch ids run from 0 upward in declaration order, and late-bound COM callers bind to
        /// these numbers, so renumbering changes what they reach.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public int Count { get {return _IXamlIndexingReader.Count;} }

        /// <summary>
        /// Get and set both pass straight to the reader, and the wrapper adds no range check
        /// against Count.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public int CurrentIndex { get {return _IXamlIndexingReader.CurrentIndex;} set { _IXamlIndexingReader.CurrentIndex = value;} }

        /// <summary>
        /// This hides object.GetType rather than overriding it, so a caller holding the wrapper as
        /// object still gets the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public new Type GetType() 
        {
            return _IXamlIndexingReader.GetType();
        }

        /// <summary>
        /// Returns this wrapper class's own type through object.GetType, the opposite of GetType
        /// above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public Type GetWrappedType() 
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public object Unwrap() 
        {
            return _IXamlIndexingReader;
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public IntPtr AsPointer() 
        {
            return ClrUtils.AsPointer(_IXamlIndexingReader);
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public ClrObject AsClrObject() 
        {
            return ClrUtils.AsClrObject(_IXamlIndexingReader);
        }
    }
}
