/*
 * Wraps a System.Web.HttpRuntime for the VallaRel layer. Each instance holds one runtime object
 * and forwards the object members to it; the implicit operators convert between this wrapper, the
 * raw object and a ClrObject, mapping null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Web;

using SysWeb = System.Web;

namespace VallaRel.Web
{
    public class HttpRuntime : IClrObject
    {

        /// <summary>
        /// The runtime every member delegates to; neither constructor checks it for null.
        /// </summary>
        private SysWeb.HttpRuntime _HttpRuntime;
        public HttpRuntime(SysWeb.HttpRuntime httpRuntime)
        {
            _HttpRuntime = httpRuntime;
        }

        /// <summary>
        /// Creates a new System.Web runtime rather than wrapping an existing one.
        /// </summary>
        public HttpRuntime()
        {
            _HttpRuntime = new SysWeb.HttpRuntime();
        }

        // code object iterop methods
        public static implicit operator HttpRuntime(SysWeb.HttpRuntime httpRuntime)
        {
            if (httpRuntime != null)
                return new HttpRuntime(httpRuntime);
            return null;
        }

        public static implicit operator SysWeb.HttpRuntime(HttpRuntime httpRuntime)
        {
            if (httpRuntime != null)
                return httpRuntime._HttpRuntime;
            return null;
        }

        public static implicit operator HttpRuntime(ClrObject rObject)
        {
            // A handle holding any other non-null type makes the cast throw InvalidCastException.
            if (rObject != null)
                return new HttpRuntime((SysWeb.HttpRuntime)Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(HttpRuntime httpRuntime)
        {
            if (httpRuntime != null)
                return Common.ClrUtils.AsClrObject(httpRuntime._HttpRuntime);
            return null;
        }

        // Clr Methods (4)
        [DispId(0)]
        public override string ToString()
        {
            return _HttpRuntime.ToString();
        }

        [DispId(1)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so another wrapper around the same runtime compares
            // by the wrapped object's Equals.
            return _HttpRuntime.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _HttpRuntime.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            return _HttpRuntime.GetHashCode();
        }

        // IClrObject
        [DispId(4)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped System.Web type, while GetWrappedType
            // below reports this wrapper's own type.
            return _HttpRuntime.GetType();
        }

        [DispId(5)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(6)]
        public object Unwrap()
        {
            return _HttpRuntime;
        }

        [DispId(7)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_HttpRuntime);
        }

        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_HttpRuntime);
        }
    }
}
