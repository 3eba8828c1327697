/*
 * Wraps a framework NativeWindow, either one supplied by the caller or a fresh one from the
 * parameterless constructor, and forwards handle management, default message processing and
 * remoting lifetime calls to it. Implicit operators convert to and from the framework type and
 * ClrObject, mapping null to null. A handle is obtained through AssignHandle or CreateHandle. It
 * is given up through ReleaseHandle, which detaches it, or DestroyHandle, which destroys the
 * window.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Runtime.InteropServices;
using VallaRel.Common;
using ms = System;
using msf = System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
	public class  NativeWindow : IClrObject
	{
		private msf.NativeWindow _NativeWindow; 
		public NativeWindow(msf.NativeWindow nativeWindow)
		{
			_NativeWindow = nativeWindow;
		}
		/// <summary>
		/// Creates only the framework object; no window handle exists until AssignHandle or
		/// CreateHandle is called, so Handle reads zero before then.
		/// </summary>
		public NativeWindow()
		{
			_NativeWindow = new msf.NativeWindow();
		}

		public static implicit operator VallaRel.Windows.Forms.NativeWindow(msf.NativeWindow nativeWindow)
		{
			if (nativeWindow != null)
				return new VallaRel.Windows.Forms.NativeWindow(nativeWindow);
			return null;
		}
		public static implicit operator msf.NativeWindow(VallaRel.Windows.Forms.NativeWindow nativeWindow)
		{
			if (nativeWindow != null)
				return nativeWindow._NativeWindow;
			return null;
		}
		
		/// <summary>
		/// The unwrapped object is cast to the framework type, which throws InvalidCastException
		/// for anything else.
		/// </summary>
		public static implicit operator VallaRel.Windows.Forms.NativeWindow(ClrObject rObject)
		{
			if (rObject != null)
				return new VallaRel.Windows.Forms.NativeWindow((msf.NativeWindow)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(VallaRel.Windows.Forms.NativeWindow nativeWindow)
		{
			if (nativeWindow != null)
				return ClrUtils.AsClrObject(nativeWindow._NativeWindow);
			return null;
		}
		//Properties
		[DispId(0)]
		public ms.IntPtr Handle
		{
			get
			{
				return _NativeWindow.Handle;
			}
		}

		//Methods
		[DispId(1)]
		public void AssignHandle(ms.IntPtr handle)
		{
			_NativeWindow.AssignHandle(handle);
		}
		[DispId(2)]
		public void CreateHandle(VallaRel.Windows.Forms.CreateParams cp)
		{
			_NativeWindow.CreateHandle(cp);
		}
		[DispId(3)]
		public void DefWndProc(ref VallaRel.Windows.Forms.Message m)
		{
			// Message must be converted into a framework Message local for the by-ref call and
			// then copied back, so the caller sees any change the default procedure made.
			msf.Message a = m;
			_NativeWindow.DefWndProc(ref a);
			m = a;
		}
		[DispId(4)]
		public void DestroyHandle()
		{
			_NativeWindow.DestroyHandle();
		}
		[DispId(5)]
		public void ReleaseHandle()
		{
			_NativeWindow.ReleaseHandle();
		}

		/// <summary>
		/// Each lifetime call comes in two forms. The plain form returns the framework object, and
		/// the form with a trailing underscore wraps the same result with ClrUtils.AsClrObject.
		/// </summary>
		[DispId(6)]
		public object GetLifetimeService()
		{
			return _NativeWindow.GetLifetimeService();
		}
		[DispId(7)]
		public ClrObject GetLifetimeService_()
		{
			return ClrUtils.AsClrObject(_NativeWindow.GetLifetimeService());
		}
		[DispId(8)]
		public object InitializeLifetimeService()
		{
			return _NativeWindow.InitializeLifetimeService();
		}
		[DispId(9)]
		public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(_NativeWindow.InitializeLifetimeService());
		}
		[DispId(10)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			return _NativeWindow.CreateObjRef(requestedType);
		}
		/// <summary>
		/// Unlike Equals and GetHashCode, this uses the wrapper's own base implementation rather
		/// than the wrapped window's.
		/// </summary>
		[DispId(11)]
		public override string ToString()
		{
			return base.ToString();
		}
		[DispId(12)]
		public override bool Equals(object obj)
		{
			return _NativeWindow.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(13)]
		public bool Equals(ClrObject obj)
		{
			return _NativeWindow.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(14)]
		public override int GetHashCode()
		{
			return _NativeWindow.GetHashCode();
		}

		/// <summary>
		/// Both views wrap the same inner window through ClrUtils.Wrap, exposing it as its base
		/// class or as the window-handle interface.
		/// </summary>
		[DispId(15)]
		public MarshalByRefObject AsMarshalByRefObject()
		{
			return ClrUtils.Wrap<MarshalByRefObject>(_NativeWindow);
		}
		[DispId(16)]
		public VallaRel.Windows.Forms.IWin32Window AsIWin32Window()
		{
			return ClrUtils.Wrap<VallaRel.Windows.Forms.IWin32Window>(_NativeWindow);
		}
		/// <summary>
		/// GetType reports the wrapped window's runtime type, and GetWrappedType reports this
		/// wrapper class.
		/// </summary>
		[DispId(17)]
		public Type GetType()
		{
			return _NativeWindow.GetType();
		}
		[DispId(18)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(19)]
		public object Unwrap()
		{
			return _NativeWindow;
		}

		[DispId(20)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_NativeWindow);
		}
		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_NativeWindow);
		}

	}
}
