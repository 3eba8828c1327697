/*
 * Wraps a System.IDisposable so Dispose can be called through a DispId-numbered member;
 * ActivationContext.AsIDisposable returns this wrapper. Conversions exist only to and from
 * ClrObject, and both map null to null. The internal AsObject property exposes the inner object to
 * other code in the assembly.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel
{
    /// <summary>
    /// Provides a mechanism for releasing unmanaged resources.
    /// </summary>
    public class IDisposable : IClrObject
    {
        private System.IDisposable _IDisposable;

        public IDisposable(System.IDisposable iDisposable)
        {
            this._IDisposable = iDisposable;
        }


        public static implicit operator IDisposable(ClrObject rObject)
        {
            return rObject == null ? null : new IDisposable((System.IDisposable)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(IDisposable iDisposable)
        {
            return iDisposable == null ? null : ClrUtils.AsClrObject(iDisposable._IDisposable);
        }

        internal System.IDisposable AsObject { get { return _IDisposable; } }



        /// <summary>
        /// Forwards straight to the stored object; nothing here records an earlier disposal, so
        /// each call reaches it.
        /// </summary>
        [DispId(0)]
        public void Dispose()
        {
            _IDisposable.Dispose();
        }


        /// <summary>
        /// Reports the inner object's runtime type, while GetWrappedType reports
        /// VallaRel.IDisposable.
        /// </summary>
        [DispId(1)]
        public new Type GetType()
        {
            return (Type)_IDisposable.GetType();
        }

        [DispId(2)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(3)]
        public object Unwrap()
        {
            return _IDisposable;
        }

        [DispId(4)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IDisposable);
        }

        [DispId(5)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IDisposable);
        }

    }
}
