/*
 * Wraps one WPF ProcessInputEventArgs, the args the input manager passes while it processes its
 * staging area, so the wrapper can inspect and edit that area. Conversions to and from the raw
 * args and ClrObject return null for null input. AsNotifyInputEventArgs and the
 * NotifyInputEventArgs constructor move between this wrapper and its base-class wrapper. The push,
 * pop and peek methods act directly on the staging stack belonging to the wrapped args.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Windows.Input;

namespace VallaRel.Windows.Input
{
    public class ProcessInputEventArgs : IClrObject
    {
        /// <summary>
        /// The only state; every staging-area edit goes through this reference to WPF.
        /// </summary>
        private System.Windows.Input.ProcessInputEventArgs _ProcessInputEventArgs;
        public ProcessInputEventArgs(System.Windows.Input.ProcessInputEventArgs processInputEventArgs)
        {
            _ProcessInputEventArgs = processInputEventArgs;
        }

        /// <summary>
        /// Recovers the WPF ProcessInputEventArgs from a NotifyInputEventArgs wrapper through
        /// ClrUtils.UnWrap.
        /// </summary>
        public ProcessInputEventArgs(NotifyInputEventArgs notifyinputeventargs)
            :this(ClrUtils.UnWrap<System.Windows.Input.ProcessInputEventArgs>(notifyinputeventargs))
        {
        }

        public static implicit operator ProcessInputEventArgs(System.Windows.Input.ProcessInputEventArgs processInputEventArgs)
        {
            if (processInputEventArgs != null)
                return new ProcessInputEventArgs(processInputEventArgs);
            return null;    
        }

        public static implicit operator System.Windows.Input.ProcessInputEventArgs(ProcessInputEventArgs processInputEventArgs)
        {
            if (processInputEventArgs != null)
                return processInputEventArgs._ProcessInputEventArgs;
            return null;
        }
        /// <summary>
        /// The explicit cast throws InvalidCastException when the unwrapped object is not a WPF
        /// ProcessInputEventArgs.
        /// </summary>
        public static implicit operator ProcessInputEventArgs(ClrObject rObject)
        {
            if (rObject != null)
                return new ProcessInputEventArgs((System.Windows.Input.ProcessInputEventArgs)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(ProcessInputEventArgs processInputEventArgs)
        {
            if (processInputEventArgs != null)
                return ClrUtils.AsClrObject(processInputEventArgs._ProcessInputEventArgs);
            return null;
        }

        /// <summary>
        /// The staging item currently being processed, as the declared StagingAreaInputItem type.
        /// </summary>
        [DispId(0)]
        public StagingAreaInputItem StagingItem
        {
            get
            {
                return _ProcessInputEventArgs.StagingItem;
            }
        }

        [DispId(1)]
        public InputManager InputManager
        {
            get
            {
                return _ProcessInputEventArgs.InputManager;
            }
        }

        /// <summary>
        /// Pushes input onto the top of the staging stack; promote names an existing item whose
        /// state WPF carries over to the new one, and the created item is returned.
        /// </summary>
        [DispId(2)]
        public StagingAreaInputItem PushInput(InputEventArgs input, StagingAreaInputItem promote)
        {
            return _ProcessInputEventArgs.PushInput(input, (StagingAreaInputItem)promote);
        }

        [DispId(3)]
        public StagingAreaInputItem PushInput(StagingAreaInputItem input)
        {
            return _ProcessInputEventArgs.PushInput((StagingAreaInputItem)input);
        }

        /// <summary>
        /// Removes and returns the top staging item, while PeekInput below returns it without
        /// removing it, so peek first to inspect before popping.
        /// </summary>
        [DispId(4)]
        public StagingAreaInputItem PopInput()
        {
            return _ProcessInputEventArgs.PopInput();
        }

        [DispId(5)]
        public StagingAreaInputItem PeekInput()
        {
            return _ProcessInputEventArgs.PeekInput();
        }

        [DispId(6)]
        public override string ToString()
        {
            return _ProcessInputEventArgs.ToString();
        }

        /// <summary>
        /// Compares the held args with whatever ClrUtils.UnwrapObject yields for the argument;
        /// GetHashCode delegates to the held args to match.
        /// </summary>
        [DispId(7)]
        public override bool Equals(object obj)
        {
            return _ProcessInputEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _ProcessInputEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _ProcessInputEventArgs.GetHashCode();
        }

        [DispId(10)]
        public NotifyInputEventArgs AsNotifyInputEventArgs()
        {
            return ClrUtils.Wrap<NotifyInputEventArgs>(_ProcessInputEventArgs);
        }

        /// <summary>
        /// Reports the WPF args' runtime type; GetWrappedType returns this wrapper's own class via
        /// base.GetType.
        /// </summary>
        [DispId(11)]
        public new Type GetType()
        {
            return _ProcessInputEventArgs.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return _ProcessInputEventArgs;
        }

        [DispId(14)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ProcessInputEventArgs);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ProcessInputEventArgs);
        }
    }
}
