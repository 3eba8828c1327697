/*
 * Wraps a System.Xml.Xsl.Runtime.XmlSortKeyAccumulator so that it can be reached through the
 * VallaRel object model. Every sort-key call is forwarded to the single wrapped instance held in
 * the private field. Implicit conversions move values between the wrapper, the wrapped type and
 * ClrObject, so callers can pass either form where the other is expected. The wrapper adds no
 * checks of its own. The key-building calls (Create, the Add*SortKey family, FinishSortKeys, then
 * Keys) reach the wrapped accumulator in exactly the order callers make them, and whatever order
 * it requires passes straight through.
 */
namespace VallaRel.Xml.Xsl.Runtime {
    using System;
    using System.Runtime.InteropServices;

    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Xsl;
    using System.Xml.Xsl.Runtime;
    
    using VallaRel.Collections.Generic;
    using VallaRel.Common;
    
    using VallaRel.Xml;
    using VallaRel.Xml.XPath;
    
    public class XmlSortKeyAccumulator : IClrObject {
        /// <summary>
        /// This field is the only state. Each forwarding member calls through it, so all
        /// key-building calls on one wrapper act on the same accumulator.
        /// </summary>
        private System.Xml.Xsl.Runtime.XmlSortKeyAccumulator _XmlSortKeyAccumulator;

        /// <summary>
        /// Stores the given accumulator as it is; nothing is validated here.
        /// </summary>
        public XmlSortKeyAccumulator(System.Xml.Xsl.Runtime.XmlSortKeyAccumulator xmlSortKeyAccumulator){
            this._XmlSortKeyAccumulator = xmlSortKeyAccumulator;
        }

        /// <summary>
        /// Always builds a new wrapper. There is no null test, so the result is never null.
        /// </summary>
        public static implicit operator XmlSortKeyAccumulator(System.Xml.Xsl.Runtime.XmlSortKeyAccumulator xmlSortKeyAccumulator) {
            return new XmlSortKeyAccumulator(xmlSortKeyAccumulator);
        }
        
        /// <summary>
        /// A null wrapper converts to the wrapped type's default value instead of throwing.
        /// </summary>
        public static implicit operator System.Xml.Xsl.Runtime.XmlSortKeyAccumulator(XmlSortKeyAccumulator xmlSortKeyAccumulator) {
            if (xmlSortKeyAccumulator != null)
                return xmlSortKeyAccumulator._XmlSortKeyAccumulator;

            return default(System.Xml.Xsl.Runtime.XmlSortKeyAccumulator);
        }

