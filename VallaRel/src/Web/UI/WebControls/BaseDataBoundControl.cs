/*
 * Exposes an ASP.NET BaseDataBoundControl to dispatch-based callers through a wrapper that holds
 * one control instance and forwards its members to it. Property accessors and methods reach
 * inherited members by casting the stored control to WebControl or Control. Values are converted
 * on the way in and out between the unqualified wrapper types of this namespace and the
 * System.Web, System.Drawing and System types. Each of the seven events comes in three forms:
 * managed EventHandler subscriptions tracked through ClrEventCallbacks, and registrations taking
 * an IntPtr paired with either a function pointer or a Delegate. Implicit conversions together
 * with the As*, Unwrap and AsClrObject methods let the same control move between this wrapper,
 * ClrObject and raw object form.
 */
using VallaRel.Common;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Configuration.Provider;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.Permissions;
using System.Web;
using System.Web.Caching;
using System.Web.Compilation;
using System.Web.Configuration;
using System.Web.Hosting;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.Adapters;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
namespace VallaRel.Web.UI.WebControls
{
	/// <summary>
	/// Implements IClrObject. The DispId attributes give every public member a distinct dispatch
	/// number from 0 to 129 in declaration order, so overloads such as the Add_DataBound,
	/// SetTraceData or GetRouteUrl variants are told apart by number rather than by signature.
	/// </summary>
	public class BaseDataBoundControl : IClrObject
	{
		/// <summary>
		/// The one control that every forwarding member reads or writes. Only the constructors
		/// assign it, so a wrapper stays bound to one control for its lifetime. If the first
		/// constructor receives null, any member that dereferences this field throws
		/// NullReferenceException.
		/// </summary>
		private System.Web.UI.WebControls.BaseDataBoundControl _BaseDataBoundControl;
		/// <summary>
		/// Stores the control without any check. The implicit conversions below are the paths that
		/// turn a null control into a null wrapper instead of a wrapper around null.
		/// </summary>
		public BaseDataBoundControl(System.Web.UI.WebControls.BaseDataBoundControl baseDataBoundControl)
		{
			this._BaseDataBoundControl = baseDataBoundControl;
		}

		/// <summary>
		/// Turns a wrapped WebControl back into its System.Web object with ClrUtils.UnWrap, then
		/// chains to the first constructor, so both construction paths end in the same stored
		/// field.
		/// </summary>
		public BaseDataBoundControl(WebControl webcontrol) : this(ClrUtils.UnWrap<System.Web.UI.WebControls.BaseDataBoundControl>(webcontrol))
		{
		}

		/// <summary>
		/// A null control converts to a null wrapper, not an empty one, so callers can test the
		/// result for null. Each non-null conversion builds a new wrapper, so converting one
		/// control twice gives two distinct wrapper objects. Equals and GetHashCode below compare
		/// by the wrapped control for that reason.
		/// </summary>
		public static implicit operator BaseDataBoundControl(System.Web.UI.WebControls.BaseDataBoundControl baseDataBoundControl)
		{
			if (baseDataBoundControl != null)
			{
				return new BaseDataBoundControl(baseDataBoundControl);
			}
			return null;
		}

		/// <summary>
		/// Hands back the stored control reference itself, so changes made through either side are
		/// seen by the other. A null wrapper gives null.
		/// </summary>
		public static implicit operator System.Web.UI.WebControls.BaseDataBoundControl(BaseDataBoundControl baseDataBoundControl)
		{
			if (baseDataBoundControl != null)
			{
				return baseDataBoundControl._BaseDataBoundControl;
			}
			return null;
		}

