/*
 * Wraps a framework TrustManagerContext for late-bound callers, forwarding its settings and object
 * methods to one stored context. A context can be created fresh, created for a given
 * TrustManagerUIContext, or wrapped from an existing one. The implicit conversions map null to
 * null and hand back the stored reference, so settings written through the wrapper change the
 * framework context that every other holder sees. PreviousApplicationIdentity is the only property
 * that converts between wrapper and framework types.
 */
using System;
using System.Security.Policy;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Security.Policy
{

    public class TrustManagerContext : IClrObject
    {
        /// <summary>
        /// The single context every property reads and writes. It is assigned only in the
        /// constructors and must not be null.
        /// </summary>
        private System.Security.Policy.TrustManagerContext _TrustManagerContext;
        public TrustManagerContext(System.Security.Policy.TrustManagerContext trustManagerContext)
        {
            _TrustManagerContext = trustManagerContext;
        }
        public TrustManagerContext()
        {
            this._TrustManagerContext = new System.Security.Policy.TrustManagerContext();
        }
        /// <summary>
        /// The UI context given here becomes the initial value of UIContext.
        /// </summary>
        public TrustManagerContext(System.Security.Policy.TrustManagerUIContext uiContext)
        {
            this._TrustManagerContext = new System.Security.Policy.TrustManagerContext(uiContext);
        }
        public static implicit operator TrustManagerContext(System.Security.Policy.TrustManagerContext trustManagerContext)
        {
            if (trustManagerContext != null) return new TrustManagerContext(trustManagerContext); else return null;
        }
        public static implicit operator System.Security.Policy.TrustManagerContext(TrustManagerContext trustManagerContext)
        {

            if (trustManagerContext != null) return trustManagerContext._TrustManagerContext; else return null;
        }
        /// <summary>
        /// A ClrObject that holds anything other than a framework TrustManagerContext fails the
        /// cast.
        /// </summary>
        public static implicit operator TrustManagerContext(ClrObject rObject)
        {
            if (rObject != null) return new TrustManagerContext((System.Security.Policy.TrustManagerContext)ClrUtils.UnwrapObject(rObject)); else return null;
        }
        public static implicit operator ClrObject(TrustManagerContext trustManagerContext)
        {
            if (trustManagerContext != null) return ClrUtils.AsClrObject(trustManagerContext._TrustManagerContext); else return null;
        }
        /// <summary>
        /// This setter and the ones below write straight through to the framework context, with
        /// nothing checked or copied in between.
        /// </summary>
        [DispId(0)]
        public System.Security.Policy.TrustManagerUIContext UIContext
        {
            get
            {
                return _TrustManagerContext.UIContext;
            }
            set
            {
                _TrustManagerContext.UIContext = value;
            }
        }

        [DispId(1)]
        public bool NoPrompt
        {
            get
            {
                return _TrustManagerContext.NoPrompt;
            }
            set
            {
                _TrustManagerContext.NoPrompt = value;
            }
        }

        [DispId(2)]
        public bool IgnorePersistedDecision
        {
            get
            {
                return _TrustManagerContext.IgnorePersistedDecision;
            }
            set
            {
                _TrustManagerContext.IgnorePersistedDecision = value;
            }
        }

        [DispId(3)]
        public bool KeepAlive
        {
            get
            {
                return _TrustManagerContext.KeepAlive;
            }
            set
            {
                _TrustManagerContext.KeepAlive = value;
            }
        }

        [DispId(4)]
        public bool Persist
        {
            get
            {
                return _TrustManagerContext.Persist;
            }
            set
            {
                _TrustManagerContext.Persist = value;
            }
        }

        /// <summary>
        /// Converted by cast in both directions. A read yields a VallaRel.ApplicationIdentity, and
        /// a written wrapper is cast to System.ApplicationIdentity before it is stored on the
        /// framework context.
        /// </summary>
        [DispId(5)]
        public ApplicationIdentity PreviousApplicationIdentity
        {
            get
            {
                return (VallaRel.ApplicationIdentity)_TrustManagerContext.PreviousApplicationIdentity;
            }
            set
            {
                _TrustManagerContext.PreviousApplicationIdentity = (System.ApplicationIdentity)value;
            }
        }

        [DispId(6)]
        public override string ToString()
        {
            return _TrustManagerContext.ToString();
        }

        /// <summary>
        /// Equality and hashing both defer to the framework context, after ClrUtils.UnwrapObject is
        /// applied to the argument, so the two stay consistent with each other.
        /// </summary>
        [DispId(7)]
        public override bool Equals(object obj)
        {
            return _TrustManagerContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _TrustManagerContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _TrustManagerContext.GetHashCode();
        }
        /// <summary>
        /// Hides object.GetType. Through this type it returns the framework context's runtime type,
        /// whereas GetWrappedType returns this wrapper class.
        /// </summary>
        [DispId(10)]
        public new Type GetType()
        {
            return _TrustManagerContext.GetType();
        }

        [DispId(11)]
        public Type GetWrappedType()
        {
            return typeof(TrustManagerContext);
        }

        /// <summary>
        /// Returns the stored reference, the same object that the implicit conversion to the
        /// framework type yields.
        /// </summary>
        [DispId(12)]
        public Object Unwrap()
        {
            return _TrustManagerContext;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TrustManagerContext);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TrustManagerContext);
        }

    }

}