        /// <summary>
        /// Casting null to ClrObject types the comparison as ClrObject. A null ClrObject gives a
        /// null wrapper, and an unwrapped object of any other type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static implicit operator XmlSortKeyAccumulator(ClrObject rObject) {
            if (rObject != (ClrObject)null)
                return new XmlSortKeyAccumulator((System.Xml.Xsl.Runtime.XmlSortKeyAccumulator)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        /// <summary>
        /// The ClrObject is made from the wrapped accumulator, not from this wrapper; a null
        /// wrapper gives null.
        /// </summary>
        public static implicit operator ClrObject(XmlSortKeyAccumulator xmlSortKeyAccumulator) {
            if (xmlSortKeyAccumulator != null)
                return ClrUtils.AsClrObject(xmlSortKeyAccumulator._XmlSortKeyAccumulator);

            return null;
        }

        #region DECLARATION:System.Array Keys {get;}
        [DispId(0)]
        public Array Keys {
            get {
                // The wrapped Keys value is cast to System.Array, so a value that is not an array
                // throws InvalidCastException here.
                return (Array)_XmlSortKeyAccumulator.Keys;
            }
        }

        #endregion

        #region DECLARATION:void Create();
        /// <summary>
        /// DispId values run from 0 upward in declaration order and give COM callers a stable
        /// number for each member. Renumbering them breaks clients that bound by number.
        /// </summary>
        [DispId(1)]
        public void Create() {
            _XmlSortKeyAccumulator.Create();
        }
        #endregion

        #region DECLARATION:void AddStringSortKey(VallaRel.Xml.Xsl.Runtime.XmlCollation collation, String value);
        [DispId(2)]
        public void AddStringSortKey(VallaRel.Xml.Xsl.Runtime.XmlCollation collation, String value) {
            // The VallaRel collation is passed where the wrapped method takes its own collation
            // type, so it must convert to that type. Every other Add*SortKey method passes its
            // collation the same way.
            _XmlSortKeyAccumulator.AddStringSortKey(collation, value);
        }
        #endregion

        #region DECLARATION:void AddDecimalSortKey(VallaRel.Xml.Xsl.Runtime.XmlCollation collation, Decimal value);
        [DispId(3)]
        public void AddDecimalSortKey(VallaRel.Xml.Xsl.Runtime.XmlCollation collation, Decimal value) {
            _XmlSortKeyAccumulator.AddDecimalSortKey(collation, value);
        }
        #endregion

        #region DECLARATION:void AddIntegerSortKey(VallaRel.Xml.Xsl.Runtime.XmlCollation collation, Int64 value);
        [DispId(4)]
        public void AddIntegerSortKey(VallaRel.Xml.Xsl.Runtime.XmlCollation collation, Int64 value) {
            _XmlSortKeyAccumulator.AddIntegerSortKey(collation, value);
        }
        #endregion

        #region DECLARATION:void AddIntSortKey(VallaRel.Xml.Xsl.Runtime.XmlCollation collation, Int32 value);
        [DispId(5)]
        public void AddIntSortKey(VallaRel.Xml.Xsl.Runtime.XmlCollation collation, Int32 value) {
            _XmlSortKeyAccumulator.AddIntSortKey(collation, value);
        }
        #endregion

        #region DECLARATION:void AddDoubleSortKey(VallaRel.Xml.Xsl.Runtime.XmlCollation collation, Double value);
        [DispId(6)]
        public void AddDoubleSortKey(VallaRel.Xml.Xsl.Runtime.XmlCollation collation, Double value) {
            _XmlSortKeyAccumulator.AddDoubleSortKey(collation, value);
        }
        #endregion

        #region DECLARATION:void AddDateTimeSortKey(VallaRel.Xml.Xsl.Runtime.XmlCollation collation, DateTime value);
        [DispId(7)]
        public void AddDateTimeSortKey(VallaRel.Xml.Xsl.Runtime.XmlCollation collation, DateTime value) {
            _XmlSortKeyAccumulator.AddDateTimeSortKey(collation, value);
        }
        #endregion

        #region DECLARATION:void AddEmptySortKey(VallaRel.Xml.Xsl.Runtime.XmlCollation collation);
        [DispId(8)]
        public void AddEmptySortKey(VallaRel.Xml.Xsl.Runtime.XmlCollation collation) {
            // Only the collation is forwarded; no value accompanies this key.
            _XmlSortKeyAccumulator.AddEmptySortKey(collation);
        }
        #endregion

        #region DECLARATION:void FinishSortKeys();
        [DispId(9)]
        public void FinishSortKeys() {
            _XmlSortKeyAccumulator.FinishSortKeys();
        }
        #endregion

        #region DECLARATION:Boolean Equals(Object obj);
        [DispId(10)]
        public override Boolean Equals(Object obj) {
            // The argument goes through ClrUtils.UnwrapObject before the wrapped Equals sees it.
            // Equality is therefore decided by the wrapped accumulator's Equals, not by this
            // wrapper's identity.
            return _XmlSortKeyAccumulator.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// This overload takes ClrObject arguments and also unwraps them through
        /// ClrUtils.UnwrapObject before comparing.
        /// </summary>
        [DispId(11)]
        public Boolean Equals(ClrObject obj) {
            return _XmlSortKeyAccumulator.Equals(ClrUtils.UnwrapObject(obj));
        }
        #endregion

        #region DECLARATION:Int32 GetHashCode();
        [DispId(12)]
        public override Int32 GetHashCode() {
            // The hash comes from the wrapped accumulator, so it follows the same value that
            // Equals compares.
            return _XmlSortKeyAccumulator.GetHashCode();
        }
        #endregion

        #region DECLARATION:String ToString();
        [DispId(13)]
        public override String ToString() {
            return _XmlSortKeyAccumulator.ToString();
        }
        #endregion

        #region DECLARATION:System.ValueType AsValueType();
        [DispId(14)]
        public new System.ValueType AsValueType() {
            // Hands the wrapped accumulator to ClrUtils.Wrap, typed as System.ValueType.
            return ClrUtils.Wrap<System.ValueType>(_XmlSortKeyAccumulator);
        }
        #endregion

        [DispId(15)]
        public new VallaRel.Type GetType() {
            // Reports the type of the wrapped accumulator, not of this wrapper.
            return (Type)_XmlSortKeyAccumulator.GetType();
        }

        [DispId(16)]
        public new Type GetWrappedType() {
            // base.GetType() runs object.GetType on this instance, so the result is the wrapper
            // class itself, the reverse of GetType above.
            return (Type)base.GetType();
        }

        [DispId(17)]
        public new Object Unwrap() {
            // Returns the wrapped accumulator itself, typed as Object.
            return _XmlSortKeyAccumulator;
        }

        [DispId(18)]
        public new VallaRel.IntPtr AsPointer() {
            // The wrapped accumulator, not this wrapper, is what ClrUtils.AsPointer receives.
            return ClrUtils.AsPointer(_XmlSortKeyAccumulator);
        }

        [DispId(19)]
        public new ClrObject AsClrObject() {
            // Builds the ClrObject from the wrapped accumulator, the same way the implicit
            // conversion to ClrObject does.
            return ClrUtils.AsClrObject(_XmlSortKeyAccumulator);
        }
    }
}
