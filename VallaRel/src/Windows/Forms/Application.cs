/*
 * Exposes the process-wide Windows Forms application object through an instantiable class whose
 * members carry DispId numbers, so a client that dispatches by number can reach each property and
 * method. The class holds no state of its own: every property and method forwards to the static
 * System.Windows.Forms.Application, so any two instances read and change the same settings and the
 * same message loop. Each event can be subscribed in three forms: a managed handler, a
 * DelphiObject with a function pointer, or a DelphiObject with a delegate. All three go through
 * ClrEventCallbacks.Instance, keyed by the event name and the framework Application type.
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
using msthr = System.Threading;
using msvs = System.Windows.Forms.VisualStyles;
using mscon = System.ComponentModel;
using VallaRel.Globalization;
using VallaRel.Win32;
using VallaRel.Threading;
using msh = System.Threading;

namespace VallaRel.Windows.Forms
{
	/// <summary>
	/// Instances are interchangeable, because every member reads or writes static framework state.
	/// DispIds run consecutively, 0 to 18 for properties and 19 to 74 for methods. A new member
	/// needs an unused number, and changing an existing number breaks clients that bind by it.
	/// </summary>
	public class  Application
	{
		//Properties
		[DispId(0)]
		public bool AllowQuit
		{
			get
			{
				return msf.Application.AllowQuit;
			}
		}
		[DispId(1)]
		public VallaRel.Win32.RegistryKey CommonAppDataRegistry
		{
			get
			{
				return msf.Application.CommonAppDataRegistry;
			}
		}
		[DispId(2)]
		public string CommonAppDataPath
		{
			get
			{
				return msf.Application.CommonAppDataPath;
			}
		}
		[DispId(3)]
		public string CompanyName
		{
			get
			{
				return msf.Application.CompanyName;
			}
		}
		[DispId(4)]
		public VallaRel.Globalization.CultureInfo CurrentCulture
		{
			get
			{
				return msf.Application.CurrentCulture;
			}
			set
			{
				 msf.Application.CurrentCulture = value;
			}
		}
		[DispId(5)]
		public VallaRel.Windows.Forms.InputLanguage CurrentInputLanguage
		{
			get
			{
				// The framework value is converted by the implicit operator in InputLanguage.cs.
				// That operator turns null into null and otherwise builds a new wrapper on every
				// read.
				return msf.Application.CurrentInputLanguage;
			}
			set
			{
				 // The setter unwraps through the opposite implicit operator, so a null value
				 // reaches the framework as null.
				 msf.Application.CurrentInputLanguage = value;
			}
		}
		[DispId(6)]
		public string ExecutablePath
		{
			get
			{
				return msf.Application.ExecutablePath;
			}
		}
		[DispId(7)]
		public string LocalUserAppDataPath
		{
			get
			{
				return msf.Application.LocalUserAppDataPath;
			}
		}
		[DispId(8)]
		public bool MessageLoop
		{
			get
			{
				return msf.Application.MessageLoop;
			}
		}
		[DispId(9)]
		public VallaRel.Windows.Forms.FormCollection OpenForms
		{
			get
			{
				return msf.Application.OpenForms;
			}
		}
		[DispId(10)]
		public string ProductName
		{
			get
			{
				return msf.Application.ProductName;
			}
		}
		[DispId(11)]
		public string ProductVersion
		{
			get
			{
				return msf.Application.ProductVersion;
			}
		}
		[DispId(12)]
		public bool RenderWithVisualStyles
		{
			get
			{
				return msf.Application.RenderWithVisualStyles;
			}
		}
		[DispId(13)]
		public string SafeTopLevelCaptionFormat
		{
			get
			{
				return msf.Application.SafeTopLevelCaptionFormat;
			}
			set
			{
				 msf.Application.SafeTopLevelCaptionFormat = value;
			}
		}
		[DispId(14)]
		public string StartupPath
		{
			get
			{
				return msf.Application.StartupPath;
			}
		}
		[DispId(15)]
		public bool UseWaitCursor
		{
			get
			{
				return msf.Application.UseWaitCursor;
			}
			set
			{
				 msf.Application.UseWaitCursor = value;
			}
		}
		[DispId(16)]
		public string UserAppDataPath
		{
			get
			{
				return msf.Application.UserAppDataPath;
			}
		}
		[DispId(17)]
		public VallaRel.Win32.RegistryKey UserAppDataRegistry
		{
			get
			{
				return msf.Application.UserAppDataRegistry;
			}
		}
		[DispId(18)]
		public msvs.VisualStyleState VisualStyleState
		{
			get
			{
				return msf.Application.VisualStyleState;
			}
			set
			{
				 msf.Application.VisualStyleState = value;
			}
		}

		//Methods

		[DispId(19)]
		public void Add_ApplicationExit(EventHandler Event)
		{
			// A null handler is ignored rather than registered, and the matching Remove_ method
			// skips null as well, so the two calls stay balanced.
			if (Event != null)
			{
			  // KeepHandler receives the event name, the framework type, the caller's handler and
			  // a lambda that forwards sender and arguments to it. The System.EventHandler it
			  // returns is what gets attached to the framework event. Remove_ApplicationExit later
			  // passes TakeHandler the same name, type and handler.
			  msf.Application.ApplicationExit += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ApplicationExit", typeof(System.Windows.Forms.Application), Event, (sender, e) =>
			  {
					Event(sender, e);
				});
			}
		}
		[DispId(20)]
		public void Remove_ApplicationExit(EventHandler Event)
		{
			if (Event != null)
			{
		  	    // The lambda built here is a new delegate from a different method, so on its own
		  	    // it would not equal the attached one. The -= detaches whatever TakeHandler
		  	    // returns for this event name, type and original handler, which is why both calls
		  	    // must pass identical keys.
		  	    msf.Application.ApplicationExit -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ApplicationExit", typeof(System.Windows.Forms.Application), Event, (sender, e) =>
				{
					Event(sender, e);
				});
			}
		}

        [DispId(21)]
		public void Add_ApplicationExit(ms.IntPtr DelphiObject, ms.IntPtr FunctionPointer)
		{
			// Nothing is attached to msf.Application.ApplicationExit in this method. The
			// DelphiObject and FunctionPointer pair is handed to ClrEventCallbacks, keyed by the
			// event name and the framework type.
			ClrEventCallbacks.Instance.RegisterStaticEventCallBack("ApplicationExit", typeof(msf.Application),
				DelphiObject, FunctionPointer);
		}
		[DispId(22)]
		public void Remove_ApplicationExit(ms.IntPtr FunctionPointer)
		{
			// Removal takes only the function pointer, not the DelphiObject. The pointer, event
			// name and type are all that identify the registration made by the matching
			// Add_ApplicationExit.
			ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(
			"ApplicationExit", typeof(msf.Application), FunctionPointer);
		}

		[DispId(23)]
		public void Add_ApplicationExit(ms.IntPtr DelphiObject, ms.Delegate ADelegate)
		{
			// Same registration as the function-pointer overload, with a managed Delegate as the
			// callback target instead of a raw pointer.
			ClrEventCallbacks.Instance.RegisterStaticEventCallBack("ApplicationExit", typeof(msf.Application), 
				DelphiObject, ADelegate);
		}
		[DispId(24)]
		public void Remove_ApplicationExit(ms.Delegate ADelegate)
		{
			// Keyed by the delegate alone, mirroring the pointer-based removal above.
			ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("ApplicationExit", typeof(msf.Application), 
				ADelegate);
		}

		[DispId(25)]
		public void Add_Idle(EventHandler Event)
		{
			// Same three-form pattern as ApplicationExit, keyed by the name Idle. The framework
			// raises Idle whenever the message loop has finished processing its queued messages,
			// so this forwarding lambda can run very often.
			if (Event != null)
			{
			  msf.Application.Idle += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Idle", typeof(System.Windows.Forms.Application), Event, (sender, e) =>
			  {
					Event(sender, e);
				});
			}
		}
		[DispId(26)]
		public void Remove_Idle(EventHandler Event)
		{
			if (Event != null)
			{
		  	    // As with ApplicationExit, the -= uses what TakeHandler returns for Idle and the
		  	    // original handler, not the fresh lambda.
		  	    msf.Application.Idle -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Idle", typeof(System.Windows.Forms.Application), Event, (sender, e) =>
				{
					Event(sender, e);
				});
			}
		}

        [DispId(27)]
		public void Add_Idle(ms.IntPtr DelphiObject, ms.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterStaticEventCallBack("Idle", typeof(msf.Application),
				DelphiObject, FunctionPointer);
		}
		[DispId(28)]
		public void Remove_Idle(ms.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(
			"Idle", typeof(msf.Application), FunctionPointer);
		}

		[DispId(29)]
		public void Add_Idle(ms.IntPtr DelphiObject, ms.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterStaticEventCallBack("Idle", typeof(msf.Application), 
				DelphiObject, ADelegate);
		}
		[DispId(30)]
		public void Remove_Idle(ms.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("Idle", typeof(msf.Application), 
				ADelegate);
		}

		[DispId(31)]
		public void Add_EnterThreadModal(EventHandler Event)
		{
			if (Event != null)
			{
			  // Keyed by EnterThreadModal, which the framework raises when the thread enters a
			  // modal state. LeaveThreadModal below is its counterpart.
			  msf.Application.EnterThreadModal += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnterThreadModal", typeof(System.Windows.Forms.Application), Event, (sender, e) =>
			  {
					Event(sender, e);
				});
			}
		}
		[DispId(32)]
		public void Remove_EnterThreadModal(EventHandler Event)
		{
			if (Event != null)
			{
		  	    msf.Application.EnterThreadModal -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnterThreadModal", typeof(System.Windows.Forms.Application), Event, (sender, e) =>
				{
					Event(sender, e);
				});
			}
		}

        [DispId(33)]
		public void Add_EnterThreadModal(ms.IntPtr DelphiObject, ms.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterStaticEventCallBack("EnterThreadModal", typeof(msf.Application),
				DelphiObject, FunctionPointer);
		}
		[DispId(34)]
		public void Remove_EnterThreadModal(ms.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(
			"EnterThreadModal", typeof(msf.Application), FunctionPointer);
		}

		[DispId(35)]
		public void Add_EnterThreadModal(ms.IntPtr DelphiObject, ms.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterStaticEventCallBack("EnterThreadModal", typeof(msf.Application), 
				DelphiObject, ADelegate);
		}
		[DispId(36)]
		public void Remove_EnterThreadModal(ms.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("EnterThreadModal", typeof(msf.Application), 
				ADelegate);
		}

		[DispId(37)]
		public void Add_LeaveThreadModal(EventHandler Event)
		{
			if (Event != null)
			{
			  // Keyed by LeaveThreadModal. Handlers added here and through Add_EnterThreadModal
			  // are tracked independently under their own names.
			  msf.Application.LeaveThreadModal += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LeaveThreadModal", typeof(System.Windows.Forms.Application), Event, (sender, e) =>
			  {
					Event(sender, e);
				});
			}
		}
		[DispId(38)]
		public void Remove_LeaveThreadModal(EventHandler Event)
		{
			if (Event != null)
			{
		  	    msf.Application.LeaveThreadModal -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LeaveThreadModal", typeof(System.Windows.Forms.Application), Event, (sender, e) =>
				{
					Event(sender, e);
				});
			}
		}

        [DispId(39)]
		public void Add_LeaveThreadModal(ms.IntPtr DelphiObject, ms.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterStaticEventCallBack("LeaveThreadModal", typeof(msf.Application),
				DelphiObject, FunctionPointer);
		}
		[DispId(40)]
		public void Remove_LeaveThreadModal(ms.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(
			"LeaveThreadModal", typeof(msf.Application), FunctionPointer);
		}

		[DispId(41)]
		public void Add_LeaveThreadModal(ms.IntPtr DelphiObject, ms.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterStaticEventCallBack("LeaveThreadModal", typeof(msf.Application), 
				DelphiObject, ADelegate);
		}
		[DispId(42)]
		public void Remove_LeaveThreadModal(ms.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("LeaveThreadModal", typeof(msf.Application), 
				ADelegate);
		}

		[DispId(43)]
		public void Add_ThreadException(VallaRel.Threading.ThreadExceptionEventHandler Event)
		{
			if (Event != null)
			{
			  // The caller's handler is the VallaRel delegate type, while KeepHandler is
			  // instantiated with System.Threading.ThreadExceptionEventHandler. The lambda bridges
			  // the two by invoking Event with the framework's sender and arguments.
			  msf.Application.ThreadException += ClrEventCallbacks.Instance.KeepHandler<System.Threading.ThreadExceptionEventHandler>("ThreadException", typeof(System.Windows.Forms.Application), Event, (sender, e) =>
			  {
					Event(sender, e);
				});
			}
		}
		[DispId(44)]
		public void Remove_ThreadException(VallaRel.Threading.ThreadExceptionEventHandler Event)
		{
			if (Event != null)
			{
		  	    // Removal mirrors the add and uses the same framework delegate type argument, so
		  	    // the lookup keys match.
		  	    msf.Application.ThreadException -= ClrEventCallbacks.Instance.TakeHandler<System.Threading.ThreadExceptionEventHandler>("ThreadException", typeof(System.Windows.Forms.Application), Event, (sender, e) =>
				{
					Event(sender, e);
				});
			}
		}

        [DispId(45)]
		public void Add_ThreadException(ms.IntPtr DelphiObject, ms.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterStaticEventCallBack("ThreadException", typeof(msf.Application),
				DelphiObject, FunctionPointer);
		}
		[DispId(46)]
		public void Remove_ThreadException(ms.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(
			"ThreadException", typeof(msf.Application), FunctionPointer);
		}

		[DispId(47)]
		public void Add_ThreadException(ms.IntPtr DelphiObject, ms.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterStaticEventCallBack("ThreadException", typeof(msf.Application), 
				DelphiObject, ADelegate);
		}
		[DispId(48)]
		public void Remove_ThreadException(ms.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("ThreadException", typeof(msf.Application), 
				ADelegate);
		}

		[DispId(49)]
		public void Add_ThreadExit(EventHandler Event)
		{
			if (Event != null)
			{
			  // Keyed by ThreadExit, which the framework raises when a UI thread is about to shut
			  // down.
			  msf.Application.ThreadExit += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ThreadExit", typeof(System.Windows.Forms.Application), Event, (sender, e) =>
			  {
					Event(sender, e);
				});
			}
		}
		[DispId(50)]
		public void Remove_ThreadExit(EventHandler Event)
		{
			if (Event != null)
			{
		  	    msf.Application.ThreadExit -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ThreadExit", typeof(System.Windows.Forms.Application), Event, (sender, e) =>
				{
					Event(sender, e);
				});
			}
		}

        [DispId(51)]
		public void Add_ThreadExit(ms.IntPtr DelphiObject, ms.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterStaticEventCallBack("ThreadExit", typeof(msf.Application),
				DelphiObject, FunctionPointer);
		}
		[DispId(52)]
		public void Remove_ThreadExit(ms.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack(
			"ThreadExit", typeof(msf.Application), FunctionPointer);
		}

		[DispId(53)]
		public void Add_ThreadExit(ms.IntPtr DelphiObject, ms.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterStaticEventCallBack("ThreadExit", typeof(msf.Application), 
				DelphiObject, ADelegate);
		}
		[DispId(54)]
		public void Remove_ThreadExit(ms.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("ThreadExit", typeof(msf.Application), 
				ADelegate);
		}

		[DispId(55)]
		public void UnregisterMessageLoop()
		{
			msf.Application.UnregisterMessageLoop();
		}
		[DispId(56)]
		public void AddMessageFilter(VallaRel.Windows.Forms.IMessageFilter value)
		{
			// The wrapper is converted with ClrUtils.UnWrap so the framework receives its own
			// IMessageFilter. RemoveMessageFilter below uses the same conversion to reach the same
			// underlying filter.
			msf.Application.AddMessageFilter(ClrUtils.UnWrap<msf.IMessageFilter>(value));
		}
		[DispId(57)]
		public bool FilterMessage(ref VallaRel.Windows.Forms.Message message)
		{
			// Message is a different type from msf.Message, so the ref argument cannot be passed
			// straight through. It is converted into a local, filtered by ref, then copied back so
			// the caller sees any change the filters made.
			msf.Message a = message;
			// The result is true when an installed filter consumed the message.
			bool b = msf.Application.FilterMessage(ref a);
			message = a;
			return b;
		}
		[DispId(58)]
		public void DoEvents()
		{
			// Processes the messages currently queued on the calling thread, so event handlers can
			// run re-entrantly inside this call.
			msf.Application.DoEvents();
		}

		[DispId(59)]
		public void EnableVisualStyles()
		{
			// Takes effect only for controls created after the call, so it belongs before any form
			// is built.
			msf.Application.EnableVisualStyles();
		}
		[DispId(60)]
		public void Exit()
		{
			// Closes the message loops on all threads. The overload taking CancelEventArgs lets
			// the framework report through e.Cancel whether a form cancelled the exit.
			msf.Application.Exit();
		}
		[DispId(61)]
		public void Exit(VallaRel.ComponentModel.CancelEventArgs e)
		{
			msf.Application.Exit(e);
		}
		[DispId(62)]
		public void ExitThread()
		{
			// Ends only the calling thread's message loop, unlike Exit.
			msf.Application.ExitThread();
		}
		[DispId(63)]
		public msh.ApartmentState OleRequired()
		{
			// Initializes OLE on the calling thread and returns that thread's apartment state.
			return msf.Application.OleRequired();
		}
		[DispId(64)]
		public void OnThreadException(Exception t)
		{
			// Raises ThreadException, so handlers added through any Add_ThreadException overload
			// receive t.
			msf.Application.OnThreadException(t);
		}

		[DispId(65)]
		public void RaiseIdle(EventArgs e)
		{
			// Raises Idle directly, reaching handlers added through Add_Idle without waiting for
			// the loop to go idle.
			msf.Application.RaiseIdle(e);
		}

		[DispId(66)]
		public void RemoveMessageFilter(VallaRel.Windows.Forms.IMessageFilter value)
		{
			msf.Application.RemoveMessageFilter(ClrUtils.UnWrap<msf.IMessageFilter>(value));
		}
		[DispId(67)]
		public void Restart()
		{
			msf.Application.Restart();
		}

		[DispId(68)]
		public void Run()
		{
			// Starts a message loop on the calling thread and blocks until Exit or ExitThread ends
			// it. The overloads below end the loop when the main form closes or when the context
			// signals its end.
			msf.Application.Run();
		}
		[DispId(69)]
		public void Run(VallaRel.Windows.Forms.Form mainForm)
		{
			msf.Application.Run(mainForm);
		}
		[DispId(70)]
		public void Run(VallaRel.Windows.Forms.ApplicationContext context)
		{
			msf.Application.Run(context);
		}

		[DispId(71)]
		public void SetCompatibleTextRenderingDefault(bool defaultValue)
		{
			// Must be called before the first window is created; the framework rejects it
			// afterwards.
			msf.Application.SetCompatibleTextRenderingDefault(defaultValue);
		}

		[DispId(72)]
		public bool SetSuspendState(msf.PowerState state, bool force, bool disableWakeEvent)
		{
			// Returns whether the system accepted the suspend or hibernate request given by state.
			return msf.Application.SetSuspendState(state, force, disableWakeEvent);
		}
		[DispId(73)]
		public void SetUnhandledExceptionMode(msf.UnhandledExceptionMode mode)
		{
			// Must be set before any window is created. The two-argument form applies the mode to
			// the calling thread only when threadScope is true.
			msf.Application.SetUnhandledExceptionMode(mode);
		}
		[DispId(74)]
		public void SetUnhandledExceptionMode(msf.UnhandledExceptionMode mode, bool threadScope)
		{
			msf.Application.SetUnhandledExceptionMode(mode, threadScope);
		}
	}
}
