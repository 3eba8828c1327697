/*
 * Wraps a System.Threading.ExecutionContext so COM clients can hold, copy, serialize and compare
 * it, with each member calling straight through to the single inner field. The four implicit
 * operators move values between this wrapper, the raw context and ClrObject, mapping null to null
 * in each direction; this is what lets methods such as CreateCopy return a raw context and still
 * hand COM a wrapper. Wrappers share the inner context rather than owning a copy, so Dispose
 * through one wrapper affects every holder of the same context.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Remoting.Messaging;

namespace VallaRel.Threading
{
    /// <summary>
    /// COM wrapper around System.Threading.ExecutionContext; a null inner context makes every
    /// member throw.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class ExecutionContext : VallaRel.IClrObject
    {
    #region Fields
        /// <summary>
        /// Set once by the constructor and never replaced; it may be null, since the constructor
        /// does not check its argument.
        /// </summary>
        private System.Threading.ExecutionContext _ExecutionContext;

    #endregion // Fields

    #region Constructors And Destructors
        public ExecutionContext(System.Threading.ExecutionContext executionContext)
        {
            _ExecutionContext  = executionContext;
        }

    #endregion // Constructors And Destructors

    #region Implicit Operators
        public static implicit operator ExecutionContext(System.Threading.ExecutionContext executionContext)
        {
            // Null stays null, so Capture with flow suppressed returns null to the caller instead
            // of an empty wrapper.
            return executionContext != null? new ExecutionContext(executionContext): default(ExecutionContext); 
        }

        public static implicit operator System.Threading.ExecutionContext(ExecutionContext executionContext)
        {
            // Hands back the very instance held, not a copy, so the caller and this wrapper share
            // it.
            return executionContext != null? executionContext._ExecutionContext : default(System.Threading.ExecutionContext); 
        }

        public static implicit operator ExecutionContext(ClrObject rObject)
        {
            // The cast requires the unwrapped object to be an ExecutionContext; any other type
            // throws an InvalidCastException here.
            return rObject != (ClrObject)null ? new ExecutionContext((System.Threading.ExecutionContext)ClrUtils.UnwrapObject(rObject)): default(ExecutionContext); 
        }

        public static implicit operator ClrObject(ExecutionContext executionContext)
        {
            return executionContext != null? ClrUtils.AsClrObject(executionContext._ExecutionContext) : default(ClrObject); 
        }

    #endregion // Implicit Operators

    #region Methods
        [DispId(0)]
        public void Dispose()
        {
            // Releases the shared inner context; any other wrapper made from the same raw context
            // sees it disposed too.
            _ExecutionContext.Dispose();
        }

        [DispId(1)]
        public  ExecutionContext CreateCopy()
        {
            // The return value is converted to a new wrapper by the implicit operator.
            return _ExecutionContext.CreateCopy();
        }

        [DispId(2)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Fills info by calling the inner context's own GetObjectData with the same arguments.
            _ExecutionContext.GetObjectData(info, context);
        }

        [DispId(3)]
        public override string ToString()
        {
            return _ExecutionContext.ToString();
        }

        [DispId(4)]
        public override bool Equals(object obj)
        {
            // Unwrapping the argument lets a wrapper compare equal to the raw context it holds.
            return _ExecutionContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            // Takes the same path as Equals(object): the ClrObject is unwrapped so it is compared
            // against the raw context.
            return _ExecutionContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            // Forwards to the inner context so the hash agrees with the forwarding Equals methods
            // above.
            return _ExecutionContext.GetHashCode();
        }

        [DispId(7)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_ExecutionContext);
        }

        [DispId(8)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_ExecutionContext);
        }

        /// <summary>
        /// Reports the inner context's type; GetWrappedType gives this wrapper's type instead.
        /// </summary>
        [DispId(9)]
        public new Type GetType()
        {
            return _ExecutionContext.GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(11)]
        public object Unwrap()
        {
            return _ExecutionContext;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ExecutionContext);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ExecutionContext); 
        }
    #endregion // Methods
   }

}
