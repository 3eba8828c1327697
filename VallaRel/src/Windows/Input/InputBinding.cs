/*
 * Wraps one WPF System.Windows.Input.InputBinding behind IClrObject so that callers using dispatch
 * ids can use it. Every member forwards to the single held instance. Arguments and results move
 * between wrapper types and raw WPF types through ClrUtils helpers and implicit conversions. The
 * Changed event can be hooked three ways: by a managed EventHandler, by an object and function
 * pointer pair, or by a delegate. All three go through the shared ClrEventCallbacks instance,
 * which is keyed by the event name and the wrapped binding.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using Interfaces = VallaRel.Windows.Input;
using Windows = VallaRel.Windows;

namespace VallaRel.Windows.Input
{

	public class InputBinding : IClrObject
	{		
		/// <summary>
		/// The one wrapped WPF binding; no member checks it for null, so a wrapper built around
		/// null throws NullReferenceException on first use.
		/// </summary>
		private System.Windows.Input.InputBinding _InputBinding;

		#region Constructors
		public InputBinding(System.Windows.Input.InputBinding inputBinding)
		{
			_InputBinding = inputBinding;
		}

		public InputBinding(Interfaces.ICommand command, InputGesture gesture)
		{
			// The gesture argument reaches WPF through InputGesture's implicit conversion, which
			// turns a null wrapper into null.
			_InputBinding = new System.Windows.Input.InputBinding(ClrUtils.UnWrap<System.Windows.Input.ICommand>(command), gesture);
		}

		/// <summary>
		/// Unwraps the freezable to a WPF InputBinding and then uses the plain wrapping
		/// constructor.
		/// </summary>
		public InputBinding(Windows.Freezable freezable) : this(ClrUtils.UnWrap<System.Windows.Input.InputBinding>(freezable))
		{
		}
		#endregion

		#region Convertors
		/// <summary>
		/// Null maps to null in both directions, so null passes through unchanged; every non-null
		/// conversion from WPF allocates a new wrapper.
		/// </summary>
		public static implicit operator InputBinding(System.Windows.Input.InputBinding inputBinding)
		{
			if (inputBinding == null)
				return null;
			else
				return new InputBinding(inputBinding);
		}

		public static implicit operator System.Windows.Input.InputBinding(InputBinding inputBinding)
		{
			if (inputBinding == null)
				return null;
			else
				return inputBinding._InputBinding;
		}

		public static implicit operator InputBinding(ClrObject rObject)
		{
			if (rObject == null)
				return null;
			else
				return new InputBinding((System.Windows.Input.InputBinding)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(InputBinding inputBinding)
		{
			if (inputBinding == null)
				return null;
			else
				return ClrUtils.AsClrObject(inputBinding._InputBinding);
		}
		#endregion

		#region Properties
		/// <summary>
		/// Dispatch ids run from 0 to 48 across this class; callers that bind by id depend on these
		/// numbers.
		/// </summary>
		[DispId(0)]
		public Interfaces.ICommand Command
		{
			get { return ClrUtils.Wrap<Interfaces.ICommand>(_InputBinding.Command); }
			set { _InputBinding.Command = ClrUtils.UnWrap<System.Windows.Input.ICommand>(value); }
		}

		[DispId(1)]
		public object CommandParameter
		{
			get { return _InputBinding.CommandParameter; }
			// Stores the value exactly as given, without unwrapping; CommandParameter_ is the path
			// that unwraps a ClrObject.
			set { _InputBinding.CommandParameter = value; }
		}

		[DispId(2)]
		public ClrObject CommandParameter_
		{
			get { return ClrUtils.AsClrObject(_InputBinding.CommandParameter); }
			set { _InputBinding.CommandParameter = ClrUtils.UnwrapObject(value); }
		}

		[DispId(3)]
		public Windows.IInputElement CommandTarget
		{
			get { return ClrUtils.Wrap<Windows.IInputElement>(_InputBinding.CommandTarget); }
			set { _InputBinding.CommandTarget = ClrUtils.UnWrap<System.Windows.IInputElement>(value); }
		}

		[DispId(4)]
		public InputGesture Gesture
		{
			// Both directions rely on the implicit conversions declared in InputGesture.
			get { return _InputBinding.Gesture; }
			set { _InputBinding.Gesture = value; }
		}

		[DispId(5)]
		public bool CanFreeze
		{
			get { return _InputBinding.CanFreeze; }
		}

		[DispId(6)]
		public bool IsFrozen
		{
			get { return _InputBinding.IsFrozen; }
		}

		[DispId(7)]
		public Windows.DependencyObjectType DependencyObjectType
		{
			get { return _InputBinding.DependencyObjectType; }
		}

		[DispId(8)]
		public bool IsSealed
		{
			get { return _InputBinding.IsSealed; }
		}

		[DispId(9)]
		public Windows.Threading.Dispatcher Dispatcher
		{
			get { return _InputBinding.Dispatcher; }
		}
		#endregion

		#region Events
		[DispId(10)]
		public void Add_Changed(EventHandler Event)
		{
			// A null handler is ignored without error. KeepHandler receives the caller's handler
			// together with a lambda adapter, and the adapter is what gets attached to the WPF
			// event.
			if (Event != null)
				_InputBinding.Changed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Changed", _InputBinding, Event, new System.EventHandler((sender, e) => Event.Invoke(sender, e)));
		}

		[DispId(11)]
		public void Remove_Changed(EventHandler Event)
		{
			// This fresh adapter is a different delegate instance from the one added earlier. The
			// -= therefore detaches the handler only if TakeHandler returns the adapter it stored
			// for this Event.
			if (Event != null)
				_InputBinding.Changed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Changed", _InputBinding, Event, new System.EventHandler((sender, e) => Event.Invoke(sender, e)));
		}

		[DispId(12)]
		public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registers a pointer-based callback for Changed against the wrapped binding, holding
			// DelphiObject alongside FunctionPointer.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _InputBinding, DelphiObject, FunctionPointer);
		}

		[DispId(13)]
		public void Remove_Changed(IntPtr FunctionPointer)
		{
			// Removal is keyed by the function pointer alone, not by the DelphiObject passed when
			// adding.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _InputBinding, FunctionPointer);
		}

		[DispId(14)]
		public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _InputBinding, DelphiObject, ADelegate);
		}

		[DispId(15)]
		public void Remove_Changed(Delegate ADelegate)
		{
			// Removal is keyed by the delegate alone, mirroring the pointer-based pair above.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _InputBinding, ADelegate);
		}
		#endregion

		#region Methods
		[DispId(16)]
		public Windows.Freezable Clone()
		{
			// The WPF result is a System.Windows.Freezable and is converted to the wrapper
			// Freezable on return.
			return _InputBinding.Clone();
		}

		[DispId(17)]
		public Windows.Freezable CloneCurrentValue()
		{
			return _InputBinding.CloneCurrentValue();
		}

		[DispId(18)]
		public Windows.Freezable GetAsFrozen()
		{
			return _InputBinding.GetAsFrozen();
		}

		[DispId(19)]
		public Windows.Freezable GetCurrentValueAsFrozen()
		{
			return _InputBinding.GetCurrentValueAsFrozen();
		}

		[DispId(20)]
		public void Freeze()
		{
			_InputBinding.Freeze();
		}

		[DispId(21)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument first, so the wrapped WPF object decides equality, not the
			// identity of this wrapper.
			return _InputBinding.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(22)]
		public bool Equals(ClrObject obj)
		{
			return _InputBinding.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(23)]
		public override int GetHashCode()
		{
			return _InputBinding.GetHashCode();
		}

		[DispId(24)]
		public object GetValue(Windows.DependencyProperty dp)
		{
			return _InputBinding.GetValue(dp);
		}

		[DispId(25)]
		public ClrObject GetValue_(Windows.DependencyProperty dp)
		{
			return ClrUtils.AsClrObject(_InputBinding.GetValue(dp));
		}

		[DispId(26)]
		public void SetValue(Windows.DependencyProperty dp, object value)
		{
			// Unlike the CommandParameter setter, both SetValue overloads unwrap the value before
			// storing it.
			_InputBinding.SetValue(dp, ClrUtils.UnwrapObject(value));
		}

		[DispId(27)]
		public void SetValue(Windows.DependencyProperty dp, ClrObject value)
		{
			_InputBinding.SetValue(dp, ClrUtils.UnwrapObject(value));
		}

		[DispId(28)]
		public void SetCurrentValue(Windows.DependencyProperty dp, object value)
		{
			_InputBinding.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
		}

		[DispId(29)]
		public void SetCurrentValue(Windows.DependencyProperty dp, ClrObject value)
		{
			_InputBinding.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
		}

		[DispId(30)]
		public void SetValue(Windows.DependencyPropertyKey key, object value)
		{
			_InputBinding.SetValue(key, ClrUtils.UnwrapObject(value));
		}

		[DispId(31)]
		public void SetValue(Windows.DependencyPropertyKey key, ClrObject value)
		{
			_InputBinding.SetValue(key, ClrUtils.UnwrapObject(value));
		}

		[DispId(32)]
		public void ClearValue(Windows.DependencyProperty dp)
		{
			_InputBinding.ClearValue(dp);
		}

		[DispId(33)]
		public void ClearValue(Windows.DependencyPropertyKey key)
		{
			_InputBinding.ClearValue(key);
		}

		[DispId(34)]
		public void CoerceValue(Windows.DependencyProperty dp)
		{
			_InputBinding.CoerceValue(dp);
		}

		[DispId(35)]
		public void InvalidateProperty(Windows.DependencyProperty dp)
		{
			_InputBinding.InvalidateProperty(dp);
		}

		[DispId(36)]
		public object ReadLocalValue(Windows.DependencyProperty dp)
		{
			return _InputBinding.ReadLocalValue(dp);
		}

		[DispId(37)]
		public ClrObject ReadLocalValue_(Windows.DependencyProperty dp)
		{
			return ClrUtils.AsClrObject(_InputBinding.ReadLocalValue(dp));
		}

		[DispId(38)]
		public Windows.LocalValueEnumerator GetLocalValueEnumerator()
		{
			return _InputBinding.GetLocalValueEnumerator();
		}

		[DispId(39)]
		public bool CheckAccess()
		{
			return _InputBinding.CheckAccess();
		}

		[DispId(40)]
		public void VerifyAccess()
		{
			_InputBinding.VerifyAccess();
		}

		[DispId(41)]
		public override string ToString()
		{
			return _InputBinding.ToString();
		}

		[DispId(42)]
		public Windows.Freezable AsFreezable()
		{
			// Wraps the same underlying binding under a different wrapper type; nothing is copied
			// at this level.
			return ClrUtils.Wrap<Windows.Freezable>(_InputBinding);
		}

		[DispId(43)]
		public Interfaces.ICommandSource AsICommandSource()
		{
			return ClrUtils.Wrap<Interfaces.ICommandSource>(_InputBinding);
		}

		[DispId(44)]
		public new Type GetType()
		{
			// Hides object.GetType and reports the wrapped WPF type rather than this wrapper's
			// type.
			return _InputBinding.GetType();
		}

		[DispId(45)]
		public Type GetWrappedType()
		{
			// base.GetType() yields the runtime type of this wrapper object itself.
			return base.GetType();
		}

		[DispId(46)]
		public object Unwrap()
		{
			return _InputBinding;
		}

		[DispId(47)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_InputBinding);
		}

		[DispId(48)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_InputBinding);
		}
		#endregion
	}

}
