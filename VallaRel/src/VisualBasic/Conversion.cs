/*
 * Wraps a Microsoft.VisualBasic.Conversion instance behind IClrObject. It has null-preserving
 * implicit conversions to and from the library type and ClrObject, and forwards ToString, Equals
 * and GetHashCode to the wrapped object. It has no parameterless constructor, so a wrapper exists
 * only around an instance the caller supplies.
 */
using VallaRel.Common;
using Microsoft.VisualBasic;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.VisualBasic
{
    #region "Conversion Wrapper"
    public class Conversion : IClrObject
    {
        private Microsoft.VisualBasic.Conversion _Conversion;
        /// <summary>
        /// Holds the ClrObject form of the wrapped instance once _instance is first read; nothing
        /// resets it.
        /// </summary>
        private ClrObject _Instance;

        public Conversion(Microsoft.VisualBasic.Conversion conversion)
        {
            _Conversion = conversion;
        }

        public static implicit operator Conversion(Microsoft.VisualBasic.Conversion conversion)
        {
            if (conversion != null)
                return new Conversion(conversion);
            else
                return null;
        }

        public static implicit operator Microsoft.VisualBasic.Conversion(Conversion conversion)
        {
            if (conversion != null)
                return conversion._Conversion;
            else
                return null;
        }

        public static implicit operator Conversion(ClrObject rObject)
        {
            if (rObject != null)
                return new Conversion((Microsoft.VisualBasic.Conversion)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(Conversion conversion)
        {
            if (conversion != null)
                return ClrUtils.AsClrObject(conversion._Conversion);
            else
                return null;
        }

        /// <summary>
        /// The first read calls AsClrObject and stores the result, and later reads return the
        /// stored value. If AsClrObject returns the default value, the check stays true and the
        /// next read calls it again.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if (_Instance == default(ClrObject))
                    _Instance = AsClrObject();
                return _Instance;            
            }
        }

        [DispId(0)]
        public override string ToString()
        {
            return _Conversion.ToString();
        }
        
        [DispId(1)]
        public override bool Equals(object obj)
        {
            return _Conversion.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _Conversion.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            return _Conversion.GetHashCode();
        }

        [DispId(4)]
        public new Type GetType()
        {
            return _Conversion.GetType();
        }

        [DispId(5)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(6)]
        public object Unwrap()
        {
            return _Conversion;
        }

        [DispId(7)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Conversion);
        }
        /// <summary>
        /// Calls ClrUtils on every invocation and does not use the _instance cache.
        /// </summary>
        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Conversion);
        }

    }

    #endregion
}
