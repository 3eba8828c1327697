/*
 * Wraps the System.Data.OracleClient.OracleString value type, exposing its properties, comparisons
 * and interface views through DispId-numbered members. Comparisons and equality first pass their
 * argument through UnwrapObject. Conversions to and from ClrObject map null to null. Converting a
 * null wrapper back to the struct gives a default OracleString, since a struct cannot be null.
 */
using System;
using System.Dynamic;
using System.Runtime.InteropServices;
using System.Data.OracleClient;
using VallaRel.Common;
using VallaRel.Data.SqlTypes;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Data.OracleClient
{
    public class OracleString : IClrObject
    {
        /// <summary>
        /// Holds a copy of the provider struct, so this field is never null and no other object
        /// shares it.
        /// </summary>
        private System.Data.OracleClient.OracleString _OracleString;

        public OracleString(System.Data.OracleClient.OracleString oracleString)
        {
            _OracleString = oracleString;
        }

        public OracleString(string s)
        {
            _OracleString = new System.Data.OracleClient.OracleString(s);
        }

        /// <summary>
        /// The source is a struct, so this conversion never yields null; it always creates a new
        /// wrapper.
        /// </summary>
        public static implicit operator OracleString(System.Data.OracleClient.OracleString oracleString)
        {
            return new VallaRel.Data.OracleClient.OracleString(oracleString);
        }

        /// <summary>
        /// Returns a default-constructed OracleString for a null wrapper instead of throwing.
        /// </summary>
        public static implicit operator System.Data.OracleClient.OracleString(OracleString oracleString)
        {
            if(oracleString != null) { return oracleString._OracleString; }
            return new System.Data.OracleClient.OracleString();
        }

        public static implicit operator OracleString(ClrObject rObject)
        {
            // Unboxes whatever UnwrapObject returns; anything other than a boxed OracleString
            // makes the cast throw.
            if(rObject != null) { return new VallaRel.Data.OracleClient.OracleString((System.Data.OracleClient.OracleString)rObject.UnwrapObject()); } return null;
        }

        public static implicit operator ClrObject(OracleString oracleString)
        {
            if(oracleString != null) { return oracleString._OracleString.AsClrObject(); } return null;
        }

        /// <summary>
        /// The DispIds run from 0 to 17 in declaration order and are the identifiers that
        /// late-bound COM callers bind to.
        /// </summary>
        [DispId(0)]
        public bool IsNull
        {
            get { return _OracleString.IsNull; }
        }

        [DispId(1)]
        public int Length
        {
            get { return _OracleString.Length; }
        }

        [DispId(2)]
        public string Value
        {
            get { return _OracleString.Value; }
        }

        /// <summary>
        /// IndexerName fixes the indexer's name as Item for callers that look it up by name.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Item")]
        [DispId(3)]
        public char this[int index]
        {
            get { return _OracleString[index]; }
        }

        [DispId(4)]
        public int CompareTo(object obj)
        {
            return _OracleString.CompareTo(obj.UnwrapObject());
        }

        [DispId(5)]
        public int CompareTo(ClrObject obj)
        {
            return _OracleString.CompareTo(obj.UnwrapObject());
        }

        [DispId(6)]
        public override bool Equals(object value)
        {
            return _OracleString.Equals(value.UnwrapObject());
        }

        [DispId(7)]
        public bool Equals(ClrObject value)
        {
            return _OracleString.Equals(value.UnwrapObject());
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return _OracleString.GetHashCode();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _OracleString.ToString();
        }


        [DispId(10)]
        public System.ValueType AsValueType()
        {
            return _OracleString.Wrap<ValueType>();
        }

        [DispId(11)]
        public System.IComparable AsIComparable()
        {
            return _OracleString.Wrap<System.IComparable>();
        }

        [DispId(12)]
        public VallaRel.Data.SqlTypes.INullable AsINullable()
        {
            return _OracleString.Wrap<VallaRel.Data.SqlTypes.INullable>();
        }


        /// <summary>
        /// Declared with new, so a call through an object reference still returns the wrapper type,
        /// which GetWrappedType also returns.
        /// </summary>
        [DispId(13)]
        public new Type GetType() { return _OracleString.GetType(); }

        [DispId(14)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(15)]
        public object Unwrap() { return _OracleString; }

        [DispId(16)]
        public IntPtr AsPointer() { return _OracleString.AsPointer(); }

        [DispId(17)]
        public ClrObject AsClrObject() { return _OracleString.AsClrObject(); }

    }
}
