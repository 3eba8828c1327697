/*
 * Wraps a WPF PreProcessInputEventArgs, the event data handed to input pre-processing, and exposes
 * it as an IClrObject with fixed dispatch ids. Reads and actions forward to the one wrapped
 * instance. Arguments and results that are WPF input types cross the boundary as their VallaRel
 * wrappers. Cancel and the staging-stack calls change the shared WPF object itself, so their
 * effect reaches WPF's input pipeline. The same implicit conversions as the other input wrappers
 * link the wrapper, the raw object and ClrObject, with null preserved.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Windows.Input
{
    public class PreProcessInputEventArgs : IClrObject
    {
        /// <summary>
        /// Shared by all members; the wrapper keeps no state of its own, so Canceled and the
        /// staging stack always reflect the live WPF object.
        /// </summary>
        private System.Windows.Input.PreProcessInputEventArgs _PreProcessInputEventArgs;

        public PreProcessInputEventArgs(System.Windows.Input.PreProcessInputEventArgs preProcessInputEventArgs)
        {
            this._PreProcessInputEventArgs = preProcessInputEventArgs;
        }

        /// <summary>
        /// Accepts the base-class wrapper and extracts the inner object as the derived WPF type
        /// with UnWrap&lt;T&gt;. This works only when the underlying event really is a pre-process
        /// event.
        /// </summary>
        public PreProcessInputEventArgs(ProcessInputEventArgs processinputeventargs) : this(processinputeventargs.UnWrap<System.Windows.Input.PreProcessInputEventArgs>())
        {
        }

        static public implicit operator PreProcessInputEventArgs(System.Windows.Input.PreProcessInputEventArgs preProcessInputEventArgs)
        {
            if (preProcessInputEventArgs == null)
                return null;
            return new PreProcessInputEventArgs(preProcessInputEventArgs);
        }

        static public implicit operator System.Windows.Input.PreProcessInputEventArgs(PreProcessInputEventArgs preProcessInputEventArgs)
        {
            if (preProcessInputEventArgs == null)
                return null;
            return preProcessInputEventArgs._PreProcessInputEventArgs;
        }

        static public implicit operator PreProcessInputEventArgs(ClrObject rObject)
        {
            if (rObject == null)
                return null;
            // A ClrObject holding a non-matching type makes this cast throw InvalidCastException.
            return new PreProcessInputEventArgs((System.Windows.Input.PreProcessInputEventArgs)rObject.UnwrapObject());
        }

        static public implicit operator ClrObject(PreProcessInputEventArgs preProcessInputEventArgs)
        {
            if (preProcessInputEventArgs == null)
                return null;
            return preProcessInputEventArgs._PreProcessInputEventArgs.AsClrObject();
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x0)]
        public bool Canceled { get { return _PreProcessInputEventArgs.Canceled; } }

        [System.Runtime.InteropServices.DispIdAttribute(0x1)]
        public VallaRel.Windows.Input.StagingAreaInputItem StagingItem { get { return (VallaRel.Windows.Input.StagingAreaInputItem)_PreProcessInputEventArgs.StagingItem; } }

        [System.Runtime.InteropServices.DispIdAttribute(0x2)]
        public VallaRel.Windows.Input.InputManager InputManager { get { return (VallaRel.Windows.Input.InputManager)_PreProcessInputEventArgs.InputManager; } }

        [System.Runtime.InteropServices.DispIdAttribute(0x3)]
        public void Cancel()
        {
            _PreProcessInputEventArgs.Cancel();
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x4)]
        public VallaRel.Windows.Input.StagingAreaInputItem PushInput(VallaRel.Windows.Input.InputEventArgs input, VallaRel.Windows.Input.StagingAreaInputItem promote)
        {
            return (VallaRel.Windows.Input.StagingAreaInputItem)_PreProcessInputEventArgs.PushInput(input, promote);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x5)]
        public VallaRel.Windows.Input.StagingAreaInputItem PushInput(VallaRel.Windows.Input.StagingAreaInputItem input)
        {
            return (VallaRel.Windows.Input.StagingAreaInputItem)_PreProcessInputEventArgs.PushInput(input);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x6)]
        public VallaRel.Windows.Input.StagingAreaInputItem PopInput()
        {
            return (VallaRel.Windows.Input.StagingAreaInputItem)_PreProcessInputEventArgs.PopInput();
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x7)]
        public VallaRel.Windows.Input.StagingAreaInputItem PeekInput()
        {
            return (VallaRel.Windows.Input.StagingAreaInputItem)_PreProcessInputEventArgs.PeekInput();
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x8)]
        public override string ToString()
        {
            return _PreProcessInputEventArgs.ToString();
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x9)]
        public override bool Equals(object obj)
        {
            // The argument is passed through ClrUtils.UnwrapObject first, so equality and
            // GetHashCode both rest on the wrapped WPF object.
            return _PreProcessInputEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(0xa)]
        public bool Equals(ClrObject obj)
        {
            return _PreProcessInputEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(0xb)]
        public override int GetHashCode()
        {
            return _PreProcessInputEventArgs.GetHashCode();
        }

        [System.Runtime.InteropServices.DispIdAttribute(0xc)]
        public VallaRel.Windows.Input.ProcessInputEventArgs AsProcessInputEventArgs()
        {
            return _PreProcessInputEventArgs.Wrap<Input.ProcessInputEventArgs>();
        }

        [System.Runtime.InteropServices.DispIdAttribute(0xd)]
        public Type GetType()
        {
            return _PreProcessInputEventArgs.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(0xe)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(0xf)]
        public object Unwrap()
        {
            return _PreProcessInputEventArgs;
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x10)]
        public IntPtr AsPointer()
        {
            return _PreProcessInputEventArgs.AsPointer();
        }


        [System.Runtime.InteropServices.DispIdAttribute(0x11)]
        public ClrObject AsClrObject()
        {
            return _PreProcessInputEventArgs.AsClrObject();
        }
    }
}
