/*
 * Wraps a System.Data.OracleClient.OracleBoolean struct in a reference type so COM and automation
 * clients can hold and pass it. Implicit conversions move values between the raw struct, this
 * wrapper and ClrObject. A null wrapper converts to the default struct, while a null ClrObject
 * converts to a null wrapper. Most members forward to the stored struct and unwrap their arguments
 * first. The DispId values fix the identifiers that late-bound callers bind to, so renumbering
 * them breaks existing scripts.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using IClrObject = VallaRel.IClrObject;
using ClrObject = VallaRel.ClrObject;

namespace VallaRel.Data.OracleClient
{
    /// <summary>
    /// Wrapper around the OracleBoolean struct for COM clients, holding its own copy of the value.
    /// </summary>
    public class OracleBoolean : IClrObject
    {
        /// <summary>
        /// Assigned only in the constructors, and because it is a struct, each wrapper keeps its
        /// own independent copy of the value.
        /// </summary>
        System.Data.OracleClient.OracleBoolean _OracleBoolean;

        public OracleBoolean(System.Data.OracleClient.OracleBoolean oracleBoolean)
        {
            _OracleBoolean = oracleBoolean;
        }

        public OracleBoolean(bool value)
        {
            _OracleBoolean = new System.Data.OracleClient.OracleBoolean(value);
        }

        public OracleBoolean(int value)
        {
            // Passes the integer to the driver's int constructor.
            _OracleBoolean = new System.Data.OracleClient.OracleBoolean(value);
        }

        /// <summary>
        /// The source is a struct and cannot be null, so this conversion always produces a new
        /// wrapper.
        /// </summary>
        public static implicit operator OracleBoolean(System.Data.OracleClient.OracleBoolean oracleBoolean)
        {
            return new OracleBoolean(oracleBoolean);
        }

        /// <summary>
        /// A null wrapper becomes the default struct value.
        /// </summary>
        public static implicit operator System.Data.OracleClient.OracleBoolean(OracleBoolean oracleBoolean)
        {
            if (oracleBoolean != null)
            {
                return oracleBoolean._OracleBoolean;
            }
            else return default(System.Data.OracleClient.OracleBoolean);
        }

        public static implicit operator OracleBoolean(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The unboxing cast throws if the ClrObject holds another type.
                return new OracleBoolean((System.Data.OracleClient.OracleBoolean)rObject.UnwrapObject());
            }
            else return null;
        }

        /// <summary>
        /// Unlike the conversion to the raw struct, a null wrapper becomes a null ClrObject here
        /// rather than a boxed default value.
        /// </summary>
        public static implicit operator ClrObject(OracleBoolean oracleBoolean)
        {
            if (oracleBoolean != null)
            {
                return oracleBoolean._OracleBoolean.AsClrObject();
            }
            else return null;
        }

        #region Wrapped

        /// <summary>
        /// IsFalse and IsTrue can both be false when the value is null; check IsNull before relying
        /// on either.
        /// </summary>
        [DispId(0)]
        public System.Boolean IsFalse
        {
            get { return _OracleBoolean.IsFalse; }
        }

        [DispId(1)]
        public System.Boolean IsNull
        {
            get { return _OracleBoolean.IsNull; }
        }

        [DispId(2)]
        public System.Boolean IsTrue
        {
            get { return _OracleBoolean.IsTrue; }
        }

        [DispId(3)]
        public System.Boolean Value
        {
            // Reading Value on a null OracleBoolean throws.
            get { return _OracleBoolean.Value; }
        }

        [DispId(4)]
        public System.Int32 CompareTo(System.Object obj)
        {
            // Unwrapping the argument first lets this wrapper be compared with another wrapper or
            // with the raw struct.
            return _OracleBoolean.CompareTo(obj.UnwrapObject());
        }

        [DispId(5)]
        public System.Int32 CompareTo(ClrObject obj)
        {
            return _OracleBoolean.CompareTo(obj.UnwrapObject());
        }

        [DispId(6)]
        public override System.Boolean Equals(System.Object value)
        {
            return _OracleBoolean.Equals(value.UnwrapObject());
        }

        [DispId(7)]
        public System.Boolean Equals(ClrObject value)
        {
            return _OracleBoolean.Equals(value.UnwrapObject());
        }

        [DispId(8)]
        public override System.Int32 GetHashCode()
        {
            // The hash comes from the wrapped struct, so two wrappers holding equal values hash
            // alike, consistent with Equals.
            return _OracleBoolean.GetHashCode();
        }

        [DispId(9)]
        public override System.String ToString()
        {
            return _OracleBoolean.ToString();
        }

        [DispId(10)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_OracleBoolean);
        }

        [DispId(11)]
        public IComparable AsIComparable()
        {
            return ClrUtils.Wrap<IComparable>(_OracleBoolean);
        }

        #region IClrObject

        [DispId(12)]
        public new Type GetType()
        {
            // Hides object.GetType, so COM clients see the driver's struct type; GetWrappedType
            // returns this wrapper's own type instead.
            return _OracleBoolean.GetType();
        }

        [DispId(13)]
        public Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        /// Returns the struct boxed as a copy, so changes made through the returned object do not
        /// reach this wrapper.
        /// </summary>
        [DispId(14)]
        public object Unwrap() { return _OracleBoolean; }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return _OracleBoolean.AsPointer();
        }

        [DispId(16)]
        public VallaRel.ClrObject AsClrObject()
        {
            // Works on the stored struct rather than on this wrapper, so the ClrObject holds the
            // driver value itself.
            return _OracleBoolean.AsClrObject();
        }

        #endregion

        #endregion Wrapped
    }
}
