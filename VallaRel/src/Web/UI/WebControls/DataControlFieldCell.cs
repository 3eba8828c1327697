/*
 * Exposes one ASP.NET DataControlFieldCell to a late-bound host outside the CLR, through a wrapper
 * whose members read, write or call the held cell. Values are converted at the boundary in both
 * directions. ASP.NET types go out cast to the library's wrapper types, and ClrObject or wrapped
 * arguments come in unwrapped through ClrUtils. Each lifecycle event is offered in three forms: a
 * managed EventHandler, a raw function pointer and a Delegate. All of them go through the shared
 * ClrEventCallbacks registry, keyed by event name and held cell. The As* methods, Unwrap,
 * AsClrObject and the implicit conversions hand the same cell back out under other views.
 */
using System;
using System.Web;
using System.Web.UI;
using System.ComponentModel;
using System.Security.Permissions;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Drawing;
namespace VallaRel.Web.UI.WebControls
{
	/// <summary>
	/// This is a wrapper for COM hosts around one System.Web.UI.WebControls.DataControlFieldCell.
	/// It keeps no state of its own, and every member forwards to the held cell. Each implicit
	/// conversion makes a fresh wrapper around the same cell, so two wrappers of one cell always
	/// see the same values.
	/// </summary>
	public class DataControlFieldCell : IClrObject
	{
		/// <summary>
		/// This is set only by a constructor and never reassigned. If it is null, every member
		/// throws NullReferenceException on first use.
		/// </summary>
		private System.Web.UI.WebControls.DataControlFieldCell _DataControlFieldCell;
		
		/// <summary>
		/// Wraps the given cell as is; nothing is copied.
		/// </summary>
		public DataControlFieldCell( System.Web.UI.WebControls.DataControlFieldCell dataControlFieldCell)
		{
			// The field is assigned here and in the creating constructor; the TableCell
			// constructor reaches it by chaining to this one.
			_DataControlFieldCell = dataControlFieldCell;
		}

		/// <summary>
		/// Creates a new ASP.NET cell for the field. This is the only constructor that does not
		/// wrap an existing cell.
		/// </summary>
		public DataControlFieldCell(DataControlField containingField)
		{
			// The containingField argument is converted to the ASP.NET field type on the way in,
			// and ContainingField converts the cell's field back out. The new cell is reachable
			// from outside only once it is handed out through Unwrap, AsClrObject, an As* method
			// or a conversion.
			_DataControlFieldCell = new System.Web.UI.WebControls.DataControlFieldCell(containingField);
		}

		/// <summary>
		/// The TableCell is unwrapped as a DataControlFieldCell and handed to the wrapping
		/// constructor, so no new cell is created.
		/// </summary>
		public DataControlFieldCell (TableCell tablecell)
			: this ( ClrUtils.UnWrap<System.Web.UI.WebControls.DataControlFieldCell>(tablecell) )
		{
		}

