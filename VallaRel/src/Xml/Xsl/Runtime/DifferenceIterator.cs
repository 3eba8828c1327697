/*
 * Wraps the framework XSLT runtime iterator that yields the nodes of one input set that are absent
 * from a second set, and exposes it as an IClrObject with fixed COM dispatch ids. Create takes the
 * query runtime. MoveNext is then driven by the caller, which feeds navigators from either input
 * as the returned SetIteratorResult directs and reads Current whenever a node is ready. Implicit
 * operators convert to and from the framework type and ClrObject, and Object members delegate to
 * the held iterator.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Xml.Xsl.Runtime
{	
    public class DifferenceIterator : IClrObject
    {
        #region Member

        /// <summary>
        /// A value type held in place, so the comparison state between the two inputs stays in this
        /// field; any conversion out copies it.
        /// </summary>
        private global::System.Xml.Xsl.Runtime.DifferenceIterator _DifferenceIterator;

        #endregion Member

        #region Constructor

        public DifferenceIterator(global::System.Xml.Xsl.Runtime.DifferenceIterator differenceIterator)
        {
            _DifferenceIterator = differenceIterator;
        }

        #endregion Constructor

        #region Implicit

        /// <summary>
        /// Every conversion yields a separate wrapper with independent state.
        /// </summary>
        public static implicit operator DifferenceIterator(global::System.Xml.Xsl.Runtime.DifferenceIterator differenceIterator)
        {
            return new DifferenceIterator(differenceIterator);
        }

        /// <summary>
        /// A null wrapper turns into the default, uncreated iterator value.
        /// </summary>
        public static implicit operator global::System.Xml.Xsl.Runtime.DifferenceIterator(DifferenceIterator differenceIterator)
        {
            if (differenceIterator != null)
                return differenceIterator._DifferenceIterator;

            return default(global::System.Xml.Xsl.Runtime.DifferenceIterator);
        }

        /// <summary>
        /// Unwrapping and casting throws InvalidCastException for a ClrObject of another type; null
        /// gives null.
        /// </summary>
        public static implicit operator DifferenceIterator(ClrObject rObject)
        {
            if (!(rObject == null))
                return new DifferenceIterator((global::System.Xml.Xsl.Runtime.DifferenceIterator)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(DifferenceIterator differenceIterator)
        {
            if (differenceIterator != null)
                return ClrUtils.AsClrObject(differenceIterator._DifferenceIterator);

            return null;
        }

        #endregion Implicit

        #region RObject Members

        #region Property

        /// <summary>
        /// Holds a result node only after MoveNext returned HaveCurrentNode.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public Xml.XPath.XPathNavigator Current
        {
            get
            {
                return _DifferenceIterator.Current;
            }
        }

        #endregion Property

        #region Method

        /// <summary>
        /// The runtime is handed to the framework iterator, which uses it while comparing nodes
        /// from the two inputs; call this before MoveNext.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        public void Create(XmlQueryRuntime runtime)
        {
            _DifferenceIterator.Create(runtime);
        }

        /// <summary>
        /// The result names the next step: NeedLeftNode or NeedRightNode asks for a navigator from
        /// that input on the next call, InitRightIterator asks the caller to start the right input,
        /// HaveCurrentNode means Current is set, and NoMoreNodes ends the loop.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        public global::System.Xml.Xsl.Runtime.SetIteratorResult MoveNext(Xml.XPath.XPathNavigator nestedNavigator)
        {
            return _DifferenceIterator.MoveNext(nestedNavigator);
        }

        #endregion Method

        #endregion RObject Members

        #region System.Object Members

        #region Method

        /// <summary>
        /// Compares the held iterator with whatever ClrUtils unwraps from the argument.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            return _DifferenceIterator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _DifferenceIterator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _DifferenceIterator.GetHashCode();
        }

        [global::System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return _DifferenceIterator.ToString();
        }

        #endregion Method

        #endregion System.Object Members

        #region VallaRel.Common.ClrObject Members

        #region Method

        /// <summary>
        /// Boxes a copy of the state as ValueType.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_DifferenceIterator);
        }

        /// <summary>
        /// Hides object.GetType and reports the framework iterator's type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        public new Type GetType()
        {
            return (_DifferenceIterator).GetType();
        }

        /// <summary>
        /// base.GetType returns this wrapper class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [global::System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            // Returns the state boxed at the time of the call.
            return _DifferenceIterator;
        }

        [global::System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DifferenceIterator);
        }

        [global::System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DifferenceIterator);
        }

        #endregion Method

        #endregion VallaRel.Common.ClrObject Members
    }
}