		/// <summary>
		/// The null test compares against a null ClrObject, so a null handle yields a null wrapper.
		/// Otherwise the handle is unwrapped to a plain object and cast to the System.Web
		/// BaseDataBoundControl. If the unwrapped object is of any other type, that explicit cast
		/// throws InvalidCastException.
		/// </summary>
		public static implicit operator BaseDataBoundControl(ClrObject rObject)
		{
			if (!(rObject == (ClrObject)null))
			{
				return new BaseDataBoundControl((System.Web.UI.WebControls.BaseDataBoundControl)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Builds the handle from the inner control with ClrUtils.AsClrObject, so the ClrObject
		/// refers to the control and not to this wrapper object.
		/// </summary>
		public static implicit operator ClrObject(BaseDataBoundControl baseDataBoundControl)
		{
			if (baseDataBoundControl != null)
			{
				return ClrUtils.AsClrObject(baseDataBoundControl._BaseDataBoundControl);
			}
			return null;
		}

		#region Public properties
		/// <summary>
		/// Reads and writes the data source as a plain object with no conversion. DataSource_ below
		/// is the form that goes through ClrObject handles.
		/// </summary>
		[DispId(0)]
		public object DataSource
		{
			get
			{
				return this._BaseDataBoundControl.DataSource;
			}
			set
			{
				this._BaseDataBoundControl.DataSource = value;
			}
		}

		/// <summary>
		/// Uses the same underlying DataSource as the property above. Here the getter wraps the
		/// value with ClrUtils.AsClrObject and the setter unwraps the incoming handle first, so a
		/// caller holding only ClrObject handles can still assign and read the data source.
		/// </summary>
		[DispId(1)]
		public ClrObject DataSource_
		{
			get
			{
				return ClrUtils.AsClrObject(this._BaseDataBoundControl.DataSource);
			}
			set
			{
				this._BaseDataBoundControl.DataSource = ClrUtils.UnwrapObject(value);
			}
		}

		/// <summary>
		/// Forwards the ID of a data source control as a plain string with no conversion.
		/// </summary>
		[DispId(2)]
		public string DataSourceID
		{
			get
			{
				return this._BaseDataBoundControl.DataSourceID;
			}
			set
			{
				this._BaseDataBoundControl.DataSourceID = value;
			}
		}

		/// <summary>
		/// Read-only. This and the following WebControl-level members reach the inner control
		/// through a cast to WebControl. Members defined on Control, such as EnableTheming and
		/// SkinID, cast to Control instead.
		/// </summary>
		[DispId(3)]
		public bool SupportsDisabledAttribute
		{
			get
			{
				return ((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).SupportsDisabledAttribute;
			}
		}

		[DispId(4)]
		public string AccessKey
		{
			get
			{
				return ((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).AccessKey;
			}
			set
			{
				((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).AccessKey = value;
			}
		}

		/// <summary>
		/// The control's attribute collection is converted to AttributeCollection_Web by an
		/// explicit cast on every read. No setter is exposed.
		/// </summary>
		[DispId(5)]
		public AttributeCollection_Web Attributes
		{
			get
			{
				return (AttributeCollection_Web)((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).Attributes;
			}
		}

		/// <summary>
		/// Colors cross in both directions by explicit casts between VallaRel.Drawing.Color and
		/// System.Drawing.Color. BorderColor and ForeColor below follow the same pattern.
		/// </summary>
		[DispId(6)]
		public VallaRel.Drawing.Color BackColor
		{
			get
			{
				return (VallaRel.Drawing.Color)((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).BackColor;
			}
			set
			{
				((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).BackColor = (System.Drawing.Color)value;
			}
		}

		[DispId(7)]
		public VallaRel.Drawing.Color BorderColor
		{
			get
			{
				return (VallaRel.Drawing.Color)((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).BorderColor;
			}
			set
			{
				((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).BorderColor = (System.Drawing.Color)value;
			}
		}

		/// <summary>
		/// The unqualified Unit is converted by cast to and from System.Web.UI.WebControls.Unit on
		/// each access. Height and Width use the same conversion.
		/// </summary>
		[DispId(8)]
		public Unit BorderWidth
		{
			get
			{
				return (Unit)((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).BorderWidth;
			}
			set
			{
				((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).BorderWidth = (System.Web.UI.WebControls.Unit)value;
			}
		}

		/// <summary>
		/// BorderStyle is the System.Web enum itself, so it passes through unchanged, unlike the
		/// colors and units.
		/// </summary>
		[DispId(9)]
		public System.Web.UI.WebControls.BorderStyle BorderStyle
		{
			get
			{
				return ((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).BorderStyle;
			}
			set
			{
				((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).BorderStyle = value;
			}
		}

		/// <summary>
		/// Read-only. On WebControl, reading ControlStyle creates the style object if none exists
		/// yet, which ControlStyleCreated below then reports as true.
		/// </summary>
		[DispId(10)]
		public Style ControlStyle
		{
			get
			{
				return (Style)((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).ControlStyle;
			}
		}

		[DispId(11)]
		public bool ControlStyleCreated
		{
			get
			{
				return ((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).ControlStyleCreated;
			}
		}

		[DispId(12)]
		public string CssClass
		{
			get
			{
				return ((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).CssClass;
			}
			set
			{
				((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).CssClass = value;
			}
		}

		/// <summary>
		/// Returns the inline CSS collection cast to CssStyleCollection. Entries are edited on that
		/// collection, because no setter is exposed.
		/// </summary>
		[DispId(13)]
		public CssStyleCollection Style
		{
			get
			{
				return (CssStyleCollection)((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).Style;
			}
		}

		[DispId(14)]
		public bool Enabled
		{
			get
			{
				return ((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).Enabled;
			}
			set
			{
				((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).Enabled = value;
			}
		}

		[DispId(15)]
		public bool EnableTheming
		{
			get
			{
				return ((System.Web.UI.Control)this._BaseDataBoundControl).EnableTheming;
			}
			set
			{
				((System.Web.UI.Control)this._BaseDataBoundControl).EnableTheming = value;
			}
		}

		[DispId(16)]
		public FontInfo Font
		{
			get
			{
				return (FontInfo)((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).Font;
			}
		}

		[DispId(17)]
		public VallaRel.Drawing.Color ForeColor
		{
			get
			{
				return (VallaRel.Drawing.Color)((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).ForeColor;
			}
			set
			{
				((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).ForeColor = (System.Drawing.Color)value;
			}
		}

		[DispId(18)]
		public bool HasAttributes
		{
			get
			{
				return ((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).HasAttributes;
			}
		}

		[DispId(19)]
		public Unit Height
		{
			get
			{
				return (Unit)((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).Height;
			}
			set
			{
				((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).Height = (System.Web.UI.WebControls.Unit)value;
			}
		}

		[DispId(20)]
		public string SkinID
		{
			get
			{
				return ((System.Web.UI.Control)this._BaseDataBoundControl).SkinID;
			}
			set
			{
				((System.Web.UI.Control)this._BaseDataBoundControl).SkinID = value;
			}
		}

		/// <summary>
		/// The short type matches WebControl.TabIndex, so only values from -32768 to 32767 can be
		/// passed.
		/// </summary>
		[DispId(21)]
		public short TabIndex
		{
			get
			{
				return ((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).TabIndex;
			}
			set
			{
				((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).TabIndex = value;
			}
		}

		[DispId(22)]
		public string ToolTip
		{
			get
			{
				return ((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).ToolTip;
			}
			set
			{
				((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).ToolTip = value;
			}
		}

		[DispId(23)]
		public Unit Width
		{
			get
			{
				return (Unit)((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).Width;
			}
			set
			{
				((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).Width = (System.Web.UI.WebControls.Unit)value;
			}
		}

		/// <summary>
		/// ClientIDMode and the other System.Web.UI enums below pass through unchanged.
		/// </summary>
		[DispId(24)]
		public System.Web.UI.ClientIDMode ClientIDMode
		{
			get
			{
				return ((System.Web.UI.Control)this._BaseDataBoundControl).ClientIDMode;
			}
			set
			{
				((System.Web.UI.Control)this._BaseDataBoundControl).ClientIDMode = value;
			}
		}

		/// <summary>
		/// Read-only. ASP.NET derives the client ID from ID, ClientIDMode and the chain of naming
		/// containers, so it can change when any of these change.
		/// </summary>
		[DispId(25)]
		public string ClientID
		{
			get
			{
				return ((System.Web.UI.Control)this._BaseDataBoundControl).ClientID;
			}
		}

		[DispId(26)]
		public string ID
		{
			get
			{
				return ((System.Web.UI.Control)this._BaseDataBoundControl).ID;
			}
			set
			{
				((System.Web.UI.Control)this._BaseDataBoundControl).ID = value;
			}
		}

		[DispId(27)]
		public bool EnableViewState
		{
			get
			{
				return ((System.Web.UI.Control)this._BaseDataBoundControl).EnableViewState;
			}
			set
			{
				((System.Web.UI.Control)this._BaseDataBoundControl).EnableViewState = value;
			}
		}

		[DispId(28)]
		public System.Web.UI.ViewStateMode ViewStateMode
		{
			get
			{
				return ((System.Web.UI.Control)this._BaseDataBoundControl).ViewStateMode;
			}
			set
			{
				((System.Web.UI.Control)this._BaseDataBoundControl).ViewStateMode = value;
			}
		}

		/// <summary>
		/// NamingContainer, BindingContainer, DataItemContainer, DataKeysContainer and Parent each
		/// cast the System.Web control they read to the unqualified Control type.
		/// </summary>
		[DispId(29)]
		public Control NamingContainer
		{
			get
			{
				return (Control)((System.Web.UI.Control)this._BaseDataBoundControl).NamingContainer;
			}
		}

		[DispId(30)]
		public Control BindingContainer
		{
			get
			{
				return (Control)((System.Web.UI.Control)this._BaseDataBoundControl).BindingContainer;
			}
		}

		[DispId(31)]
		public Control DataItemContainer
		{
			get
			{
				return (Control)((System.Web.UI.Control)this._BaseDataBoundControl).DataItemContainer;
			}
		}

		[DispId(32)]
		public Control DataKeysContainer
		{
			get
			{
				return (Control)((System.Web.UI.Control)this._BaseDataBoundControl).DataKeysContainer;
			}
		}

		/// <summary>
		/// Converted by cast in both directions, between the unqualified Page type and
		/// System.Web.UI.Page.
		/// </summary>
		[DispId(33)]
		public Page Page
		{
			get
			{
				return (Page)((System.Web.UI.Control)this._BaseDataBoundControl).Page;
			}
			set
			{
				((System.Web.UI.Control)this._BaseDataBoundControl).Page = (System.Web.UI.Page)value;
			}
		}

		/// <summary>
		/// The unqualified Version is cast to System.Version in the setter and back in the getter.
		/// </summary>
		[DispId(34)]
		public Version RenderingCompatibility
		{
			get
			{
				return (Version)((System.Web.UI.Control)this._BaseDataBoundControl).RenderingCompatibility;
			}
			set
			{
				((System.Web.UI.Control)this._BaseDataBoundControl).RenderingCompatibility = (System.Version)value;
			}
		}

		[DispId(35)]
		public TemplateControl TemplateControl
		{
			get
			{
				return (TemplateControl)((System.Web.UI.Control)this._BaseDataBoundControl).TemplateControl;
			}
			set
			{
				((System.Web.UI.Control)this._BaseDataBoundControl).TemplateControl = (System.Web.UI.TemplateControl)value;
			}
		}

		[DispId(36)]
		public Control Parent
		{
			get
			{
				return (Control)((System.Web.UI.Control)this._BaseDataBoundControl).Parent;
			}
		}

		[DispId(37)]
		public string TemplateSourceDirectory
		{
			get
			{
				return ((System.Web.UI.Control)this._BaseDataBoundControl).TemplateSourceDirectory;
			}
		}

		[DispId(38)]
		public string AppRelativeTemplateSourceDirectory
		{
			get
			{
				return ((System.Web.UI.Control)this._BaseDataBoundControl).AppRelativeTemplateSourceDirectory;
			}
			set
			{
				((System.Web.UI.Control)this._BaseDataBoundControl).AppRelativeTemplateSourceDirectory = value;
			}
		}

		/// <summary>
		/// Site's type is an interface, and C# allows no user-defined cast to or from an interface.
		/// It therefore converts with ClrUtils.Wrap and UnWrap instead of the casts used by the
		/// other properties.
		/// </summary>
		[DispId(39)]
		public VallaRel.ComponentModel.ISite Site
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(((System.Web.UI.Control)this._BaseDataBoundControl).Site);
			}
			set
			{
				((System.Web.UI.Control)this._BaseDataBoundControl).Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
			}
		}

		[DispId(40)]
		public bool Visible
		{
			get
			{
				return ((System.Web.UI.Control)this._BaseDataBoundControl).Visible;
			}
			set
			{
				((System.Web.UI.Control)this._BaseDataBoundControl).Visible = value;
			}
		}

		[DispId(41)]
		public string UniqueID
		{
			get
			{
				return ((System.Web.UI.Control)this._BaseDataBoundControl).UniqueID;
			}
		}

		/// <summary>
		/// Returns the child collection cast to ControlCollection. Children are added or removed on
		/// that object.
		/// </summary>
		[DispId(42)]
		public ControlCollection Controls
		{
			get
			{
				return (ControlCollection)((System.Web.UI.Control)this._BaseDataBoundControl).Controls;
			}
		}

		[DispId(43)]
		public System.Web.UI.ValidateRequestMode ValidateRequestMode
		{
			get
			{
				return ((System.Web.UI.Control)this._BaseDataBoundControl).ValidateRequestMode;
			}
			set
			{
				((System.Web.UI.Control)this._BaseDataBoundControl).ValidateRequestMode = value;
			}
		}
		#endregion

		#region Public Events
		/// <summary>
		/// Ignores a null handler. Otherwise it passes ClrEventCallbacks the event name, the inner
		/// control, the caller's handler and a new forwarding delegate, and attaches to DataBound
		/// whichever EventHandler KeepHandler returns.
		/// </summary>
		[DispId(44)]
		public void Add_DataBound(EventHandler Event)
		{
			if (Event != null)
			{
				this._BaseDataBoundControl.DataBound += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataBound", this._BaseDataBoundControl, Event, delegate(object sender, System.EventArgs e)
				{
					// sender passes through unconverted. Only the event args are cast to the
					// unqualified EventArgs type on each raise.
					Event(sender, (EventArgs)e);
				})
				;
			}
		}

		/// <summary>
		/// Ignores a null handler. The anonymous delegate built here is a fresh instance with its
		/// own captured Event, and C# never treats it as equal to the one built in Add_DataBound.
		/// The subtraction therefore detaches a handler only when TakeHandler returns the delegate
		/// that was actually attached.
		/// </summary>
		[DispId(45)]
		public void Remove_DataBound(EventHandler Event)
		{
			if (Event != null)
			{
				this._BaseDataBoundControl.DataBound -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataBound", this._BaseDataBoundControl, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (EventArgs)e);
				})
				;
			}
		}

		/// <summary>
		/// Passes the IntPtr pair to ClrEventCallbacks under the name DataBound with no null or
		/// zero check, so treatment of a zero pointer rests with RegisterEventCallBack.
		/// </summary>
		[DispId(46)]
		public void Add_DataBound(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DataBound", this._BaseDataBoundControl, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Only the function pointer is passed, not the DelphiObject, so the call can identify the
		/// registration only by event name, control and that pointer.
		/// </summary>
		[DispId(47)]
		public void Remove_DataBound(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBound", this._BaseDataBoundControl, FunctionPointer);
		}

		/// <summary>
		/// Same registration as the pointer overload, but the callback is supplied as a Delegate
		/// alongside the DelphiObject handle.
		/// </summary>
		[DispId(48)]
		public void Add_DataBound(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DataBound", this._BaseDataBoundControl, DelphiObject, ADelegate);
		}

		/// <summary>
		/// The Delegate passed here is the value used to identify which registration to remove.
		/// </summary>
		[DispId(49)]
		public void Remove_DataBound(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBound", this._BaseDataBoundControl, ADelegate);
		}

		/// <summary>
		/// Follows the same three-way pattern as DataBound. Here the event is reached through a
		/// cast to Control, and that cast reference is what goes to KeepHandler. The IntPtr and
		/// Delegate overloads below pass the uncast field, which refers to the same object.
		/// </summary>
		[DispId(50)]
		public void Add_Disposed(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Web.UI.Control)this._BaseDataBoundControl).Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", ((System.Web.UI.Control)this._BaseDataBoundControl), Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (EventArgs)e);
				})
				;
			}
		}

		[DispId(51)]
		public void Remove_Disposed(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Web.UI.Control)this._BaseDataBoundControl).Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", ((System.Web.UI.Control)this._BaseDataBoundControl), Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (EventArgs)e);
				})
				;
			}
		}

		[DispId(52)]
		public void Add_Disposed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._BaseDataBoundControl, DelphiObject, FunctionPointer);
		}

		[DispId(53)]
		public void Remove_Disposed(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._BaseDataBoundControl, FunctionPointer);
		}

		[DispId(54)]
		public void Add_Disposed(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._BaseDataBoundControl, DelphiObject, ADelegate);
		}

		[DispId(55)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._BaseDataBoundControl, ADelegate);
		}

		/// <summary>
		/// Follows the Add_Disposed pattern for the DataBinding event, including the null check and
		/// the event args cast inside the forwarding delegate.
		/// </summary>
		[DispId(56)]
		public void Add_DataBinding(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Web.UI.Control)this._BaseDataBoundControl).DataBinding += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataBinding", ((System.Web.UI.Control)this._BaseDataBoundControl), Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (EventArgs)e);
				})
				;
			}
		}

		[DispId(57)]
		public void Remove_DataBinding(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Web.UI.Control)this._BaseDataBoundControl).DataBinding -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataBinding", ((System.Web.UI.Control)this._BaseDataBoundControl), Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (EventArgs)e);
				})
				;
			}
		}

		[DispId(58)]
		public void Add_DataBinding(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", this._BaseDataBoundControl, DelphiObject, FunctionPointer);
		}

		[DispId(59)]
		public void Remove_DataBinding(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", this._BaseDataBoundControl, FunctionPointer);
		}

		[DispId(60)]
		public void Add_DataBinding(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", this._BaseDataBoundControl, DelphiObject, ADelegate);
		}

		[DispId(61)]
		public void Remove_DataBinding(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", this._BaseDataBoundControl, ADelegate);
		}

		/// <summary>
		/// All six Init members pass the literal Init to ClrEventCallbacks. If the literal changed
		/// in one member and not the others, adds and removes would name different events.
		/// </summary>
		[DispId(62)]
		public void Add_Init(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Web.UI.Control)this._BaseDataBoundControl).Init += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Init", ((System.Web.UI.Control)this._BaseDataBoundControl), Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (EventArgs)e);
				})
				;
			}
		}