		/// <summary>
		/// A null argument converts to null in each of these operators rather than to a wrapper.
		/// </summary>
		public static implicit operator DataControlFieldCell (System.Web.UI.WebControls.DataControlFieldCell dataControlFieldCell)
		{
			// Wrappers are not cached, so each conversion allocates a new one. Reference equality
			// between two wrappers therefore cannot show that they share a cell; Equals and
			// GetHashCode compare the held cells instead.
			return dataControlFieldCell==null ? null : new DataControlFieldCell(dataControlFieldCell);
		}
		public static implicit operator System.Web.UI.WebControls.DataControlFieldCell (DataControlFieldCell dataControlFieldCell)
		{
			// The held field is returned directly, so a wrapper built around a null cell also
			// converts to null, just as a null wrapper does.
			return  dataControlFieldCell==null ? null : dataControlFieldCell._DataControlFieldCell;
		}
		/// <summary>
		/// The explicit cast throws InvalidCastException when the object behind rObject is not a
		/// DataControlFieldCell or a subclass of it.
		/// </summary>
		public static implicit operator DataControlFieldCell (ClrObject rObject)
		{
			// This path uses the untyped ClrUtils.UnwrapObject followed by a plain cast, whereas
			// the TableCell constructor uses the generic ClrUtils.UnWrap<T>.
			return rObject==null ? null : new DataControlFieldCell((System.Web.UI.WebControls.DataControlFieldCell)ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(DataControlFieldCell dataControlFieldCell)
		{
			// This is the same ClrUtils.AsClrObject call that AsClrObject() makes, so both give
			// the host the held cell rather than this wrapper.
			return  dataControlFieldCell==null ? null : ClrUtils.AsClrObject(dataControlFieldCell._DataControlFieldCell);
		}
		
		/// <summary>
		/// DispId 0 is the COM default-member id, so a late-bound host that reads the object's
		/// value without naming a member gets ContainingField. Hosts may cache these numbers, so
		/// changing or reusing any DispId in this class breaks existing callers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public DataControlField ContainingField { get { return (DataControlField)_DataControlFieldCell.ContainingField; } }
		
		/// <summary>
		/// Enum-typed properties like this one pass ASP.NET enum values straight through, with no
		/// conversion in either direction.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public System.Web.UI.ValidateRequestMode ValidateRequestMode { get { return _DataControlFieldCell.ValidateRequestMode; } set { _DataControlFieldCell.ValidateRequestMode = value; } }
		
		/// <summary>
		/// The host-side StringArray and the cell's string[] are converted by the two casts on
		/// every get and every set.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public StringArray AssociatedHeaderCellID { get { return (StringArray)_DataControlFieldCell.AssociatedHeaderCellID; } set { _DataControlFieldCell.AssociatedHeaderCellID = (string[])value; } }
		
		/// <summary>
		/// The value reaches ASP.NET's TableCell setter unchecked. That setter rejects negative
		/// spans with ArgumentOutOfRangeException, and RowSpan behaves the same way.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public int ColumnSpan { get { return _DataControlFieldCell.ColumnSpan; } set { _DataControlFieldCell.ColumnSpan = value; } }
		
		[System.Runtime.InteropServices.DispId(4)]
		public System.Web.UI.WebControls.HorizontalAlign HorizontalAlign { get { return _DataControlFieldCell.HorizontalAlign; } set { _DataControlFieldCell.HorizontalAlign = value; } }
		
		/// <summary>
		/// The property is read-only, so the host can query it but has no way to change it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public bool SupportsDisabledAttribute { get { return _DataControlFieldCell.SupportsDisabledAttribute; } }
		
		[System.Runtime.InteropServices.DispId(6)]
		public int RowSpan { get { return _DataControlFieldCell.RowSpan; } set { _DataControlFieldCell.RowSpan = value; } }
		
		/// <summary>
		/// In ASP.NET's TableCell, assigning Text clears any child controls. Setting it after
		/// adding to Controls therefore drops those children.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public string Text { get { return _DataControlFieldCell.Text; } set { _DataControlFieldCell.Text = value; } }
		
		[System.Runtime.InteropServices.DispId(8)]
		public System.Web.UI.WebControls.VerticalAlign VerticalAlign { get { return _DataControlFieldCell.VerticalAlign; } set { _DataControlFieldCell.VerticalAlign = value; } }
		
		[System.Runtime.InteropServices.DispId(9)]
		public bool Wrap { get { return _DataControlFieldCell.Wrap; } set { _DataControlFieldCell.Wrap = value; } }
		
		[System.Runtime.InteropServices.DispId(10)]
		public string AccessKey { get { return _DataControlFieldCell.AccessKey; } set { _DataControlFieldCell.AccessKey = value; } }
		
		/// <summary>
		/// Reading Attributes makes ASP.NET create the collection if it does not exist yet.
		/// HasAttributes (DispId 24) can be checked first when you only need to know whether any
		/// are set.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public AttributeCollection_Web Attributes { get { return (AttributeCollection_Web)_DataControlFieldCell.Attributes; } }
		
		/// <summary>
		/// Colors cross between VallaRel.Drawing.Color and the ASP.NET color type through
		/// conversions in both directions. BorderColor and ForeColor follow the same pattern.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.Drawing.Color BackColor { get { return _DataControlFieldCell.BackColor; } set { _DataControlFieldCell.BackColor = value; } }
		
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.Drawing.Color BorderColor { get { return _DataControlFieldCell.BorderColor; } set { _DataControlFieldCell.BorderColor = value; } }
		
		/// <summary>
		/// The (Unit) cast turns the ASP.NET Unit into the wrapper Unit, and the setter relies on
		/// the opposite conversion. Height and Width work the same way.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public Unit BorderWidth { get { return (Unit)_DataControlFieldCell.BorderWidth; } set { _DataControlFieldCell.BorderWidth = value; } }
		
		[System.Runtime.InteropServices.DispId(15)]
		public System.Web.UI.WebControls.BorderStyle BorderStyle { get { return _DataControlFieldCell.BorderStyle; } set { _DataControlFieldCell.BorderStyle = value; } }
		
		/// <summary>
		/// In ASP.NET, reading ControlStyle creates the style object when none exists, and that
		/// flips ControlStyleCreated to true. Read ControlStyleCreated first when you are only
		/// checking.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public Style ControlStyle { get { return (Style)_DataControlFieldCell.ControlStyle; } }
		
		[System.Runtime.InteropServices.DispId(17)]
		public bool ControlStyleCreated { get { return _DataControlFieldCell.ControlStyleCreated; } }
		
		[System.Runtime.InteropServices.DispId(18)]
		public string CssClass { get { return _DataControlFieldCell.CssClass; } set { _DataControlFieldCell.CssClass = value; } }
		
		/// <summary>
		/// There is no setter. The host changes inline CSS by editing the returned collection,
		/// which belongs to the cell.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public CssStyleCollection Style { get { return (CssStyleCollection)_DataControlFieldCell.Style; } }
		
		[System.Runtime.InteropServices.DispId(20)]
		public bool Enabled { get { return _DataControlFieldCell.Enabled; } set { _DataControlFieldCell.Enabled = value; } }
		
		/// <summary>
		/// Theming applies the skin chosen by SkinID only while EnableTheming is true, so the two
		/// are set together.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public bool EnableTheming { get { return _DataControlFieldCell.EnableTheming; } set { _DataControlFieldCell.EnableTheming = value; } }
		
		[System.Runtime.InteropServices.DispId(22)]
		public FontInfo Font { get { return (FontInfo)_DataControlFieldCell.Font; } }
		
		[System.Runtime.InteropServices.DispId(23)]
		public VallaRel.Drawing.Color ForeColor { get { return _DataControlFieldCell.ForeColor; } set { _DataControlFieldCell.ForeColor = value; } }
		
		[System.Runtime.InteropServices.DispId(24)]
		public bool HasAttributes { get { return _DataControlFieldCell.HasAttributes; } }
		
		[System.Runtime.InteropServices.DispId(25)]
		public Unit Height { get { return (Unit)_DataControlFieldCell.Height; } set { _DataControlFieldCell.Height = value; } }
		
		[System.Runtime.InteropServices.DispId(26)]
		public string SkinID { get { return _DataControlFieldCell.SkinID; } set { _DataControlFieldCell.SkinID = value; } }
		
		/// <summary>
		/// The type is short, as in ASP.NET, so the host can pass only values from -32768 to 32767.
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]
		public short TabIndex { get { return _DataControlFieldCell.TabIndex; } set { _DataControlFieldCell.TabIndex = value; } }
		
		[System.Runtime.InteropServices.DispId(28)]
		public string ToolTip { get { return _DataControlFieldCell.ToolTip; } set { _DataControlFieldCell.ToolTip = value; } }
		
		[System.Runtime.InteropServices.DispId(29)]
		public Unit Width { get { return (Unit)_DataControlFieldCell.Width; } set { _DataControlFieldCell.Width = value; } }
		
		[System.Runtime.InteropServices.DispId(30)]
		public System.Web.UI.ClientIDMode ClientIDMode { get { return _DataControlFieldCell.ClientIDMode; } set { _DataControlFieldCell.ClientIDMode = value; } }
		
		/// <summary>
		/// ClientID is computed from ClientIDMode, ID and the naming containers. Read it after the
		/// cell has been placed in its row and those values have been set.
		/// </summary>
		[System.Runtime.InteropServices.DispId(31)]
		public string ClientID { get { return _DataControlFieldCell.ClientID; } }
		
		[System.Runtime.InteropServices.DispId(32)]
		public string ID { get { return _DataControlFieldCell.ID; } set { _DataControlFieldCell.ID = value; } }
		
		/// <summary>
		/// When EnableViewState is false, property changes made here are not kept across postbacks.
		/// ViewStateMode below refines this per control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(33)]
		public bool EnableViewState { get { return _DataControlFieldCell.EnableViewState; } set { _DataControlFieldCell.EnableViewState = value; } }
		
		[System.Runtime.InteropServices.DispId(34)]
		public System.Web.UI.ViewStateMode ViewStateMode { get { return _DataControlFieldCell.ViewStateMode; } set { _DataControlFieldCell.ViewStateMode = value; } }
		
		/// <summary>
		/// These four containers come from ASP.NET walking up the Parent chain, so their values
		/// change when the cell is moved to another row or table.
		/// </summary>
		[System.Runtime.InteropServices.DispId(35)]
		public Control NamingContainer { get { return (Control)_DataControlFieldCell.NamingContainer; } }
		
		[System.Runtime.InteropServices.DispId(36)]
		public Control BindingContainer { get { return (Control)_DataControlFieldCell.BindingContainer; } }
		
		[System.Runtime.InteropServices.DispId(37)]
		public Control DataItemContainer { get { return (Control)_DataControlFieldCell.DataItemContainer; } }
		
		[System.Runtime.InteropServices.DispId(38)]
		public Control DataKeysContainer { get { return (Control)_DataControlFieldCell.DataKeysContainer; } }
		
		/// <summary>
		/// Page is normally inherited from the parent once the cell joins a page's control tree.
		/// Setting it directly is meant for cells that are not yet in a tree.
		/// </summary>
		[System.Runtime.InteropServices.DispId(39)]
		public Page Page { get { return (Page)_DataControlFieldCell.Page; } set { _DataControlFieldCell.Page = value; } }
		
		[System.Runtime.InteropServices.DispId(40)]
		public Version RenderingCompatibility { get { return (Version)_DataControlFieldCell.RenderingCompatibility; } set { _DataControlFieldCell.RenderingCompatibility = value; } }
		
		[System.Runtime.InteropServices.DispId(41)]
		public TemplateControl TemplateControl { get { return (TemplateControl)_DataControlFieldCell.TemplateControl; } set { _DataControlFieldCell.TemplateControl = value; } }
		
		/// <summary>
		/// Parent is read-only here. A cell is reparented by adding it to another control's
		/// Controls collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(42)]
		public Control Parent { get { return (Control)_DataControlFieldCell.Parent; } }
		
		[System.Runtime.InteropServices.DispId(43)]
		public string TemplateSourceDirectory { get { return _DataControlFieldCell.TemplateSourceDirectory; } }
		
		[System.Runtime.InteropServices.DispId(44)]
		public string AppRelativeTemplateSourceDirectory { get { return _DataControlFieldCell.AppRelativeTemplateSourceDirectory; } set { _DataControlFieldCell.AppRelativeTemplateSourceDirectory = value; } }
		
		/// <summary>
		/// Unlike the cast-based reference properties, Site goes through ClrUtils.Wrap and UnWrap
		/// with interface type arguments, converting between the library's ISite and
		/// System.ComponentModel.ISite.
		/// </summary>
		[System.Runtime.InteropServices.DispId(45)]
		public VallaRel.ComponentModel.ISite Site { get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_DataControlFieldCell.Site); } set { _DataControlFieldCell.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); } }
		
		/// <summary>
		/// In ASP.NET, Visible false stops the cell and its children from rendering. Reading it
		/// also returns false when any parent is invisible.
		/// </summary>
		[System.Runtime.InteropServices.DispId(46)]
		public bool Visible { get { return _DataControlFieldCell.Visible; } set { _DataControlFieldCell.Visible = value; } }
		
		[System.Runtime.InteropServices.DispId(47)]
		public string UniqueID { get { return _DataControlFieldCell.UniqueID; } }
		
		/// <summary>
		/// This is the cell's own child list. Controls added through it render inside the cell
		/// unless Text is assigned afterwards.
		/// </summary>
		[System.Runtime.InteropServices.DispId(48)]
		public ControlCollection Controls { get { return (ControlCollection)_DataControlFieldCell.Controls; } }
		
		/// <summary>
		/// Each overload of Add_Disposed and Remove_Disposed has its own DispId because IDispatch
		/// cannot tell overloads apart by signature. The same holds for every event below. A null
		/// handler is ignored. The lambda passes the inner ASP.NET sender through unchanged, so the
		/// handler receives the raw cell rather than this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(49)]
		public void Add_Disposed(EventHandler Event)
		{
			// A null handler returns without touching the event or the registry, so adding or
			// removing null does nothing.
			if(Event!=null) 
			{
				// KeepHandler receives the event name, the cell, the host handler and the lambda,
				// and its result is what gets attached. A later -= can only detach the delegate if
				// it is handed that same result.
				_DataControlFieldCell.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _DataControlFieldCell, Event, (sender, e	) =>
				{ 
					Event(sender, e); 
		        });
			}
		}
		
		[System.Runtime.InteropServices.DispId(50)]
		public void Remove_Disposed(EventHandler Event)
		{
			if(Event!=null)
			{
				// The new lambda built here is a different closure object from the one built in
				// Add_Disposed, so the two never compare equal. The -= therefore detaches only
				// whatever TakeHandler returns for this name, cell and Event.
				_DataControlFieldCell.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _DataControlFieldCell, Event, (sender, e	) =>
				{ 
					Event(sender, e); 
		        });
			}
		}
		
		/// <summary>
		/// This registers a callback for the native host. It is filed with ClrEventCallbacks under
		/// the event name and the held cell, not under this wrapper. A removal made through another
		/// wrapper of the same cell therefore passes the same keys.
		/// </summary>
		[System.Runtime.InteropServices.DispId(51)]
		public void Add_Disposed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The event name string must match the one in the matching Remove call. "Disposed"
			// here and in Remove_Disposed are kept in step, and likewise for every other event
			// below.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataControlFieldCell, DelphiObject, FunctionPointer);
		}
		
		/// <summary>
		/// Only the event name, the cell and the function pointer are passed for removal.
		/// DelphiObject plays no part in it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(52)]
		public void Remove_Disposed(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataControlFieldCell, FunctionPointer);
		}
		
		/// <summary>
		/// Same registration as the pointer form, but with a managed delegate in place of a raw
		/// function pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(53)]
		public void Add_Disposed(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			// Removal later passes only the event name, the cell and ADelegate, so ADelegate is
			// the value the registry has to match on.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataControlFieldCell, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(54)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataControlFieldCell, ADelegate);
		}
		
		/// <summary>
		/// ASP.NET raises DataBinding when DataBind runs on the cell or on one of its parents.
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		public void Add_DataBinding(EventHandler Event)
		{
			if(Event!=null) 
			{
				// The same KeepHandler pattern as Disposed is used, under the name "DataBinding".
				_DataControlFieldCell.DataBinding += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataBinding", _DataControlFieldCell, Event, (sender, e	) =>
				{ 
					Event(sender, e); 
		        });
			}
		}
		
		[System.Runtime.InteropServices.DispId(56)]
		public void Remove_DataBinding(EventHandler Event)
		{
			if(Event!=null)
			{
				_DataControlFieldCell.DataBinding -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataBinding", _DataControlFieldCell, Event, (sender, e	) =>
				{ 
					Event(sender, e); 
		        });
			}
		}
		
		[System.Runtime.InteropServices.DispId(57)]
		public void Add_DataBinding(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// The pointer forms of every event share the same registry, with only the event name
			// string differing between them.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _DataControlFieldCell, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(58)]
		public void Remove_DataBinding(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _DataControlFieldCell, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(59)]
		public void Add_DataBinding(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _DataControlFieldCell, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(60)]
		public void Remove_DataBinding(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _DataControlFieldCell, ADelegate);
		}
		
		/// <summary>
		/// Attach handlers before the cell joins the page's control tree. Once it is added, ASP.NET
		/// brings it up to the parent's lifecycle stage and raises Init and any later stages at
		/// that moment.
		/// </summary>
		[System.Runtime.InteropServices.DispId(61)]
		public void Add_Init(EventHandler Event)
		{
			if(Event!=null) 
			{
				// If Init has already been raised for this cell in the current request, a handler
				// added now is not called for it.
				_DataControlFieldCell.Init += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Init", _DataControlFieldCell, Event, (sender, e	) =>
				{ 
					Event(sender, e); 
		        });
			}
		}
		
		[System.Runtime.InteropServices.DispId(62)]
		public void Remove_Init(EventHandler Event)
		{
			if(Event!=null)
			{
				_DataControlFieldCell.Init -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Init", _DataControlFieldCell, Event, (sender, e	) =>
				{ 
					Event(sender, e); 
		        });
			}
		}
		
		[System.Runtime.InteropServices.DispId(63)]
		public void Add_Init(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _DataControlFieldCell, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(64)]
		public void Remove_Init(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _DataControlFieldCell, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(65)]
		public void Add_Init(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _DataControlFieldCell, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(66)]
		public void Remove_Init(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _DataControlFieldCell, ADelegate);
		}
		
		/// <summary>
		/// ASP.NET raises Load after Init, once for each request.
		/// </summary>
		[System.Runtime.InteropServices.DispId(67)]
		public void Add_Load(EventHandler Event)
		{
			if(Event!=null) 
			{
				_DataControlFieldCell.Load += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Load", _DataControlFieldCell, Event, (sender, e	) =>
				{ 
					Event(sender, e); 
		        });
			}
		}
		
		[System.Runtime.InteropServices.DispId(68)]
		public void Remove_Load(EventHandler Event)
		{
			if(Event!=null)
			{
				_DataControlFieldCell.Load -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Load", _DataControlFieldCell, Event, (sender, e	) =>
				{ 
					Event(sender, e); 
		        });
			}
		}
		
		[System.Runtime.InteropServices.DispId(69)]
		public void Add_Load(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _DataControlFieldCell, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(70)]
		public void Remove_Load(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _DataControlFieldCell, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(71)]
		public void Add_Load(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _DataControlFieldCell, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(72)]
		public void Remove_Load(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _DataControlFieldCell, ADelegate);
		}
		
		/// <summary>
		/// PreRender is the last event in which changes to properties still reach the rendered
		/// output.
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)]
		public void Add_PreRender(EventHandler Event)
		{
			if(Event!=null) 
			{
				_DataControlFieldCell.PreRender += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PreRender", _DataControlFieldCell, Event, (sender, e	) =>
				{ 
					Event(sender, e); 
		        });
			}
		}
		
		[System.Runtime.InteropServices.DispId(74)]
		public void Remove_PreRender(EventHandler Event)
		{
			if(Event!=null)
			{
				_DataControlFieldCell.PreRender -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PreRender", _DataControlFieldCell, Event, (sender, e	) =>
				{ 
					Event(sender, e); 
		        });
			}
		}
		
		[System.Runtime.InteropServices.DispId(75)]
		public void Add_PreRender(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _DataControlFieldCell, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(76)]
		public void Remove_PreRender(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _DataControlFieldCell, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(77)]
		public void Add_PreRender(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _DataControlFieldCell, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(78)]
		public void Remove_PreRender(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _DataControlFieldCell, ADelegate);
		}
		
		/// <summary>
		/// Unload is raised after rendering, so handlers here can no longer change what has been
		/// written to the response.
		/// </summary>
		[System.Runtime.InteropServices.DispId(79)]
		public void Add_Unload(EventHandler Event)
		{
			if(Event!=null) 
			{
				_DataControlFieldCell.Unload += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Unload", _DataControlFieldCell, Event, (sender, e	) =>
				{ 
					Event(sender, e); 
		        });
			}
		}
		
		[System.Runtime.InteropServices.DispId(80)]
		public void Remove_Unload(EventHandler Event)
		{
			if(Event!=null)
			{
				_DataControlFieldCell.Unload -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Unload", _DataControlFieldCell, Event, (sender, e	) =>
				{ 
					Event(sender, e); 
		        });
			}
		}
		
		[System.Runtime.InteropServices.DispId(81)]
		public void Add_Unload(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _DataControlFieldCell, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(82)]
		public void Remove_Unload(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _DataControlFieldCell, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(83)]
		public void Add_Unload(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _DataControlFieldCell, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(84)]
		public void Remove_Unload(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _DataControlFieldCell, ADelegate);
		}
		
		/// <summary>
		/// ApplyStyle copies every property that s has set over the cell's style and overwrites
		/// existing values. MergeStyle (DispId 87) copies only those the cell has not set itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(85)]
		public void ApplyStyle(Style s)
		{
			_DataControlFieldCell.ApplyStyle(s);
		}
		
		[System.Runtime.InteropServices.DispId(86)]
		public void CopyBaseAttributes(WebControl controlSrc)
		{
			// The cell takes the base attributes of controlSrc: access key, enabled state,
			// tooltip, tab index and custom attributes.
			_DataControlFieldCell.CopyBaseAttributes(controlSrc);
		}
		
		[System.Runtime.InteropServices.DispId(87)]
		public void MergeStyle(Style s)
		{
			_DataControlFieldCell.MergeStyle(s);
		}
		
		/// <summary>
		/// Call RenderBeginTag and RenderEndTag as a pair on the same writer, around the content.
		/// RenderControl writes both tags and the content in a single call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(88)]
		public void RenderBeginTag(HtmlTextWriter writer)
		{
			_DataControlFieldCell.RenderBeginTag(writer);
		}
		
		[System.Runtime.InteropServices.DispId(89)]
		public void RenderEndTag(HtmlTextWriter writer)
		{
			_DataControlFieldCell.RenderEndTag(writer);
		}
		
		/// <summary>
		/// Every argument is unwrapped, so the host may pass either plain values or ClrObject
		/// wrappers. The ASP.NET call always receives the underlying objects.
		/// </summary>
		[System.Runtime.InteropServices.DispId(90)]
		public void SetTraceData(object traceDataKey, object traceDataValue)
		{
			_DataControlFieldCell.SetTraceData(ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
		}
		
		[System.Runtime.InteropServices.DispId(91)]
		public void SetTraceData(ClrObject traceDataKey, ClrObject traceDataValue)
		{
			_DataControlFieldCell.SetTraceData(ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
		}
		
		[System.Runtime.InteropServices.DispId(92)]
		public void SetTraceData(object tracedObject, object traceDataKey, object traceDataValue)
		{
			// In this three-argument form, tracedObject names which object the trace data is
			// attached to.
			_DataControlFieldCell.SetTraceData(ClrUtils.UnwrapObject(tracedObject), ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
		}
		
		[System.Runtime.InteropServices.DispId(93)]
		public void SetTraceData(ClrObject tracedObject, ClrObject traceDataKey, ClrObject traceDataValue)
		{
			_DataControlFieldCell.SetTraceData(ClrUtils.UnwrapObject(tracedObject), ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
		}
		
		[System.Runtime.InteropServices.DispId(94)]
		public void ApplyStyleSheetSkin(Page page)
		{
			// The skin is chosen by SkinID (DispId 26), so set SkinID before calling this.
			_DataControlFieldCell.ApplyStyleSheetSkin(page);
		}
		
		[System.Runtime.InteropServices.DispId(95)]
		public void DataBind()
		{
			// DataBind raises DataBinding on the cell, then binds its child controls.
			_DataControlFieldCell.DataBind();
		}
		
		[System.Runtime.InteropServices.DispId(96)]
		public void Focus()
		{
			// ASP.NET records the focus request on the cell's Page, so it takes effect only when
			// that page renders.
			_DataControlFieldCell.Focus();
		}
		
		[System.Runtime.InteropServices.DispId(97)]
		public void RenderControl(HtmlTextWriter writer)
		{
			// RenderControl honours Visible, so a cell with Visible false writes nothing to the
			// writer.
			_DataControlFieldCell.RenderControl(writer);
		}
		
		/// <summary>
		/// Disposes the shared underlying cell, which affects every wrapper of it and raises
		/// Disposed for all subscribers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(98)]
		public void Dispose()
		{
			_DataControlFieldCell.Dispose();
		}
		
		[System.Runtime.InteropServices.DispId(99)]
		public string ResolveUrl(string relativeUrl)
		{
			// ResolveUrl turns a "~/" path into an application-absolute path, using the cell's
			// template source directory.
			return _DataControlFieldCell.ResolveUrl(relativeUrl);
		}
		
		[System.Runtime.InteropServices.DispId(100)]
		public string ResolveClientUrl(string relativeUrl)
		{
			// ResolveClientUrl returns a path relative to the current request instead of an
			// application-absolute one.
			return _DataControlFieldCell.ResolveClientUrl(relativeUrl);
		}
		
		[System.Runtime.InteropServices.DispId(101)]
		public Control FindControl(string id)
		{
			// The id is looked up within the cell's naming container, not only among the cell's
			// own children.
			return (Control)_DataControlFieldCell.FindControl(id);
		}
		[System.Runtime.InteropServices.DispId(102)]
		public bool HasControls()
		{
			// Prefer this over Controls when only testing for children, because reading Controls
			// in ASP.NET can create the collection.
			return _DataControlFieldCell.HasControls();
		}
		
		/// <summary>
		/// The host's RenderMethod is adapted to the ASP.NET delegate. On each render call, the
		/// writer and container are cast to the types the host delegate takes. A null renderMethod
		/// is not rejected here; it throws only when the cell renders.
		/// </summary>
		[System.Runtime.InteropServices.DispId(103)]
		public void SetRenderMethodDelegate(RenderMethod renderMethod)
		{
			// Once a render method is set, ASP.NET calls it in place of the cell's normal child
			// rendering. The closure keeps renderMethod reachable for as long as the cell holds
			// this delegate.
			_DataControlFieldCell.SetRenderMethodDelegate((System.Web.UI.HtmlTextWriter output, System.Web.UI.Control container) => {
				renderMethod((HtmlTextWriter)output, (Control)container);
			});
		}
		
		/// <summary>
		/// Route parameters are unwrapped the same way, so the object and ClrObject overloads reach
		/// the same ASP.NET call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(104)]
		public string GetRouteUrl(object routeParameters)
		{
			// ASP.NET reads an object passed here as a set of route values taken from its
			// properties.
			return _DataControlFieldCell.GetRouteUrl(ClrUtils.UnwrapObject(routeParameters));
		}
		
		[System.Runtime.InteropServices.DispId(105)]
		public string GetRouteUrl(ClrObject routeParameters)
		{
			return _DataControlFieldCell.GetRouteUrl(ClrUtils.UnwrapObject(routeParameters));
		}
		
		[System.Runtime.InteropServices.DispId(106)]
		public string GetRouteUrl(string routeName, object routeParameters)
		{
			return _DataControlFieldCell.GetRouteUrl(routeName, ClrUtils.UnwrapObject(routeParameters));
		}
		
		[System.Runtime.InteropServices.DispId(107)]
		public string GetRouteUrl(string routeName, ClrObject routeParameters)
		{
			return _DataControlFieldCell.GetRouteUrl(routeName, ClrUtils.UnwrapObject(routeParameters));
		}
		
		[System.Runtime.InteropServices.DispId(108)]
		public string GetRouteUrl(VallaRel.Web.Routing.RouteValueDictionary routeParameters)
		{
			// The RouteValueDictionary overloads pass the wrapper dictionary without ClrUtils,
			// relying on a conversion to the System.Web.Routing type.
			return _DataControlFieldCell.GetRouteUrl(routeParameters);
		}
		
		[System.Runtime.InteropServices.DispId(109)]
		public string GetRouteUrl(string routeName, VallaRel.Web.Routing.RouteValueDictionary routeParameters)
		{
			return _DataControlFieldCell.GetRouteUrl(routeName, routeParameters);
		}
		
		[System.Runtime.InteropServices.DispId(110)]
		public string GetUniqueIDRelativeTo(Control control)
		{
			// control is expected to be a naming container above the cell. ASP.NET returns the
			// cell's UniqueID with that container's prefix removed.
			return _DataControlFieldCell.GetUniqueIDRelativeTo(control);
		}
		
		[System.Runtime.InteropServices.DispId(111)]
		public override string ToString()
		{
			// The text comes from the ASP.NET cell; this wrapper adds nothing to it.
			return _DataControlFieldCell.ToString();
		}
		
		/// <summary>
		/// The argument is unwrapped first, so a wrapped value is compared with the held cell
		/// rather than with this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(112)]
		public override bool Equals(object obj)
		{
			return _DataControlFieldCell.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(113)]
		public bool Equals(ClrObject obj)
		{
			// The comparison is made by the held cell's own Equals, which ASP.NET controls inherit
			// from object as reference identity.
			return _DataControlFieldCell.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// The hash comes from the held cell, so all wrappers of one cell hash alike.
		/// </summary>
		[System.Runtime.InteropServices.DispId(114)]
		public override int GetHashCode()
		{
			return _DataControlFieldCell.GetHashCode();
		}
		
		/// <summary>
		/// Each As* method passes the held cell itself to ClrUtils.Wrap, typed as the requested
		/// base class or interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(115)]
		public TableCell AsTableCell()
		{
			// A cell wrapped this way can be turned back into this type through the TableCell
			// constructor above.
			return ClrUtils.Wrap<TableCell>(_DataControlFieldCell);
		}
		
		[System.Runtime.InteropServices.DispId(116)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_DataControlFieldCell);
		}
		
		[System.Runtime.InteropServices.DispId(117)]
		public System.IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<System.IDisposable>(_DataControlFieldCell);
		}
		
		[System.Runtime.InteropServices.DispId(118)]
		public System.Web.UI.IParserAccessor AsIParserAccessor()
		{
			return ClrUtils.Wrap<System.Web.UI.IParserAccessor>(_DataControlFieldCell);
		}
		
		[System.Runtime.InteropServices.DispId(119)]
		public System.Web.UI.IUrlResolutionService AsIUrlResolutionService()
		{
			return ClrUtils.Wrap<System.Web.UI.IUrlResolutionService>(_DataControlFieldCell);
		}
		
		[System.Runtime.InteropServices.DispId(120)]
		public System.Web.UI.IDataBindingsAccessor AsIDataBindingsAccessor()
		{
			return ClrUtils.Wrap<System.Web.UI.IDataBindingsAccessor>(_DataControlFieldCell);
		}
		
		[System.Runtime.InteropServices.DispId(121)]
		public System.Web.UI.IControlBuilderAccessor AsIControlBuilderAccessor()
		{
			return ClrUtils.Wrap<System.Web.UI.IControlBuilderAccessor>(_DataControlFieldCell);
		}
		
		[System.Runtime.InteropServices.DispId(122)]
		public System.Web.UI.IControlDesignerAccessor AsIControlDesignerAccessor()
		{
			return ClrUtils.Wrap<System.Web.UI.IControlDesignerAccessor>(_DataControlFieldCell);
		}
		
		[System.Runtime.InteropServices.DispId(123)]
		public System.Web.UI.IExpressionsAccessor AsIExpressionsAccessor()
		{
			return ClrUtils.Wrap<System.Web.UI.IExpressionsAccessor>(_DataControlFieldCell);
		}
		
		[System.Runtime.InteropServices.DispId(124)]
		public System.Web.UI.IAttributeAccessor AsIAttributeAccessor()
		{
			return ClrUtils.Wrap<System.Web.UI.IAttributeAccessor>(_DataControlFieldCell);
		}
		
		[System.Runtime.InteropServices.DispId(125)]
		public VallaRel.Type GetType()
		{
			// This GetType hides object.GetType rather than overriding it. A call made through a
			// variable typed object gets the wrapper's runtime type, not the cell's.
			return (System.Type)_DataControlFieldCell.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(126)]
		public System.Type GetWrappedType()
		{
			// base.GetType() is object.GetType, so this returns the runtime type of the wrapper
			// object, whereas GetType above reports the held cell's type.
			return (System.Type)base.GetType();
		}
		
		/// <summary>
		/// Returns the held cell itself, so changes made through it show through this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(127)]
		public object Unwrap()
		{
			return _DataControlFieldCell;
		}
		
		[System.Runtime.InteropServices.DispId(128)]
		public VallaRel.IntPtr AsPointer()
		{
			// The pointer is made by ClrUtils.AsPointer for the held cell, not for this wrapper.
			return ClrUtils.AsPointer(_DataControlFieldCell);
		}
		
		[System.Runtime.InteropServices.DispId(129)]
		public ClrObject AsClrObject()
		{
			// This gives the same result as the implicit conversion to ClrObject, except that a
			// null wrapper cannot reach this method.
			return ClrUtils.AsClrObject(_DataControlFieldCell);
		}
	}
}
