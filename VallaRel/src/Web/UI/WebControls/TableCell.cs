/*
 * Exposes an ASP.NET table cell through a wrapper class whose every member forwards to one inner
 * System.Web.UI.WebControls.TableCell held in a single field. Values cross the boundary through
 * implicit conversions between this program's types and the System.Web types, or through ClrUtils
 * wrap and unwrap helpers where a plain conversion is not used. Event subscriptions come in three
 * forms per event (managed handler, native object plus function pointer, native object plus
 * delegate), and all of them are recorded in ClrEventCallbacks.Instance under the event name and
 * the inner cell. Members carry sequential DispId values so late-bound callers can address them by
 * number.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Web.Routing;
using VallaRel.ComponentModel;

namespace VallaRel.Web.UI.WebControls
{

    /// <summary>
    /// Holds no state besides the inner cell, so two wrappers built around the same System.Web cell
    /// read and write the same control. DispId numbers run from 0 to 128 in declaration order; a
    /// late-bound caller that stored an id reaches a different member if entries are renumbered or
    /// inserted in the middle, so new members belong at the end with the next free id.
    /// </summary>
    public class TableCell : IClrObject
    {
        /// <summary>
        /// Assigned only by the constructors and never reassigned, so the wrapper stays bound to
        /// one cell for its whole life. No constructor checks it for null; with a null cell every
        /// member that dereferences it throws NullReferenceException.
        /// </summary>
        private System.Web.UI.WebControls.TableCell _TableCell;

        /// <summary>
        /// Stores the given instance itself rather than a copy, so changes made through this
        /// wrapper are visible to any other holder of that cell and the reverse.
        /// </summary>
        public TableCell(System.Web.UI.WebControls.TableCell tableCell)
        {
            this._TableCell = tableCell;
        }

        /// <summary>
        /// Creates a new System.Web cell, which starts with no parent, page or child controls until
        /// it is added to a row or page.
        /// </summary>
        public TableCell()
        {
            this._TableCell = new System.Web.UI.WebControls.TableCell();
        }

        /// <summary>
        /// Converts the incoming WebControl to the System.Web TableCell type with ClrUtils.UnWrap
        /// and then chains to the first constructor, so the field ends up holding the unwrapped
        /// cell.
        /// </summary>
        public TableCell(WebControl webcontrol)
            : this(ClrUtils.UnWrap<System.Web.UI.WebControls.TableCell>(webcontrol))
        {

        }


        /// <summary>
        /// Maps null to null instead of wrapping it. Every non-null conversion allocates a new
        /// wrapper, so converting the same cell twice yields two distinct wrapper objects; compare
        /// the results of Unwrap rather than the wrappers' references.
        /// </summary>
        public static implicit operator TableCell(System.Web.UI.WebControls.TableCell tableCell)
        {
            if (tableCell != null)
                return new TableCell(tableCell);

            return null;
        }

        /// <summary>
        /// Hands back the inner field itself, so the caller receives the very cell this wrapper
        /// edits, and null stays null.
        /// </summary>
        public static implicit operator System.Web.UI.WebControls.TableCell(TableCell tableCell)
        {
            if (tableCell != null)
                return tableCell._TableCell;

            return null;
        }

        /// <summary>
        /// The result of ClrUtils.UnwrapObject is cast directly, so an object that does not unwrap
        /// to a System.Web TableCell throws InvalidCastException here.
        /// </summary>
        public static implicit operator TableCell(ClrObject rObject)
        {
            if (rObject != null)
                return new TableCell((System.Web.UI.WebControls.TableCell)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        /// <summary>
        /// Null stays null; otherwise the inner cell, not this wrapper, is what gets turned into a
        /// ClrObject.
        /// </summary>
        public static implicit operator ClrObject(TableCell tableCell)
        {
            if (tableCell != null)
                return ClrUtils.AsClrObject(tableCell._TableCell);

            return null;
        }

        /// <summary>
        /// The getter and setter both depend on implicit conversions between StringArray and the
        /// string array the System.Web cell uses; the same pattern holds for the other properties
        /// whose declared type differs from the System.Web one, such as the colors, Unit, Style,
        /// Page and Control.
        /// </summary>
        [DispId(0)]
        public StringArray AssociatedHeaderCellID
        {
            get
            {
                return _TableCell.AssociatedHeaderCellID;
            }
            set
            {
                _TableCell.AssociatedHeaderCellID = value;
            }
        }

        [DispId(1)]
        public int ColumnSpan
        {
            get
            {
                return _TableCell.ColumnSpan;
            }
            set
            {
                _TableCell.ColumnSpan = value;
            }
        }

        [DispId(2)]
        public System.Web.UI.WebControls.HorizontalAlign HorizontalAlign
        {
            get
            {
                return _TableCell.HorizontalAlign;
            }
            set
            {
                _TableCell.HorizontalAlign = value;
            }
        }

        /// <summary>
        /// Read-only because only a getter is forwarded; the value comes from the System.Web cell.
        /// </summary>
        [DispId(3)]
        public bool SupportsDisabledAttribute
        {
            get
            {
                return _TableCell.SupportsDisabledAttribute;
            }
        }

        [DispId(4)]
        public int RowSpan
        {
            get
            {
                return _TableCell.RowSpan;
            }
            set
            {
                _TableCell.RowSpan = value;
            }
        }

        [DispId(5)]
        public string Text
        {
            get
            {
                return _TableCell.Text;
            }
            set
            {
                _TableCell.Text = value;
            }
        }

        [DispId(6)]
        public System.Web.UI.WebControls.VerticalAlign VerticalAlign
        {
            get
            {
                return _TableCell.VerticalAlign;
            }
            set
            {
                _TableCell.VerticalAlign = value;
            }
        }

        [DispId(7)]
        public bool Wrap
        {
            get
            {
                return _TableCell.Wrap;
            }
            set
            {
                _TableCell.Wrap = value;
            }
        }

        [DispId(8)]
        public string AccessKey
        {
            get
            {
                return _TableCell.AccessKey;
            }
            set
            {
                _TableCell.AccessKey = value;
            }
        }

        /// <summary>
        /// Read-only: callers change attributes by editing the returned collection, not by
        /// replacing it, and the collection is obtained by converting the cell's
        /// AttributeCollection to AttributeCollection_Web.
        /// </summary>
        [DispId(9)]
        public AttributeCollection_Web Attributes
        {
            get
            {
                return _TableCell.Attributes;
            }
        }

        /// <summary>
        /// Reading converts the System.Drawing color held by the cell to VallaRel.Drawing.Color,
        /// and writing converts back; the colors, BorderWidth, Height and Width all follow this
        /// round trip.
        /// </summary>
        [DispId(10)]
        public VallaRel.Drawing.Color BackColor
        {
            get
            {
                return _TableCell.BackColor;
            }
            set
            {
                _TableCell.BackColor = value;
            }
        }

        [DispId(11)]
        public VallaRel.Drawing.Color BorderColor
        {
            get
            {
                return _TableCell.BorderColor;
            }
            set
            {
                _TableCell.BorderColor = value;
            }
        }

        [DispId(12)]
        public Unit BorderWidth
        {
            get
            {
                return _TableCell.BorderWidth;
            }
            set
            {
                _TableCell.BorderWidth = value;
            }
        }

        [DispId(13)]
        public System.Web.UI.WebControls.BorderStyle BorderStyle
        {
            get
            {
                return _TableCell.BorderStyle;
            }
            set
            {
                _TableCell.BorderStyle = value;
            }
        }

        /// <summary>
        /// Read-only wrapper over the cell's ControlStyle; reading it in System.Web creates the
        /// style object if it did not exist yet, which is what ControlStyleCreated reports
        /// afterwards.
        /// </summary>
        [DispId(14)]
        public Style ControlStyle
        {
            get
            {
                return _TableCell.ControlStyle;
            }
        }

        [DispId(15)]
        public bool ControlStyleCreated
        {
            get
            {
                return _TableCell.ControlStyleCreated;
            }
        }

        [DispId(16)]
        public string CssClass
        {
            get
            {
                return _TableCell.CssClass;
            }
            set
            {
                _TableCell.CssClass = value;
            }
        }

        [DispId(17)]
        public CssStyleCollection Style
        {
            get
            {
                return _TableCell.Style;
            }
        }

        [DispId(18)]
        public bool Enabled
        {
            get
            {
                return _TableCell.Enabled;
            }
            set
            {
                _TableCell.Enabled = value;
            }
        }

        [DispId(19)]
        public bool EnableTheming
        {
            get
            {
                return _TableCell.EnableTheming;
            }
            set
            {
                _TableCell.EnableTheming = value;
            }
        }

        [DispId(20)]
        public FontInfo Font
        {
            get
            {
                return _TableCell.Font;
            }
        }

        [DispId(21)]
        public VallaRel.Drawing.Color ForeColor
        {
            get
            {
                return _TableCell.ForeColor;
            }
            set
            {
                _TableCell.ForeColor = value;
            }
        }

        [DispId(22)]
        public bool HasAttributes
        {
            get
            {
                return _TableCell.HasAttributes;
            }
        }

        [DispId(23)]
        public Unit Height
        {
            get
            {
                return _TableCell.Height;
            }
            set
            {
                _TableCell.Height = value;
            }
        }

        [DispId(24)]
        public string SkinID
        {
            get
            {
                return _TableCell.SkinID;
            }
            set
            {
                _TableCell.SkinID = value;
            }
        }

        [DispId(25)]
        public short TabIndex
        {
            get
            {
                return _TableCell.TabIndex;
            }
            set
            {
                _TableCell.TabIndex = value;
            }
        }

        [DispId(26)]
        public string ToolTip
        {
            get
            {
                return _TableCell.ToolTip;
            }
            set
            {
                _TableCell.ToolTip = value;
            }
        }

        [DispId(27)]
        public Unit Width
        {
            get
            {
                return _TableCell.Width;
            }
            set
            {
                _TableCell.Width = value;
            }
        }

        [DispId(28)]
        public System.Web.UI.ClientIDMode ClientIDMode
        {
            get
            {
                return _TableCell.ClientIDMode;
            }
            set
            {
                _TableCell.ClientIDMode = value;
            }
        }

        [DispId(29)]
        public string ClientID
        {
            get
            {
                return _TableCell.ClientID;
            }
        }

        [DispId(30)]
        public string ID
        {
            get
            {
                return _TableCell.ID;
            }
            set
            {
                _TableCell.ID = value;
            }
        }

        [DispId(31)]
        public bool EnableViewState
        {
            get
            {
                return _TableCell.EnableViewState;
            }
            set
            {
                _TableCell.EnableViewState = value;
            }
        }

        [DispId(32)]
        public System.Web.UI.ViewStateMode ViewStateMode
        {
            get
            {
                return _TableCell.ViewStateMode;
            }
            set
            {
                _TableCell.ViewStateMode = value;
            }
        }

        [DispId(33)]
        public Control NamingContainer
        {
            get
            {
                return _TableCell.NamingContainer;
            }
        }

        [DispId(34)]
        public Control BindingContainer
        {
            get
            {
                return _TableCell.BindingContainer;
            }
        }

        [DispId(35)]
        public Control DataItemContainer
        {
            get
            {
                return _TableCell.DataItemContainer;
            }
        }

        [DispId(36)]
        public Control DataKeysContainer
        {
            get
            {
                return _TableCell.DataKeysContainer;
            }
        }

        [DispId(37)]
        public Page Page
        {
            get
            {
                return _TableCell.Page;
            }
            set
            {
                _TableCell.Page = value;
            }
        }

        [DispId(38)]
        public Version RenderingCompatibility
        {
            get
            {
                return _TableCell.RenderingCompatibility;
            }
            set
            {
                _TableCell.RenderingCompatibility = value;
            }
        }

        [DispId(39)]
        public TemplateControl TemplateControl
        {
            get
            {
                return _TableCell.TemplateControl;
            }
            set
            {
                _TableCell.TemplateControl = value;
            }
        }

        [DispId(40)]
        public Control Parent
        {
            get
            {
                return _TableCell.Parent;
            }
        }

        [DispId(41)]
        public string TemplateSourceDirectory
        {
            get
            {
                return _TableCell.TemplateSourceDirectory;
            }
        }

        [DispId(42)]
        public string AppRelativeTemplateSourceDirectory
        {
            get
            {
                return _TableCell.AppRelativeTemplateSourceDirectory;
            }
            set
            {
                _TableCell.AppRelativeTemplateSourceDirectory = value;
            }
        }

        /// <summary>
        /// Unlike the neighbouring properties, this one uses explicit ClrUtils calls: Wrap converts
        /// the cell's site to this program's ISite on read, and UnWrap turns the given ISite back
        /// into a System.ComponentModel.ISite on write.
        /// </summary>
        [DispId(43)]
        public ISite Site
        {
            get
            {
                return Common.ClrUtils.Wrap<ISite>(_TableCell.Site);
            }
            set
            {
                _TableCell.Site = Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }

        [DispId(44)]
        public bool Visible
        {
            get
            {
                return _TableCell.Visible;
            }
            set
            {
                _TableCell.Visible = value;
            }
        }

        [DispId(45)]
        public string UniqueID
        {
            get
            {
                return _TableCell.UniqueID;
            }
        }

        [DispId(46)]
        public ControlCollection Controls
        {
            get
            {
                return _TableCell.Controls;
            }
        }

        [DispId(47)]
        public System.Web.UI.ValidateRequestMode ValidateRequestMode
        {
            get
            {
                return _TableCell.ValidateRequestMode;
            }
            set
            {
                _TableCell.ValidateRequestMode = value;
            }
        }

        /// <summary>
        /// Attaches the delegate returned by KeepHandler, which is given the event name, the inner
        /// cell, the caller's handler and a lambda that forwards sender and e to it. A null handler
        /// is ignored, so nothing is recorded or attached.
        /// </summary>
        [DispId(48)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
                _TableCell.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _TableCell, Event, (sender, e) => { Event(sender, e); });
        }

        /// <summary>
        /// A fresh lambda is built here, so the -= only removes the earlier subscription if
        /// TakeHandler, given the same name, cell and handler, returns the delegate that
        /// Add_Disposed attached; C# delegate removal matches by equality. A null handler is
        /// ignored.
        /// </summary>
        [DispId(49)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
                _TableCell.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _TableCell, Event, (sender, e) => { Event(sender, e); });

        }

        /// <summary>
        /// Registers a native callback for Disposed with ClrEventCallbacks under the event name and
        /// inner cell; unlike the managed overload there is no null check on either argument here.
        /// </summary>
        [DispId(50)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _TableCell, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregistration is looked up by event name, cell and function pointer alone, so the
        /// DelphiObject passed at registration is not needed to remove it.
        /// </summary>
        [DispId(51)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", (object)_TableCell, FunctionPointer);

        }


        /// <summary>
        /// Same registration as the pointer overload, but the callback arrives as a Delegate, and
        /// removal later uses that same delegate as the key.
        /// </summary>
        [DispId(52)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _TableCell, DelphiObject, ADelegate);
        }

        [DispId(53)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _TableCell, ADelegate);
        }



        /// <summary>
        /// DataBinding uses the same three subscription forms as Disposed; the System.Web cell
        /// raises it when DataBind runs.
        /// </summary>
        [DispId(54)]
        public void Add_DataBinding(EventHandler Event)
        {
            if (Event != null)
                _TableCell.DataBinding += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataBinding", _TableCell, Event, (sender, e) => { Event(sender, e); });
        }

        /// <summary>
        /// Removal relies on TakeHandler returning the delegate attached by Add_DataBinding for
        /// this handler, as with Disposed.
        /// </summary>
        [DispId(55)]
        public void Remove_DataBinding(EventHandler Event)
        {
            if (Event != null)
                _TableCell.DataBinding -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataBinding", _TableCell, Event, (sender, e) => { Event(sender, e); });

        }

        /// <summary>
        /// Native-pointer registration under the name DataBinding; the string must match the one
        /// used in Remove_DataBinding.
        /// </summary>
        [DispId(56)]
        public void Add_DataBinding(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _TableCell, DelphiObject, FunctionPointer);
        }

        [DispId(57)]
        public void Remove_DataBinding(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _TableCell, FunctionPointer);

        }


        [DispId(58)]
        public void Add_DataBinding(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _TableCell, DelphiObject, ADelegate);
        }

        [DispId(59)]
        public void Remove_DataBinding(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _TableCell, ADelegate);
        }



        /// <summary>
        /// Init follows the same pattern; in the page life cycle it fires before Load, so a handler
        /// added after the cell has been initialised does not see it.
        /// </summary>
        [DispId(60)]
        public void Add_Init(EventHandler Event)
        {
            if (Event != null)
                _TableCell.Init += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Init", _TableCell, Event, (sender, e) => { Event(sender, e); });
        }

        [DispId(61)]
        public void Remove_Init(EventHandler Event)
        {
            // Removal is matched through TakeHandler with the same name, cell and handler used by
            // Add_Init.
            if (Event != null)
                _TableCell.Init -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Init", _TableCell, Event, (sender, e) => { Event(sender, e); });

        }

        /// <summary>
        /// Native-pointer registration for Init, keyed by the literal event name and the inner
        /// cell.
        /// </summary>
        [DispId(62)]
        public void Add_Init(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _TableCell, DelphiObject, FunctionPointer);
        }

        [DispId(63)]
        public void Remove_Init(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _TableCell, FunctionPointer);

        }


        [DispId(64)]
        public void Add_Init(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _TableCell, DelphiObject, ADelegate);
        }

        [DispId(65)]
        public void Remove_Init(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _TableCell, ADelegate);
        }



        /// <summary>
        /// Load follows the same three-form pattern; the key string "Load" must match exactly
        /// between each Add_Load and Remove_Load pair.
        /// </summary>
        [DispId(66)]
        public void Add_Load(EventHandler Event)
        {
            if (Event != null)
                _TableCell.Load += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Load", _TableCell, Event, (sender, e) => { Event(sender, e); });
        }

        [DispId(67)]
        public void Remove_Load(EventHandler Event)
        {
            // Removal relies on TakeHandler returning the delegate stored by Add_Load.
            if (Event != null)
                _TableCell.Load -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Load", _TableCell, Event, (sender, e) => { Event(sender, e); });

        }

        /// <summary>
        /// Native-pointer registration for Load, keyed by name and inner cell.
        /// </summary>
        [DispId(68)]
        public void Add_Load(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _TableCell, DelphiObject, FunctionPointer);
        }

        [DispId(69)]
        public void Remove_Load(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _TableCell, FunctionPointer);

        }


        [DispId(70)]
        public void Add_Load(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _TableCell, DelphiObject, ADelegate);
        }

        [DispId(71)]
        public void Remove_Load(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _TableCell, ADelegate);
        }



        /// <summary>
        /// PreRender follows the same pattern and fires after Load and before the cell is rendered.
        /// </summary>
        [DispId(72)]
        public void Add_PreRender(EventHandler Event)
        {
            if (Event != null)
                _TableCell.PreRender += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PreRender", _TableCell, Event, (sender, e) => { Event(sender, e); });
        }

        [DispId(73)]
        public void Remove_PreRender(EventHandler Event)
        {
            // Removal relies on TakeHandler returning the delegate stored by Add_PreRender.
            if (Event != null)
                _TableCell.PreRender -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PreRender", _TableCell, Event, (sender, e) => { Event(sender, e); });

        }

        /// <summary>
        /// Native-pointer registration for PreRender.
        /// </summary>
        [DispId(74)]
        public void Add_PreRender(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _TableCell, DelphiObject, FunctionPointer);
        }

        [DispId(75)]
        public void Remove_PreRender(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _TableCell, FunctionPointer);

        }


        [DispId(76)]
        public void Add_PreRender(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _TableCell, DelphiObject, ADelegate);
        }

        [DispId(77)]
        public void Remove_PreRender(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _TableCell, ADelegate);
        }



        /// <summary>
        /// Unload follows the same pattern; it fires at the end of the page life cycle, after
        /// rendering.
        /// </summary>
        [DispId(78)]
        public void Add_Unload(EventHandler Event)
        {
            if (Event != null)
                _TableCell.Unload += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Unload", _TableCell, Event, (sender, e) => { Event(sender, e); });
        }

        [DispId(79)]
        public void Remove_Unload(EventHandler Event)
        {
            // Removal relies on TakeHandler returning the delegate stored by Add_Unload.
            if (Event != null)
                _TableCell.Unload -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Unload", _TableCell, Event, (sender, e) => { Event(sender, e); });

        }

        /// <summary>
        /// Native-pointer registration for Unload, keyed by name and inner cell.
        /// </summary>
        [DispId(80)]
        public void Add_Unload(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _TableCell, DelphiObject, FunctionPointer);
        }

        [DispId(81)]
        public void Remove_Unload(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _TableCell, FunctionPointer);

        }


        [DispId(82)]
        public void Add_Unload(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _TableCell, DelphiObject, ADelegate);
        }

        [DispId(83)]
        public void Remove_Unload(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _TableCell, ADelegate);
        }




        /// <summary>
        /// In System.Web, ApplyStyle copies every non-blank value of s over the cell's style, while
        /// MergeStyle below only fills values the cell has not set yet; for example, with the
        /// cell's ForeColor red and s blue, ApplyStyle gives blue and MergeStyle keeps red.
        /// </summary>
        [DispId(84)]
        public void ApplyStyle(Style s)
        {
            _TableCell.ApplyStyle(s);
        }

        /// <summary>
        /// Copies the base attributes of controlSrc onto the inner cell; controlSrc is converted
        /// from this program's WebControl to the System.Web type on the way in.
        /// </summary>
        [DispId(85)]
        public void CopyBaseAttributes(WebControl controlSrc)
        {
            _TableCell.CopyBaseAttributes(controlSrc);
        }

        [DispId(86)]
        public void MergeStyle(Style s)
        {
            _TableCell.MergeStyle(s);
        }

        /// <summary>
        /// Writes only the opening td tag and its attributes; it must be paired with RenderEndTag
        /// on the same writer, with the cell's content written between the two calls.
        /// </summary>
        [DispId(87)]
        public void RenderBeginTag(HtmlTextWriter writer)
        {
            _TableCell.RenderBeginTag(writer);
        }

        [DispId(88)]
        public void RenderEndTag(HtmlTextWriter writer)
        {
            _TableCell.RenderEndTag(writer);
        }

        /// <summary>
        /// Both arguments go through ClrUtils.UnwrapObject before reaching the cell, so a wrapper
        /// passed in is stored in its unwrapped form; the ClrObject overloads below do the same.
        /// </summary>
        [DispId(89)]
        public void SetTraceData(object traceDataKey, object traceDataValue)
        {
            _TableCell.SetTraceData(ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
        }

        [DispId(90)]
        public void SetTraceData(ClrObject traceDataKey, ClrObject traceDataValue)
        {
            _TableCell.SetTraceData(ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
        }

        /// <summary>
        /// Three-argument form: the traced object is unwrapped in the same way as the key and
        /// value.
        /// </summary>
        [DispId(91)]
        public void SetTraceData(object tracedObject, object traceDataKey, object traceDataValue)
        {
            _TableCell.SetTraceData(ClrUtils.UnwrapObject(tracedObject), ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
        }

        [DispId(92)]
        public void SetTraceData(ClrObject tracedObject, ClrObject traceDataKey, ClrObject traceDataValue)
        {
            _TableCell.SetTraceData(ClrUtils.UnwrapObject(tracedObject), ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
        }

        [DispId(93)]
        public void ApplyStyleSheetSkin(Page page)
        {
            _TableCell.ApplyStyleSheetSkin(page);
        }

        /// <summary>
        /// Binds the cell and its children; System.Web raises DataBinding during this call, so
        /// handlers added through Add_DataBinding run here.
        /// </summary>
        [DispId(94)]
        public void DataBind()
        {
            _TableCell.DataBind();
        }

        [DispId(95)]
        public void Focus()
        {
            _TableCell.Focus();
        }

        [DispId(96)]
        public void RenderControl(HtmlTextWriter writer)
        {
            _TableCell.RenderControl(writer);
        }

        /// <summary>
        /// Disposes the inner cell, which raises Disposed, so handlers added through Add_Disposed
        /// run during this call; the wrapper keeps its reference to the disposed cell.
        /// </summary>
        [DispId(97)]
        public void Dispose()
        {
            _TableCell.Dispose();
        }

        /// <summary>
        /// ResolveUrl turns a path such as ~/img/a.png into an application-absolute path, while
        /// ResolveClientUrl below produces a path relative to the current request; both depend on
        /// the cell's template source directory.
        /// </summary>
        [DispId(98)]
        public string ResolveUrl(string relativeUrl)
        {
            return _TableCell.ResolveUrl(relativeUrl);
        }

        [DispId(99)]
        public string ResolveClientUrl(string relativeUrl)
        {
            return _TableCell.ResolveClientUrl(relativeUrl);
        }

        /// <summary>
        /// The search starts from the cell's naming container, so an id that lives in another
        /// container is not found and null comes back.
        /// </summary>
        [DispId(100)]
        public Control FindControl(string id)
        {
            return _TableCell.FindControl(id);
        }

        [DispId(101)]
        public bool HasControls()
        {
            return _TableCell.HasControls();
        }

        /// <summary>
        /// Adapts the caller's RenderMethod to the System.Web signature: the lambda casts the
        /// System.Web writer to this program's HtmlTextWriter and forwards the container. It runs
        /// later, when the cell renders its children, not at the time of this call.
        /// </summary>
        [DispId(102)]
        public void SetRenderMethodDelegate(RenderMethod renderMethod)
        {
            _TableCell.SetRenderMethodDelegate((output, container) =>
                                               {
                                                   renderMethod((HtmlTextWriter)output, container);
                                               });
        }

        /// <summary>
        /// The object and ClrObject overloads unwrap the route values first; the
        /// RouteValueDictionary overloads further down pass their argument straight through.
        /// </summary>
        [DispId(103)]
        public string GetRouteUrl(object routeParameters)
        {
            return _TableCell.GetRouteUrl(ClrUtils.UnwrapObject(routeParameters));
        }

        [DispId(104)]
        public string GetRouteUrl(ClrObject routeParameters)
        {
            return _TableCell.GetRouteUrl(ClrUtils.UnwrapObject(routeParameters));
        }

        /// <summary>
        /// Same as the single-argument form, with routeName selecting a named route instead of
        /// letting routing pick the first one that matches.
        /// </summary>
        [DispId(105)]
        public string GetRouteUrl(string routeName, object routeParameters)
        {
            return _TableCell.GetRouteUrl(routeName, ClrUtils.UnwrapObject(routeParameters));
        }

        [DispId(106)]
        public string GetRouteUrl(string routeName, ClrObject routeParameters)
        {
            return _TableCell.GetRouteUrl(routeName, ClrUtils.UnwrapObject(routeParameters));
        }

        [DispId(107)]
        public string GetRouteUrl(RouteValueDictionary routeParameters)
        {
            return _TableCell.GetRouteUrl(routeParameters);
        }

        [DispId(108)]
        public string GetRouteUrl(string routeName, RouteValueDictionary routeParameters)
        {
            return _TableCell.GetRouteUrl(routeName, routeParameters);
        }

        /// <summary>
        /// Returns this cell's UniqueID expressed relative to the given control, which is converted
        /// to the System.Web Control type for the call.
        /// </summary>
        [DispId(109)]
        public string GetUniqueIDRelativeTo(Control control)
        {
            return _TableCell.GetUniqueIDRelativeTo(control);
        }

        /// <summary>
        /// Returns the inner cell's text rather than this wrapper's type name.
        /// </summary>
        [DispId(110)]
        public override string ToString()
        {
            return _TableCell.ToString();
        }

        /// <summary>
        /// Unwraps obj before comparing, so the outcome is the inner cell's own equality against
        /// the unwrapped argument.
        /// </summary>
        [DispId(111)]
        public override bool Equals(object obj)
        {
            return _TableCell.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(112)]
        public bool Equals(ClrObject obj)
        {
            return _TableCell.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Taken from the inner cell so that it stays consistent with Equals, which also compares
        /// through the inner cell.
        /// </summary>
        [DispId(113)]
        public override int GetHashCode()
        {
            return _TableCell.GetHashCode();
        }

        /// <summary>
        /// Each As method below passes the same inner cell to ClrUtils.Wrap with a different
        /// interface or base type, giving views of one control rather than copies.
        /// </summary>
        [DispId(114)]
        public WebControl AsWebControl()
        {
            return Common.ClrUtils.Wrap<WebControl>(_TableCell);
        }

        [DispId(115)]
        public IComponent AsIComponent()
        {
            return Common.ClrUtils.Wrap<IComponent>(_TableCell);
        }

        [DispId(116)]
        public IDisposable AsIDisposable()
        {
            return Common.ClrUtils.Wrap<IDisposable>(_TableCell);
        }

        [DispId(117)]
        public IParserAccessor AsIParserAccessor()
        {
            return Common.ClrUtils.Wrap<IParserAccessor>(_TableCell);
        }

        [DispId(118)]
        public IUrlResolutionService AsIUrlResolutionService()
        {
            return Common.ClrUtils.Wrap<IUrlResolutionService>(_TableCell);
        }

        [DispId(119)]
        public IDataBindingsAccessor AsIDataBindingsAccessor()
        {
            return Common.ClrUtils.Wrap<IDataBindingsAccessor>(_TableCell);
        }

        [DispId(120)]
        public IControlBuilderAccessor AsIControlBuilderAccessor()
        {
            return Common.ClrUtils.Wrap<IControlBuilderAccessor>(_TableCell);
        }

        [DispId(121)]
        public IControlDesignerAccessor AsIControlDesignerAccessor()
        {
            return Common.ClrUtils.Wrap<IControlDesignerAccessor>(_TableCell);
        }

        [DispId(122)]
        public IExpressionsAccessor AsIExpressionsAccessor()
        {
            return Common.ClrUtils.Wrap<IExpressionsAccessor>(_TableCell);
        }

        [DispId(123)]
        public IAttributeAccessor AsIAttributeAccessor()
        {
            return Common.ClrUtils.Wrap<IAttributeAccessor>(_TableCell);
        }

        /// <summary>
        /// Declared without override and returning the inner cell's type, so it hides
        /// object.GetType: a call through a TableCell-typed reference yields
        /// System.Web.UI.WebControls.TableCell, while a call through an object reference still
        /// yields the wrapper's own type.
        /// </summary>
        [DispId(124)]
        public Type GetType()
        {
            return _TableCell.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType on this instance, so the result is this wrapper class's
        /// type, VallaRel.Web.UI.WebControls.TableCell.
        /// </summary>
        [DispId(125)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the inner cell itself, the same object that the implicit conversion to the
        /// System.Web type yields.
        /// </summary>
        [DispId(126)]
        public object Unwrap()
        {
            return _TableCell;
        }

        /// <summary>
        /// Hands the inner cell, not this wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispId(127)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TableCell);
        }

        /// <summary>
        /// Same result as the implicit conversion to ClrObject, but with no null branch, since this
        /// wrapper exists whenever the method is called.
        /// </summary>
        [DispId(128)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TableCell);
        }
    }
}
