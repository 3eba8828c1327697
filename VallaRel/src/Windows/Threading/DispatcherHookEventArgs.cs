/*
 * Wraps one WPF DispatcherHookEventArgs, the argument passed to dispatcher hook events, which
 * names the DispatcherOperation involved. It can wrap an existing instance, build a new one from
 * an operation, or recover one from an EventArgs wrapper through ClrUtils.UnWrap. Members forward
 * to the inner object under fixed DispIds. The implicit conversions map null to null, and the
 * ClrObject conversion casts after unwrapping.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Threading;

using VallaRel.Common;

namespace VallaRel.Windows.Threading
{
    public class DispatcherHookEventArgs : IClrObject
    {
        /// <summary>
        /// The wrapped WPF args object, read by every member without a null check.
        /// </summary>
        private System.Windows.Threading.DispatcherHookEventArgs _DispatcherHookEventArgs;

        public DispatcherHookEventArgs(System.Windows.Threading.DispatcherHookEventArgs dispatcherHookEventArgs)
        {
            _DispatcherHookEventArgs = dispatcherHookEventArgs;
        }

        /// <summary>
        /// Builds a fresh WPF args object around operation instead of wrapping an existing one.
        /// </summary>
        public DispatcherHookEventArgs(DispatcherOperation operation)
        {
            _DispatcherHookEventArgs = new System.Windows.Threading.DispatcherHookEventArgs(operation);
        }

        /// <summary>
        /// ClrUtils.UnWrap turns the EventArgs wrapper back into the WPF hook args before chaining.
        /// AsEventArgs goes the other way.
        /// </summary>
        public DispatcherHookEventArgs(EventArgs eventargs)
            : this(ClrUtils.UnWrap<System.Windows.Threading.DispatcherHookEventArgs>(eventargs)) { }

        public static implicit operator DispatcherHookEventArgs(System.Windows.Threading.DispatcherHookEventArgs dispatcherHookEventArgs)
        {
            if (dispatcherHookEventArgs != null)
                return new DispatcherHookEventArgs(dispatcherHookEventArgs);
            
            return null;
        }

        public static implicit operator System.Windows.Threading.DispatcherHookEventArgs(DispatcherHookEventArgs dispatcherHookEventArgs)
        {
            if (dispatcherHookEventArgs != null)
                return dispatcherHookEventArgs._DispatcherHookEventArgs;

            return null;
        }

        public static implicit operator DispatcherHookEventArgs(ClrObject rObject)
        {
            if (rObject != null)
                return new DispatcherHookEventArgs((System.Windows.Threading.DispatcherHookEventArgs)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(DispatcherHookEventArgs dispatcherHookEventArgs)
        {
            if (dispatcherHookEventArgs != null)
                return ClrUtils.AsClrObject(dispatcherHookEventArgs._DispatcherHookEventArgs);

            return null;
        }

        /// <summary>
        /// Within this namespace, Dispatcher resolves to the VallaRel dispatcher wrapper, so the
        /// WPF dispatcher is converted into it on the way out.
        /// </summary>
        [DispId(0)]
        public Dispatcher Dispatcher
        {
            get
            {
                return _DispatcherHookEventArgs.Dispatcher;
            }
        }

        [DispId(1)]
        public DispatcherOperation Operation
        {
            get
            {
                return _DispatcherHookEventArgs.Operation;
            }
        }

        [DispId(2)]
        public override string ToString()
        {
            return _DispatcherHookEventArgs.ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _DispatcherHookEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _DispatcherHookEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _DispatcherHookEventArgs.GetHashCode();
        }

        /// <summary>
        /// Presents the same inner object through ClrUtils.Wrap as the EventArgs wrapper, the form
        /// the EventArgs constructor above accepts.
        /// </summary>
        [DispId(6)]
        public EventArgs AsEventArgs()
        {
            return ClrUtils.Wrap<EventArgs>(_DispatcherHookEventArgs);
        }

        /// <summary>
        /// Hides object.GetType and reports the inner WPF type, while GetWrappedType reports this
        /// wrapper class.
        /// </summary>
        [DispId(7)]
        public Type GetType()
        {
            return _DispatcherHookEventArgs.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Unwrap, AsPointer and AsClrObject all hand out the inner WPF args object rather than
        /// this wrapper.
        /// </summary>
        [DispId(9)]
        public object Unwrap()
        {
            return _DispatcherHookEventArgs;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DispatcherHookEventArgs);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DispatcherHookEventArgs);
        }
    }

}
