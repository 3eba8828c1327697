/*
 * Exposes two System.ComponentModel members to COM callers as wrapper classes whose members carry
 * fixed dispatch ids: property-change event arguments and the INotifyPropertyChanged interface.
 * Each wrapper holds one inner instance, forwards calls to it, and converts implicitly to and from
 * the inner type and ClrObject, turning null into null in every direction. The interface wrapper
 * also attaches client handlers to the inner PropertyChanged event and converts each raised
 * argument into the event-args wrapper. It keeps a table from each client handler to the delegates
 * it attached, so that removal can detach exactly those.
 */
using System;
using System.Xml.Schema;
using System.Media;
using System.IO.Ports;
using System.Messaging;
using System.Web.Routing;
using System.Web.Security;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Microsoft.Win32;
using System.Windows.Forms;
using VallaRel.Common;

namespace VallaRel.ComponentModel
{
    [Guid("2FADDA9E-C246-4A78-8254-BD474B88FF53")]
    [ClassInterface(ClassInterfaceType.None)]
	public class PropertyChangedEventArgs : IClrObject
	{
        /// <summary>
        /// The wrapped instance; every member reads from or delegates to it, and the wrapper has no
        /// other state.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventArgs _PropertyChangedEventArgs;
        
        #region constructors

        public PropertyChangedEventArgs(System.ComponentModel.PropertyChangedEventArgs propertyChangedEventArgs)
		{
			_PropertyChangedEventArgs = propertyChangedEventArgs;
		}
		
		public PropertyChangedEventArgs(string propertyName)
		{
			_PropertyChangedEventArgs = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
		}
		
		/// <summary>
		/// Recovers the inner arguments from a generic EventArgs wrapper with UnWrap, so an object
		/// handed out through AsEventArgs can be viewed again as property-change arguments.
		/// </summary>
		public PropertyChangedEventArgs(EventArgs eventargs) : this(eventargs.UnWrap<System.ComponentModel.PropertyChangedEventArgs>())
		{}
		
		#endregion constructors
		
		#region type converters
		
		public static implicit operator PropertyChangedEventArgs(System.ComponentModel.PropertyChangedEventArgs propertyChangedEventArgs)
		{
			return propertyChangedEventArgs != null ? new PropertyChangedEventArgs(propertyChangedEventArgs) : null;
		}
		
		public static implicit operator System.ComponentModel.PropertyChangedEventArgs(PropertyChangedEventArgs propertyChangedEventArgs)
		{
			return propertyChangedEventArgs != null ? propertyChangedEventArgs._PropertyChangedEventArgs : null;
		}
		
		public static implicit operator PropertyChangedEventArgs(ClrObject rObject)
		{
			// The cast throws InvalidCastException when the ClrObject holds some other type; a
			// null ClrObject yields a null wrapper rather than a wrapper around null.
			return rObject != null ? new PropertyChangedEventArgs((System.ComponentModel.PropertyChangedEventArgs)rObject.UnwrapObject()) : null;
		}

		public static implicit operator ClrObject(PropertyChangedEventArgs propertyChangedEventArgs)
		{
			// Hands out the ClrObject of the inner instance, not one for this wrapper.
			return propertyChangedEventArgs != null ? propertyChangedEventArgs._PropertyChangedEventArgs.AsClrObject() : null;
		}
		 
		#endregion
		
        #region Properties
        
		[DispId((int)EnPropertyChangedEventArgsDispId.Dsp_PropertyName)]
        public string PropertyName
        {
            get { return this._PropertyChangedEventArgs.PropertyName; }
        }
        
        #endregion
        
        #region methods
        
		#region IObject overrides

		[DispId((int)EnPropertyChangedEventArgsDispId.Dsp_ToString)]
		public override string ToString()
		{
		    return _PropertyChangedEventArgs.ToString();
		}
		        
		[DispId((int)EnPropertyChangedEventArgsDispId.Dsp_Equals)]
		public override bool Equals(object obj)
		{
		    // The argument is unwrapped first, so comparing with another wrapper compares the two
		    // inner instances rather than the wrapper objects.
		    return _PropertyChangedEventArgs.Equals(obj.UnwrapObject());
		}
		
		[DispId((int)EnPropertyChangedEventArgsDispId.Dsp_EqualsEx)]
		public bool Equals(ClrObject obj)
		{
		    return _PropertyChangedEventArgs.Equals(obj.UnwrapObject());
		}
		
