/*
 * Wraps four command interfaces for IClrObject callers: the preview command, the command, the
 * preview command source and the command source. Each wrapper holds one interface reference and
 * converts to and from ClrObject, mapping null to null. Each also exposes the raw reference
 * internally through AsObject. Parameters are unwrapped before they reach the command, and members
 * that return other wrappable objects rewrap them with ClrUtils.Wrap. Only ICommand keeps extra
 * state. It maps caller delegates to the framework handlers attached on their behalf, and it
 * offers a second, separate route through ClrEventCallbacks for callbacks supplied as a pointer or
 * a delegate.
 */
using Microsoft.Windows.Input;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Input
{
    /// <summary>
    /// Adds preview and cancel-preview calls on top of a command. AsICommand gives the plain
    /// command view of the same underlying object.
    /// </summary>
    public class IPreviewCommand : IClrObject
    {
        global::Microsoft.Windows.Input.IPreviewCommand _IPreviewCommand;
        public IPreviewCommand(global::Microsoft.Windows.Input.IPreviewCommand iPreviewCommand)
        {
            _IPreviewCommand = iPreviewCommand;
        }

        /// <summary>
        /// The cast fails when the unwrapped object does not implement the preview command
        /// interface.
        /// </summary>
        public static implicit operator IPreviewCommand(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new IPreviewCommand((global::Microsoft.Windows.Input.IPreviewCommand)Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(IPreviewCommand iPreviewCommand)
        {
            if (iPreviewCommand != null)
            {
                return Common.ClrUtils.AsClrObject(iPreviewCommand._IPreviewCommand);
            }
            return null;
        }
        /// <summary>
        /// Lets other code in this assembly reach the raw interface without going through ClrUtils.
        /// </summary>
        internal global::Microsoft.Windows.Input.IPreviewCommand AsObject
        {
            get
            {
                return _IPreviewCommand;
            }
        }
        /// <summary>
        /// The parameter is unwrapped so the command previews the underlying object rather than the
        /// wrapper.
        /// </summary>
        [DispId(0)]
        public void Preview(object parameter)
        {
            _IPreviewCommand.Preview(Common.ClrUtils.UnwrapObject(parameter));
        }
        [DispId(1)]
        public void Preview(ClrObject parameter)
        {
            _IPreviewCommand.Preview(Common.ClrUtils.UnwrapObject(parameter));
        }
        [DispId(2)]
        public void CancelPreview()
        {
            _IPreviewCommand.CancelPreview();
        }

        /// <summary>
        /// Wraps the same underlying object as an ICommand wrapper. That wrapper keeps its own
        /// handler map, separate from anything held here.
        /// </summary>
        [DispId(3)]
        public ICommand AsICommand()
        {
            return Common.ClrUtils.Wrap<ICommand>(_IPreviewCommand);
        }
        [DispId(4)]
        public Type GetType()
        {
            return _IPreviewCommand.GetType();
        }
        [DispId(5)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(6)]
        public object Unwrap()
        {
            return _IPreviewCommand;
        }
        [DispId(7)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_IPreviewCommand);
        }
        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_IPreviewCommand);
        }
    }
    /// <summary>
    /// Forwards CanExecute and Execute, and lets callers attach and detach CanExecuteChanged
    /// handlers in one of two ways that keep separate bookkeeping.
    /// </summary>
    public class ICommand : IClrObject
    {
        /// <summary>
        /// Holds a reference to the command. Handlers attached through this wrapper attach to that
        /// command's own event.
        /// </summary>
        global::System.Windows.Input.ICommand _ICommand;
        /// <summary>
        /// Keyed by the delegate the caller passed to the EventHandler overload. The value combines
        /// every closure currently attached on that delegate's behalf. The map belongs to this
        /// wrapper instance, so a handler added through one ICommand wrapper can only be removed
        /// through the same wrapper.
        /// </summary>
        readonly Dictionary<EventHandler, global::System.EventHandler> _CanExecuteChangedHandlers = new Dictionary<EventHandler, global::System.EventHandler>();
        public ICommand(global::System.Windows.Input.ICommand iCommand)
        {
            _ICommand = iCommand;
        }

        public static implicit operator ICommand(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ICommand((global::System.Windows.Input.ICommand)Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ICommand iCommand)
        {
            if (iCommand != null)
            {
                return Common.ClrUtils.AsClrObject(iCommand._ICommand);
            }
            return null;
        }
        internal global::System.Windows.Input.ICommand AsObject
        {
            get
            {
                return _ICommand;
            }
        }
        /// <summary>
        /// A null delegate is ignored. Otherwise the caller's delegate is wrapped in a fresh
        /// System.EventHandler closure, because the command's event takes that type. The closure is
        /// not equal to the caller's delegate, so the map is the only way to find what to detach
        /// later.
        /// </summary>
        [DispId(0)]
        public void Add_CanExecuteChanged(EventHandler Event)
        {
            if (Event != null)
            {
                global::System.EventHandler handler = (sender, e) =>
                {
                    Event(sender, e);
                };
                // Adding the same handler twice attaches two delegates and combines both in the
                // map, so each Remove detaches one of them.
                global::System.EventHandler existing;
                _CanExecuteChangedHandlers[Event] = _CanExecuteChangedHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
                // The closure is recorded in the map before it is attached, so the map always
                // holds whatever is needed to detach it.
                _ICommand.CanExecuteChanged += handler;
            }
        }
        /// <summary>
        /// Undoes one Add per call, newest first. For example, after two Adds of h the map holds
        /// c1+c2 and the command has both. The first Remove detaches c2 and leaves c1. The second
        /// detaches c1 and drops the key. A third Remove finds no entry and does nothing.
        /// </summary>
        [DispId(1)]
        public void Remove_CanExecuteChanged(EventHandler Event)
        {
            global::System.EventHandler handler;
            // A null delegate, or a delegate with no entry in the map, leaves both the map and the
            // command untouched.
            if (Event != null && _CanExecuteChangedHandlers.TryGetValue(Event, out handler))
            {
                global::System.Delegate[] list = handler.GetInvocationList();
                // Takes the last closure in the invocation list, which is the most recently added
                // one for this delegate.
                global::System.EventHandler last = (global::System.EventHandler)list[list.Length - 1];
                // With more than one closure left, the map keeps the remainder. With exactly one,
                // the key is removed, so the map never holds an empty entry.
                if (list.Length > 1) _CanExecuteChangedHandlers[Event] = handler - last; else _CanExecuteChangedHandlers.Remove(Event);
                _ICommand.CanExecuteChanged -= last;
            }
        }
        /// <summary>
        /// Registers the callback with ClrEventCallbacks under the event name CanExecuteChanged for
        /// this command. It bypasses the handler map, so it must be undone with the
        /// function-pointer Remove overload.
        /// </summary>
        [DispId(2)]
        public void Add_CanExecuteChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CanExecuteChanged", _ICommand, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Looks up the registration by event name, command and function pointer only. Handlers
        /// added through the EventHandler overload are not affected.
        /// </summary>
        [DispId(3)]
        public void Remove_CanExecuteChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CanExecuteChanged", _ICommand, FunctionPointer);
        }
        /// <summary>
        /// Delegate form of the ClrEventCallbacks route. It is undone only by the Remove overload
        /// that takes the same delegate.
        /// </summary>
        [DispId(4)]
        public void Add_CanExecuteChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CanExecuteChanged", _ICommand, DelphiObject, ADelegate);
        }
        [DispId(5)]
        public void Remove_CanExecuteChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CanExecuteChanged", _ICommand, ADelegate);
        }
        /// <summary>
        /// The parameter is unwrapped so the command decides on the underlying object rather than
        /// on the wrapper.
        /// </summary>
        [DispId(6)]
        public bool CanExecute(object parameter)
        {
            return _ICommand.CanExecute(Common.ClrUtils.UnwrapObject(parameter));
        }
        [DispId(7)]
        public bool CanExecute(ClrObject parameter)
        {
            return _ICommand.CanExecute(Common.ClrUtils.UnwrapObject(parameter));
        }
        /// <summary>
        /// Unwraps the parameter before executing, as CanExecute does, so both calls see the same
        /// object for the same argument.
        /// </summary>
        [DispId(8)]
        public void Execute(object parameter)
        {
            _ICommand.Execute(Common.ClrUtils.UnwrapObject(parameter));
        }
        [DispId(9)]
        public void Execute(ClrObject parameter)
        {
            _ICommand.Execute(Common.ClrUtils.UnwrapObject(parameter));
        }

        /// <summary>
        /// Reports the concrete command type behind the interface, not this wrapper's type, which
        /// GetWrappedType returns.
        /// </summary>
        [DispId(10)]
        public Type GetType()
        {
            return _ICommand.GetType();
        }
        [DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(12)]
        public object Unwrap()
        {
            return _ICommand;
        }
        [DispId(13)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_ICommand);
        }
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_ICommand);
        }
    }
    /// <summary>
    /// Read-only view of a preview command source. It exposes the preview parameter in raw and
    /// ClrObject forms, plus a plain command-source view.
    /// </summary>
    public class IPreviewCommandSource : IClrObject
    {
        global::Microsoft.Windows.Input.IPreviewCommandSource _IPreviewCommandSource;
        public IPreviewCommandSource(global::Microsoft.Windows.Input.IPreviewCommandSource iPreviewCommandSource)
        {
            _IPreviewCommandSource = iPreviewCommandSource;
        }

        public static implicit operator IPreviewCommandSource(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new IPreviewCommandSource((global::Microsoft.Windows.Input.IPreviewCommandSource)Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(IPreviewCommandSource iPreviewCommandSource)
        {
            if (iPreviewCommandSource != null)
            {
                return Common.ClrUtils.AsClrObject(iPreviewCommandSource._IPreviewCommandSource);
            }
            return null;
        }
        internal global::Microsoft.Windows.Input.IPreviewCommandSource AsObject
        {
            get
            {
                return _IPreviewCommandSource;
            }
        }
        /// <summary>
        /// Returns the raw parameter object. The next property gives the same value wrapped as a
        /// ClrObject.
        /// </summary>
        [DispId(0)]
        public object PreviewCommandParameter
        {
            get
            {
                return _IPreviewCommandSource.PreviewCommandParameter;
            }
        }
        [DispId(1)]
        public ClrObject PreviewCommandParameter_
        {
            get
            {
                return Common.ClrUtils.AsClrObject(_IPreviewCommandSource.PreviewCommandParameter);
            }
        }
        /// <summary>
        /// Wraps the same underlying source as an ICommandSource wrapper, giving access to its
        /// command, parameter and target.
        /// </summary>
        [DispId(2)]
        public ICommandSource AsICommandSource()
        {
            return Common.ClrUtils.Wrap<ICommandSource>(_IPreviewCommandSource);
        }
        [DispId(3)]
        public Type GetType()
        {
            return _IPreviewCommandSource.GetType();
        }
        [DispId(4)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(5)]
        public object Unwrap()
        {
            return _IPreviewCommandSource;
        }
        [DispId(6)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_IPreviewCommandSource);
        }
        [DispId(7)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_IPreviewCommandSource);
        }
    }
    /// <summary>
    /// Read-only view of a command source. Each getter reads the source afresh, so the values
    /// reflect its current state at the time of the call.
    /// </summary>
    public class ICommandSource : IClrObject
    {
        global::System.Windows.Input.ICommandSource _ICommandSource;
        public ICommandSource(global::System.Windows.Input.ICommandSource iCommandSource)
        {
            _ICommandSource = iCommandSource;
        }

        public static implicit operator ICommandSource(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ICommandSource((global::System.Windows.Input.ICommandSource)Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ICommandSource iCommandSource)
        {
            if (iCommandSource != null)
            {
                return Common.ClrUtils.AsClrObject(iCommandSource._ICommandSource);
            }
            return null;
        }
        internal global::System.Windows.Input.ICommandSource AsObject
        {
            get
            {
                return _ICommandSource;
            }
        }

        /// <summary>
        /// Wraps whatever command the source currently holds on each read. Its handler map is
        /// separate from that of any other wrapper of the same command.
        /// </summary>
        [DispId(0)]
        public ICommand Command
        {
            get
            {
                return Common.ClrUtils.Wrap<ICommand>(_ICommandSource.Command);
            }
        }
        [DispId(1)]
        public object CommandParameter
        {
            get
            {
                return _ICommandSource.CommandParameter;
            }
        }
        [DispId(2)]
        public ClrObject CommandParameter_
        {
            get
            {
                return Common.ClrUtils.AsClrObject(_ICommandSource.CommandParameter);
            }
        }
        /// <summary>
        /// Wraps the current command target as an IInputElement wrapper on every read.
        /// </summary>
        [DispId(3)]
        public IInputElement CommandTarget
        {
            get
            {
                return Common.ClrUtils.Wrap<IInputElement>(_ICommandSource.CommandTarget);
            }
        }
        [DispId(4)]
        public Type GetType()
        {
            return _ICommandSource.GetType();
        }
        [DispId(5)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(6)]
        public object Unwrap()
        {
            return _ICommandSource;
        }
        [DispId(7)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_ICommandSource);
        }
        /// <summary>
        /// Converts the source itself, not its command, into a ClrObject.
        /// </summary>
        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_ICommandSource);
        }
    }
}
