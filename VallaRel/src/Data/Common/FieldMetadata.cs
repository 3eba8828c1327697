/*
 * Wraps a framework FieldMetadata value, one field's ordinal paired with its EdmMember, so COM
 * callers can build one and read both parts. The framework type is a struct, so the field holds
 * its own copy of the value, and conversions back out return copies too. Conversions to and from
 * ClrObject unbox and box that value.
 */
using System;
using System.Data.Common;
using System.Net.Sockets;
using System.Runtime.InteropServices;

using VallaRel.Data.Metadata.Edm;
using VallaRel.Reflection;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using CD = VallaRel.Data;
using CN = VallaRel;
namespace VallaRel.Data.Common {
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComDefaultInterfaceAttribute(typeof(CN.IClrObject))]
    [ComVisible(true)]
    public class FieldMetadata:IClrObject
    {
        private System.Data.Common.FieldMetadata _FieldMetadata;
        public FieldMetadata(System.Data.Common.FieldMetadata fieldMetadata)
        { _FieldMetadata = fieldMetadata; }
        
        /// <summary>
        /// Builds the framework value from the ordinal and the member, converting the wrapper
        /// EdmMember implicitly.
        /// </summary>
        public FieldMetadata(int ordinal, CD.Metadata.Edm.EdmMember fieldType):this(new System.Data.Common.FieldMetadata(ordinal,fieldType)){}

        
        /// <summary>
        /// No null check is needed on this side, because a struct value cannot be null.
        /// </summary>
        public static implicit operator FieldMetadata(System.Data.Common.FieldMetadata fieldMetadata)
        { return new FieldMetadata(fieldMetadata); }
        /// <summary>
        /// A null wrapper converts to the default struct, whose Ordinal is 0 and whose FieldType is
        /// null, rather than failing.
        /// </summary>
        public static implicit operator System.Data.Common.FieldMetadata(FieldMetadata fieldMetadata)
        { return (fieldMetadata != null ? fieldMetadata._FieldMetadata : default(System.Data.Common.FieldMetadata)); }

        /// <summary>
        /// The unwrapped object is unboxed, so a null result throws NullReferenceException and a
        /// boxed value of another type throws InvalidCastException.
        /// </summary>
        public static implicit operator FieldMetadata(CN.ClrObject rObject)
        { return (rObject != null ? new FieldMetadata((System.Data.Common.FieldMetadata)ClrUtils.UnwrapObject(rObject)) : null); }
        public static implicit operator CN.ClrObject(FieldMetadata fieldMetadata)
        { return (fieldMetadata != null ? ClrUtils.AsClrObject(fieldMetadata._FieldMetadata) : null); }

        [DispId(0)]
        public CD.Metadata.Edm.EdmMember FieldType 
        { get { return _FieldMetadata.FieldType; } }
        [DispId(1)]
        public int Ordinal 
        { get { return _FieldMetadata.Ordinal; } }

        [DispId(2)]
        public override bool Equals(object obj) { return _FieldMetadata.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(3)]
        public bool Equals(CN.ClrObject obj) { return _FieldMetadata.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(4)]
        public override int GetHashCode() { return _FieldMetadata.GetHashCode(); }
        [DispId(5)]
        public override string ToString() { return _FieldMetadata.ToString(); }

        /// <summary>
        /// Wraps the value as a ValueType wrapper, the base type shared by all structs.
        /// </summary>
        [DispId(6)]
        public ValueType AsValueType()
        { return ClrUtils.Wrap<ValueType>(_FieldMetadata); }

        [DispId(7)]
        public new Type GetType() { return _FieldMetadata.GetType(); }
        [DispId(8)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(9)]
        public object Unwrap() { return _FieldMetadata; }
        [DispId(10)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_FieldMetadata); }
        [DispId(11)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_FieldMetadata); }
    }
   
}