		[DispId((int)EnPropertyChangedEventArgsDispId.Dsp_GetHashCode)]
		public override int GetHashCode()
		{
		    // Delegates to the inner instance so that hash codes agree with the Equals overloads
		    // above.
		    return _PropertyChangedEventArgs.GetHashCode();
		}
		#endregion IObject overrides
		#region interface converters
		
		[DispId((int)EnPropertyChangedEventArgsDispId.Dsp_AsEventArgs)]
		public EventArgs AsEventArgs()
		{
		    return _PropertyChangedEventArgs.Wrap<EventArgs>();
		}
		
		#endregion interface converters
		#region IClrObject implementation
		
		[DispId((int)EnPropertyChangedEventArgsDispId.Dsp_GetType)]
		public Type GetType()
		{
			// Hides object.GetType and returns the runtime type of the wrapped instance, not of
			// this wrapper.
			return (Type)this._PropertyChangedEventArgs.GetType();
		}
		
		[DispId((int)EnPropertyChangedEventArgsDispId.Dsp_GetWrappedType)]
		public Type GetWrappedType()
		{
			// base.GetType bypasses the hiding GetType above, so this returns the wrapper class's
			// own type.
			return (Type)base.GetType();
		}
		
		[DispId((int)EnPropertyChangedEventArgsDispId.Dsp_Unwrap)]
		public Object Unwrap()
		{
		    return this._PropertyChangedEventArgs;
		}
		
		[DispId((int)EnPropertyChangedEventArgsDispId.Dsp_AsPointer)]
		public IntPtr AsPointer()
		{
		    return this._PropertyChangedEventArgs.AsPointer();
		}
		
		[DispId((int)EnPropertyChangedEventArgsDispId.Dsp_AsClrObject)]
		public ClrObject AsClrObject()
		{
		    return this._PropertyChangedEventArgs.AsClrObject();
		}
		#endregion IClrObject implementation
		#endregion methods
		
	}
    
    [Guid("69A7990D-5D93-4FCC-BA50-93F5CB18121F")]
    [ClassInterface(ClassInterfaceType.None)]
	public class INotifyPropertyChanged : IClrObject
	{
        /// <summary>
        /// The source whose PropertyChanged event all the handler methods attach to and detach
        /// from.
        /// </summary>
        private System.ComponentModel.INotifyPropertyChanged _INotifyPropertyChanged;
        /// <summary>
        /// Maps each client handler to the combination of every inner delegate attached for it and
        /// not yet removed; a key is dropped once its last delegate is detached.
        /// </summary>
        private Dictionary<PropertyChangedEventHandler, System.ComponentModel.PropertyChangedEventHandler> _PropertyChangedHandlers = new Dictionary<PropertyChangedEventHandler, System.ComponentModel.PropertyChangedEventHandler>();
        
        #region constructors

        public INotifyPropertyChanged(System.ComponentModel.INotifyPropertyChanged iNotifyPropertyChanged)
		{
			_INotifyPropertyChanged = iNotifyPropertyChanged;
		}
		
		#endregion constructors
		
		#region type converters
		
		public static implicit operator INotifyPropertyChanged(ClrObject rObject)
		{
			return rObject != null ? new INotifyPropertyChanged((System.ComponentModel.INotifyPropertyChanged)rObject.UnwrapObject()) : null;
		}

		public static implicit operator ClrObject(INotifyPropertyChanged iNotifyPropertyChanged)
		{
			return iNotifyPropertyChanged != null ? iNotifyPropertyChanged._INotifyPropertyChanged.AsClrObject() : null;
		}

		/// <summary>
		/// Gives code in this assembly the raw interface without going through ClrObject.
		/// </summary>
		internal System.ComponentModel.INotifyPropertyChanged AsObject { get { return _INotifyPropertyChanged; } }
		#endregion
		
        #region methods
        
		#region events