		[DispId(63)]
		public void Remove_Init(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Web.UI.Control)this._BaseDataBoundControl).Init -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Init", ((System.Web.UI.Control)this._BaseDataBoundControl), Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (EventArgs)e);
				})
				;
			}
		}

		[DispId(64)]
		public void Add_Init(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Init", this._BaseDataBoundControl, DelphiObject, FunctionPointer);
		}

		[DispId(65)]
		public void Remove_Init(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", this._BaseDataBoundControl, FunctionPointer);
		}

		[DispId(66)]
		public void Add_Init(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Init", this._BaseDataBoundControl, DelphiObject, ADelegate);
		}

		[DispId(67)]
		public void Remove_Init(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", this._BaseDataBoundControl, ADelegate);
		}

		/// <summary>
		/// Follows the Add_Disposed pattern for the Load event. A handler attached after the
		/// control's Load stage has passed does not run for the current request.
		/// </summary>
		[DispId(68)]
		public void Add_Load(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Web.UI.Control)this._BaseDataBoundControl).Load += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Load", ((System.Web.UI.Control)this._BaseDataBoundControl), Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (EventArgs)e);
				})
				;
			}
		}

		[DispId(69)]
		public void Remove_Load(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Web.UI.Control)this._BaseDataBoundControl).Load -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Load", ((System.Web.UI.Control)this._BaseDataBoundControl), Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (EventArgs)e);
				})
				;
			}
		}

		[DispId(70)]
		public void Add_Load(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Load", this._BaseDataBoundControl, DelphiObject, FunctionPointer);
		}

		[DispId(71)]
		public void Remove_Load(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", this._BaseDataBoundControl, FunctionPointer);
		}

		[DispId(72)]
		public void Add_Load(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Load", this._BaseDataBoundControl, DelphiObject, ADelegate);
		}

		[DispId(73)]
		public void Remove_Load(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", this._BaseDataBoundControl, ADelegate);
		}

		/// <summary>
		/// Follows the Add_Disposed pattern for the PreRender event, which ASP.NET raises after
		/// Load and before rendering.
		/// </summary>
		[DispId(74)]
		public void Add_PreRender(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Web.UI.Control)this._BaseDataBoundControl).PreRender += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PreRender", ((System.Web.UI.Control)this._BaseDataBoundControl), Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (EventArgs)e);
				})
				;
			}
		}

		[DispId(75)]
		public void Remove_PreRender(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Web.UI.Control)this._BaseDataBoundControl).PreRender -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PreRender", ((System.Web.UI.Control)this._BaseDataBoundControl), Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (EventArgs)e);
				})
				;
			}
		}

		[DispId(76)]
		public void Add_PreRender(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", this._BaseDataBoundControl, DelphiObject, FunctionPointer);
		}

		[DispId(77)]
		public void Remove_PreRender(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", this._BaseDataBoundControl, FunctionPointer);
		}

		[DispId(78)]
		public void Add_PreRender(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", this._BaseDataBoundControl, DelphiObject, ADelegate);
		}

		[DispId(79)]
		public void Remove_PreRender(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", this._BaseDataBoundControl, ADelegate);
		}

		/// <summary>
		/// Follows the Add_Disposed pattern for the Unload event, the last page-lifecycle event in
		/// this set.
		/// </summary>
		[DispId(80)]
		public void Add_Unload(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Web.UI.Control)this._BaseDataBoundControl).Unload += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Unload", ((System.Web.UI.Control)this._BaseDataBoundControl), Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (EventArgs)e);
				})
				;
			}
		}

		[DispId(81)]
		public void Remove_Unload(EventHandler Event)
		{
			if (Event != null)
			{
				((System.Web.UI.Control)this._BaseDataBoundControl).Unload -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Unload", ((System.Web.UI.Control)this._BaseDataBoundControl), Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (EventArgs)e);
				})
				;
			}
		}

		[DispId(82)]
		public void Add_Unload(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", this._BaseDataBoundControl, DelphiObject, FunctionPointer);
		}

		[DispId(83)]
		public void Remove_Unload(System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", this._BaseDataBoundControl, FunctionPointer);
		}

		[DispId(84)]
		public void Add_Unload(System.IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", this._BaseDataBoundControl, DelphiObject, ADelegate);
		}

		[DispId(85)]
		public void Remove_Unload(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", this._BaseDataBoundControl, ADelegate);
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// DataBind is virtual on Control, so calling it through the Control cast still runs the
		/// override of the inner control's actual type.
		/// </summary>
		[DispId(86)]
		public void DataBind()
		{
			((System.Web.UI.Control)this._BaseDataBoundControl).DataBind();
		}

		/// <summary>
		/// Converts the unqualified Style to the System.Web Style by cast. ApplyStyle copies the
		/// set values of s over the control's own. MergeStyle below fills in only values the
		/// control has not already set.
		/// </summary>
		[DispId(87)]
		public void ApplyStyle(Style s)
		{
			((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).ApplyStyle((System.Web.UI.WebControls.Style)s);
		}

		[DispId(88)]
		public void CopyBaseAttributes(WebControl controlSrc)
		{
			((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).CopyBaseAttributes((System.Web.UI.WebControls.WebControl)controlSrc);
		}

		[DispId(89)]
		public void MergeStyle(Style s)
		{
			((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).MergeStyle((System.Web.UI.WebControls.Style)s);
		}

		/// <summary>
		/// RenderBeginTag and RenderEndTag are meant to be used as a pair on the same writer, with
		/// the control's content rendered between them. Both convert the writer by cast first.
		/// </summary>
		[DispId(90)]
		public void RenderBeginTag(HtmlTextWriter writer)
		{
			((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).RenderBeginTag((System.Web.UI.HtmlTextWriter)writer);
		}

		[DispId(91)]
		public void RenderEndTag(HtmlTextWriter writer)
		{
			((System.Web.UI.WebControls.WebControl)this._BaseDataBoundControl).RenderEndTag((System.Web.UI.HtmlTextWriter)writer);
		}

		/// <summary>
		/// This object overload and the ClrObject overload below run ClrUtils.UnwrapObject on every
		/// argument. Only the declared parameter type differs, which gives dispatch callers two
		/// entry points with separate DispIds.
		/// </summary>
		[DispId(92)]
		public void SetTraceData(object traceDataKey, object traceDataValue)
		{
			((System.Web.UI.Control)this._BaseDataBoundControl).SetTraceData(ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
		}

		[DispId(93)]
		public void SetTraceData(ClrObject traceDataKey, ClrObject traceDataValue)
		{
			((System.Web.UI.Control)this._BaseDataBoundControl).SetTraceData(ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
		}

		/// <summary>
		/// The three-argument form also records the traced object, and it unwraps all three
		/// arguments the same way.
		/// </summary>
		[DispId(94)]
		public void SetTraceData(object tracedObject, object traceDataKey, object traceDataValue)
		{
			((System.Web.UI.Control)this._BaseDataBoundControl).SetTraceData(ClrUtils.UnwrapObject(tracedObject), ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
		}

		[DispId(95)]
		public void SetTraceData(ClrObject tracedObject, ClrObject traceDataKey, ClrObject traceDataValue)
		{
			((System.Web.UI.Control)this._BaseDataBoundControl).SetTraceData(ClrUtils.UnwrapObject(tracedObject), ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
		}

		[DispId(96)]
		public void ApplyStyleSheetSkin(Page page)
		{
			((System.Web.UI.Control)this._BaseDataBoundControl).ApplyStyleSheetSkin((System.Web.UI.Page)page);
		}

		[DispId(97)]
		public void Focus()
		{
			((System.Web.UI.Control)this._BaseDataBoundControl).Focus();
		}

		[DispId(98)]
		public void RenderControl(HtmlTextWriter writer)
		{
			((System.Web.UI.Control)this._BaseDataBoundControl).RenderControl((System.Web.UI.HtmlTextWriter)writer);
		}

		/// <summary>
		/// Disposes the inner control. This wrapper keeps its reference afterwards, so later calls
		/// reach the disposed control.
		/// </summary>
		[DispId(99)]
		public void Dispose()
		{
			((System.Web.UI.Control)this._BaseDataBoundControl).Dispose();
		}

		/// <summary>
		/// Resolves app-relative paths against the application root. For an application at /app,
		/// the input ~/img/a.png gives /app/img/a.png. ResolveClientUrl below instead returns a
		/// path relative to the current request.
		/// </summary>
		[DispId(100)]
		public string ResolveUrl(string relativeUrl)
		{
			return ((System.Web.UI.Control)this._BaseDataBoundControl).ResolveUrl(relativeUrl);
		}

		[DispId(101)]
		public string ResolveClientUrl(string relativeUrl)
		{
			return ((System.Web.UI.Control)this._BaseDataBoundControl).ResolveClientUrl(relativeUrl);
		}

		/// <summary>
		/// Searches within this control's naming container scope. A found control is cast to the
		/// unqualified Control type.
		/// </summary>
		[DispId(102)]
		public Control FindControl(string id)
		{
			return (Control)((System.Web.UI.Control)this._BaseDataBoundControl).FindControl(id);
		}

		[DispId(103)]
		public bool HasControls()
		{
			return ((System.Web.UI.Control)this._BaseDataBoundControl).HasControls();
		}

		/// <summary>
		/// Installs a System.Web render delegate that captures renderMethod. On every render call,
		/// that delegate casts the writer and the container to the unqualified types before
		/// invoking it. If renderMethod is null, nothing fails here, but invoking it at render time
		/// throws NullReferenceException.
		/// </summary>
		[DispId(104)]
		public void SetRenderMethodDelegate(RenderMethod renderMethod)
		{
			((System.Web.UI.Control)this._BaseDataBoundControl).SetRenderMethodDelegate(delegate(System.Web.UI.HtmlTextWriter output, System.Web.UI.Control container)
			{
				renderMethod((HtmlTextWriter)output, (Control)container);
			}
			);
		}

		/// <summary>
		/// The object and ClrObject overloads unwrap routeParameters before the call. The
		/// RouteValueDictionary overloads instead convert by cast to the System.Web.Routing
		/// dictionary. An anonymous object's properties become the route values.
		/// </summary>
		[DispId(105)]
		public string GetRouteUrl(object routeParameters)
		{
			return ((System.Web.UI.Control)this._BaseDataBoundControl).GetRouteUrl(ClrUtils.UnwrapObject(routeParameters));
		}

		[DispId(106)]
		public string GetRouteUrl(ClrObject routeParameters)
		{
			return ((System.Web.UI.Control)this._BaseDataBoundControl).GetRouteUrl(ClrUtils.UnwrapObject(routeParameters));
		}

		[DispId(107)]
		public string GetRouteUrl(string routeName, object routeParameters)
		{
			return ((System.Web.UI.Control)this._BaseDataBoundControl).GetRouteUrl(routeName, ClrUtils.UnwrapObject(routeParameters));
		}

		[DispId(108)]
		public string GetRouteUrl(string routeName, ClrObject routeParameters)
		{
			return ((System.Web.UI.Control)this._BaseDataBoundControl).GetRouteUrl(routeName, ClrUtils.UnwrapObject(routeParameters));
		}

		[DispId(109)]
		public string GetRouteUrl(VallaRel.Web.Routing.RouteValueDictionary routeParameters)
		{
			return ((System.Web.UI.Control)this._BaseDataBoundControl).GetRouteUrl((System.Web.Routing.RouteValueDictionary)routeParameters);
		}

		[DispId(110)]
		public string GetRouteUrl(string routeName, VallaRel.Web.Routing.RouteValueDictionary routeParameters)
		{
			return ((System.Web.UI.Control)this._BaseDataBoundControl).GetRouteUrl(routeName, (System.Web.Routing.RouteValueDictionary)routeParameters);
		}

		/// <summary>
		/// Returns this control's UniqueID with the naming-container prefix of the given control
		/// removed, cast from the unqualified Control type first.
		/// </summary>
		[DispId(111)]
		public string GetUniqueIDRelativeTo(Control control)
		{
			return ((System.Web.UI.Control)this._BaseDataBoundControl).GetUniqueIDRelativeTo((System.Web.UI.Control)control);
		}

		/// <summary>
		/// Forwards to the inner control, so a wrapper prints the same text as the control it
		/// holds.
		/// </summary>
		[DispId(112)]
		public override string ToString()
		{
			return ((object)this._BaseDataBoundControl).ToString();
		}

		/// <summary>
		/// Compares the inner control with the unwrapped argument using the control's own Equals,
		/// so two wrappers built around one control can compare equal.
		/// </summary>
		[DispId(113)]
		public override bool Equals(object obj)
		{
			return ((object)this._BaseDataBoundControl).Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// ClrObject overload with the same unwrap-then-compare logic, giving dispatch callers a
		/// separate entry point.
		/// </summary>
		[DispId(114)]
		public bool Equals(ClrObject obj)
		{
			return ((object)this._BaseDataBoundControl).Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Uses the inner control's hash, which keeps hashing consistent with Equals above for
		/// wrappers around the same control.
		/// </summary>
		[DispId(115)]
		public override int GetHashCode()
		{
			return ((object)this._BaseDataBoundControl).GetHashCode();
		}

		/// <summary>
		/// Returns a view of the same inner control, typed as WebControl, through ClrUtils.Wrap.
		/// The interface views below use the same call, since C# cast operators cannot target
		/// interfaces.
		/// </summary>
		[DispId(116)]
		public WebControl AsWebControl()
		{
			return ClrUtils.Wrap<WebControl>(this._BaseDataBoundControl);
		}

		[DispId(117)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(this._BaseDataBoundControl);
		}

		[DispId(118)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(this._BaseDataBoundControl);
		}

		[DispId(119)]
		public IParserAccessor AsIParserAccessor()
		{
			return ClrUtils.Wrap<IParserAccessor>(this._BaseDataBoundControl);
		}

		[DispId(120)]
		public IUrlResolutionService AsIUrlResolutionService()
		{
			return ClrUtils.Wrap<IUrlResolutionService>(this._BaseDataBoundControl);
		}

		[DispId(121)]
		public IDataBindingsAccessor AsIDataBindingsAccessor()
		{
			return ClrUtils.Wrap<IDataBindingsAccessor>(this._BaseDataBoundControl);
		}

		[DispId(122)]
		public IControlBuilderAccessor AsIControlBuilderAccessor()
		{
			return ClrUtils.Wrap<IControlBuilderAccessor>(this._BaseDataBoundControl);
		}

		[DispId(123)]
		public IControlDesignerAccessor AsIControlDesignerAccessor()
		{
			return ClrUtils.Wrap<IControlDesignerAccessor>(this._BaseDataBoundControl);
		}

		[DispId(124)]
		public IExpressionsAccessor AsIExpressionsAccessor()
		{
			return ClrUtils.Wrap<IExpressionsAccessor>(this._BaseDataBoundControl);
		}

		[DispId(125)]
		public IAttributeAccessor AsIAttributeAccessor()
		{
			return ClrUtils.Wrap<IAttributeAccessor>(this._BaseDataBoundControl);
		}

		/// <summary>
		/// Hides object.GetType rather than overriding it. A call through this class's type returns
		/// the inner control's runtime type, converted to the unqualified Type. A call through an
		/// object reference still returns the wrapper's own class.
		/// </summary>
		[DispId(126)]
		public Type GetType()
		{
			return (Type)((object)this._BaseDataBoundControl).GetType();
		}

		/// <summary>
		/// base.GetType() is object.GetType on the wrapper, so this returns the type of the wrapper
		/// class itself, while GetType above returns the inner control's type.
		/// </summary>
		[DispId(127)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// Returns the same control reference as the implicit conversion to the System.Web type,
		/// here as plain object.
		/// </summary>
		[DispId(128)]
		public object Unwrap()
		{
			return (object)this._BaseDataBoundControl;
		}

		/// <summary>
		/// Delegates to ClrUtils.AsPointer on the inner control, not on this wrapper.
		/// </summary>
		[DispId(129)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._BaseDataBoundControl);
		}

		/// <summary>
		/// Gives the same handle as the implicit ClrObject conversion. It needs no null check
		/// because it is called on an existing instance.
		/// </summary>
		[DispId(130)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._BaseDataBoundControl);
		}
		#endregion
	}
}
