using System;

using System.Windows.Forms;

using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
	/// <summary>
	/// Wraps System.Windows.Forms.BindingCompleteEventArgs so native handlers of BindingComplete
	/// can read the outcome and set Cancel. DispId values fix the dispatch slots.
	/// </summary>
	public class BindingCompleteEventArgs : IClrObject

	{

		/// <summary>
		/// Original instance of the wrapped object.
		/// </summary>
		private global::System.Windows.Forms.BindingCompleteEventArgs _BindingCompleteEventArgs;



		/// <summary>
		/// Constructor to create a wrapper object for the object System.Windows.Forms.BindingCompleteEventArgs.
		/// </summary>
		public BindingCompleteEventArgs(global::System.Windows.Forms.BindingCompleteEventArgs bindingCompleteEventArgs)
		{
			this._BindingCompleteEventArgs = bindingCompleteEventArgs;
		}

		/// <summary>
		/// Constructor to create an instance with a wrapper object for the object Windows.Forms.BindingCompleteEventArgs.
		/// </summary>
				public BindingCompleteEventArgs(
			VallaRel.Windows.Forms.Binding binding, 
			global::System.Windows.Forms.BindingCompleteState state, 
			global::System.Windows.Forms.BindingCompleteContext context, 
			string errorText, 
			VallaRel.Exception exception, 
			bool cancel)
			
		{
			// The binding and exception wrappers are converted to their native types on the way
			// into the native constructor. A null binding stays null through the conversion shown
			// in Binding.
			this._BindingCompleteEventArgs = new System.Windows.Forms.BindingCompleteEventArgs(binding, state, context, errorText, exception, cancel);
		}
		
		/// <summary>
		/// Constructor to create an instance with a wrapper object for the object Windows.Forms.BindingCompleteEventArgs.
		/// </summary>
				public BindingCompleteEventArgs(
			VallaRel.Windows.Forms.Binding binding, 
			global::System.Windows.Forms.BindingCompleteState state, 
			global::System.Windows.Forms.BindingCompleteContext context, 
			string errorText, 
			VallaRel.Exception exception)
			
		{
			// Same as the full overload but without the cancel flag, leaving Cancel to the native
			// constructor's default.
			this._BindingCompleteEventArgs = new System.Windows.Forms.BindingCompleteEventArgs(binding, state, context, errorText, exception);
		}
		
		/// <summary>
		/// Constructor to create an instance with a wrapper object for the object Windows.Forms.BindingCompleteEventArgs.
		/// </summary>
				public BindingCompleteEventArgs(
			VallaRel.Windows.Forms.Binding binding, 
			global::System.Windows.Forms.BindingCompleteState state, 
			global::System.Windows.Forms.BindingCompleteContext context, 
			string errorText)
			
		{
			// Without an exception argument, the native args carry only the error text for the
			// failure.
			this._BindingCompleteEventArgs = new System.Windows.Forms.BindingCompleteEventArgs(binding, state, context, errorText);
		}
		
		/// <summary>
		/// Constructor to create an instance with a wrapper object for the object Windows.Forms.BindingCompleteEventArgs.
		/// </summary>
				public BindingCompleteEventArgs(
			VallaRel.Windows.Forms.Binding binding, 
			global::System.Windows.Forms.BindingCompleteState state, 
			global::System.Windows.Forms.BindingCompleteContext context)
			
		{
			// Carries only the binding, the state and the context, with no error text or
			// exception.
			this._BindingCompleteEventArgs = new System.Windows.Forms.BindingCompleteEventArgs(binding, state, context);
		}
		
		/// <summary>
		/// Constructor to create a wrapper object from a wrapped CancelEventArgs holding a Windows.Forms.BindingCompleteEventArgs.
		/// </summary>
		public BindingCompleteEventArgs(VallaRel.ComponentModel.CancelEventArgs canceleventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.BindingCompleteEventArgs>(canceleventargs))
		{
		}

		/// <summary>
		/// Converts right side object to a VallaRel BindingCompleteEventArgs.
		/// </summary>
		public static implicit operator global::VallaRel.Windows.Forms.BindingCompleteEventArgs(global::System.Windows.Forms.BindingCompleteEventArgs bindingCompleteEventArgs)
		{
			// Null maps to null, so a missing native args object never yields a wrapper around
			// null.
			return bindingCompleteEventArgs != null ? new global::VallaRel.Windows.Forms.BindingCompleteEventArgs(bindingCompleteEventArgs) : null;
		}

		/// <summary>
		/// Converts right side VallaRel BindingCompleteEventArgs to native type.
		/// </summary>
		public static implicit operator global::System.Windows.Forms.BindingCompleteEventArgs(global::VallaRel.Windows.Forms.BindingCompleteEventArgs bindingCompleteEventArgs)
		{
			// Returns the very native instance this wrapper holds. Setting Cancel through either
			// side affects the same object.
			return bindingCompleteEventArgs != null ? bindingCompleteEventArgs._BindingCompleteEventArgs : null;
		}

		/// <summary>
		/// Converts right side ClrObject to a VallaRel BindingCompleteEventArgs.
		/// </summary>
		public static implicit operator global::VallaRel.Windows.Forms.BindingCompleteEventArgs(global::VallaRel.ClrObject rObject)
		{
			// Casts the unwrapped object to BindingCompleteEventArgs, so a ClrObject holding
			// another type throws InvalidCastException.
			return rObject != (global::VallaRel.ClrObject)null ? new global::VallaRel.Windows.Forms.BindingCompleteEventArgs((global::System.Windows.Forms.BindingCompleteEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
		}

		/// <summary>
		/// Converts right side VallaRel BindingCompleteEventArgs to a ClrObject.
		/// </summary>
		public static implicit operator global::VallaRel.ClrObject(global::VallaRel.Windows.Forms.BindingCompleteEventArgs bindingCompleteEventArgs)
		{
			return bindingCompleteEventArgs != null ? VallaRel.Common.ClrUtils.AsClrObject(bindingCompleteEventArgs._BindingCompleteEventArgs) : null;
		}

		/// <summary>
		/// Binding.
		/// </summary>
		[DispId(0)]
		public VallaRel.Windows.Forms.Binding Binding
		{
			get
			{
				
				// Wrapped on each read through Binding's implicit conversion, so a null native
				// binding comes back as null and not as an empty wrapper.
				return (VallaRel.Windows.Forms.Binding)_BindingCompleteEventArgs.Binding;
			}
		}
		
		/// <summary>
		/// BindingCompleteState.
		/// </summary>
		[DispId(1)]
		public global::System.Windows.Forms.BindingCompleteState BindingCompleteState
		{
			get
			{
				
				return _BindingCompleteEventArgs.BindingCompleteState;
			}
		}
		
		/// <summary>
		/// BindingCompleteContext.
		/// </summary>
		[DispId(2)]
		public global::System.Windows.Forms.BindingCompleteContext BindingCompleteContext
		{
			get
			{
				
				return _BindingCompleteEventArgs.BindingCompleteContext;
			}
		}
		
		/// <summary>
		/// ErrorText.
		/// </summary>
		[DispId(3)]
		public string ErrorText
		{
			get
			{
				
				return _BindingCompleteEventArgs.ErrorText;
			}
		}
		
		/// <summary>
		/// Exception.
		/// </summary>
		[DispId(4)]
		public VallaRel.Exception Exception
		{
			get
			{
				
				// Converted to the wrapper exception type on each read.
				return (VallaRel.Exception)_BindingCompleteEventArgs.Exception;
			}
		}
		
		/// <summary>
		/// Cancel.
		/// </summary>
		[DispId(5)]
		public bool Cancel
		{
			get
			{
				
				return _BindingCompleteEventArgs.Cancel;
			}
			set
			{
				
				// Writes straight to the native args, so a host handler setting Cancel affects the
				// native BindingComplete event that raised it.
				_BindingCompleteEventArgs.Cancel = value;
			}
		}
		
		/// <summary>
		/// ToString.
		/// </summary>
		[DispId(6)]
		public override string ToString()
		{
			
			return _BindingCompleteEventArgs.ToString();
		}
		
		/// <summary>
		/// Equals.
		/// </summary>
		[DispId(7)]
		public override bool Equals(object obj)
		{
			
			// The argument is unwrapped, so equality is tested against the underlying native args.
			return _BindingCompleteEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// Equals.
		/// </summary>
		[DispId(8)]
		public bool Equals(ClrObject obj)
		{
			
			return _BindingCompleteEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// GetHashCode.
		/// </summary>
		[DispId(9)]
		public override int GetHashCode()
		{
			
			return _BindingCompleteEventArgs.GetHashCode();
		}
		
		/// <summary>
		/// AsCancelEventArgs.
		/// </summary>
		[DispId(10)]
		public global::VallaRel.ComponentModel.CancelEventArgs AsCancelEventArgs()
		{
			
			// Views the same native args as a CancelEventArgs wrapper. Cancel read or written
			// through it is the same flag as here.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.CancelEventArgs>(this._BindingCompleteEventArgs);
		}
		
		/// <summary>
		/// GetType.
		/// </summary>
		[DispId(11)]
		public new Type GetType()
		{
			
			// Hides object.GetType and reports the native args type. GetWrappedType gives this
			// wrapper's type.
			return (Type)_BindingCompleteEventArgs.GetType();
		}
		
		/// <summary>
		/// GetWrappedType.
		/// </summary>
		[DispId(12)]
		public Type GetWrappedType()
		{
			// base.GetType reaches object.GetType and reports this wrapper class.
			return (Type)base.GetType();
		}
		
		/// <summary>
		/// Returns the wrapped object.
		/// </summary>
		[DispId(13)]
		public object Unwrap()
		{
			
			// Return the wrapped CLR object
			return (object)_BindingCompleteEventArgs;
		}
		
		/// <summary>
		/// AsPointer.
		/// </summary>
		[DispId(14)]
		public VallaRel.IntPtr AsPointer()
		{
			return (global::System.IntPtr)VallaRel.Common.ClrUtils.AsPointer(_BindingCompleteEventArgs);
		}
		
		/// <summary>
		/// AsClrObject.
		/// </summary>
		[DispId(15)]
		public global::VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_BindingCompleteEventArgs);
		}
	};
}
