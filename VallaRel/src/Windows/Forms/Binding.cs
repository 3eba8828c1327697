using System;

using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
	/// <summary>
	/// Wraps a System.Windows.Forms.Binding for a COM host. It exposes its properties, its
	/// ReadValue and WriteValue methods, and its BindingComplete, Parse and Format events. DispId
	/// values fix the dispatch slots that callers bind to.
	/// </summary>
	public class Binding : IClrObject

	{

		/// <summary>
		/// Original instance of the wrapped object.
		/// </summary>
		private global::System.Windows.Forms.Binding _Binding;



		/// <summary>
		/// Constructor to create a wrapper object for the object System.Windows.Forms.Binding.
		/// </summary>
		public Binding(global::System.Windows.Forms.Binding binding)
		{
			this._Binding = binding;
		}

		/// <summary>
		/// Constructor to create an instance with a wrapper object for the object Windows.Forms.Binding.
		/// </summary>
				public Binding(
			string propertyName, 
			global::System.Object dataSource, 
			string dataMember)
			
		{
			// The data source is unwrapped first, as in the overloads below.
			this._Binding = new System.Windows.Forms.Binding(propertyName, VallaRel.Common.ClrUtils.UnwrapObject(dataSource), dataMember);
		}
		
		/// <summary>
		/// Constructor to create an instance with a wrapper object for the object Windows.Forms.Binding.
		/// </summary>
				public Binding(
			string propertyName, 
			ClrObject dataSource, 
			string dataMember)
			
		{
			// The ClrObject is unwrapped so the native Binding sees the real data source instead
			// of the interop wrapper. Binding resolves dataMember by reflecting over the object it
			// receives.
			this._Binding = new System.Windows.Forms.Binding(propertyName, VallaRel.Common.ClrUtils.UnwrapObject(dataSource), dataMember);
		}
		
		/// <summary>
		/// Constructor to create an instance with a wrapper object for the object Windows.Forms.Binding.
		/// </summary>
				public Binding(
			string propertyName, 
			global::System.Object dataSource, 
			string dataMember, 
			bool formattingEnabled)
			
		{
			// Even this raw-object overload unwraps the data source. A wrapper passed as object is
			// therefore still replaced by the CLR instance it holds.
			this._Binding = new System.Windows.Forms.Binding(propertyName, VallaRel.Common.ClrUtils.UnwrapObject(dataSource), dataMember, formattingEnabled);
		}
		
		/// <summary>
		/// Constructor to create an instance with a wrapper object for the object Windows.Forms.Binding.
		/// </summary>
				public Binding(
			string propertyName, 
			ClrObject dataSource, 
			string dataMember, 
			bool formattingEnabled)
			
		{
			this._Binding = new System.Windows.Forms.Binding(propertyName, VallaRel.Common.ClrUtils.UnwrapObject(dataSource), dataMember, formattingEnabled);
		}
		
		/// <summary>
		/// Constructor to create an instance with a wrapper object for the object Windows.Forms.Binding.
		/// </summary>
				public Binding(
			string propertyName, 
			global::System.Object dataSource, 
			string dataMember, 
			bool formattingEnabled, 
			global::System.Windows.Forms.DataSourceUpdateMode dataSourceUpdateMode)
			
		{
			this._Binding = new System.Windows.Forms.Binding(propertyName, VallaRel.Common.ClrUtils.UnwrapObject(dataSource), dataMember, formattingEnabled, dataSourceUpdateMode);
		}
		
		/// <summary>
		/// Constructor to create an instance with a wrapper object for the object Windows.Forms.Binding.
		/// </summary>
				public Binding(
			string propertyName, 
			ClrObject dataSource, 
			string dataMember, 
			bool formattingEnabled, 
			global::System.Windows.Forms.DataSourceUpdateMode dataSourceUpdateMode)
			
		{
			this._Binding = new System.Windows.Forms.Binding(propertyName, VallaRel.Common.ClrUtils.UnwrapObject(dataSource), dataMember, formattingEnabled, dataSourceUpdateMode);
		}
		
		/// <summary>
		/// Constructor to create an instance with a wrapper object for the object Windows.Forms.Binding.
		/// </summary>
				public Binding(
			string propertyName, 
			global::System.Object dataSource, 
			string dataMember, 
			bool formattingEnabled, 
			global::System.Windows.Forms.DataSourceUpdateMode dataSourceUpdateMode, 
			global::System.Object nullValue)
			
		{
			this._Binding = new System.Windows.Forms.Binding(propertyName, VallaRel.Common.ClrUtils.UnwrapObject(dataSource), dataMember, formattingEnabled, dataSourceUpdateMode, nullValue);
		}
		
		/// <summary>
		/// Constructor to create an instance with a wrapper object for the object Windows.Forms.Binding.
		/// </summary>
				public Binding(
			string propertyName, 
			ClrObject dataSource, 
			string dataMember, 
			bool formattingEnabled, 
			global::System.Windows.Forms.DataSourceUpdateMode dataSourceUpdateMode, 
			ClrObject nullValue)
			
		{
			// nullValue is unwrapped as well, so the value shown for a null data value is the CLR
			// object and not its wrapper.
			this._Binding = new System.Windows.Forms.Binding(propertyName, VallaRel.Common.ClrUtils.UnwrapObject(dataSource), dataMember, formattingEnabled, dataSourceUpdateMode, VallaRel.Common.ClrUtils.UnwrapObject(nullValue));
		}
		
		/// <summary>
		/// Constructor to create an instance with a wrapper object for the object Windows.Forms.Binding.
		/// </summary>
				public Binding(
			string propertyName, 
			global::System.Object dataSource, 
			string dataMember, 
			bool formattingEnabled, 
			global::System.Windows.Forms.DataSourceUpdateMode dataSourceUpdateMode, 
			global::System.Object nullValue, 
			string formatString)
			
		{
			this._Binding = new System.Windows.Forms.Binding(propertyName, VallaRel.Common.ClrUtils.UnwrapObject(dataSource), dataMember, formattingEnabled, dataSourceUpdateMode, nullValue, formatString);
		}
		
		/// <summary>
		/// Constructor to create an instance with a wrapper object for the object Windows.Forms.Binding.
		/// </summary>
				public Binding(
			string propertyName, 
			ClrObject dataSource, 
			string dataMember, 
			bool formattingEnabled, 
			global::System.Windows.Forms.DataSourceUpdateMode dataSourceUpdateMode, 
			ClrObject nullValue, 
			string formatString)
			
		{
			this._Binding = new System.Windows.Forms.Binding(propertyName, VallaRel.Common.ClrUtils.UnwrapObject(dataSource), dataMember, formattingEnabled, dataSourceUpdateMode, VallaRel.Common.ClrUtils.UnwrapObject(nullValue), formatString);
		}
		
		/// <summary>
		/// Constructor to create an instance with a wrapper object for the object Windows.Forms.Binding.
		/// </summary>
				public Binding(
			string propertyName, 
			global::System.Object dataSource, 
			string dataMember, 
			bool formattingEnabled, 
			global::System.Windows.Forms.DataSourceUpdateMode dataSourceUpdateMode, 
			global::System.Object nullValue, 
			string formatString, 
			IFormatProvider formatInfo)
			
		{
			// The format provider is unwrapped to a System.IFormatProvider before the native
			// constructor stores it for formatting.
			this._Binding = new System.Windows.Forms.Binding(propertyName, VallaRel.Common.ClrUtils.UnwrapObject(dataSource), dataMember, formattingEnabled, dataSourceUpdateMode, nullValue, formatString, VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(formatInfo));
		}
		
		/// <summary>
		/// Constructor to create an instance with a wrapper object for the object Windows.Forms.Binding.
		/// </summary>
				public Binding(
			string propertyName, 
			ClrObject dataSource, 
			string dataMember, 
			bool formattingEnabled, 
			global::System.Windows.Forms.DataSourceUpdateMode dataSourceUpdateMode, 
			ClrObject nullValue, 
			string formatString, 
			IFormatProvider formatInfo)
			
		{
			this._Binding = new System.Windows.Forms.Binding(propertyName, VallaRel.Common.ClrUtils.UnwrapObject(dataSource), dataMember, formattingEnabled, dataSourceUpdateMode, VallaRel.Common.ClrUtils.UnwrapObject(nullValue), formatString, VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(formatInfo));
		}
		
		/// <summary>
		/// Converts right side object to a VallaRel Binding.
		/// </summary>
		public static implicit operator global::VallaRel.Windows.Forms.Binding(global::System.Windows.Forms.Binding binding)
		{
			return binding != null ? new global::VallaRel.Windows.Forms.Binding(binding) : null;
		}

		/// <summary>
		/// Converts right side VallaRel Binding to native type.
		/// </summary>
		public static implicit operator global::System.Windows.Forms.Binding(global::VallaRel.Windows.Forms.Binding binding)
		{
			// Returns the same native Binding this wrapper holds. Adding it to a control's
			// DataBindings binds the very instance this wrapper controls.
			return binding != null ? binding._Binding : null;
		}

		/// <summary>
		/// Converts right side ClrObject to a VallaRel Binding.
		/// </summary>
		public static implicit operator global::VallaRel.Windows.Forms.Binding(global::VallaRel.ClrObject rObject)
		{
			// Casts the unwrapped object to Binding, so a ClrObject holding any other type throws
			// InvalidCastException instead of giving null.
			return rObject != (global::VallaRel.ClrObject)null ? new global::VallaRel.Windows.Forms.Binding((global::System.Windows.Forms.Binding)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
		}

		/// <summary>
		/// Converts right side VallaRel Binding to a ClrObject.
		/// </summary>
		public static implicit operator global::VallaRel.ClrObject(global::VallaRel.Windows.Forms.Binding binding)
		{
			return binding != null ? VallaRel.Common.ClrUtils.AsClrObject(binding._Binding) : null;
		}

		/// <summary>
		/// DataSource.
		/// </summary>
		[DispId(0)]
		public object DataSource
		{
			get
			{
				
				return _Binding.DataSource;
			}
		}
		
		/// <summary>
		/// DataSource_.
		/// </summary>
		[DispId(1)]
		public ClrObject DataSource_
		{
			get
			{
				
				return VallaRel.Common.ClrUtils.AsClrObject(_Binding.DataSource);
			}
		}
		
		/// <summary>
		/// BindingMemberInfo.
		/// </summary>
		[DispId(2)]
		public global::VallaRel.Windows.Forms.BindingMemberInfo BindingMemberInfo
		{
			get
			{
				
				// Converted to the wrapper type on each read, so every call yields a new wrapper
				// around the current member info.
				return (global::VallaRel.Windows.Forms.BindingMemberInfo)_Binding.BindingMemberInfo;
			}
		}
		
		/// <summary>
		/// BindableComponent.
		/// </summary>
		[DispId(3)]
		public IBindableComponent BindableComponent
		{
			get
			{
				
				// Wrapped on every read. The result reflects whichever component the binding is
				// attached to at the time of the call.
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IBindableComponent>(_Binding.BindableComponent);
			}
		}
		
		/// <summary>
		/// Control.
		/// </summary>
		[DispId(4)]
		public global::VallaRel.Windows.Forms.Control Control
		{
			get
			{
				
				return (global::VallaRel.Windows.Forms.Control)_Binding.Control;
			}
		}
		
		/// <summary>
		/// IsBinding.
		/// </summary>
		[DispId(5)]
		public bool IsBinding
		{
			get
			{
				
				return _Binding.IsBinding;
			}
		}
		
		/// <summary>
		/// BindingManagerBase.
		/// </summary>
		[DispId(6)]
		public global::VallaRel.Windows.Forms.BindingManagerBase BindingManagerBase
		{
			get
			{
				
				return (global::VallaRel.Windows.Forms.BindingManagerBase)_Binding.BindingManagerBase;
			}
		}
		
		/// <summary>
		/// PropertyName.
		/// </summary>
		[DispId(7)]
		public string PropertyName
		{
			get
			{
				
				return _Binding.PropertyName;
			}
		}
		
		/// <summary>
		/// FormattingEnabled.
		/// </summary>
		[DispId(8)]
		public bool FormattingEnabled
		{
			get
			{
				
				return _Binding.FormattingEnabled;
			}
			set
			{
				
				_Binding.FormattingEnabled = value;
			}
		}
		
		/// <summary>
		/// FormatInfo.
		/// </summary>
		[DispId(9)]
		public IFormatProvider FormatInfo
		{
			get
			{
				
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.IFormatProvider>(_Binding.FormatInfo);
			}
			set
			{
				
				// The incoming provider is unwrapped before being stored, so the native binding
				// always holds a CLR IFormatProvider.
				_Binding.FormatInfo = VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(value);
			}
		}
		
		/// <summary>
		/// FormatString.
		/// </summary>
		[DispId(10)]
		public string FormatString
		{
			get
			{
				
				return _Binding.FormatString;
			}
			set
			{
				
				_Binding.FormatString = value;
			}
		}
		
		/// <summary>
		/// NullValue.
		/// </summary>
		[DispId(11)]
		public object NullValue
		{
			get
			{
				
				return _Binding.NullValue;
			}
			set
			{
				
				_Binding.NullValue = value;
			}
		}
		
		/// <summary>
		/// NullValue_.
		/// </summary>
		[DispId(12)]
		public ClrObject NullValue_
		{
			get
			{
				
				return VallaRel.Common.ClrUtils.AsClrObject(_Binding.NullValue);
			}
			set
			{
				
				// Shares storage with NullValue; this accessor only unwraps the value on set and
				// wraps it on get.
				_Binding.NullValue = VallaRel.Common.ClrUtils.UnwrapObject(value);
			}
		}
		
		/// <summary>
		/// DataSourceNullValue.
		/// </summary>
		[DispId(13)]
		public object DataSourceNullValue
		{
			get
			{
				
				return _Binding.DataSourceNullValue;
			}
			set
			{
				
				_Binding.DataSourceNullValue = value;
			}
		}
		
		/// <summary>
		/// DataSourceNullValue_.
		/// </summary>
		[DispId(14)]
		public ClrObject DataSourceNullValue_
		{
			get
			{
				
				return VallaRel.Common.ClrUtils.AsClrObject(_Binding.DataSourceNullValue);
			}
			set
			{
				
				// Shares storage with DataSourceNullValue, unwrapping the value on set so the data
				// source receives the CLR value.
				_Binding.DataSourceNullValue = VallaRel.Common.ClrUtils.UnwrapObject(value);
			}
		}
		
		/// <summary>
		/// ControlUpdateMode.
		/// </summary>
		[DispId(15)]
		public global::System.Windows.Forms.ControlUpdateMode ControlUpdateMode
		{
			get
			{
				
				return _Binding.ControlUpdateMode;
			}
			set
			{
				
				_Binding.ControlUpdateMode = value;
			}
		}
		
		/// <summary>
		/// DataSourceUpdateMode.
		/// </summary>
		[DispId(16)]
		public global::System.Windows.Forms.DataSourceUpdateMode DataSourceUpdateMode
		{
			get
			{
				
				return _Binding.DataSourceUpdateMode;
			}
			set
			{
				
				_Binding.DataSourceUpdateMode = value;
			}
		}
		
		/// <summary>
		/// Event BindingComplete.
		/// </summary>
		[DispId(17)]
		public void Add_BindingComplete(global::VallaRel.Windows.Forms.BindingCompleteEventHandler Event)
		{
			// A null handler is ignored rather than subscribed. Each call attaches a new lambda
			// that converts the native event args to the wrapper before invoking the handler.
			if (Event != null)
				_Binding.BindingComplete += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.BindingCompleteEventHandler>("BindingComplete", _Binding, Event, new global::System.Windows.Forms.BindingCompleteEventHandler((sender, e) => 
				{
					Event.Invoke(sender, (BindingCompleteEventArgs)e);

					return;
				}));
		}
		
		[DispId(18)]
		public void Remove_BindingComplete(global::VallaRel.Windows.Forms.BindingCompleteEventHandler Event)
		{
			if (Event != null)
				_Binding.BindingComplete -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.BindingCompleteEventHandler>("BindingComplete", _Binding, Event, new global::System.Windows.Forms.BindingCompleteEventHandler((sender, e) =>
				{
					Event.Invoke(sender, (BindingCompleteEventArgs)e);

					return;
				}));
		}
		
		[DispId(19)]
		public void Add_BindingComplete(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// For native callers, the host object and its function pointer are recorded per event
			// name and bound Binding instance. The string must match the native event name
			// exactly.
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingComplete", _Binding, DelphiObject, FunctionPointer);
		}

		[DispId(20)]
		public void Remove_BindingComplete(IntPtr FunctionPointer)
		{
			// Lookup is by event name, binding and function pointer, so the same pointer
			// registered for another event or binding is left in place.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingComplete", _Binding, FunctionPointer);
		}

		[DispId(21)]
		public void Add_BindingComplete(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Same registry as the pointer overload, keyed here by a managed delegate.
			ClrEventCallbacks.Instance.RegisterEventCallBack("BindingComplete", _Binding, DelphiObject, ADelegate);
				}

		[DispId(22)]
		public void Remove_BindingComplete(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingComplete", _Binding, ADelegate);
		}

		/// <summary>
		/// Event Parse.
		/// </summary>
		[DispId(23)]
		public void Add_Parse(global::VallaRel.Windows.Forms.ConvertEventHandler Event)
		{
			// A null handler is ignored. The lambda converts ConvertEventArgs to the wrapper
			// before invoking the handler. Parse runs when a control value is pushed back to the
			// data source.
			if (Event != null)
				_Binding.Parse += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ConvertEventHandler>("Parse", _Binding, Event, new global::System.Windows.Forms.ConvertEventHandler((sender, e) => 
				{
					Event.Invoke(sender, (ConvertEventArgs)e);

					return;
				}));
		}
		
		[DispId(24)]
		public void Remove_Parse(global::VallaRel.Windows.Forms.ConvertEventHandler Event)
		{
			if (Event != null)
				_Binding.Parse -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ConvertEventHandler>("Parse", _Binding, Event, new global::System.Windows.Forms.ConvertEventHandler((sender, e) =>
				{
					Event.Invoke(sender, (ConvertEventArgs)e);

					return;
				}));
		}
		
		[DispId(25)]
		public void Add_Parse(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The "Parse" name must match the native event, because registration looks up the
			// event by this string on the bound instance.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Parse", _Binding, DelphiObject, FunctionPointer);
		}

		[DispId(26)]
		public void Remove_Parse(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Parse", _Binding, FunctionPointer);
		}

		[DispId(27)]
		public void Add_Parse(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Parse", _Binding, DelphiObject, ADelegate);
				}

		[DispId(28)]
		public void Remove_Parse(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Parse", _Binding, ADelegate);
		}

		/// <summary>
		/// Event Format.
		/// </summary>
		[DispId(29)]
		public void Add_Format(global::VallaRel.Windows.Forms.ConvertEventHandler Event)
		{
			// A null handler is ignored. Format runs when a data value is converted for display in
			// the control.
			if (Event != null)
				_Binding.Format += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ConvertEventHandler>("Format", _Binding, Event, new global::System.Windows.Forms.ConvertEventHandler((sender, e) => 
				{
					Event.Invoke(sender, (ConvertEventArgs)e);

					return;
				}));
		}
		
		[DispId(30)]
		public void Remove_Format(global::VallaRel.Windows.Forms.ConvertEventHandler Event)
		{
			if (Event != null)
				_Binding.Format -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ConvertEventHandler>("Format", _Binding, Event, new global::System.Windows.Forms.ConvertEventHandler((sender, e) =>
				{
					Event.Invoke(sender, (ConvertEventArgs)e);

					return;
				}));
		}
		
		[DispId(31)]
		public void Add_Format(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The "Format" name must match the native event name used for lookup on the bound
			// instance.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Format", _Binding, DelphiObject, FunctionPointer);
		}

		[DispId(32)]
		public void Remove_Format(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Format", _Binding, FunctionPointer);
		}

		[DispId(33)]
		public void Add_Format(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Format", _Binding, DelphiObject, ADelegate);
				}

		[DispId(34)]
		public void Remove_Format(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Format", _Binding, ADelegate);
		}

		/// <summary>
		/// ReadValue.
		/// </summary>
		[DispId(35)]
		public void ReadValue()
		{
			try
			{
				// Any exception from pulling the data source value into the control is rethrown
				// unchanged.
				_Binding.ReadValue();
				
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// WriteValue.
		/// </summary>
		[DispId(36)]
		public void WriteValue()
		{
			try
			{
				// Any exception from pushing the control value to the data source is rethrown
				// unchanged, with its stack intact.
				_Binding.WriteValue();
				
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// ToString.
		/// </summary>
		[DispId(37)]
		public override string ToString()
		{
			
			return _Binding.ToString();
		}
		
		/// <summary>
		/// Equals.
		/// </summary>
		[DispId(38)]
		public override bool Equals(object obj)
		{
			
			// Unwrapping the argument makes a wrapper and its raw Binding compare equal to this
			// instance.
			return _Binding.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// Equals.
		/// </summary>
		[DispId(39)]
		public bool Equals(ClrObject obj)
		{
			
			return _Binding.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// GetHashCode.
		/// </summary>
		[DispId(40)]
		public override int GetHashCode()
		{
			
			return _Binding.GetHashCode();
		}
		
		/// <summary>
		/// GetType.
		/// </summary>
		[DispId(41)]
		public new Type GetType()
		{
			
			// Hides object.GetType and reports the native Binding type. GetWrappedType gives this
			// wrapper's type.
			return (Type)_Binding.GetType();
		}
		
		/// <summary>
		/// GetWrappedType.
		/// </summary>
		[DispId(42)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		
		/// <summary>
		/// Returns the wrapped object.
		/// </summary>
		[DispId(43)]
		public object Unwrap()
		{
			
			// Return the wrapped CLR object
			return (object)_Binding;
		}
		
		/// <summary>
		/// AsPointer.
		/// </summary>
		[DispId(44)]
		public VallaRel.IntPtr AsPointer()
		{
			return (global::System.IntPtr)VallaRel.Common.ClrUtils.AsPointer(_Binding);
		}
		
		/// <summary>
		/// AsClrObject.
		/// </summary>
		[DispId(45)]
		public global::VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_Binding);
		}
	};
}
