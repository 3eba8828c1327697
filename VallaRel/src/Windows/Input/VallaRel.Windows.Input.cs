/*
 * Wraps the WPF command types CanExecuteRoutedEventArgs, CommandBinding and
 * ExecutedRoutedEventArgs so that callers working through IClrObject and ClrObject can reach them
 * by fixed dispatch ids. Each wrapper holds one WPF instance and sends every property read, write
 * and object method straight to it, so changes made through a wrapper are seen by the WPF command
 * system. Implicit operators convert between wrapper, WPF object and ClrObject in both directions,
 * with null mapping to null. CommandBinding attaches handlers in two ways: managed handler
 * delegates, adapted through a static cache so they can be detached later, and pointer or delegate
 * registrations passed to ClrEventCallbacks.Instance under the event's name.
 */
using System;
using System.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.Windows.Input
{
    ///<summary>
	///Provides data for System.Windows.Input.CommandBinding.CanExecute events and for the command system's ApplicationCommands.CanExecute attached event.
	///</summary>
    public class CanExecuteRoutedEventArgs : IClrObject
    {
        /// <summary>
        /// The only state of the wrapper; every member below reads or writes this WPF object, so
        /// two wrappers around the same args see each other's changes.
        /// </summary>
        private System.Windows.Input.CanExecuteRoutedEventArgs _CanExecuteRoutedEventArgs;

        /// <summary>
        /// Stores the argument without a null check; a wrapper built around null fails on first
        /// member access.
        /// </summary>
        public CanExecuteRoutedEventArgs( System.Windows.Input.CanExecuteRoutedEventArgs canExecuteRoutedEventArgs) => _CanExecuteRoutedEventArgs = canExecuteRoutedEventArgs;

        /// <summary>
        /// Lets a handler holding only the general RoutedEventArgs wrapper get the command-specific
        /// view, via ClrUtils.UnWrap to the WPF CanExecuteRoutedEventArgs type.
        /// </summary>
        public CanExecuteRoutedEventArgs( RoutedEventArgs routedeventargs) : this(ClrUtils.UnWrap<System.Windows.Input.CanExecuteRoutedEventArgs>(routedeventargs))
		{
        }

        /// <summary>
        /// Allocates a new wrapper on each conversion, so two conversions of the same args are
        /// different references; compare them with Equals, which compares the wrapped objects.
        /// </summary>
        public static implicit operator CanExecuteRoutedEventArgs( System.Windows.Input.CanExecuteRoutedEventArgs canExecuteRoutedEventArgs) => canExecuteRoutedEventArgs is null ? null : new CanExecuteRoutedEventArgs(canExecuteRoutedEventArgs);
		
        /// <summary>
        /// Hands back the stored instance itself, so converting WPF to wrapper and back gives the
        /// original object.
        /// </summary>
        public static implicit operator System.Windows.Input.CanExecuteRoutedEventArgs( CanExecuteRoutedEventArgs canExecuteRoutedEventArgs) => canExecuteRoutedEventArgs is null ? null : canExecuteRoutedEventArgs._CanExecuteRoutedEventArgs;

        /// <summary>
        /// The explicit cast throws InvalidCastException when the ClrObject holds some other type.
        /// </summary>
        public static implicit operator CanExecuteRoutedEventArgs( ClrObject rObject) => rObject == null ? null : new CanExecuteRoutedEventArgs((System.Windows.Input.CanExecuteRoutedEventArgs)rObject.UnwrapObject());

        public static implicit operator ClrObject( CanExecuteRoutedEventArgs canExecuteRoutedEventArgs) => canExecuteRoutedEventArgs is null ? null : canExecuteRoutedEventArgs._CanExecuteRoutedEventArgs.AsClrObject();

        /// <summary>
        /// DispId values fix the dispatch id a late-bound caller uses for each member; renumbering
        /// changes which member such a caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
		public ICommand Command => this._CanExecuteRoutedEventArgs.Command.Wrap<ICommand>();

        [System.Runtime.InteropServices.DispId(1)]
        public object Parameter => this._CanExecuteRoutedEventArgs.Parameter;

        /// <summary>
        /// Same value as Parameter, boxed as ClrObject for callers that cannot take a raw object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject Parameter_ => this._CanExecuteRoutedEventArgs.Parameter.AsClrObject();

        [System.Runtime.InteropServices.DispId(3)]
        public bool CanExecute
        {
			// Reads the flag from the WPF args, so it reflects what earlier handlers on the route
			// have set.
			get => this._CanExecuteRoutedEventArgs.CanExecute;
			// Writing here is how a CanExecute handler reports the command's enabled state back to
			// WPF, since the args object is shared with the router.
			set => this._CanExecuteRoutedEventArgs.CanExecute = value;
        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool ContinueRouting
        {
			// Setting this true asks WPF to keep routing the query past the current binding.
			get => this._CanExecuteRoutedEventArgs.ContinueRouting;
			set => this._CanExecuteRoutedEventArgs.ContinueRouting = value;
        }
        [System.Runtime.InteropServices.DispId(5)]
        public RoutedEvent RoutedEvent
        {
			get => this._CanExecuteRoutedEventArgs.RoutedEvent;
			set => this._CanExecuteRoutedEventArgs.RoutedEvent = value;
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Handled
        {
			// Handled lives on the WPF args, so setting it stops later class and instance handlers
			// that do not ask for handled events.
			get => this._CanExecuteRoutedEventArgs.Handled;
			set => this._CanExecuteRoutedEventArgs.Handled = value;
        }
        [System.Runtime.InteropServices.DispId(7)]
        public object Source
        {
			get => this._CanExecuteRoutedEventArgs.Source;
			set => this._CanExecuteRoutedEventArgs.Source = value;
        }

        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject Source_ {
            // Converts whatever Source currently holds to a ClrObject on each read.
            get => this.Source.AsClrObject();
            // Unwraps the ClrObject first, so the WPF args receive the underlying object and not
            // the ClrObject wrapper.
            set => this.Source = value.UnwrapObject();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public object OriginalSource => this._CanExecuteRoutedEventArgs.OriginalSource;

        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject OriginalSource_ => this._CanExecuteRoutedEventArgs.OriginalSource.AsClrObject();

        [System.Runtime.InteropServices.DispId(11)]
        public override string ToString() => this._CanExecuteRoutedEventArgs.ToString();

        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(object obj) => this._CanExecuteRoutedEventArgs.Equals(obj.UnwrapObject());

        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject obj) => this._CanExecuteRoutedEventArgs.Equals(obj.UnwrapObject());

        /// <summary>
        /// Uses the wrapped object's hash so it stays consistent with Equals above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode() => this._CanExecuteRoutedEventArgs.GetHashCode();

        ///<summary>
        ///Returns a wrapper of an instance of this class as <see cref="RoutedEventArgs"/>.
        ///</summary>
        [System.Runtime.InteropServices.DispId(15)]
        public RoutedEventArgs AsRoutedEventArgs() => this._CanExecuteRoutedEventArgs.Wrap<RoutedEventArgs>();

        [System.Runtime.InteropServices.DispId(16)]
        public Type GetType() => this._CanExecuteRoutedEventArgs.GetType();

        [System.Runtime.InteropServices.DispId(17)]
        public Type GetWrappedType() => base.GetType();

        [System.Runtime.InteropServices.DispId(18)]
        public object Unwrap() => this._CanExecuteRoutedEventArgs;

        [System.Runtime.InteropServices.DispId(19)]
        public IntPtr AsPointer() => this._CanExecuteRoutedEventArgs.AsPointer();

        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject AsClrObject() => this._CanExecuteRoutedEventArgs.AsClrObject();
    }
    ///<summary>
	///Binds an System.Windows.Input.ICommand to the command event handlers on a System.Windows.UIElement.
	///</summary>
    public class CommandBinding : IClrObject
    {
        /// <summary>
        /// Maps each managed ExecutedRoutedEventHandler to the single WPF delegate made for it;
        /// static, so it is shared by every CommandBinding and by both PreviewExecuted and
        /// Executed.
        /// </summary>
        private static readonly Dictionary<ExecutedRoutedEventHandler, System.Windows.Input.ExecutedRoutedEventHandler> _ExecutedHandlers = new Dictionary<ExecutedRoutedEventHandler, System.Windows.Input.ExecutedRoutedEventHandler>();

        /// <summary>
        /// Same cache for CanExecuteRoutedEventHandler, shared by PreviewCanExecute and CanExecute
        /// on every binding.
        /// </summary>
        private static readonly Dictionary<CanExecuteRoutedEventHandler, System.Windows.Input.CanExecuteRoutedEventHandler> _CanExecuteHandlers = new Dictionary<CanExecuteRoutedEventHandler, System.Windows.Input.CanExecuteRoutedEventHandler>();

        private System.Windows.Input.CommandBinding _CommandBinding;

        public CommandBinding( System.Windows.Input.CommandBinding commandBinding) => _CommandBinding = commandBinding;

        /// <summary>
        /// Creates an empty WPF binding with no command; set Command before the binding is used.
        /// </summary>
        public CommandBinding() => _CommandBinding = new System.Windows.Input.CommandBinding();

        public CommandBinding(ICommand command) => _CommandBinding = new System.Windows.Input.CommandBinding(ClrUtils.UnWrap<System.Windows.Input.ICommand>(command));

        /// <summary>
        /// Wraps executed in a fresh lambda that bypasses the cache, so Remove_Executed with the
        /// same delegate cannot detach it unless it was also added through Add_Executed.
        /// </summary>
        public CommandBinding(ICommand command, ExecutedRoutedEventHandler executed) => _CommandBinding = new System.Windows.Input.CommandBinding(ClrUtils.UnWrap<System.Windows.Input.ICommand>(command), (sender, e) => executed.Invoke(sender, e));

        /// <summary>
        /// Both handlers are wrapped in fresh lambdas outside the cache, with the same consequence
        /// for Remove_Executed and Remove_CanExecute.
        /// </summary>
        public CommandBinding(ICommand command, ExecutedRoutedEventHandler executed, CanExecuteRoutedEventHandler canExecute) => _CommandBinding = new System.Windows.Input.CommandBinding(ClrUtils.UnWrap<System.Windows.Input.ICommand>(command), (sender, e) => executed.Invoke(sender, e), (sender, e) => canExecute.Invoke(sender, e));

        public static implicit operator CommandBinding( System.Windows.Input.CommandBinding commandBinding) => commandBinding is null ? null : new CommandBinding(commandBinding);

        public static implicit operator System.Windows.Input.CommandBinding( CommandBinding commandBinding) => commandBinding is null ? null : commandBinding._CommandBinding;

        /// <summary>
        /// The cast throws InvalidCastException if the ClrObject holds something other than a WPF
        /// CommandBinding.
        /// </summary>
        public static implicit operator CommandBinding( ClrObject rObject) => rObject == null ? null : new CommandBinding((System.Windows.Input.CommandBinding)rObject.UnwrapObject());

        public static implicit operator ClrObject( CommandBinding commandBinding) => commandBinding is null ? null : commandBinding._CommandBinding.AsClrObject();

        /// <summary>
        /// Returns one stable WPF delegate per managed handler; a -= on an event only removes a
        /// delegate equal to the one added, and a new lambda on each call would never match.
        /// </summary>
        private static System.Windows.Input.ExecutedRoutedEventHandler GetHandler(ExecutedRoutedEventHandler @Event)
        {
            // Dictionary lookup uses delegate equality, so two delegate instances with the same
            // target and method share one entry.
            if (!_ExecutedHandlers.TryGetValue(@Event, out var handler))
            {
                // Captures the managed handler and forwards sender and args to it when WPF raises
                // the event.
                handler = (sender, e) => @Event(sender, e);
                // Entries are stored here and never deleted by the Remove methods, so repeated add
                // and remove cycles reuse the same WPF delegate.
                _ExecutedHandlers[@Event] = handler;
            }
            return handler;
        }

        /// <summary>
        /// CanExecute counterpart of the method above, backed by _CanExecuteHandlers.
        /// </summary>
        private static System.Windows.Input.CanExecuteRoutedEventHandler GetHandler(CanExecuteRoutedEventHandler @Event)
        {
            if (!_CanExecuteHandlers.TryGetValue(@Event, out var handler))
            {
                handler = (sender, e) => @Event(sender, e);
                _CanExecuteHandlers[@Event] = handler;
            }
            return handler;
        }

        [System.Runtime.InteropServices.DispId(0)]
		public ICommand Command
        {
			get => this._CommandBinding.Command.Wrap<ICommand>();
			// Unwraps to the WPF ICommand before assigning; WPF holds the raw command, not the
			// wrapper.
			set => this._CommandBinding.Command = value.UnWrap<System.Windows.Input.ICommand>();
        }

        [System.Runtime.InteropServices.DispId(1)]
        public void Add_PreviewExecuted(ExecutedRoutedEventHandler @Event) { if (@Event != null) this._CommandBinding.PreviewExecuted += GetHandler(@Event); }

        [System.Runtime.InteropServices.DispId(2)]
        public void Remove_PreviewExecuted(ExecutedRoutedEventHandler @Event) { if (@Event != null && _ExecutedHandlers.TryGetValue(@Event, out var handler)) this._CommandBinding.PreviewExecuted -= handler; }

        [System.Runtime.InteropServices.DispId(3)]
        public void Add_PreviewExecuted(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewExecuted", this._CommandBinding, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(4)]
        public void Remove_PreviewExecuted(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewExecuted", this._CommandBinding, FunctionPointer);

        [System.Runtime.InteropServices.DispId(5)]
        public void Add_PreviewExecuted(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewExecuted", this._CommandBinding, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(6)]
        public void Remove_PreviewExecuted(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewExecuted", this._CommandBinding, ADelegate);

        [System.Runtime.InteropServices.DispId(7)]
        public void Add_Executed(ExecutedRoutedEventHandler @Event) { if (@Event != null) this._CommandBinding.Executed += GetHandler(@Event); }

        [System.Runtime.InteropServices.DispId(8)]
        public void Remove_Executed(ExecutedRoutedEventHandler @Event) { if (@Event != null && _ExecutedHandlers.TryGetValue(@Event, out var handler)) this._CommandBinding.Executed -= handler; }

        [System.Runtime.InteropServices.DispId(9)]
        public void Add_Executed(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("Executed", this._CommandBinding, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(10)]
        public void Remove_Executed(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("Executed", this._CommandBinding, FunctionPointer);

        [System.Runtime.InteropServices.DispId(11)]
        public void Add_Executed(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("Executed", this._CommandBinding, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(12)]
        public void Remove_Executed(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("Executed", this._CommandBinding, ADelegate);

        [System.Runtime.InteropServices.DispId(13)]
        public void Add_PreviewCanExecute(CanExecuteRoutedEventHandler @Event) { if (@Event != null) this._CommandBinding.PreviewCanExecute += GetHandler(@Event); }

        [System.Runtime.InteropServices.DispId(14)]
        public void Remove_PreviewCanExecute(CanExecuteRoutedEventHandler @Event) { if (@Event != null && _CanExecuteHandlers.TryGetValue(@Event, out var handler)) this._CommandBinding.PreviewCanExecute -= handler; }

        [System.Runtime.InteropServices.DispId(15)]
        public void Add_PreviewCanExecute(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewCanExecute", this._CommandBinding, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(16)]
        public void Remove_PreviewCanExecute(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewCanExecute", this._CommandBinding, FunctionPointer);

        [System.Runtime.InteropServices.DispId(17)]
        public void Add_PreviewCanExecute(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewCanExecute", this._CommandBinding, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(18)]
        public void Remove_PreviewCanExecute(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewCanExecute", this._CommandBinding, ADelegate);

        [System.Runtime.InteropServices.DispId(19)]
        public void Add_CanExecute(CanExecuteRoutedEventHandler @Event) { if (@Event != null) this._CommandBinding.CanExecute += GetHandler(@Event); }

        [System.Runtime.InteropServices.DispId(20)]
        public void Remove_CanExecute(CanExecuteRoutedEventHandler @Event) { if (@Event != null && _CanExecuteHandlers.TryGetValue(@Event, out var handler)) this._CommandBinding.CanExecute -= handler; }

        [System.Runtime.InteropServices.DispId(21)]
        public void Add_CanExecute(IntPtr DelphiObject, IntPtr FunctionPointer) => ClrEventCallbacks.Instance.RegisterEventCallBack("CanExecute", this._CommandBinding, DelphiObject, FunctionPointer);

        [System.Runtime.InteropServices.DispId(22)]
        public void Remove_CanExecute(IntPtr FunctionPointer) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("CanExecute", this._CommandBinding, FunctionPointer);

        [System.Runtime.InteropServices.DispId(23)]
        public void Add_CanExecute(IntPtr DelphiObject, Delegate ADelegate) => ClrEventCallbacks.Instance.RegisterEventCallBack("CanExecute", this._CommandBinding, DelphiObject, ADelegate);

        [System.Runtime.InteropServices.DispId(24)]
        public void Remove_CanExecute(Delegate ADelegate) => ClrEventCallbacks.Instance.UnRegisterEventCallBack("CanExecute", this._CommandBinding, ADelegate);

        [System.Runtime.InteropServices.DispId(25)]
        public override string ToString() => this._CommandBinding.ToString();

        [System.Runtime.InteropServices.DispId(26)]
        public override bool Equals(object obj) => this._CommandBinding.Equals(obj.UnwrapObject());

        [System.Runtime.InteropServices.DispId(27)]
        public bool Equals(ClrObject obj) => this._CommandBinding.Equals(obj.UnwrapObject());

        [System.Runtime.InteropServices.DispId(28)]
        public override int GetHashCode() => this._CommandBinding.GetHashCode();

        [System.Runtime.InteropServices.DispId(29)]
        public Type GetType() => this._CommandBinding.GetType();

        [System.Runtime.InteropServices.DispId(30)]
        public Type GetWrappedType() => base.GetType();

        [System.Runtime.InteropServices.DispId(31)]
        public object Unwrap() => this._CommandBinding;

        [System.Runtime.InteropServices.DispId(32)]
        public IntPtr AsPointer() => this._CommandBinding.AsPointer();

        [System.Runtime.InteropServices.DispId(33)]
        public ClrObject AsClrObject() => this._CommandBinding.AsClrObject();
    }

    ///<summary>
	///Provides data for System.Windows.Input.CommandBinding.Executed events and for the command system's
	///System.Windows.Input.ApplicationCommands.Executed attached event.
	///</summary>
    public class ExecutedRoutedEventArgs : IClrObject
    {
        /// <summary>
        /// The only state of the wrapper; every member reads or writes this WPF args object.
        /// </summary>
        private System.Windows.Input.ExecutedRoutedEventArgs _ExecutedRoutedEventArgs;

        public ExecutedRoutedEventArgs( System.Windows.Input.ExecutedRoutedEventArgs executedRoutedEventArgs) => _ExecutedRoutedEventArgs = executedRoutedEventArgs;

        /// <summary>
        /// Unwraps a general RoutedEventArgs wrapper to the WPF ExecutedRoutedEventArgs type via
        /// ClrUtils.UnWrap.
        /// </summary>
        public ExecutedRoutedEventArgs( RoutedEventArgs routedeventargs) : this(ClrUtils.UnWrap<System.Windows.Input.ExecutedRoutedEventArgs>(routedeventargs))
		{
        }

        /// <summary>
        /// Allocates a new wrapper per conversion; use Equals rather than reference comparison.
        /// </summary>
        public static implicit operator ExecutedRoutedEventArgs( System.Windows.Input.ExecutedRoutedEventArgs executedRoutedEventArgs) => executedRoutedEventArgs is null ? null : new ExecutedRoutedEventArgs(executedRoutedEventArgs);
		
        public static implicit operator System.Windows.Input.ExecutedRoutedEventArgs( ExecutedRoutedEventArgs executedRoutedEventArgs) => executedRoutedEventArgs is null ? null : executedRoutedEventArgs._ExecutedRoutedEventArgs;

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds another type.
        /// </summary>
        public static implicit operator ExecutedRoutedEventArgs( ClrObject rObject) => rObject == null ? null : new ExecutedRoutedEventArgs((System.Windows.Input.ExecutedRoutedEventArgs)rObject.UnwrapObject());

        public static implicit operator ClrObject( ExecutedRoutedEventArgs executedRoutedEventArgs) => executedRoutedEventArgs is null ? null : executedRoutedEventArgs._ExecutedRoutedEventArgs.AsClrObject();

        /// <summary>
        /// Dispatch ids here start again at 0 and are independent of the other classes' numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
		public ICommand Command => this._ExecutedRoutedEventArgs.Command.Wrap<ICommand>();

        [System.Runtime.InteropServices.DispId(1)]
        public object Parameter => this._ExecutedRoutedEventArgs.Parameter;

        /// <summary>
        /// ClrObject form of Parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject Parameter_ => this._ExecutedRoutedEventArgs.Parameter.AsClrObject();

        [System.Runtime.InteropServices.DispId(3)]
        public RoutedEvent RoutedEvent
        {
			get => this._ExecutedRoutedEventArgs.RoutedEvent;
			set => this._ExecutedRoutedEventArgs.RoutedEvent = value;
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Handled
        {
			get => this._ExecutedRoutedEventArgs.Handled;
			// Setting Handled on the shared WPF args stops later handlers that do not ask for
			// handled events.
			set => this._ExecutedRoutedEventArgs.Handled = value;
        }
        [System.Runtime.InteropServices.DispId(5)]
        public object Source
        {
			get => this._ExecutedRoutedEventArgs.Source;
			set => this._ExecutedRoutedEventArgs.Source = value;
        }

        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject Source_ {
            get => this.Source.AsClrObject();
            // Unwraps the ClrObject so WPF stores the underlying object.
            set => this.Source = value.UnwrapObject();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public object OriginalSource => this._ExecutedRoutedEventArgs.OriginalSource;

        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject OriginalSource_ => this._ExecutedRoutedEventArgs.OriginalSource.AsClrObject();

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString() => this._ExecutedRoutedEventArgs.ToString();

        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(object obj) => this._ExecutedRoutedEventArgs.Equals(obj.UnwrapObject());

        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(ClrObject obj) => this._ExecutedRoutedEventArgs.Equals(obj.UnwrapObject());

        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode() => this._ExecutedRoutedEventArgs.GetHashCode();

        ///<summary>
        ///Returns a wrapper of an instance of this class as <see cref="RoutedEventArgs"/>.
        ///</summary>
        [System.Runtime.InteropServices.DispId(13)]
        public RoutedEventArgs AsRoutedEventArgs() => this._ExecutedRoutedEventArgs.Wrap<RoutedEventArgs>();

        [System.Runtime.InteropServices.DispId(14)]
        public Type GetType() => this._ExecutedRoutedEventArgs.GetType();

        [System.Runtime.InteropServices.DispId(15)]
        public Type GetWrappedType() => base.GetType();

        [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap() => this._ExecutedRoutedEventArgs;

        [System.Runtime.InteropServices.DispId(17)]
        public IntPtr AsPointer() => this._ExecutedRoutedEventArgs.AsPointer();

        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject AsClrObject() => this._ExecutedRoutedEventArgs.AsClrObject();
    }
}
