using System.Diagnostics;
using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Diagnostics
{
    /// <summary>
    /// Wraps <see href="https://docs.microsoft.com/en-us/dotnet/api/system.diagnostics.correlationmanager" target="_blank">System.Diagnostics.CorrelationManager</see> object.
    /// </summary>
    public class CorrelationManager : IClrObject
    {
        /// <summary>
        /// Every member reaches the framework correlation manager through this field; the wrapper
        /// itself keeps no activity or operation state.
        /// </summary>
        private System.Diagnostics.CorrelationManager _CorrelationManager;
        /// <summary>
        /// The manager is stored as given and is not checked for null; a wrapper built on null
        /// fails on its first member call.
        /// </summary>
        public CorrelationManager(System.Diagnostics.CorrelationManager correlationManager)
        {
            _CorrelationManager = correlationManager;
        }
        /// <summary>
        /// Static Implicit Conversion operator:
        /// Implicitly converts <see cref="System.Diagnostics.CorrelationManager"/> object to <see cref="CorrelationManager"/> wrapper
        /// </summary>
        /// <param name="correlationManager">
        /// <see cref="System.Diagnostics.CorrelationManager"/> object
        /// </param>
        /// <returns>
        /// <see cref="CorrelationManager"/> object.<para></para>
        /// Note: Inner <see cref="System.Diagnostics.CorrelationManager"/> object is contained in <see cref="CorrelationManager._CorrelationManager"/> private property
        /// </returns>
        public static implicit operator CorrelationManager(System.Diagnostics.CorrelationManager correlationManager)
        {
            // A null manager maps to a null wrapper, so script clients can test the result for
            // null directly.
            return correlationManager == null ? null : new CorrelationManager(correlationManager);
        }
        /// <summary>
        /// Static Implicit Conversion operator:
        /// Implicitly converts <see cref="CorrelationManager"/> wrapper to <see cref="System.Diagnostics.CorrelationManager"/> object
        /// </summary>
        /// <param name="correlationManager">
        /// <see cref="CorrelationManager"/> wrapper
        /// </param>
        /// <returns>
        /// <see cref="System.Diagnostics.CorrelationManager"/> object.<para></para>
        /// Note: Inner <see cref="System.Diagnostics.CorrelationManager"/> object is contained in <see cref="CorrelationManager._CorrelationManager"/> private property
        /// </returns>
        public static implicit operator System.Diagnostics.CorrelationManager(CorrelationManager correlationManager)
        {
            // Returns the very instance this wrapper holds, not a copy.
            return correlationManager == null ? null : correlationManager._CorrelationManager;
        }
        /// <summary>
        /// Static Implicit Conversion operator:
        /// Implicitly converts <see cref="VallaRel.ClrObject"/> to <see cref="CorrelationManager"/> wrapper
        /// </summary>
        /// <param name="rObject">
        /// <see cref="VallaRel.ClrObject"/> containing inner <see cref="System.Diagnostics.CorrelationManager"/> object
        /// </param>
        /// <returns>
        /// <see cref="CorrelationManager"/> wrapper containing inner <see cref="System.Diagnostics.CorrelationManager"/> object.<para></para>
        /// Note: Inner <see cref="System.Diagnostics.CorrelationManager"/> object is contained in <see cref="CorrelationManager._CorrelationManager"/> private property
        /// </returns>
        public static implicit operator CorrelationManager(ClrObject rObject) { return rObject == null ? null : new CorrelationManager((System.Diagnostics.CorrelationManager)rObject.UnwrapObject()); }
        /// <summary>
        /// Static Implicit Conversion operator:
        /// Implicitly converts <see cref="CorrelationManager"/> wrapper to <see cref="VallaRel.ClrObject"/> containing inner <see cref="System.Diagnostics.CorrelationManager"/> object
        /// </summary>
        /// <param name="correlationManager">
        /// <see cref="CorrelationManager"/> wrapper containing inner <see cref="System.Diagnostics.CorrelationManager"/> object
        /// </param>
        /// <returns>
        /// <see cref="VallaRel.ClrObject"/> object containing inner <see cref="System.Diagnostics.CorrelationManager"/> object.<para></para>
        /// Note: Inner <see cref="System.Diagnostics.CorrelationManager"/> object is contained in <see cref="CorrelationManager._CorrelationManager"/> private property
        /// </returns>
        public static implicit operator ClrObject(CorrelationManager correlationManager) { return correlationManager == null ? null : correlationManager._CorrelationManager.AsClrObject(); }

        #region Properties
        /// <summary>
        /// Gets or sets the id for the current activity.
        /// </summary>
        /// <returns>
        /// The id of the current activity.
        /// </returns>
        [DispId(0)]
        public Guid ActivityId { get { return _CorrelationManager.ActivityId; } set { _CorrelationManager.ActivityId = value; } }
        /// <summary>
        /// Gets the stack for all the logical operations.
        /// </summary>
        /// <returns>
        /// A<see cref="T:VallaRel.Collections.Stack"></see> for all the logical operations for the current thread.
        /// </returns>
        [DispId(1)]
        public VallaRel.Collections.Stack LogicalOperationStack { get { return _CorrelationManager.LogicalOperationStack; } }
        #endregion

        /// <summary>
        /// Starts a new logical operation, specifying the operation id as an <see cref="T:System.Object"/>.
        /// </summary>
        /// <param name="operationId">
        /// A <see cref="T:System.Object"/> representing the id of the operation.
        /// </param>
        [DispId(2)]
        public void StartLogicalOperation(object operationId)
        {
            // The id is unwrapped before it is pushed, so the logical operation stack holds the
            // inner value, not the wrapper, and later pops or inspections see that inner value.
            _CorrelationManager.StartLogicalOperation(ClrUtils.UnwrapObject(operationId));
        }
        /// <summary>
        /// Starts a new logical operation, specifying the operation id as <see cref="ClrObject"/>.
        /// </summary>
        /// <param name="operationId">
        /// <see cref="VallaRel.ClrObject"/> containing inner <see cref="object"/> representing id of the operation.
        /// </param>
        [DispId(3)]
        public void StartLogicalOperation(ClrObject operationId)
        {
            // The ClrObject overload exists so script callers holding a ClrObject reach the same
            // unwrapping path as callers holding a plain object.
            _CorrelationManager.StartLogicalOperation(ClrUtils.UnwrapObject(operationId));
        }
        /// <summary>
        /// Starts a new logical operation.
        /// </summary>
        [DispId(4)]
        public void StartLogicalOperation()
        {
            _CorrelationManager.StartLogicalOperation();
        }
        /// <summary>
        /// Stops the current logical operation.
        /// </summary>
        [DispId(5)]
        public void StopLogicalOperation()
        {
            // Each call pops one entry pushed by a StartLogicalOperation overload, so start and
            // stop calls should be paired in the same order.
            _CorrelationManager.StopLogicalOperation();
        }
        /// <summary>
        /// Returns a string that represents the inner object.
        /// </summary>
        [DispId(6)]
        public override string ToString()
        {
            return _CorrelationManager.ToString();
        }
        /// <summary>
        /// Determines whether the specified object is equal to the inner object.
        /// </summary>
        [DispId(7)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so two wrappers around the same manager compare
            // equal, which matches GetHashCode below.
            return _CorrelationManager.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Determines whether the object inside the specified <see cref="VallaRel.ClrObject"/> is equal to the inner object.
        /// </summary>
        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _CorrelationManager.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Returns the hash code of the inner object.
        /// </summary>
        [DispId(9)]
        public override int GetHashCode()
        {
            return _CorrelationManager.GetHashCode();
        }
        /// <summary>
        /// Gets the type of the inner object.
        /// </summary>
        [DispId(10)]
        public new Type GetType()
        {
            // This hides object.GetType, so callers see the framework type; GetWrappedType gives
            // the wrapper type through base.GetType().
            return _CorrelationManager.GetType();
        }
        /// <summary>
        /// Gets the type of this wrapper.
        /// </summary>
        [DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Returns the inner <see cref="System.Diagnostics.CorrelationManager"/> object.
        /// </summary>
        [DispId(12)]
        public object Unwrap()
        {
            return _CorrelationManager;
        }
        /// <summary>
        /// Returns a pointer to the inner object.
        /// </summary>
        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CorrelationManager);
        }
        /// <summary>
        /// Returns the inner object wrapped in a <see cref="VallaRel.ClrObject"/>.
        /// </summary>
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CorrelationManager);
        }
    }
}
