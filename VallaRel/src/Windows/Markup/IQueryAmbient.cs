/*
 * Wraps an object that implements WPF's IQueryAmbient so it can be passed as a ClrObject and
 * called late-bound. Implicit conversions move between the wrapper and ClrObject, mapping null to
 * null in both directions. The single forwarded call asks the wrapped object whether a named
 * ambient property is available.
 */
using Microsoft.Win32;
using System;
using System.Windows;

namespace VallaRel.Windows.Markup
{
    public class IQueryAmbient : IClrObject
    {
        /// <summary>
        /// The wrapped interface reference, set once by the constructor, which does not check it
        /// for null.
        /// </summary>
        System.Windows.Markup.IQueryAmbient _IQueryAmbient;

        public IQueryAmbient(System.Windows.Markup.IQueryAmbient iQueryAmbient)
        {
            _IQueryAmbient = iQueryAmbient;
        }

        public static implicit operator IQueryAmbient(VallaRel.ClrObject rObject)
        {
            // The unwrapped object is cast to the WPF interface, so a ClrObject holding something
            // that does not implement it throws InvalidCastException here.
            return rObject == null ? null : new IQueryAmbient((System.Windows.Markup.IQueryAmbient)Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator VallaRel.ClrObject(IQueryAmbient iQueryAmbient)
        {
            return iQueryAmbient == null ? null : Common.ClrUtils.AsClrObject(iQueryAmbient._IQueryAmbient);
        }

        /// <summary>
        /// Gives code in this assembly the raw interface typed as such, instead of the object
        /// returned by Unwrap.
        /// </summary>
        internal System.Windows.Markup.IQueryAmbient AsObject
        {
            get
            {
                return _IQueryAmbient;
            }
        }

        [System.Runtime.InteropServices.DispId(0)]
        public Boolean IsAmbientPropertyAvailable(String propertyName)
        {
            return _IQueryAmbient.IsAmbientPropertyAvailable(propertyName);
        }

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(1)]
        public Type GetType()
        {
            return (Type)_IQueryAmbient.GetType();
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public Object Unwrap()
        {
            return _IQueryAmbient;
        }

        [System.Runtime.InteropServices.DispId(4)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_IQueryAmbient);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_IQueryAmbient);
        }

        #endregion
    }
}
