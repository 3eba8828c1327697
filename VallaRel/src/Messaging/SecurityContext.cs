/*
 * Wraps a System.Messaging.SecurityContext so that disposal, equality and type queries can be
 * reached through numbered dispatch members, forwarding each call to the single wrapped context.
 * Implicit conversions move between the wrapper, the underlying context and ClrObject, mapping
 * null to null.
 */
using System;
using System.Messaging;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime;
using VallaRel.Runtime.Remoting;
using VallaRel.Security;
using VallaRel.Messaging;
namespace VallaRel.Messaging
{
    public partial class SecurityContext : IClrObject
    {
        
        /// <summary>
        /// Stored without a null check; every member forwards to it.
        /// </summary>
        System.Messaging.SecurityContext _SecurityContext;
        public SecurityContext(System.Messaging.SecurityContext securityContext)
        {
            this._SecurityContext = securityContext;
        }
        
        public static implicit operator SecurityContext(System.Messaging.SecurityContext securityContext)
        {
            if (securityContext != null) return new SecurityContext(securityContext);
            return null;
        }
        public static implicit operator System.Messaging.SecurityContext(SecurityContext securityContext)
        {
            if (securityContext!=null) return securityContext._SecurityContext;
            return null;
        }
        public static implicit operator SecurityContext(ClrObject rObject)
        {
            // Throws InvalidCastException when the unwrapped object is not a
            // System.Messaging.SecurityContext.
            if (rObject!=null) return new SecurityContext((System.Messaging.SecurityContext)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(SecurityContext securityContext)
        {
            if (securityContext!=null) return VallaRel.Common.ClrUtils.AsClrObject(securityContext._SecurityContext);
            return null;
        }
        
        [DispId(0)]
        public void Dispose()
        {
            // Disposes the underlying context. The wrapper holds a reference rather than a copy,
            // so every other holder of that context sees it disposed.
            this._SecurityContext.Dispose();
        }
        [DispId(1)]
        public override string ToString()
        {
            return this._SecurityContext.ToString();
        }
        [DispId(2)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so wrappers of the same context compare by the
            // underlying object. GetHashCode forwards too, keeping it in step with Equals.
            return this._SecurityContext.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return this._SecurityContext.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public override int GetHashCode()
        {
            return this._SecurityContext.GetHashCode();
        }
        [DispId(5)]
        public IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(this._SecurityContext);
        }
        [DispId(6)]
        public new Type GetType()
        {
            // Reports the wrapped context's type; GetWrappedType reports this wrapper's type.
            return (Type)this._SecurityContext.GetType();
        }
        [DispId(7)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(8)]
        public object Unwrap()
        {
            return this._SecurityContext;
        }
        [DispId(9)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._SecurityContext);
        }
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._SecurityContext);
        }
        
    } // class SecurityContext
} // namespace VallaRel.Messaging
