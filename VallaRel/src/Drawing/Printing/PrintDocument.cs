/*
 * Wraps a System.Drawing.Printing.PrintDocument for IClrObject callers and exposes its settings,
 * its Print method and its five events under COM dispatch IDs 0 to 55. Values cross between the
 * two sides through implicit conversions and the ClrUtils wrap and unwrap helpers, and the
 * conversions map null to null. Each event can be subscribed three ways: with a managed handler
 * stored through ClrEventCallbacks.KeepHandler, with a pair of native pointers, or with a delegate
 * paired with a DelphiObject pointer. Each way has a matching Remove_ method. When Print runs, the
 * framework raises BeginPrint, then QueryPageSettings and PrintPage for each page, then EndPrint.
 */
using SysDrgPrt = System.Drawing.Printing;
using Components = VallaRel.ComponentModel;
using VallaRel.Common;
using ComOleVariant = System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;
using System;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Drawing.Printing
{
	public class PrintDocument : IClrObject
	{
		/// <summary>
		/// The wrapped document. Together with an event name, it is the key passed to
		/// ClrEventCallbacks for every registration.
		/// </summary>
		private SysDrgPrt.PrintDocument _PrintDocument;

		public PrintDocument(SysDrgPrt.PrintDocument printDocument)
		{
			_PrintDocument = printDocument;
		}

		/// <summary>
		/// Creates a new framework document, which Dispose later releases.
		/// </summary>
		public PrintDocument()
		{
			_PrintDocument = new SysDrgPrt.PrintDocument();
		}

		/// <summary>
		/// Unwraps the component wrapper to the framework document with ClrUtils.UnWrap and chains
		/// to the wrapping constructor, so this constructor creates no new document.
		/// </summary>
		public PrintDocument(Components.Component component)
			: this(ClrUtils.UnWrap<SysDrgPrt.PrintDocument>(component))
		{
		}

		/// <summary>
		/// Each call makes a new wrapper around the same document, and null stays null.
		/// </summary>
		public static implicit operator PrintDocument(SysDrgPrt.PrintDocument printDocument)
		{
			if (printDocument != null)
			{
				return new PrintDocument(printDocument);
			}
			return null;
		}

		public static implicit operator SysDrgPrt.PrintDocument(PrintDocument printDocument)
		{
			if (printDocument != null)
			{
				return printDocument._PrintDocument;
			}
			return null;
		}

		public static implicit operator PrintDocument(ClrObject rObject)
		{
			if (!(rObject == null))
			{
				// The cast throws InvalidCastException if the ClrObject holds anything other than
				// a framework PrintDocument.
				return new PrintDocument((SysDrgPrt.PrintDocument)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(PrintDocument printDocument)
		{
			if (printDocument != null)
			{
				return ClrUtils.AsClrObject(printDocument._PrintDocument);
			}
			return null;
		}

		#region PrintDocument Members

		[DispId(0)]
		public PageSettings DefaultPageSettings
		{
			get
			{
				// The framework applies these settings to every page unless a QueryPageSettings
				// handler changes them. Reads and writes convert between the wrapper and the
				// framework type.
				return (PageSettings)_PrintDocument.DefaultPageSettings;
			}
			set
			{
				_PrintDocument.DefaultPageSettings = (SysDrgPrt.PageSettings)value;
			}
		}
		
		[DispId(1)]
		public string DocumentName
		{
			get
			{
				return _PrintDocument.DocumentName;
			}
			set
			{
				_PrintDocument.DocumentName = value;
			}
		}
		
		[DispId(2)]
		public bool OriginAtMargins
		{
			get
			{
				// When true, the framework puts the Graphics origin at the top-left corner of the
				// margins instead of the corner of the printable area.
				return _PrintDocument.OriginAtMargins;
			}
			set
			{
				_PrintDocument.OriginAtMargins = value;
			}
		}
		
		[DispId(3)]
		public PrintController PrintController
		{
			get
			{
				// Each read builds a new PrintController wrapper through its implicit conversion.
				// A null controller reads back as null, and assigning a null wrapper passes null
				// to the framework.
				return (PrintController)_PrintDocument.PrintController;
			}
			set
			{
				_PrintDocument.PrintController = (SysDrgPrt.PrintController)value;
			}
		}
		
		[DispId(4)]
		public PrinterSettings PrinterSettings
		{
			get
			{
				return (PrinterSettings)_PrintDocument.PrinterSettings;
			}
			set
			{
				_PrintDocument.PrinterSettings = (SysDrgPrt.PrinterSettings)value;
			}
		}
		
		[DispId(5)]
		public Components.ISite Site
		{
			get
			{
				// C# does not allow user-defined conversions to or from interface types, so Site
				// and Container go through ClrUtils.Wrap and UnWrap instead of casts.
				return ClrUtils.Wrap<Components.ISite>(_PrintDocument.Site);
			}
			set
			{
				_PrintDocument.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
			}
		}
		
		[DispId(6)]
		public Components.IContainer Container
		{
			get
			{
				return ClrUtils.Wrap<Components.IContainer>(_PrintDocument.Container);
			}
		}
		

		#region Events_methods
		
		[DispId(7)]
		public void Add_BeginPrint(PrintEventHandler Event)
		{
			// A null handler is ignored. KeepHandler receives the event name, this document, the
			// caller's handler and a forwarding delegate, and the delegate it returns is the one
			// subscribed to BeginPrint.
			if (Event != null)
				_PrintDocument.BeginPrint += ClrEventCallbacks.Instance.KeepHandler<System.Drawing.Printing.PrintEventHandler>("BeginPrint", _PrintDocument, Event, delegate(object sender, System.Drawing.Printing.PrintEventArgs e)
				{
					Event(sender, e);
				});
		}

		[DispId(8)]
		public void Remove_BeginPrint(PrintEventHandler Event)
		{
			// The forwarding delegate built here captures a new closure, so it is not equal to the
			// one subscribed earlier. The delegate actually removed from BeginPrint is the one
			// TakeHandler returns for this name, document and handler.
			if (Event != null)
				_PrintDocument.BeginPrint -= ClrEventCallbacks.Instance.TakeHandler<System.Drawing.Printing.PrintEventHandler>("BeginPrint", _PrintDocument, Event, delegate(object sender, System.Drawing.Printing.PrintEventArgs e)
				{
					Event(sender, e);
				});
		}

		[DispId(9)]
		public void Add_BeginPrint(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The native pair is passed to ClrEventCallbacks under the name BeginPrint and this
			// document. This method attaches nothing to the event directly.
			ClrEventCallbacks.Instance.RegisterEventCallBack("BeginPrint", _PrintDocument, DelphiObject, FunctionPointer);
		}

		[DispId(10)]
		public void Remove_BeginPrint(System.IntPtr FunctionPointer)
		{
			// Only the function pointer identifies the registration to undo; the DelphiObject
			// given when adding is not passed.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeginPrint",  _PrintDocument, FunctionPointer);
		}

		[DispId(11)]
		public void Add_BeginPrint(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			// This registration matches the pointer overload but takes a delegate in place of the
			// function pointer, and Remove_BeginPrint(Delegate) undoes it using the delegate
			// alone.
			ClrEventCallbacks.Instance.RegisterEventCallBack("BeginPrint", _PrintDocument, DelphiObject, ADelegate);
		}

		[DispId(12)]
		public void Remove_BeginPrint(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeginPrint",  _PrintDocument, ADelegate);
		}

		[DispId(13)]
		public void Add_EndPrint(PrintEventHandler Event)
		{
			// EndPrint follows the same three-way pattern as BeginPrint. The name string EndPrint
			// is the same here and in the Remove_EndPrint overloads, which pairs each add with its
			// remove.
			if (Event != null)
				_PrintDocument.EndPrint += ClrEventCallbacks.Instance.KeepHandler<System.Drawing.Printing.PrintEventHandler>("EndPrint", _PrintDocument, Event, delegate(object sender, System.Drawing.Printing.PrintEventArgs e)
				{
					Event(sender, e);
				});
		}

		[DispId(14)]
		public void Remove_EndPrint(PrintEventHandler Event)
		{
			if (Event != null)
				_PrintDocument.EndPrint -= ClrEventCallbacks.Instance.TakeHandler<System.Drawing.Printing.PrintEventHandler>("EndPrint", _PrintDocument, Event, delegate(object sender, System.Drawing.Printing.PrintEventArgs e)
				{
					Event(sender, e);
				});
		}

		[DispId(15)]
		public void Add_EndPrint(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("EndPrint", _PrintDocument, DelphiObject, FunctionPointer);
		}

		[DispId(16)]
		public void Remove_EndPrint(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EndPrint",  _PrintDocument, FunctionPointer);
		}

		[DispId(17)]
		public void Add_EndPrint(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("EndPrint", _PrintDocument, DelphiObject, ADelegate);
		}

		[DispId(18)]
		public void Remove_EndPrint(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EndPrint",  _PrintDocument, ADelegate);
		}

		[DispId(19)]
		public void Add_PrintPage(PrintPageEventHandler Event)
		{
			// Each call to a PrintPage handler draws one page. Setting HasMorePages to true on the
			// event args makes the framework raise PrintPage again for the next page.
			if (Event != null)
				_PrintDocument.PrintPage += ClrEventCallbacks.Instance.KeepHandler<System.Drawing.Printing.PrintPageEventHandler>("PrintPage", _PrintDocument, Event, delegate(object sender, System.Drawing.Printing.PrintPageEventArgs e)
				{
					Event(sender, e);
				});
		}

		[DispId(20)]
		public void Remove_PrintPage(PrintPageEventHandler Event)
		{
			// As with BeginPrint, the delegate removed is the one TakeHandler returns, not the new
			// forwarding delegate built here.
			if (Event != null)
				_PrintDocument.PrintPage -= ClrEventCallbacks.Instance.TakeHandler<System.Drawing.Printing.PrintPageEventHandler>("PrintPage", _PrintDocument, Event, delegate(object sender, System.Drawing.Printing.PrintPageEventArgs e)
				{
					Event(sender, e);
				});
		}

		[DispId(21)]
		public void Add_PrintPage(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PrintPage", _PrintDocument, DelphiObject, FunctionPointer);
		}

		[DispId(22)]
		public void Remove_PrintPage(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PrintPage",  _PrintDocument, FunctionPointer);
		}

		[DispId(23)]
		public void Add_PrintPage(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PrintPage", _PrintDocument, DelphiObject, ADelegate);
		}

		[DispId(24)]
		public void Remove_PrintPage(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PrintPage",  _PrintDocument, ADelegate);
		}

		[DispId(25)]
		public void Add_QueryPageSettings(QueryPageSettingsEventHandler Event)
		{
			// The framework raises QueryPageSettings before each PrintPage, so a handler can
			// change the PageSettings used for that page.
			if (Event != null)
				_PrintDocument.QueryPageSettings += ClrEventCallbacks.Instance.KeepHandler<System.Drawing.Printing.QueryPageSettingsEventHandler>("QueryPageSettings", _PrintDocument, Event, delegate(object sender, System.Drawing.Printing.QueryPageSettingsEventArgs e)
				{
					Event(sender, e);
				});
		}

		[DispId(26)]
		public void Remove_QueryPageSettings(QueryPageSettingsEventHandler Event)
		{
			if (Event != null)
				_PrintDocument.QueryPageSettings -= ClrEventCallbacks.Instance.TakeHandler<System.Drawing.Printing.QueryPageSettingsEventHandler>("QueryPageSettings", _PrintDocument, Event, delegate(object sender, System.Drawing.Printing.QueryPageSettingsEventArgs e)
				{
					Event(sender, e);
				});
		}

		[DispId(27)]
		public void Add_QueryPageSettings(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryPageSettings", _PrintDocument, DelphiObject, FunctionPointer);
		}

		[DispId(28)]
		public void Remove_QueryPageSettings(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryPageSettings",  _PrintDocument, FunctionPointer);
		}

		[DispId(29)]
		public void Add_QueryPageSettings(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryPageSettings", _PrintDocument, DelphiObject, ADelegate);
		}

		[DispId(30)]
		public void Remove_QueryPageSettings(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryPageSettings",  _PrintDocument, ADelegate);
		}

		[DispId(31)]
		public void Add_Disposed(EventHandler Event)
		{
			// Disposed comes from the framework Component base, so it uses System.EventHandler and
			// System.EventArgs. It is raised when Dispose below runs.
			if (Event != null)
				_PrintDocument.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _PrintDocument, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, e);
				});
		}

		[DispId(32)]
		public void Remove_Disposed(EventHandler Event)
		{
			if (Event != null)
				_PrintDocument.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _PrintDocument, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, e);
				});
		}

		[DispId(33)]
		public void Add_Disposed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _PrintDocument, DelphiObject, FunctionPointer);
		}

		[DispId(34)]
		public void Remove_Disposed(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed",  _PrintDocument, FunctionPointer);
		}

		[DispId(35)]
		public void Add_Disposed(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _PrintDocument, DelphiObject, ADelegate);
		}

		[DispId(36)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed",  _PrintDocument, ADelegate);
		}
		
		#endregion
		
		#endregion

		#region PrintDocument Members

		[DispId(37)]
		public void Print()
		{
			// Runs the whole print job synchronously on the calling thread and raises the events
			// registered above through the document's PrintController.
			_PrintDocument.Print();
		}
				
		[DispId(38)]
		public override string ToString()
		{
			return _PrintDocument.ToString();
		}
				
		#endregion

		
		[DispId(39)]
		public void Dispose()
		{
			// Disposes the framework document. The wrapper still holds its reference, so any
			// member used afterwards acts on a disposed object.
			_PrintDocument.Dispose();
		}
				

		#region MarshalByRefObject Members

		[DispId(40)]
		public object GetLifetimeService()
		{
			// The plain lifetime-service methods return the framework object as it is, while the
			// underscore variants wrap the same result as a ClrObject.
			return _PrintDocument.GetLifetimeService();
		}
				
		[DispId(41)]
		public ClrObject GetLifetimeService_()
		{
			return ClrUtils.AsClrObject(_PrintDocument.GetLifetimeService());
		}
				
		[DispId(42)]
		public object InitializeLifetimeService()
		{
			return _PrintDocument.InitializeLifetimeService();
		}
				
		[DispId(43)]
		public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(_PrintDocument.InitializeLifetimeService());
		}
				
		[DispId(44)]
		public ObjRef CreateObjRef(Type requestedType)
		{
			// Converts the Type wrapper to System.Type for the framework call, then casts the
			// returned ObjRef to this library's ObjRef type.
			return (ObjRef)_PrintDocument.CreateObjRef((System.Type)requestedType);
		}
		
		#endregion
		
		[DispId(45)]
		public override bool Equals(object obj)
		{
			// Equality and hash code are delegated to the wrapped document. The argument is first
			// passed through ClrUtils.UnwrapObject, and the document is compared with whatever
			// that returns.
			return _PrintDocument.Equals(ClrUtils.UnwrapObject(obj));
		}
				
		[DispId(46)]
		public bool Equals(ClrObject obj)
		{
			return _PrintDocument.Equals(ClrUtils.UnwrapObject(obj));
		}
				
		[DispId(47)]
		public override int GetHashCode()
		{
			return _PrintDocument.GetHashCode();
		}
				
		[DispId(48)]
		public Components.Component AsComponent()
		{
			// AsComponent, AsIComponent and AsIDisposable each use ClrUtils.Wrap to present the
			// same document under another type.
			return ClrUtils.Wrap<Components.Component>(_PrintDocument);
		}
				
		[DispId(49)]
		public Components.IComponent AsIComponent()
		{
			return ClrUtils.Wrap<Components.IComponent>(_PrintDocument);
		}
				

		#region IDisposable Members

		[DispId(50)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_PrintDocument);
		}
		#endregion

		
		[DispId(51)]
		public new Type GetType()
		{
			// Reports the wrapped document's type, converted to this library's Type.
			return (Type)_PrintDocument.GetType();
		}
				
		[DispId(52)]
		public Type GetWrappedType()
		{
			// base.GetType() runs on this wrapper, so the result is the wrapper class's type
			// rather than the document's.
			return (Type)base.GetType();
		}
				
		[DispId(53)]
		public object Unwrap()
		{
			return _PrintDocument;
		}
				
		[DispId(54)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_PrintDocument);
		}
				
		[DispId(55)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_PrintDocument);
		}
				
	}

}
