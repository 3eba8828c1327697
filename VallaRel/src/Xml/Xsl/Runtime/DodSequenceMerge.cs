/*
 * Exposes a System.Xml.Xsl.Runtime.DodSequenceMerge to COM clients by holding one framework
 * instance and forwarding each call to it. Arguments that arrive as VallaRel wrappers are turned
 * into framework types before each forwarded call, through ClrUtils or the wrappers' own
 * conversions, and framework results are wrapped again on the way out. Every member works through
 * the single held field, so Create, the AddSequence calls and MergeSequences all act on the same
 * stored state. Implicit conversions let managed code move between wrapper, framework value and
 * ClrObject without explicit calls.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;
using System;

namespace VallaRel.Xml.Xsl.Runtime
{
    [Guid("c8f48465-3c62-3f6c-a099-71cf64500b83")]
    [ProgId("VallaRel.Xml.Xsl.Runtime.DodSequenceMerge")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public partial class DodSequenceMerge
       : IClrObject
    {        
        #region " Constructors and Destructors "
        /// <summary>
        /// The field is not readonly, so calls that change the framework object's state, such as
        /// Create and AddSequence, leave that change here for the next COM call.
        /// </summary>
        private System.Xml.Xsl.Runtime.DodSequenceMerge _DodSequenceMerge;
        
        public DodSequenceMerge(System.Xml.Xsl.Runtime.DodSequenceMerge dodSequenceMerge)
        {
            this._DodSequenceMerge = dodSequenceMerge;
        }
        #endregion " Constructors and Destructors "

        #region " Operators "
        /// <summary>
        /// Builds a new wrapper each time and does no null test, so two conversions of the same
        /// value give two distinct wrapper objects.
        /// </summary>
        [ComVisible(false)]
        public static implicit operator DodSequenceMerge(System.Xml.Xsl.Runtime.DodSequenceMerge dodSequenceMerge)
        {
            return new DodSequenceMerge(dodSequenceMerge);
        }
        
        /// <summary>
        /// A null wrapper yields default of the framework type rather than a
        /// NullReferenceException.
        /// </summary>
        [ComVisible(false)]
        public static implicit operator System.Xml.Xsl.Runtime.DodSequenceMerge(DodSequenceMerge dodSequenceMerge)
        {
            if (dodSequenceMerge != null) {
                return dodSequenceMerge._DodSequenceMerge;
            } else {
                return default(System.Xml.Xsl.Runtime.DodSequenceMerge);
            }
        }
        
        /// <summary>
        /// The object cast keeps the null test from using any == operator that ClrObject may
        /// define. A non-null ClrObject whose unwrapped value is another type fails the cast with
        /// InvalidCastException.
        /// </summary>
        [ComVisible(false)]
        public static implicit operator DodSequenceMerge(ClrObject rObject)
        {
            if (! ((object)rObject == null)) {
                return new DodSequenceMerge((System.Xml.Xsl.Runtime.DodSequenceMerge)(ClrUtils.UnwrapObject(rObject)));
            } else {
                return null;
            }
        }
        
        [ComVisible(false)]
        public static implicit operator ClrObject(DodSequenceMerge dodSequenceMerge)
        {
            if (dodSequenceMerge != null) {
                return ClrUtils.AsClrObject(dodSequenceMerge._DodSequenceMerge);
            } else {
                return null;
            }
        }
        #endregion " Operators "

		#region " System.Xml.Xsl.Runtime.DodSequenceMerge Members "
        /// <summary>
        /// The explicit cast uses the implicit conversion in XmlQueryRuntime, which turns a null
        /// runtime wrapper into null for the framework.
        /// </summary>
        [DispId(0)]
        public void Create(VallaRel.Xml.Xsl.Runtime.XmlQueryRuntime runtime)
        {
            _DodSequenceMerge.Create((System.Xml.Xsl.Runtime.XmlQueryRuntime)(runtime));
        }
        
        /// <summary>
        /// The unwrapped list must be an IList&lt;XPathNavigator&gt;; any other list type throws
        /// InvalidCastException here, before the framework is reached.
        /// </summary>
        [DispId(1)]
        public void AddSequence(VallaRel.Collections.Generic.GenericIList sequence)
        {
            _DodSequenceMerge.AddSequence((System.Collections.Generic.IList<System.Xml.XPath.XPathNavigator>)ClrUtils.UnwrapObject(sequence));
        }
        
        [DispId(2)]
        public VallaRel.Collections.Generic.GenericIList MergeSequences()
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(_DodSequenceMerge.MergeSequences());
        }
        #endregion " System.Xml.Xsl.Runtime.DodSequenceMerge Members "

		#region " System.Object Members "
        /// <summary>
        /// Compares the held value with what ClrUtils extracts from obj, using the framework type's
        /// own Equals.
        /// </summary>
        [DispId(3)]
        [ComVisible(false)]
        public override bool Equals(object obj)
        {
            return _DodSequenceMerge.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _DodSequenceMerge.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(5)]
        [ComVisible(false)]
        public override int GetHashCode()
        {
            return _DodSequenceMerge.GetHashCode();
        }
        
        [DispId(6)]
        [ComVisible(false)]
        public override string ToString()
        {
            return _DodSequenceMerge.ToString();
        }
        #endregion " System.Object Members "

		#region " System.ValueType Members "
        [DispId(7)]
        [ComVisible(false)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_DodSequenceMerge);
        }
        
        /// <summary>
        /// Hides object.GetType with new, so callers see the framework type; GetWrappedType returns
        /// the wrapper type through base.GetType.
        /// </summary>
        [DispId(8)]
        public new Type GetType()
        {
            return (Type)(_DodSequenceMerge.GetType());
        }
        
        [DispId(9)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }
        #endregion " System.ValueType Members "

        #region " IClrObject Members "
        [DispId(10)]
        public object Unwrap()
        {
            return _DodSequenceMerge;
        }

        /// <summary>
        /// Like AsClrObject below, this passes the held framework value to ClrUtils, not this
        /// wrapper.
        /// </summary>
        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DodSequenceMerge);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DodSequenceMerge);
        }
        #endregion " IClrObject Members "
    }
}
