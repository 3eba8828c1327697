using System;
using System.Web.UI;
using VallaRel.Common;
using System.Web;

namespace VallaRel.Web.UI
{
    /// <summary>
    /// Wraps System.Web.UI.BaseParser. Only the general object members are passed on to COM
    /// callers.
    /// </summary>
    public class BaseParser : IClrObject
    {
        #region Constructors
        private System.Web.UI.BaseParser _BaseParser;

        public BaseParser(System.Web.UI.BaseParser baseParser)
        {
            // Stores the given parser without copying it. A null argument leads to exceptions on
            // the first member call.
            _BaseParser = baseParser;
        }

        public BaseParser()
        {
            _BaseParser = new System.Web.UI.BaseParser();
        }
        #endregion
        #region Operators

        public static implicit operator VallaRel.Web.UI.BaseParser(System.Web.UI.BaseParser baseParser)
        {
            if (baseParser != null)
                return new VallaRel.Web.UI.BaseParser((System.Web.UI.BaseParser)baseParser);
            else
                return null;
        }

        public static implicit operator System.Web.UI.BaseParser(VallaRel.Web.UI.BaseParser baseParser)
        {
            if (baseParser != null)
                return baseParser._BaseParser;
            else
                return null;
        }

        public static implicit operator VallaRel.Web.UI.BaseParser(ClrObject rObject)
        {
            // Throws InvalidCastException when the unwrapped object is not a
            // System.Web.UI.BaseParser, or a subclass of it.
            if (rObject != null)
                return new VallaRel.Web.UI.BaseParser((System.Web.UI.BaseParser)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(VallaRel.Web.UI.BaseParser baseParser)
        {
            if (baseParser != null)
                return ClrUtils.AsClrObject(baseParser._BaseParser);
            else
                return null;
        }
        #endregion


        #region --Members--
        /// <summary>
        /// Returns a String that represents the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public override string ToString()
        {
            return _BaseParser.ToString();
        }
        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public override bool Equals(
        object obj)
        {
            // Unwrapped first so that wrappers of one parser compare equal to it.
            return _BaseParser.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool Equals(
        ClrObject obj)
        {
            return _BaseParser.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode()
        {
            return _BaseParser.GetHashCode();
        }
        /// <summary>
        /// Gets the Type of the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public Type GetType()
        {
            // Reports the wrapped parser's actual type, which may be a subclass.
            return _BaseParser.GetType();
        }

        /// <summary>
        /// Gets the wrapped Type of the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own class, since base.GetType is object.GetType.
            return base.GetType();
        }
        /// <summary>
        /// Gets the unwrapped object from the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public object Unwrap()
        {
            return _BaseParser;
        }

        /// <summary>
        /// Gets an IntPtr that points to the wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_BaseParser);
        }
        /// <summary>
        /// Gets an IClrObject that represents the wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BaseParser);
        }

        #endregion

    }
}
