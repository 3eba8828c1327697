/*
 * Wraps a System.Data.Metadata.Edm EdmError for COM, exposing its message, its string form,
 * equality and the common wrapper plumbing. Conversions to and from the raw error and ClrObject
 * map null to null. Everything else reads through the single wrapped instance.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using M = System.Data.Metadata.Edm;

namespace VallaRel.Data.Metadata.Edm
{
    [Guid("C32CF101-A736-427E-84FE-DF9C5D9E19A7")]
    [ClassInterface(Constants.ClassInterfaceType), ComVisible(Constants.ComVisible)]
    public class EdmError : IClrObject
    {
        private M.EdmError _EdmError;

        /// <summary>
        /// Takes the raw error directly. Unlike the type wrappers in this namespace, it has no
        /// constructor that narrows from another wrapper.
        /// </summary>
        public EdmError(System.Data.Metadata.Edm.EdmError edmError)
        {
            this._EdmError = edmError;
        }

        public static implicit operator EdmError(System.Data.Metadata.Edm.EdmError edmError)
        {
            if (edmError != null)
                return new EdmError(edmError);
            else
                return null;
        }

        public static implicit operator System.Data.Metadata.Edm.EdmError(EdmError edmError)
        {
            if (edmError != null)
                return edmError._EdmError;
            else
                return null;
        }

        public static implicit operator EdmError(VallaRel.ClrObject rObject)
        {
            // The unwrapped object must be an M.EdmError, otherwise the cast throws
            // InvalidCastException. A null ClrObject short-circuits to null before any unwrapping.
            if (rObject != (ClrObject)null)
                return new EdmError((M.EdmError)rObject.UnwrapObject());
            else
                return null;
        }

        public static implicit operator VallaRel.ClrObject(EdmError edmError)
        {
            if (edmError != null)
                return edmError._EdmError.AsClrObject();
            else
                return null;
        }

        /// <summary>
        /// The only data member, and nothing in this wrapper writes to the error.
        /// </summary>
        [DispId(0)]
        public string Message { get { return this._EdmError.Message; } }

        [DispId(1)]
        public override string ToString()
        {
            return this._EdmError.ToString();
        }

        [DispId(2)]
        public override bool Equals(object obj)
        {
            // Compares the wrapped error with the unwrapped argument, so a wrapper and its raw
            // error are equal, and so are two separate wrappers around one error.
            return this._EdmError.Equals(obj.UnwrapObject());
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return this._EdmError.Equals(obj.UnwrapObject());
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return this._EdmError.GetHashCode();
        }

        [DispId(5)]
        public new VallaRel.Type GetType()
        {
            return this._EdmError.GetType();
        }

        [DispId(6)]
        public new System.Type GetWrappedType()
        {
            // Returns the wrapper's own class type from object.GetType; GetType above reports the
            // wrapped error's type instead.
            return base.GetType();
        }

        [DispId(7)]
        public object Unwrap()
        {
            return _EdmError;
        }

        [DispId(8)]
        public IntPtr AsPointer()
        {
            return this._EdmError.AsPointer();
        }

        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return this._EdmError.AsClrObject();
        }

    }
}