		[DispId((int)EnINotifyPropertyChangedDispId.Dsp_Add_PropertyChanged)]
		public void Add_PropertyChanged(PropertyChangedEventHandler Event)
		{
			// A null handler is ignored and nothing is attached.
			if (Event != null)
			{
				// A fresh delegate is built on every call, so it never equals one built earlier;
				// that is why it must be kept in the map to be detached later. Each raised
				// argument goes through the implicit conversion, so the client gets a new wrapper
				// per event, or null when the arguments are null.
				System.ComponentModel.PropertyChangedEventHandler handler = delegate(object sender, System.ComponentModel.PropertyChangedEventArgs e) { Event(sender, (PropertyChangedEventArgs)e); };
				_INotifyPropertyChanged.PropertyChanged += handler;
				// Adding the same client handler twice attaches two delegates and combines both
				// in the map, so each of them can be removed later.
				System.ComponentModel.PropertyChangedEventHandler existing;
				_PropertyChangedHandlers[Event] = _PropertyChangedHandlers.TryGetValue(Event, out existing) ? existing + handler : handler;
			}
		}
		
		[DispId((int)EnINotifyPropertyChangedDispId.Dsp_Remove_PropertyChanged)]
		public void Remove_PropertyChanged(PropertyChangedEventHandler Event)
		{
			System.ComponentModel.PropertyChangedEventHandler handler;
			// A null handler, or one that was never added or is already fully removed, leaves the
			// source and the map unchanged.
			if (Event != null && _PropertyChangedHandlers.TryGetValue(Event, out handler))
			{
				// Example: after two adds of the same handler the list holds two delegates; this
				// call detaches the second and keeps the first under the key, and a further call,
				// finding one delegate, detaches it and removes the key.
				System.Delegate[] list = handler.GetInvocationList();
				System.ComponentModel.PropertyChangedEventHandler last = (System.ComponentModel.PropertyChangedEventHandler)list[list.Length - 1];
				// Only the most recently attached delegate for this handler is detached, so one
				// remove undoes one add.
				_INotifyPropertyChanged.PropertyChanged -= last;
				if (list.Length > 1) _PropertyChangedHandlers[Event] = handler - last; else _PropertyChangedHandlers.Remove(Event);
			}
		}
		
		[DispId((int)EnINotifyPropertyChangedDispId.Dsp_Add_PropertyChanged2)]
		public void Add_PropertyChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registrations made through these pointer and Delegate overloads live in
			// ClrEventCallbacks under the event name string, not in the handler map, so they must
			// be removed with the matching overload below rather than with the handler overload
			// above.
			ClrEventCallbacks.Instance.RegisterEventCallBack("PropertyChanged", _INotifyPropertyChanged, DelphiObject, FunctionPointer);
		}
		
		[DispId((int)EnINotifyPropertyChangedDispId.Dsp_Remove_PropertyChanged2)]
		public void Remove_PropertyChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PropertyChanged", _INotifyPropertyChanged, FunctionPointer);
		}
		
		[DispId((int)EnINotifyPropertyChangedDispId.Dsp_Add_PropertyChanged3)]
		public void Add_PropertyChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PropertyChanged", _INotifyPropertyChanged, DelphiObject, ADelegate);
		}

		[DispId((int)EnINotifyPropertyChangedDispId.Dsp_Remove_PropertyChanged3)]
		public void Remove_PropertyChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PropertyChanged", _INotifyPropertyChanged, ADelegate);
		}

		#endregion
		#region IClrObject implementation
		
		[DispId((int)EnINotifyPropertyChangedDispId.Dsp_GetType)]
		public Type GetType()
		{
			return (Type)this._INotifyPropertyChanged.GetType();
		}
		
		[DispId((int)EnINotifyPropertyChangedDispId.Dsp_GetWrappedType)]
		public Type GetWrappedType()
		{
			// Returns this wrapper's own class, while GetType above returns the type of the
			// wrapped source.
			return (Type)base.GetType();
		}
		
		[DispId((int)EnINotifyPropertyChangedDispId.Dsp_Unwrap)]
		public Object Unwrap()
		{
		    return this._INotifyPropertyChanged;
		}
		
		[DispId((int)EnINotifyPropertyChangedDispId.Dsp_AsPointer)]
		public IntPtr AsPointer()
		{
		    return this._INotifyPropertyChanged.AsPointer();
		}
		
		[DispId((int)EnINotifyPropertyChangedDispId.Dsp_AsClrObject)]
		public ClrObject AsClrObject()
		{
		    return this._INotifyPropertyChanged.AsClrObject();
		}
		#endregion IClrObject implementation
		#endregion methods
		
	}
}
