/*
 * Wraps the WPF DispatcherProcessingDisabled struct, the token whose Dispose re-enables the
 * dispatcher processing that Dispatcher.DisableProcessing suspended. Because the WPF type is a
 * value type, the field holds the struct itself and the conversions behave unlike the other
 * wrappers. Wrapping a WPF value never gives null, and converting a null wrapper back gives a
 * default-constructed struct rather than null.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Threading;
using VallaRel.Common;
namespace VallaRel.Windows.Threading
{
    public class DispatcherProcessingDisabled : IClrObject
    {
        /// <summary>
        /// A copy of the struct that was passed in; Dispose acts on this stored copy.
        /// </summary>
        private System.Windows.Threading.DispatcherProcessingDisabled _DispatcherProcessingDisabled;
        public DispatcherProcessingDisabled(System.Windows.Threading.DispatcherProcessingDisabled dispatcherProcessingDisabled)
        { _DispatcherProcessingDisabled = dispatcherProcessingDisabled; }
        /// <summary>
        /// No null check is needed: the argument is a struct and cannot be null, so every WPF value
        /// gets a wrapper.
        /// </summary>
        public static implicit operator DispatcherProcessingDisabled(System.Windows.Threading.DispatcherProcessingDisabled dispatcherProcessingDisabled) { return new DispatcherProcessingDisabled(dispatcherProcessingDisabled); }
        public static implicit operator System.Windows.Threading.DispatcherProcessingDisabled(DispatcherProcessingDisabled dispatcherProcessingDisabled) { return dispatcherProcessingDisabled == null ? new System.Windows.Threading.DispatcherProcessingDisabled() : dispatcherProcessingDisabled._DispatcherProcessingDisabled; }
        /// <summary>
        /// Casting the unwrapped object to the struct unboxes it, so the ClrObject has to hold a
        /// boxed DispatcherProcessingDisabled.
        /// </summary>
        public static implicit operator DispatcherProcessingDisabled(ClrObject rObject) { return rObject == null ? null : new DispatcherProcessingDisabled((System.Windows.Threading.DispatcherProcessingDisabled)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(DispatcherProcessingDisabled dispatcherProcessingDisabled) { return dispatcherProcessingDisabled == null ? null : ClrUtils.AsClrObject(dispatcherProcessingDisabled._DispatcherProcessingDisabled); }

        /// <summary>
        /// Calls Dispose on the stored struct, which ends the disabled-processing scope it stands
        /// for.
        /// </summary>
        [DispId(0)]
        public void Dispose()
        {
            _DispatcherProcessingDisabled.Dispose();
        }
        [DispId(1)]
        public override bool Equals(object obj)
        {
            return _DispatcherProcessingDisabled.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _DispatcherProcessingDisabled.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(3)]
        public override int GetHashCode()
        {
            return _DispatcherProcessingDisabled.GetHashCode();
        }
        [DispId(4)]
        public override string ToString()
        {
            return _DispatcherProcessingDisabled.ToString();
        }
        /// <summary>
        /// AsValueType and AsIDisposable expose the same value as ValueType or IDisposable through
        /// ClrUtils.Wrap.
        /// </summary>
        [DispId(5)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_DispatcherProcessingDisabled);
        }
        [DispId(6)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_DispatcherProcessingDisabled);
        }
        [DispId(7)]
        public Type GetType()
        {
            return _DispatcherProcessingDisabled.GetType();
        }
        /// <summary>
        /// The wrapper's own type, as opposed to the struct type that GetType returns.
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(9)]
        public object Unwrap()
        {
            return _DispatcherProcessingDisabled;
        }
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DispatcherProcessingDisabled);
        }
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DispatcherProcessingDisabled);
        }
    }
}
