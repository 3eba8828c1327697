/*
 * Wraps a Windows Forms ColumnHeader, a list view column, for COM callers, and forwards each
 * property, method and event to the one held instance. Constructors adopt, create or unwrap that
 * instance. Implicit operators convert among the wrapper, the WinForms object and ClrObject, with
 * null mapping to null. Values are adapted as they cross: object arguments are unwrapped, results
 * are wrapped or cast to library types, and members with a trailing underscore use ClrObject.
 * Disposed subscriptions go through the shared ClrEventCallbacks.Instance, keyed by the event name
 * and the held header, and each Remove_ overload passes the same keys as its Add_ counterpart.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
	[ProgId("Delphi.VallaRel.Windows.Forms.ColumnHeader")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class ColumnHeader : IClrObject
    {
		#region Private Variables
		/// <summary>
		/// This is the held instance behind every member. Only constructors set it, so the events
		/// registered below stay tied to the header chosen at construction.
		/// </summary>
		System.Windows.Forms.ColumnHeader _ColumnHeader;
		#endregion

		public ColumnHeader(System.Windows.Forms.ColumnHeader columnHeader)
		{
			_ColumnHeader = columnHeader;
		}
		
		public ColumnHeader()
		{
			_ColumnHeader = new System.Windows.Forms.ColumnHeader();
		}
		
		public ColumnHeader(int imageIndex)
		{
			_ColumnHeader = new System.Windows.Forms.ColumnHeader(imageIndex);
		}
		
		public ColumnHeader(string imageKey)
		{
			_ColumnHeader = new System.Windows.Forms.ColumnHeader(imageKey);
		}
		
		/// <summary>
		/// Chains to the adopting constructor, with the component unwrapped as a WinForms
		/// ColumnHeader.
		/// </summary>
		public ColumnHeader(VallaRel.ComponentModel.Component component) : this(ClrUtils.UnWrap<System.Windows.Forms.ColumnHeader>(component))
		{
		}
		
		public static implicit operator ColumnHeader(System.Windows.Forms.ColumnHeader columnHeader)
		{
			if(columnHeader != null) 
				return new ColumnHeader(columnHeader);
			else
				return null;
		}
		
		public static implicit operator System.Windows.Forms.ColumnHeader(ColumnHeader columnHeader)
		{
			if(columnHeader != null) 
				return columnHeader._ColumnHeader;
			else
				return null;
		}

		public static implicit operator ColumnHeader(ClrObject rObject)
		{
			if(rObject != null)  {
				// This is a direct cast, so a ClrObject holding any other type throws
				// InvalidCastException here.
				return new ColumnHeader((System.Windows.Forms.ColumnHeader)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(ColumnHeader columnHeader)
		{
			if(columnHeader != null) 
				return ((object)columnHeader._ColumnHeader).AsClrObject();
			else
				return null;
		}

        #region Properties

		[DispId(0)]
		public int DisplayIndex 
		{
			get { return _ColumnHeader.DisplayIndex; }
			set { _ColumnHeader.DisplayIndex = value; }
		}

		[DispId(1)]
		public int Index 
		{
			// Read-only: the position in the owning ListView's Columns collection, or -1 when the
			// header belongs to no ListView.
			get { return _ColumnHeader.Index; }
		}

		[DispId(2)]
		public int ImageIndex 
		{
			get { return _ColumnHeader.ImageIndex; }
			// WinForms treats ImageIndex and ImageKey as alternatives, so setting one clears the
			// other.
			set { _ColumnHeader.ImageIndex = value; }
		}

		[DispId(3)]
		public VallaRel.Windows.Forms.ImageList ImageList 
		{
			get { return (VallaRel.Windows.Forms.ImageList)_ColumnHeader.ImageList; }
		}

		[DispId(4)]
		public string ImageKey 
		{
			get { return _ColumnHeader.ImageKey; }
			set { _ColumnHeader.ImageKey = value; }
		}

		[DispId(5)]
		public VallaRel.Windows.Forms.ListView ListView 
		{
			get { return (VallaRel.Windows.Forms.ListView)_ColumnHeader.ListView; }
		}

		[DispId(6)]
		public string Name 
		{
			get { return _ColumnHeader.Name; }
			set { _ColumnHeader.Name = value; }
		}

		[DispId(7)]
		public string Text 
		{
			get { return _ColumnHeader.Text; }
			set { _ColumnHeader.Text = value; }
		}

		[DispId(8)]
		public System.Windows.Forms.HorizontalAlignment TextAlign 
		{
			get { return _ColumnHeader.TextAlign; }
			set { _ColumnHeader.TextAlign = value; }
		}

		[DispId(9)]
		public object Tag 
		{
			get { return _ColumnHeader.Tag; }
			set { _ColumnHeader.Tag = value; }
		}

		[DispId(10)]
		public ClrObject Tag_ 
		{
			// Uses the same Tag as above, but reads it as a ClrObject through AsClrObject and
			// writes it after UnwrapObject, so COM code and CLR code share one value.
			get { return _ColumnHeader.Tag.AsClrObject(); }
			set { _ColumnHeader.Tag = value.UnwrapObject(); }
		}

		[DispId(11)]
		public int Width 
		{
			get { return _ColumnHeader.Width; }
			set { _ColumnHeader.Width = value; }
		}
		#endregion
		
		#region System.Windows.Forms.ColumnHeader Properties

		[DispId(12)]
		public VallaRel.ComponentModel.ISite Site 
		{
			get
			{
				return _ColumnHeader.Site.Wrap<VallaRel.ComponentModel.ISite>();
			}
			set
			{
				_ColumnHeader.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
			}
		}
		#endregion
				
		#region System.Windows.Forms.ColumnHeader Properties

		[DispId(13)]
		public VallaRel.ComponentModel.IContainer Container 
		{
			get { return _ColumnHeader.Container.Wrap<VallaRel.ComponentModel.IContainer>(); }
		}
		#endregion
		#region System.Windows.Forms.ColumnHeader Events


		[DispId(14)]
		public void Add_Disposed(VallaRel.EventHandler Event)
		{
			// A null handler is ignored. The adapting delegate converts System.EventArgs to
			// VallaRel.EventArgs and is handed to KeepHandler under "Disposed" and this header,
			// and whatever KeepHandler returns is what gets subscribed. This matters because a
			// fresh lambda built later would not compare equal and could not be removed with -=.
			if(Event != null) 
				_ColumnHeader.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ColumnHeader, Event, delegate (object sender, System.EventArgs e)
				{
					Event(sender, (VallaRel.EventArgs)e);
				});
		}


		[DispId(15)]
		public void Remove_Disposed(VallaRel.EventHandler Event)
		{
			// ClrEventCallbacks hands back the delegate that Add_Disposed subscribed for this
			// handler, so this detaches it.
			if(Event != null) 
				_ColumnHeader.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ColumnHeader, Event, delegate (object sender, System.EventArgs e)
				{
					Event(sender, (VallaRel.EventArgs)e);
				});
		}


		[DispId(16)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// This is the pointer-based route: it records the caller's object pointer and function
			// pointer for "Disposed" on this header with ClrEventCallbacks instead of adding a
			// .NET delegate here.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ColumnHeader, DelphiObject, FunctionPointer);
		}


		[DispId(17)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			// Removal is keyed by the function pointer alone; the object pointer given when adding
			// is not passed.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ColumnHeader, FunctionPointer);
		}


		[DispId(18)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Does the same registration as the pointer overload, but with a Delegate as the
			// callback target.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ColumnHeader, DelphiObject, ADelegate);
		}


		[DispId(19)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ColumnHeader, ADelegate);
		}

		#endregion
			
		#region System.Windows.Forms.ColumnHeader Methods

		[DispId(20)]
		public void AutoResize(System.Windows.Forms.ColumnHeaderAutoResizeStyle headerAutoResize)
		{
			_ColumnHeader.AutoResize(headerAutoResize);
		}
		
		[DispId(21)]
		public object Clone()
		{
			// Returns the WinForms clone without wrapping it, while Clone_ returns a separately
			// made clone as a ClrObject.
			return _ColumnHeader.Clone();
		}
		
		[DispId(22)]
		public ClrObject Clone_()
		{
			return _ColumnHeader.Clone().AsClrObject();
		}


		[DispId(23)]
		public override string ToString()
		{
			return _ColumnHeader.ToString();
		}


		[DispId(24)]
		public void Dispose()
		{
			// Disposes the held header, which raises Disposed for any handlers subscribed above.
			_ColumnHeader.Dispose();
		}


		[DispId(25)]
		public object GetLifetimeService()
		{
			return _ColumnHeader.GetLifetimeService();
		}
		
		[DispId(26)]
		public ClrObject GetLifetimeService_()
		{
			return _ColumnHeader.GetLifetimeService().AsClrObject();
		}


		[DispId(27)]
		public object InitializeLifetimeService()
		{
			return _ColumnHeader.InitializeLifetimeService();
		}
		
		[DispId(28)]
		public ClrObject InitializeLifetimeService_()
		{
			return _ColumnHeader.InitializeLifetimeService().AsClrObject();
		}
		
		[DispId(29)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(VallaRel.Type requestedType)
		{
			// The VallaRel.Type argument is cast to System.Type, and the resulting ObjRef is cast
			// back to the library's wrapper type.
			return (VallaRel.Runtime.Remoting.ObjRef)_ColumnHeader.CreateObjRef((System.Type)requestedType);
		}


		[DispId(30)]
		public override bool Equals(object obj)
		{
			return _ColumnHeader.Equals(obj.UnwrapObject());
		}
		
		[DispId(31)]
		public bool Equals(ClrObject obj)
		{
			return _ColumnHeader.Equals(obj.UnwrapObject());
		}
		
		[DispId(32)]
		public override int GetHashCode()
		{
			return _ColumnHeader.GetHashCode();
		}
		
		[DispId(33)]
		public VallaRel.ComponentModel.Component AsComponent()
		{
			return _ColumnHeader.Wrap<VallaRel.ComponentModel.Component>();
		}
		
		[DispId(34)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			return _ColumnHeader.Wrap<VallaRel.ComponentModel.IComponent>();
		}
		
		[DispId(35)]
		public IDisposable AsIDisposable()
		{
			return _ColumnHeader.Wrap<IDisposable>();
		}

		
		[DispId(36)]
		public ICloneable AsICloneable()
		{
			return _ColumnHeader.Wrap<ICloneable>();
		}
		
		[DispId(37)]
		public VallaRel.Type GetType()
		{
			// Returns the type of the held WinForms header, while GetWrappedType returns the
			// wrapper class's own type instead.
			return (VallaRel.Type)_ColumnHeader.GetType();
		}
		
		[DispId(38)]
		public VallaRel.Type GetWrappedType()
		{
			return (VallaRel.Type)base.GetType();
		}
		
		[DispId(39)]
		public object Unwrap()
		{
			return _ColumnHeader;
		}
		
		[DispId(40)]
		public IntPtr AsPointer()
		{
			return _ColumnHeader.AsPointer();
		}
		
		[DispId(41)]
		public ClrObject AsClrObject()
		{
			return _ColumnHeader.AsClrObject();
		}
		#endregion
    }
}
