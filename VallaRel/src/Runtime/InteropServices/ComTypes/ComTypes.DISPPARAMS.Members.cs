/*
 * Exposes the fields of a framework DISPPARAMS struct held by the wrapper to late-bound callers,
 * together with equality, hashing, text and conversion helpers. Each of these forwards to that
 * struct. Because the struct is stored by value in the wrapper, the setters change the wrapper's
 * own copy. Values taken out earlier through Unwrap or the implicit conversion do not see those
 * changes.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.InteropServices.ComTypes
{
    public partial class DISPPARAMS
    {
        #region Properties
        /// <summary>
        /// Points to the argument VARIANTs, which COM IDispatch stores in reverse order, with cArgs
        /// entries.
        /// </summary>
        [DispId(0)]
        public IntPtr rgvarg
        {
            get
            {
                return _DISPPARAMS.rgvarg;
            }
            set
            {
                _DISPPARAMS.rgvarg = value;
            }
        }

        /// <summary>
        /// Points to the DISPIDs of the named arguments, with cNamedArgs entries.
        /// </summary>
        [DispId(1)]
        public IntPtr rgdispidNamedArgs
        {
            get
            {
                return _DISPPARAMS.rgdispidNamedArgs;
            }
            set
            {
                _DISPPARAMS.rgdispidNamedArgs = value;
            }
        }

        [DispId(2)]
        public int cArgs
        {
            get
            {
                return _DISPPARAMS.cArgs;
            }
            set
            {
                _DISPPARAMS.cArgs = value;
            }
        }

        /// <summary>
        /// Named arguments are counted within cArgs as well, so this must not exceed cArgs.
        /// </summary>
        [DispId(3)]
        public int cNamedArgs
        {
            get
            {
                return _DISPPARAMS.cNamedArgs;
            }
            set
            {
                _DISPPARAMS.cNamedArgs = value;
            }
        }
        #endregion

        #region Methods
        [DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper and a boxed struct holding the same
            // fields compare equal.
            return _DISPPARAMS.Equals(obj.UnwrapObject());
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _DISPPARAMS.Equals(obj.UnwrapObject());
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            // Taken from the struct, so it agrees with both Equals overloads.
            return _DISPPARAMS.GetHashCode();
        }

        [DispId(7)]
        public override string ToString()
        {
            return _DISPPARAMS.ToString();
        }

        [DispId(8)]
        public ValueType AsValueType()
        {
            return (_DISPPARAMS as object).Wrap<ValueType>();
        }

        [DispId(9)]
        public new Type GetType()
        {
            // Reports the framework struct type; GetWrappedType below reports the wrapper's own
            // type.
            return (_DISPPARAMS as object).GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(11)]
        public object Unwrap()
        {
            // Boxing copies the struct, so changes to the returned object do not reach this
            // wrapper.
            return _DISPPARAMS;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return (_DISPPARAMS as object).AsPointer();
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return (_DISPPARAMS as object).AsClrObject();
        }
        #endregion
    }
}
