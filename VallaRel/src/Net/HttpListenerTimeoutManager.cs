/*
 * Wraps a System.Net.HttpListenerTimeoutManager so COM callers can read and set a listener's
 * timeouts and minimum send rate. Each getter and setter forwards at once to the single readonly
 * field, with no caching. Reads therefore always show the manager's current values, and writes
 * change the manager itself, visible to every other wrapper or holder of it. The implicit
 * operators map null to null and otherwise wrap the same manager.
 */
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Net
{
    [GuidAttribute("20D56091-E4D0-43D8-B82E-12CBDFE56769")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class HttpListenerTimeoutManager : IClrObject
    {
        /// <summary>
        /// Set only by the constructor, which accepts null without a check, and each property
        /// accessor then throws NullReferenceException.
        /// </summary>
        private readonly System.Net.HttpListenerTimeoutManager _HttpListenerTimeoutManager = null;

        public HttpListenerTimeoutManager(System.Net.HttpListenerTimeoutManager httpListenerTimeoutManager)
        {
            this._HttpListenerTimeoutManager = httpListenerTimeoutManager;
        }

        public static implicit operator HttpListenerTimeoutManager(System.Net.HttpListenerTimeoutManager httpListenerTimeoutManager)
        {
            if (httpListenerTimeoutManager != null)
            {
                return new HttpListenerTimeoutManager(httpListenerTimeoutManager);
            }

            return null;
        }

        public static implicit operator System.Net.HttpListenerTimeoutManager(HttpListenerTimeoutManager httpListenerTimeoutManager)
        {
            if (httpListenerTimeoutManager != null)
            {
                return httpListenerTimeoutManager._HttpListenerTimeoutManager;
            }

            return null;
        }

        /// <summary>
        /// The unwrapped object is cast directly, so another type throws InvalidCastException. An
        /// object that unwraps to null yields a wrapper over null rather than null.
        /// </summary>
        public static implicit operator HttpListenerTimeoutManager(ClrObject rObject)
        {
            if (rObject != null)
            { return new HttpListenerTimeoutManager((System.Net.HttpListenerTimeoutManager)ClrUtils.UnwrapObject(rObject)); }

            return null;
        }

        public static implicit operator ClrObject(HttpListenerTimeoutManager httpListenerTimeoutManager)
        {
            if (httpListenerTimeoutManager != null)
            {
                return ClrUtils.AsClrObject(httpListenerTimeoutManager._HttpListenerTimeoutManager);
            }

            return null;
        }

        /// <summary>
        /// The setters below pass values through unchanged, so any range checks, and the exceptions
        /// they raise, come from the framework manager.
        /// </summary>
        [DispId(0)]
        public TimeSpan EntityBody
        {
            get { return this._HttpListenerTimeoutManager.EntityBody; }
            set { this._HttpListenerTimeoutManager.EntityBody = value; }
        }
        [DispId(1)]
        public TimeSpan DrainEntityBody
        {
            get { return this._HttpListenerTimeoutManager.DrainEntityBody; }
            set { this._HttpListenerTimeoutManager.DrainEntityBody = value; }
        }
        [DispId(2)]
        public TimeSpan RequestQueue
        {
            get { return this._HttpListenerTimeoutManager.RequestQueue; }
            set { this._HttpListenerTimeoutManager.RequestQueue = value; }
        }
        [DispId(3)]
        public TimeSpan IdleConnection
        {
            get { return this._HttpListenerTimeoutManager.IdleConnection; }
            set { this._HttpListenerTimeoutManager.IdleConnection = value; }
        }
        [DispId(4)]
        public TimeSpan HeaderWait
        {
            get { return this._HttpListenerTimeoutManager.HeaderWait; }
            set { this._HttpListenerTimeoutManager.HeaderWait = value; }
        }
        /// <summary>
        /// Unlike the TimeSpan properties above, this is a rate in bytes per second held as a long.
        /// </summary>
        [DispId(5)]
        public long MinSendBytesPerSecond
        {
            get { return this._HttpListenerTimeoutManager.MinSendBytesPerSecond; }
            set { this._HttpListenerTimeoutManager.MinSendBytesPerSecond = value; }
        }

        #region Object overrides

        [DispId(6)]
        public override string ToString()
        {
            return this._HttpListenerTimeoutManager.ToString();
        }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            // Equality and GetHashCode both delegate to the wrapped manager, with obj unwrapped
            // first, so they follow the framework object rather than wrapper identity.
            return this._HttpListenerTimeoutManager.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return this._HttpListenerTimeoutManager.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return this._HttpListenerTimeoutManager.GetHashCode();
        }

        /// <summary>
        /// New hides object.GetType only for calls through this static type or by dispatch. Through
        /// an object reference, the wrapper type is still returned.
        /// </summary>
        [DispId(10)]
        public new Type GetType()
        {
            return this._HttpListenerTimeoutManager.GetType();
        }

        [DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        #endregion

        #region IClrObject

        [DispId(12)]
        public object Unwrap()
        {
            return this._HttpListenerTimeoutManager;
        }

        /// <summary>
        /// Like AsClrObject, this hands ClrUtils the wrapped manager, not the wrapper.
        /// </summary>
        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._HttpListenerTimeoutManager);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._HttpListenerTimeoutManager);
        }

        #endregion
    }
}
