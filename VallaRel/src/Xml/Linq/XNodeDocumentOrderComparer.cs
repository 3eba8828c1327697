/*
 * Wraps a System.Xml.Linq.XNodeDocumentOrderComparer for COM callers and forwards comparisons,
 * equality and hashing to the single inner comparer. Implicit conversions move between the
 * wrapper, the framework comparer and a ClrObject, mapping null to null in each direction. Nodes
 * passed to Compare are cast from the library XNode to the framework XNode before the call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;

using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Xml.XPath;
using VallaRel.Xml;

namespace VallaRel.Xml.Linq
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class XNodeDocumentOrderComparer : IClrObject
    {
        #region Implicit Converts

        public static implicit operator XNodeDocumentOrderComparer(System.Xml.Linq.XNodeDocumentOrderComparer xNodeDocumentOrderComparer)
        {
            if (xNodeDocumentOrderComparer != null)
            {
                return new XNodeDocumentOrderComparer(xNodeDocumentOrderComparer);
            }
            return null;
        }

        public static implicit operator XNodeDocumentOrderComparer(ClrObject rObject)
        {
            if ((rObject != (ClrObject)null))
            {
                // The ClrObject must unwrap to a framework XNodeDocumentOrderComparer; anything
                // else throws InvalidCastException.
                return new XNodeDocumentOrderComparer((System.Xml.Linq.XNodeDocumentOrderComparer)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator System.Xml.Linq.XNodeDocumentOrderComparer(XNodeDocumentOrderComparer xNodeDocumentOrderComparer)
        {
            if (xNodeDocumentOrderComparer != null)
            {
                return xNodeDocumentOrderComparer._XNodeDocumentOrderComparer;
            }
            return null;
        }


        public static implicit operator ClrObject(XNodeDocumentOrderComparer xNodeDocumentOrderComparer)
        {
            if (xNodeDocumentOrderComparer != null)
            {
                // Wraps the inner framework comparer, not this wrapper object.
                return ClrUtils.AsClrObject(xNodeDocumentOrderComparer._XNodeDocumentOrderComparer);
            }
            return null;
        }

        #endregion

        #region Constructors

        public XNodeDocumentOrderComparer(System.Xml.Linq.XNodeDocumentOrderComparer xNodeDocumentOrderComparer) { _XNodeDocumentOrderComparer = xNodeDocumentOrderComparer; }

        /// <summary>
        /// Creates its own framework comparer, while the other constructor adopts the given one. If
        /// that one is null, every forwarding member throws.
        /// </summary>
        public XNodeDocumentOrderComparer() { _XNodeDocumentOrderComparer = new System.Xml.Linq.XNodeDocumentOrderComparer(); }

        #endregion

        #region Private Data Members

        private System.Xml.Linq.XNodeDocumentOrderComparer _XNodeDocumentOrderComparer;

        #endregion

        #region Public Methods

        [DispId(0)]
        public int Compare(XNode x, XNode y)
        {
            // Follows XNode document order: negative when x comes before y, zero for the same
            // node, positive when x comes after. The framework throws InvalidOperationException
            // when the two nodes share no common ancestor.
            return _XNodeDocumentOrderComparer.Compare((System.Xml.Linq.XNode)x, (System.Xml.Linq.XNode)y);
        }

        [DispId(1)]
        public override string ToString()
        {
            return _XNodeDocumentOrderComparer.ToString();
        }

        [DispId(2)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before it reaches the inner comparer's Equals, so the test
            // runs against framework objects rather than wrappers.
            return _XNodeDocumentOrderComparer.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _XNodeDocumentOrderComparer.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            // Taken from the inner comparer, which keeps it consistent with both Equals overloads.
            return _XNodeDocumentOrderComparer.GetHashCode();
        }

        [DispId(5)]
        public IComparer AsIComparer()
        {
            // The framework comparer implements the non-generic IComparer, so this view can be
            // handed to APIs that expect one.
            return ClrUtils.Wrap<IComparer>(_XNodeDocumentOrderComparer);
        }
        #endregion

        #region Object Methods

        [DispId(6)]
        public Type GetType()
        {
            // Reports the inner framework comparer's type, while GetWrappedType reports the
            // wrapper's own.
            return (Type)_XNodeDocumentOrderComparer.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            return _XNodeDocumentOrderComparer;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XNodeDocumentOrderComparer);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XNodeDocumentOrderComparer);
        }

        #endregion
    }
}
