/*
 * Wraps a System.Runtime.InteropServices.CurrencyWrapper, which carries a decimal to be marshaled
 * as a COM currency value, behind the IClrObject surface used across this library. After
 * construction, every member forwards to the one private inner instance. Arguments that may be
 * library wrappers pass through ClrUtils.UnwrapObject first, and results leave either raw or
 * through ClrUtils.AsClrObject. Four implicit conversions let this class, the system type and
 * ClrObject stand in for one another, and each of them maps null to null.
 */
namespace VallaRel.Runtime.InteropServices
{
    public class CurrencyWrapper : IClrObject
    {
        /// <summary>
        /// The single wrapped instance; only the constructors assign it, and every later member
        /// reads it.
        /// </summary>
        private global::System.Runtime.InteropServices.CurrencyWrapper _CurrencyWrapper;

        public CurrencyWrapper(global::System.Runtime.InteropServices.CurrencyWrapper currencyWrapper)
        {
            _CurrencyWrapper = currencyWrapper;
        }

        public CurrencyWrapper(decimal obj)
        {
            _CurrencyWrapper = new global::System.Runtime.InteropServices.CurrencyWrapper((decimal)obj);
        }

        /// <summary>
        /// Hands the value untouched to the system constructor, which decides whether it is
        /// acceptable. An argument whose static type is ClrObject binds to the next overload
        /// instead, because that parameter type is more specific than object.
        /// </summary>
        public CurrencyWrapper(object obj)
        {
            _CurrencyWrapper = new global::System.Runtime.InteropServices.CurrencyWrapper(obj);
        }

        public CurrencyWrapper(ClrObject obj)
        {
            _CurrencyWrapper = new global::System.Runtime.InteropServices.CurrencyWrapper(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        public static implicit operator CurrencyWrapper(global::System.Runtime.InteropServices.CurrencyWrapper currencyWrapper)
        {
            if (currencyWrapper != null)
                return new CurrencyWrapper(currencyWrapper);
            return null;
        }

        public static implicit operator global::System.Runtime.InteropServices.CurrencyWrapper(CurrencyWrapper currencyWrapper)
        {
            if (currencyWrapper != null)
                return currencyWrapper._CurrencyWrapper;
            return null;
        }

        /// <summary>
        /// The unwrapped value is cast, not converted, so a ClrObject holding anything other than a
        /// system CurrencyWrapper throws InvalidCastException here.
        /// </summary>
        public static implicit operator CurrencyWrapper(ClrObject rObject)
        {
            if (rObject != null)
                return new CurrencyWrapper((global::System.Runtime.InteropServices.CurrencyWrapper)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(CurrencyWrapper currencyWrapper)
        {
            if (currencyWrapper != null)
                return VallaRel.Common.ClrUtils.AsClrObject(currencyWrapper._CurrencyWrapper);
            return null;
        }

        /// <summary>
        /// The DispId values number the members 0 through 9 in declaration order, so late-bound COM
        /// callers reach each member by a fixed identifier. Inserting a member mid-list would give
        /// existing numbers to different members.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public decimal WrappedObject
        {
            // The inner property hands back the decimal boxed as object, so this cast unboxes it.
            get { return (decimal)this._CurrencyWrapper.WrappedObject; }
        }

        [global::System.Runtime.InteropServices.DispId(1)]
        public override string ToString()
        {
            return this._CurrencyWrapper.ToString();
        }

        /// <summary>
        /// The argument is unwrapped before comparison, so the result is whatever the system
        /// object's Equals gives for the result of ClrUtils.UnwrapObject. GetHashCode below
        /// forwards to the same inner object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            return this._CurrencyWrapper.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return this._CurrencyWrapper.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return this._CurrencyWrapper.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType with new: it reports the runtime type of the inner system object,
        /// which is converted to VallaRel.Type on return. GetWrappedType below, through
        /// base.GetType, reports this wrapper class itself.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        public new VallaRel.Type GetType()
        {
            return (global::System.Type)this._CurrencyWrapper.GetType();
        }

        [global::System.Runtime.InteropServices.DispId(6)]
        public global::System.Type GetWrappedType()
        {
            return (global::System.Type)base.GetType();
        }

        [global::System.Runtime.InteropServices.DispId(7)]
        public object Unwrap()
        {
            return this._CurrencyWrapper;
        }

        [global::System.Runtime.InteropServices.DispId(8)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_CurrencyWrapper);
        }

        [global::System.Runtime.InteropServices.DispId(9)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_CurrencyWrapper);
        }

    }

}
