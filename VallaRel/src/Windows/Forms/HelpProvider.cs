/*
 * Wraps a Windows Forms HelpProvider so callers outside .NET can reach it through ClrObject
 * handles and numbered dispatch members. Every member forwards to the single inner instance held
 * in _HelpProvider, and most convert arguments or results between raw objects and ClrObject
 * wrappers through ClrUtils. A wrapper can come from an existing provider, a new one, a Component
 * that ClrUtils unwraps, or one of the implicit conversions. Disposed subscriptions go one of two
 * ways: managed handlers are kept in a local list so that they can be removed again, and pointer
 * or delegate callbacks are handed to the shared ClrEventCallbacks registry under the event name
 * "Disposed".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Windows.Forms
{
	public class HelpProvider : IClrObject
	{
		/// <summary>
		/// The wrapped provider that every property and method reads or changes, and that
		/// AsPointer, AsClrObject and the implicit conversions hand out. It is set only by the
		/// constructors.
		/// </summary>
		private System.Windows.Forms.HelpProvider _HelpProvider;

		/// <summary>
		/// Pairs each handler a caller passed to Add_Disposed with the adapter delegate actually
		/// subscribed to the inner Disposed event. Remove_Disposed needs this pairing, because only
		/// the adapter can be unsubscribed from the inner event.
		/// </summary>
		private readonly List<KeyValuePair<EventHandler, System.EventHandler>> _DisposedHandlers = new List<KeyValuePair<EventHandler, System.EventHandler>>();

		public HelpProvider(System.Windows.Forms.HelpProvider helpProvider)
		{
            _HelpProvider = helpProvider;
		}

		public HelpProvider()
		{
            _HelpProvider = new System.Windows.Forms.HelpProvider();
		}

		/// <summary>
		/// Chains to the first constructor with whatever ClrUtils.UnWrap returns for the component.
		/// It builds no new provider.
		/// </summary>
		public HelpProvider(VallaRel.ComponentModel.Component component)
		  : this(ClrUtils.UnWrap<System.Windows.Forms.HelpProvider>(component))
		{
		}

        /// <summary>
        /// A null provider gives a null wrapper. Otherwise each conversion builds a new wrapper, so
        /// two conversions of one provider give two wrappers around the same inner object.
        /// </summary>
        public static implicit operator HelpProvider(System.Windows.Forms.HelpProvider helpProvider)
        {
          return helpProvider != null ? new HelpProvider(helpProvider) : default(HelpProvider);
        }

        public static implicit operator System.Windows.Forms.HelpProvider(HelpProvider helpProvider)
        {
          return helpProvider != null ? helpProvider._HelpProvider : default(System.Windows.Forms.HelpProvider);
        }

        public static implicit operator HelpProvider(ClrObject rObject)
        {
          // The ClrObject cast on null makes the comparison use ClrObject's equality rather than a
          // plain reference check. The unwrapped value is then cast to HelpProvider, and that cast
          // throws InvalidCastException if the handle holds some other type.
          return rObject != (ClrObject) null ? new HelpProvider((System.Windows.Forms.HelpProvider) ClrUtils.UnwrapObject(rObject)) : default(HelpProvider);
        }

        public static implicit operator ClrObject(HelpProvider helpProvider)
        {
          return helpProvider != null ? ClrUtils.AsClrObject((object) helpProvider._HelpProvider) : default(ClrObject);
        }

        /// <summary>
        /// The DispId values run from 0 to 40, one per member, and give each member its dispatch
        /// identifier for late-bound callers. Overloads such as Add_Disposed and CanExtend get
        /// separate ids so that a caller can pick one.
        /// </summary>
        [DispId(0)]
        public string HelpNamespace
        {
          get
          {
            return _HelpProvider.HelpNamespace;
          }
          set
          {
            _HelpProvider.HelpNamespace = value;
          }
        }

        [DispId(1)]
        public object Tag
        {
          get
          {
            return _HelpProvider.Tag;
          }
          set
          {
            _HelpProvider.Tag = value;
          }
        }

        /// <summary>
        /// Reads and writes the same Tag as the property above. The value goes through ClrUtils as
        /// a ClrObject, for callers that handle objects only through that wrapper.
        /// </summary>
        [DispId(2)]
        public ClrObject Tag_
        {
          get
          {
            return ClrUtils.AsClrObject(_HelpProvider.Tag);
          }
          set
          {
            _HelpProvider.Tag = ClrUtils.UnwrapObject(value);
          }
        }

        [DispId(3)]
        public VallaRel.ComponentModel.ISite Site
        {
          get
          {
            return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_HelpProvider.Site);
          }
          set
          {
            _HelpProvider.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
          }
        }

        [DispId(4)]
        public VallaRel.ComponentModel.IContainer Container
        {
          get
          {
            return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_HelpProvider.Container);
          }
        }

		[DispId(5)]
		public void Add_Disposed(EventHandler Event)
		{
			if (Event != null)
			{
				// The adapter forwards the sender unchanged and casts the arguments to the
				// EventArgs type that the caller's handler takes. If the arguments are not of that
				// type, the cast throws InvalidCastException while the event is being raised.
				System.EventHandler handler = delegate(object sender, System.EventArgs e)
				{ Event(sender, (EventArgs)e); };
				// The pair is recorded before subscribing. Adding the same handler twice stores
				// two pairs and subscribes two adapters, so it then runs twice for each Disposed
				// event.
				_DisposedHandlers.Add(new KeyValuePair<EventHandler, System.EventHandler>(Event, handler));
				_HelpProvider.Disposed += handler;
			}
		}

        [DispId(6)]
        public void Remove_Disposed(EventHandler Event)
        {
          if (Event != null)
          {
            // FindIndex returns the first matching pair. For example, after two adds of handler H,
            // the first remove drops one pair and one adapter, H still runs once, and a second
            // remove is needed to stop it.
            int index = _DisposedHandlers.FindIndex(pair => pair.Key.Equals(Event));
            if (index >= 0)
            {
              // The stored adapter is unsubscribed rather than Event itself, because Event was
              // never attached to the inner event directly. A handler that was never added gives
              // index -1 and does nothing.
              _HelpProvider.Disposed -= _DisposedHandlers[index].Value;
              _DisposedHandlers.RemoveAt(index);
            }
          }
        }

        [DispId(7)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
          // This registration lives in the shared ClrEventCallbacks.Instance and is keyed by the
          // event name and the inner provider. It is not recorded in _DisposedHandlers, so only
          // the IntPtr overload of Remove_Disposed, given the same FunctionPointer, undoes it.
          ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _HelpProvider, DelphiObject, FunctionPointer);
        }

        [DispId(8)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _HelpProvider, FunctionPointer);
        }

        [DispId(9)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
          // Like the pointer form, this registration is held in ClrEventCallbacks. It is removed
          // by passing the same ADelegate to Remove_Disposed(Delegate).
          ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _HelpProvider, DelphiObject, ADelegate);
        }

        [DispId(10)]
        public void Remove_Disposed(Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _HelpProvider, ADelegate);
        }

        [DispId(11)]
        public bool CanExtend(object target)
        {
          // The target is unwrapped first, so a caller can pass either a raw object or a wrapper
          // and the inner provider checks the underlying object.
          return _HelpProvider.CanExtend(ClrUtils.UnwrapObject(target));
        }

        [DispId(12)]
        public bool CanExtend(ClrObject target)
        {
          return _HelpProvider.CanExtend(ClrUtils.UnwrapObject(target));
        }

        [DispId(13)]
        public string GetHelpKeyword(Control ctl)
        {
          return _HelpProvider.GetHelpKeyword(ctl);
        }

        [DispId(14)]
        public System.Windows.Forms.HelpNavigator GetHelpNavigator(Control ctl)
        {
          return _HelpProvider.GetHelpNavigator(ctl);
        }

        [DispId(15)]
        public string GetHelpString(Control ctl)
        {
          return _HelpProvider.GetHelpString(ctl);
        }

        [DispId(16)]
        public bool GetShowHelp(Control ctl)
        {
          return _HelpProvider.GetShowHelp(ctl);
        }

        [DispId(17)]
        public void SetHelpString(Control ctl, string helpString)
        {
          _HelpProvider.SetHelpString(ctl, helpString);
        }

        [DispId(18)]
        public void SetHelpKeyword(Control ctl, string keyword)
        {
          _HelpProvider.SetHelpKeyword(ctl, keyword);
        }

        [DispId(19)]
        public void SetHelpNavigator(Control ctl, System.Windows.Forms.HelpNavigator navigator)
        {
          _HelpProvider.SetHelpNavigator(ctl, navigator);
        }

        [DispId(20)]
        public void SetShowHelp(Control ctl, bool value)
        {
          _HelpProvider.SetShowHelp(ctl, value);
        }

        [DispId(21)]
        public void ResetShowHelp(Control ctl)
        {
          _HelpProvider.ResetShowHelp(ctl);
        }

        [DispId(22)]
        public override string ToString()
        {
            return base.ToString();
        }

        [DispId(23)]
        public void Dispose()
        {
          _HelpProvider.Dispose();
        }

        [DispId(24)]
        public object GetLifetimeService()
        {
          return _HelpProvider.GetLifetimeService();
        }

        [DispId(25)]
        public ClrObject GetLifetimeService_()
        {
          return ClrUtils.AsClrObject(_HelpProvider.GetLifetimeService());
        }

        [DispId(26)]
        public object InitializeLifetimeService()
        {
          return _HelpProvider.InitializeLifetimeService();
        }

        [DispId(27)]
        public ClrObject InitializeLifetimeService_()
        {
          return ClrUtils.AsClrObject(_HelpProvider.InitializeLifetimeService());
        }

        [DispId(28)]
        public ObjRef CreateObjRef(Type requestedType)
        {
          // The cast to System.Type and the cast of the result to ObjRef bridge the parameter and
          // return types of this wrapper to those of the inner CreateObjRef.
          return (ObjRef) _HelpProvider.CreateObjRef((System.Type) requestedType);
        }

        [DispId(29)]
        public override bool Equals(object obj)
        {
          // Equality and GetHashCode both come from the inner provider. Two separate wrappers
          // around one provider therefore hash alike, consistent with their equality.
          return _HelpProvider.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(30)]
        public bool Equals(ClrObject obj)
        {
          return _HelpProvider.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(31)]
        public override int GetHashCode()
        {
          return _HelpProvider.GetHashCode();
        }

        [DispId(32)]
        public VallaRel.ComponentModel.Component AsComponent()
        {
          // AsComponent and the As methods after it each ask ClrUtils to wrap the same inner
          // provider as another wrapper type. No new provider is created.
          return ClrUtils.Wrap<VallaRel.ComponentModel.Component>(_HelpProvider);
        }

        [DispId(33)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
          return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_HelpProvider);
        }

        [DispId(34)]
        public IDisposable AsIDisposable()
        {
          return ClrUtils.Wrap<IDisposable>(_HelpProvider);
        }

        [DispId(35)]
        public VallaRel.ComponentModel.IExtenderProvider AsIExtenderProvider()
        {
          return ClrUtils.Wrap<VallaRel.ComponentModel.IExtenderProvider>(_HelpProvider);
        }

        [DispId(36)]
        public Type GetType()
        {
          // Returns the type of the inner provider, not of this wrapper.
          return (Type) _HelpProvider.GetType();
        }

        [DispId(37)]
        public Type GetWrappedType()
        {
          return (Type) base.GetType();
        }

        [DispId(38)]
        public object Unwrap()
        {
          return (object) _HelpProvider;
        }

        [DispId(39)]
        public VallaRel.IntPtr AsPointer()
        {
          // Hands the inner provider to ClrUtils.AsPointer, so the result refers to the wrapped
          // object rather than to this wrapper.
          return ClrUtils.AsPointer(_HelpProvider);
        }

        [DispId(40)]
        public ClrObject AsClrObject()
        {
          return ClrUtils.AsClrObject(_HelpProvider);
        }
    }
}
