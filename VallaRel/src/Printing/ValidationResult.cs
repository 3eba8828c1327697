/*
 * Wraps a System.Printing.ValidationResult value and forwards its properties and object members to
 * it, with implicit conversions to and from the platform value and ClrObject. The platform type is
 * a struct, so the field holds its own copy taken at construction, and converting back yields
 * another copy.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Printing
{
    public class ValidationResult : IClrObject
    {

        /// <summary>
        /// Being a value, this is never null; a wrapper built from a default value has a null
        /// ValidatedPrintTicket.
        /// </summary>
        private System.Printing.ValidationResult _ValidationResult;

        public ValidationResult(System.Printing.ValidationResult validationResult)
        {
            this._ValidationResult = validationResult;
        }

        public static implicit operator ValidationResult(System.Printing.ValidationResult validationResult)
        {
            // A struct value always exists, so there is no null check and every conversion makes a
            // new wrapper.
            return new ValidationResult(validationResult);
        }

        public static implicit operator System.Printing.ValidationResult(ValidationResult validationResult)
        {
            if (validationResult != null)
                return validationResult._ValidationResult;

            // A null wrapper converts to the default value rather than throwing, which callers
            // cannot tell apart from a genuine default result.
            return default(System.Printing.ValidationResult);
        }

        public static implicit operator ValidationResult(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
                return new ValidationResult((System.Printing.ValidationResult)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(ValidationResult validationResult)
        {
            if (validationResult != null)
                return ClrUtils.AsClrObject(validationResult._ValidationResult);

            return null;
        }

        [DispId(0)]
        public PrintTicket ValidatedPrintTicket
        {
            get
            {
                return this._ValidationResult.ValidatedPrintTicket;
            }
        }

        [DispId(1)]
        public System.Printing.ConflictStatus ConflictStatus
        {
            get
            {
                return this._ValidationResult.ConflictStatus;
            }
        }

        [DispId(2)]
        public override bool Equals(object o)
        {
            // o passes through ClrUtils.UnwrapObject first, so the struct's own Equals decides
            // against the platform value.
            return this._ValidationResult.Equals(ClrUtils.UnwrapObject(o));
        }

        [DispId(3)]
        public bool Equals(ClrObject o)
        {
            return this._ValidationResult.Equals(ClrUtils.UnwrapObject(o));
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return this._ValidationResult.GetHashCode();
        }

        [DispId(5)]
        public override string ToString()
        {
            return this._ValidationResult.ToString();
        }

        [DispId(6)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(this._ValidationResult);
        }

        [DispId(7)]
        public new Type GetType()
        {
            return this._ValidationResult.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            // Reports the wrapper's own runtime type, while GetType above reports the platform
            // struct type.
            return base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            // Returning the struct as object boxes it, so the result is a copy separate from this
            // field.
            return this._ValidationResult;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._ValidationResult);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._ValidationResult);
        }
    }
}
