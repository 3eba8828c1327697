/*
 * Exposes a WinForms ToolTip to COM and native callers by holding one instance and forwarding
 * properties and methods to it. Wrapper arguments are unwrapped to WinForms types on the way in,
 * and results are wrapped on the way out. Each of the Draw, Popup and Disposed events offers three
 * ways to subscribe: a wrapper delegate adapted by a lambda, a native object plus a function
 * pointer, or a native object plus a Delegate. Every subscription is recorded in the
 * ClrEventCallbacks singleton under the event name and the inner ToolTip, and the matching Remove_
 * method finds it there. The IObject region covers disposal, remoting lifetime, equality and other
 * wrapped views of the same ToolTip.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.ComponentModel;
using VallaRel.Runtime.Remoting;
using VallaRel.Drawing;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
	using Point = VallaRel.Drawing.Point;
	[Guid("5AAAB7A9-40AE-4fbd-A0F9-CD311AD3102F")]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("VallaRel.ToolTip")]
	[ComVisible(true)]
	public class ToolTip : IClrObject
	{
		private System.Windows.Forms.ToolTip _ToolTip;

		public ToolTip(System.Windows.Forms.ToolTip toolTip) { _ToolTip = toolTip; }

		public ToolTip() { _ToolTip = new System.Windows.Forms.ToolTip(); }

		/// <summary>
		/// The WinForms constructor that takes a container adds the new tooltip to it, so disposing
		/// that container also disposes this tooltip.
		/// </summary>
		public ToolTip(IContainer cont) { _ToolTip = new System.Windows.Forms.ToolTip(cont.UnWrap<System.ComponentModel.IContainer>()); }

		/// <summary>
		/// Chains to the wrapping constructor, so the Component wrapper passed in must hold a
		/// WinForms ToolTip.
		/// </summary>
		public ToolTip(Component component) : this(component.UnWrap<System.Windows.Forms.ToolTip>()) { }

		public static implicit operator ToolTip(System.Windows.Forms.ToolTip toolTip)
		{ return toolTip != null ? new ToolTip(toolTip) : null; }

		public static implicit operator System.Windows.Forms.ToolTip(ToolTip toolTip)
		{ return toolTip != null ? toolTip._ToolTip : null; }

		/// <summary>
		/// Null gives null; an unwrapped object that is not a WinForms ToolTip makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public static implicit operator ToolTip(ClrObject rObject)
		{
			return rObject != null
					   ? new ToolTip((System.Windows.Forms.ToolTip)rObject.UnwrapObject())
					   : null;
		}

		public static implicit operator ClrObject(ToolTip toolTip)
		{ return toolTip != null ? toolTip._ToolTip.AsClrObject() : null; }

		#region IToolTip Members

		/// <summary>
		/// While this is false, WinForms shows no tip for any control registered on this instance.
		/// </summary>
		[DispId(0)]
		public bool Active
		{
			get { return _ToolTip.Active; }
			set
			{
				_ToolTip.Active = value;
			}
		}

		/// <summary>
		/// In WinForms, setting AutomaticDelay also resets AutoPopDelay, InitialDelay and
		/// ReshowDelay, so set it before tuning those three. For example, 500 ms gives an
		/// InitialDelay of 500, an AutoPopDelay of 5000 and a ReshowDelay of 100.
		/// </summary>
		[DispId(1)]
		public int AutomaticDelay
		{
			get { return _ToolTip.AutomaticDelay; }
			set
			{
				_ToolTip.AutomaticDelay = value;
			}
		}

		[DispId(2)]
		public int AutoPopDelay
		{
			get { return _ToolTip.AutoPopDelay; }
			set
			{
				_ToolTip.AutoPopDelay = value;
			}
		}

		[DispId(3)]
		public Color BackColor
		{
			get { return _ToolTip.BackColor; }
			set
			{
				_ToolTip.BackColor = value;
			}
		}

		[DispId(4)]
		public Color ForeColor
		{
			get { return _ToolTip.ForeColor; }
			set
			{
				_ToolTip.ForeColor = value;
			}
		}

		[DispId(5)]
		public bool IsBalloon
		{
			get { return _ToolTip.IsBalloon; }
			set
			{
				_ToolTip.IsBalloon = value;
			}
		}

		[DispId(6)]
		public int InitialDelay
		{
			get { return _ToolTip.InitialDelay; }
			set
			{
				_ToolTip.InitialDelay = value;
			}
		}

		/// <summary>
		/// Draw handlers added below are raised only while this is true; otherwise WinForms paints
		/// the tip itself.
		/// </summary>
		[DispId(7)]
		public bool OwnerDraw
		{
			get { return _ToolTip.OwnerDraw; }
			set
			{
				_ToolTip.OwnerDraw = value;
			}
		}

		[DispId(8)]
		public int ReshowDelay
		{
			get { return _ToolTip.ReshowDelay; }
			set
			{
				_ToolTip.ReshowDelay = value;
			}
		}

		[DispId(9)]
		public bool ShowAlways
		{
			get { return _ToolTip.ShowAlways; }
			set
			{
				_ToolTip.ShowAlways = value;
			}
		}

		[DispId(10)]
		public bool StripAmpersands
		{
			get { return _ToolTip.StripAmpersands; }
			set
			{
				_ToolTip.StripAmpersands = value;
			}
		}

		[DispId(11)]
		public object Tag
		{
			get { return _ToolTip.Tag; }
			set
			{
				_ToolTip.Tag = value;
			}
		}

		/// <summary>
		/// This reads and writes the same Tag slot as the property above, seen as a ClrObject. The
		/// getter wraps the stored value and the setter stores the unwrapped object, so a value
		/// written one way can be read either way.
		/// </summary>
		[DispId(12)]
		public ClrObject Tag_
		{
			get { return _ToolTip.Tag.AsClrObject(); }
			set
			{
				_ToolTip.Tag = value.UnwrapObject();
			}
		}

		[DispId(13)]
		public System.Windows.Forms.ToolTipIcon ToolTipIcon
		{
			get { return _ToolTip.ToolTipIcon; }
			set
			{
				_ToolTip.ToolTipIcon = value;
			}
		}

		[DispId(14)]
		public string ToolTipTitle
		{
			get { return _ToolTip.ToolTipTitle; }
			set
			{
				_ToolTip.ToolTipTitle = value;
			}
		}

		[DispId(15)]
		public bool UseAnimation
		{
			get { return _ToolTip.UseAnimation; }
			set
			{
				_ToolTip.UseAnimation = value;
			}
		}

		[DispId(16)]
		public bool UseFading
		{
			get { return _ToolTip.UseFading; }
			set
			{
				_ToolTip.UseFading = value;
			}
		}

		/// <summary>
		/// The getter wraps the inner site and the setter unwraps the given wrapper, so the inner
		/// ToolTip is handed a WinForms ISite.
		/// </summary>
		[DispId(17)]
		public ISite Site
		{
			get { return _ToolTip.Site.Wrap<ISite>(); }
			set
			{
				_ToolTip.Site = value.UnWrap<System.ComponentModel.ISite>();
			}
		}

		[DispId(18)]
		public IContainer Container
		{
			get { return _ToolTip.Container.Wrap<IContainer>(); }
		}

		/// <summary>
		/// A null handler is ignored. The lambda passes the sender on as an object and casts the
		/// WinForms args to the wrapper type before calling Event. KeepHandler receives the event
		/// name, the inner ToolTip, the original handler and the lambda, and the delegate it
		/// returns is the one subscribed.
		/// </summary>
		[DispId(19)]
		public void Add_Draw(VallaRel.Windows.Forms.DrawToolTipEventHandler Event)
		{
			if (Event != null)
			_ToolTip.Draw += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DrawToolTipEventHandler>("Draw", _ToolTip, Event, new System.Windows.Forms.DrawToolTipEventHandler(

				  (sender, e) =>
				  {
					  Event((object)sender, (VallaRel.Windows.Forms.DrawToolTipEventArgs)e);
				  }

				 ));
		}

		/// <summary>
		/// The new lambda built here never equals the one subscribed earlier, so unsubscribing
		/// depends on the delegate TakeHandler returns for the same name, ToolTip and handler.
		/// </summary>
		[DispId(20)]
		public void Remove_Draw(VallaRel.Windows.Forms.DrawToolTipEventHandler Event)
		{
			if (Event != null)
			_ToolTip.Draw -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DrawToolTipEventHandler>("Draw", _ToolTip, Event, new System.Windows.Forms.DrawToolTipEventHandler(

				  (sender, e) =>
				  {
					  Event((object)sender, (VallaRel.Windows.Forms.DrawToolTipEventArgs)e);
				  }

				 ));
		}

		/// <summary>
		/// Registers a native callback for Draw under the given object and function pointer;
		/// Remove_Draw with the same function pointer undoes it.
		/// </summary>
		[DispId(21)]
		public void Add_Draw(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Draw", _ToolTip, DelphiObject, FunctionPointer);
		}

		[DispId(22)]
		public void Remove_Draw(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Draw", _ToolTip, FunctionPointer);
		}

		/// <summary>
		/// Delegate form of the native registration; the matching removal passes the same Delegate
		/// instance.
		/// </summary>
		[DispId(23)]
		public void Add_Draw(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Draw", _ToolTip, DelphiObject, ADelegate);
		}

		[DispId(24)]
		public void Remove_Draw(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Draw", _ToolTip, ADelegate);
		}

		/// <summary>
		/// Popup fires before a tip is shown. The handler is adapted the same way as in Add_Draw,
		/// casting to the PopupEventArgs wrapper.
		/// </summary>
		[DispId(25)]
		public void Add_Popup(VallaRel.Windows.Forms.PopupEventHandler Event)
		{
			if (Event != null)
			_ToolTip.Popup += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PopupEventHandler>("Popup", _ToolTip, Event, new System.Windows.Forms.PopupEventHandler(

				  (sender, e) =>
				  {
					  Event((object)sender, (VallaRel.Windows.Forms.PopupEventArgs)e);
				  }

				 ));
		}

		/// <summary>
		/// As with Remove_Draw, removal relies on what TakeHandler returns, not on the new lambda.
		/// </summary>
		[DispId(26)]
		public void Remove_Popup(VallaRel.Windows.Forms.PopupEventHandler Event)
		{
			if (Event != null)
			_ToolTip.Popup -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PopupEventHandler>("Popup", _ToolTip, Event, new System.Windows.Forms.PopupEventHandler(

				  (sender, e) =>
				  {
					  Event((object)sender, (VallaRel.Windows.Forms.PopupEventArgs)e);
				  }

				 ));
		}

		[DispId(27)]
		public void Add_Popup(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Popup", _ToolTip, DelphiObject, FunctionPointer);
		}

		[DispId(28)]
		public void Remove_Popup(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Popup", _ToolTip, FunctionPointer);
		}

		[DispId(29)]
		public void Add_Popup(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Popup", _ToolTip, DelphiObject, ADelegate);
		}

		[DispId(30)]
		public void Remove_Popup(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Popup", _ToolTip, ADelegate);
		}

		/// <summary>
		/// Same adapter pattern, with the handler wrapped in a System.EventHandler and the args
		/// cast to EventArgs.
		/// </summary>
		[DispId(31)]
		public void Add_Disposed(EventHandler Event)
		{
			if (Event != null)
			_ToolTip.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ToolTip, Event, new System.EventHandler(

				  (sender, e) =>
				  {
					  Event((object)sender, (EventArgs)e);
				  }

				 ));
		}

		[DispId(32)]
		public void Remove_Disposed(EventHandler Event)
		{
			if (Event != null)
			_ToolTip.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ToolTip, Event, new System.EventHandler(

				  (sender, e) =>
				  {
					  Event((object)sender, (EventArgs)e);
				  }

				 ));
		}

		/// <summary>
		/// Native registrations for Disposed follow the same pairing as those for Draw and Popup:
		/// remove by the same function pointer or the same Delegate.
		/// </summary>
		[DispId(33)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ToolTip, DelphiObject, FunctionPointer);
		}

		[DispId(34)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ToolTip, FunctionPointer);
		}

		[DispId(35)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ToolTip, DelphiObject, ADelegate);
		}

		[DispId(36)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ToolTip, ADelegate);
		}

		/// <summary>
		/// Registers the caption for the control on this tooltip; in WinForms a null or empty
		/// caption removes that control's tip.
		/// </summary>
		[DispId(37)]
		public void SetToolTip(Control control, string caption)
		{
			_ToolTip.SetToolTip(control, caption);
		}

		/// <summary>
		/// The target is unwrapped first, so a wrapper around a control is judged by the control it
		/// holds.
		/// </summary>
		[DispId(38)]
		public bool CanExtend(object target)
		{
			return _ToolTip.CanExtend(target.UnwrapObject());
		}

		[DispId(39)]
		public bool CanExtend(ClrObject target)
		{
			return _ToolTip.CanExtend(target.UnwrapObject());
		}

		[DispId(40)]
		public string GetToolTip(Control control)
		{
			return _ToolTip.GetToolTip(control);
		}

		[DispId(41)]
		public void RemoveAll()
		{
			_ToolTip.RemoveAll();
		}

		/// <summary>
		/// The window is unwrapped to a WinForms IWin32Window before the call. In these overloads
		/// duration is in milliseconds, and the point or x, y position is relative to that window.
		/// </summary>
		[DispId(42)]
		public void Show(string text, IWin32Window window)
		{
			_ToolTip.Show(text, window.UnWrap<System.Windows.Forms.IWin32Window>());
		}

		[DispId(43)]
		public void Show(string text, IWin32Window window, int duration)
		{
			_ToolTip.Show(text, window.UnWrap<System.Windows.Forms.IWin32Window>(), duration);
		}

		/// <summary>
		/// Point here is VallaRel.Drawing.Point through the alias at the top of the namespace, and
		/// it is converted to the WinForms point type when passed on.
		/// </summary>
		[DispId(44)]
		public void Show(string text, IWin32Window window, Point point)
		{
			_ToolTip.Show(text, window.UnWrap<System.Windows.Forms.IWin32Window>(), point);
		}

		[DispId(45)]
		public void Show(string text, IWin32Window window, Point point, int duration)
		{
			_ToolTip.Show(text, window.UnWrap<System.Windows.Forms.IWin32Window>(), point, duration);
		}

		[DispId(46)]
		public void Show(string text, IWin32Window window, int x, int y)
		{
			_ToolTip.Show(text, window.UnWrap<System.Windows.Forms.IWin32Window>(), x, y);
		}

		[DispId(47)]
		public void Show(string text, IWin32Window window, int x, int y, int duration)
		{
			_ToolTip.Show(text, window.UnWrap<System.Windows.Forms.IWin32Window>(), x, y, duration);
		}

		/// <summary>
		/// Hides a tip shown for the given window, with the window unwrapped the same way as in
		/// Show.
		/// </summary>
		[DispId(48)]
		public void Hide(IWin32Window win)
		{
			_ToolTip.Hide(win.UnWrap<System.Windows.Forms.IWin32Window>());
		}

		#endregion
		#region IObject Members

		[DispId(49)]
		public override string ToString()
		{
			return base.ToString();
		}

		/// <summary>
		/// Disposes the inner ToolTip but keeps the reference, so later calls on this wrapper reach
		/// a disposed object.
		/// </summary>
		[DispId(50)]
		public void Dispose()
		{
			_ToolTip.Dispose();
		}

		/// <summary>
		/// The remoting lifetime calls go straight to the inner ToolTip; the underscore variants
		/// return the same result wrapped as a ClrObject.
		/// </summary>
		[DispId(51)]
		public object GetLifetimeService()
		{
			return _ToolTip.GetLifetimeService();
		}

		[DispId(52)]
		public ClrObject GetLifetimeService_()
		{
			return _ToolTip.GetLifetimeService().AsClrObject();
		}

		[DispId(53)]
		public object InitializeLifetimeService()
		{
			return _ToolTip.InitializeLifetimeService();
		}

		[DispId(54)]
		public ClrObject InitializeLifetimeService_()
		{
			return _ToolTip.InitializeLifetimeService().AsClrObject();
		}

		/// <summary>
		/// The result is cast to the ObjRef type brought in by the VallaRel.Runtime.Remoting using.
		/// </summary>
		[DispId(55)]
		public ObjRef CreateObjRef(Type requestedType)
		{
			return (ObjRef)_ToolTip.CreateObjRef(requestedType);
		}

		/// <summary>
		/// Equality and GetHashCode both use the inner ToolTip, with the argument unwrapped first.
		/// </summary>
		[DispId(56)]
		public override bool Equals(object obj)
		{
			return _ToolTip.Equals(obj.UnwrapObject());
		}

		[DispId(57)]
		public bool Equals(ClrObject obj)
		{
			return _ToolTip.Equals(obj.UnwrapObject());
		}

		[DispId(58)]
		public override int GetHashCode()
		{
			return _ToolTip.GetHashCode();
		}

		/// <summary>
		/// This method and the three after it wrap the same inner ToolTip as a different wrapper
		/// type, for callers that expect Component or one of its interfaces.
		/// </summary>
		[DispId(59)]
		public Component AsComponent()
		{
			return _ToolTip.Wrap<Component>();
		}

		[DispId(60)]
		public IComponent AsIComponent()
		{
			return _ToolTip.Wrap<IComponent>();
		}

		[DispId(61)]
		public IDisposable AsIDisposable()
		{
			return _ToolTip.Wrap<IDisposable>();
		}

		[DispId(62)]
		public IExtenderProvider AsIExtenderProvider()
		{
			return _ToolTip.Wrap<IExtenderProvider>();
		}

		/// <summary>
		/// Returns the WinForms ToolTip type; GetWrappedType returns this wrapper's type through
		/// base.GetType.
		/// </summary>
		[DispId(63)]
		public new Type GetType()
		{
			return _ToolTip.GetType();
		}

		[DispId(64)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(65)]
		public object Unwrap()
		{
			return _ToolTip;
		}

		[DispId(66)]
		public IntPtr AsPointer()
		{
			return _ToolTip.AsPointer();
		}

		[DispId(67)]
		public ClrObject AsClrObject()
		{
			return _ToolTip.AsClrObject();
		}

		#endregion
	}
}
