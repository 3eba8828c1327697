/*
 * Wraps a System.Threading.HostExecutionContext for COM, either around an existing context or
 * around a newly built one with optional state, and forwards every call to that inner field.
 * Implicit operators convert between the wrapper, the raw context and ClrObject, mapping null to
 * null, so CreateCopy can return the raw copy and the caller still receives a wrapper. The inner
 * context is shared with anyone else holding it, so disposing through this wrapper disposes it for
 * all of them.
 */
using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.IO;
using VallaRel.Runtime.Serialization;

using System.Threading;

namespace VallaRel.Threading
{
    /// <summary>
    /// COM wrapper around System.Threading.HostExecutionContext; members forward to the inner
    /// instance.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class HostExecutionContext : VallaRel.IClrObject
    {
    #region Fields
        /// <summary>
        /// Assigned only in the constructors; the first constructor accepts null, which makes each
        /// forwarding member throw on use.
        /// </summary>
        private System.Threading.HostExecutionContext _HostExecutionContext;

    #endregion // Fields

    #region Constructors And Destructors
        public HostExecutionContext(System.Threading.HostExecutionContext hostExecutionContext)
        {
            _HostExecutionContext  = hostExecutionContext;
        }

        public HostExecutionContext()
        {
            // Builds a fresh inner context with no state, held by no one else unless it is later
            // handed out through Unwrap or a conversion.
            _HostExecutionContext = new System.Threading.HostExecutionContext();
        }

        public HostExecutionContext(object state)
        {
            // The state is kept as given; the ClrObject overload unwraps it first so the raw
            // object is stored.
            _HostExecutionContext = new System.Threading.HostExecutionContext(state);
        }

        public HostExecutionContext(ClrObject state)
        {
            _HostExecutionContext = new System.Threading.HostExecutionContext(ClrUtils.UnwrapObject(state));
        }

    #endregion // Constructors And Destructors

    #region Implicit Operators
        public static implicit operator HostExecutionContext(System.Threading.HostExecutionContext hostExecutionContext)
        {
            return hostExecutionContext != null? new HostExecutionContext(hostExecutionContext): default(HostExecutionContext); 
        }

        public static implicit operator System.Threading.HostExecutionContext(HostExecutionContext hostExecutionContext)
        {
            // Returns the inner instance itself, so changes made through either side affect the
            // same context.
            return hostExecutionContext != null? hostExecutionContext._HostExecutionContext : default(System.Threading.HostExecutionContext); 
        }

        public static implicit operator HostExecutionContext(ClrObject rObject)
        {
            // Casting throws if the unwrapped object is not a HostExecutionContext.
            return rObject != (ClrObject)null ? new HostExecutionContext((System.Threading.HostExecutionContext)ClrUtils.UnwrapObject(rObject)): default(HostExecutionContext); 
        }

        public static implicit operator ClrObject(HostExecutionContext hostExecutionContext)
        {
            // Wraps the inner context, not this wrapper, into a ClrObject.
            return hostExecutionContext != null? ClrUtils.AsClrObject(hostExecutionContext._HostExecutionContext) : default(ClrObject); 
        }

    #endregion // Implicit Operators

    #region Methods
        [DispId(0)]
        public  HostExecutionContext CreateCopy()
        {
            // The copy is wrapped by the implicit operator and does not share this wrapper.
            return _HostExecutionContext.CreateCopy();
        }

        [DispId(1)]
        public void Dispose()
        {
            // Calls the inner context's public Dispose; the Dispose(bool) overload below passes
            // the flag through itself.
            _HostExecutionContext.Dispose();
        }

        [DispId(2)]
        public void Dispose(bool disposing)
        {
            // Passes disposing straight through; true also releases managed state of the inner
            // context.
            _HostExecutionContext.Dispose(disposing);
        }

        [DispId(3)]
        public override string ToString()
        {
            return _HostExecutionContext.ToString();
        }

        [DispId(4)]
        public override bool Equals(object obj)
        {
            // Unwrapping the argument lets a wrapper equal the raw context it holds.
            return _HostExecutionContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            // Same as Equals(object): the ClrObject is unwrapped before the comparison.
            return _HostExecutionContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            // Forwards to the inner context so the hash stays consistent with the forwarding
            // Equals methods.
            return _HostExecutionContext.GetHashCode();
        }

        [DispId(7)]
        public IDisposable AsIDisposable()
        {
            // Hands COM the inner context typed as IDisposable, so it can be disposed without
            // going through this wrapper.
            return ClrUtils.Wrap<IDisposable>(_HostExecutionContext);
        }

        [DispId(8)]
        public new Type GetType()
        {
            // Reports the inner context's type; GetWrappedType gives this wrapper's type.
            return _HostExecutionContext.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            // Returns the raw inner context itself, the same instance this wrapper forwards to.
            return _HostExecutionContext;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_HostExecutionContext);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_HostExecutionContext); 
        }
    #endregion // Methods
   }

}
