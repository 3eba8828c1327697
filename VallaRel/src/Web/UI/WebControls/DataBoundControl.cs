/*
 * Exposes an ASP.NET data-bound web control to callers outside managed code by holding one
 * framework control and forwarding property reads and writes, method calls and event subscriptions
 * to it. Values that cross the boundary are converted on the way in and out: casts between
 * framework types and this library's types, ClrUtils.Wrap and UnWrap for interface views, and
 * ClrUtils.UnwrapObject or AsClrObject for loosely typed objects. Each event can be subscribed
 * three ways: a managed handler, a pair of raw pointers, or a delegate. All three are recorded
 * with ClrEventCallbacks.Instance under the event's name and the wrapped control. The implicit
 * conversion operators let wrapper, framework control and ClrObject stand in for each other, and
 * they map null to null.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel.Design.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls;
using VallaRel.Reflection;
using VallaRel.Drawing;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design.Serialization;
using VallaRel.IO;
using VallaRel.Drawing;
using VallaRel.Web.Routing;
using VallaRel.Web.UI.WebControls;
using VallaRel.Web;
using VallaRel.Common;


namespace VallaRel.Web.UI.WebControls
{
    /// <summary>
    /// The wrapper keeps no state of its own beyond the single wrapped reference, so two wrappers
    /// built around the same control act on the same framework object, and any change made through
    /// one shows through the other.
    /// </summary>
    public class DataBoundControl : IClrObject
    {
        /// <summary>
        /// Lets a base data-bound wrapper be re-viewed as this type: the framework object is pulled
        /// out of it and typed as the framework data-bound control, then handed to the main
        /// constructor.
        /// </summary>
        public DataBoundControl(VallaRel.Web.UI.WebControls.BaseDataBoundControl baseDataBoundControl) : this(ClrUtils.UnWrap<System.Web.UI.WebControls.DataBoundControl>(baseDataBoundControl))
        {

        }

        /// <summary>
        /// The wrapped framework control that every forwarding member except GetWrappedType reads.
        /// It is set once in the constructor and never reassigned.
        /// </summary>
        private System.Web.UI.WebControls.DataBoundControl _DataBoundControl;

        /// <summary>
        /// The reference is stored exactly as given, without a null check. The conversion operators
        /// below test for null first, so they never build a wrapper around null.
        /// </summary>
        public DataBoundControl(System.Web.UI.WebControls.DataBoundControl dataBoundControl)
        {
            this._DataBoundControl = dataBoundControl;
        }


        /// <summary>
        /// A null framework control converts to a null wrapper rather than to a wrapper whose every
        /// member would dereference null.
        /// </summary>
        public static implicit operator DataBoundControl(System.Web.UI.WebControls.DataBoundControl dataBoundControl)
        {
            if (dataBoundControl != null)
            {
                return new DataBoundControl(dataBoundControl);
            }
            return null;
        }

        /// <summary>
        /// Returns the stored reference itself, so converting a wrapper back gives the same
        /// framework instance that was wrapped, not a copy.
        /// </summary>
        public static implicit operator System.Web.UI.WebControls.DataBoundControl(DataBoundControl dataBoundControl)
        {
            if (dataBoundControl != null)
            {
                return dataBoundControl._DataBoundControl;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the framework data-bound control, so a ClrObject holding
        /// any other kind of object throws InvalidCastException here rather than producing a
        /// wrapper.
        /// </summary>
        public static implicit operator DataBoundControl(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new DataBoundControl((System.Web.UI.WebControls.DataBoundControl)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Goes back to the framework control before converting, so the ClrObject describes the
        /// control and not this wrapper.
        /// </summary>
        public static implicit operator ClrObject(DataBoundControl dataBoundControl)
        {
            if (dataBoundControl != null)
            {
                return ClrUtils.AsClrObject(dataBoundControl._DataBoundControl);
            }
            return null;
        }
        /// <summary>
        /// Each member carries its own dispatch ID, numbered from 0 through 146 in declaration
        /// order. A late-bound caller that looks members up by these numbers depends on them
        /// staying fixed, so inserting or renumbering a member changes what such a caller reaches.
        /// </summary>
        [DispId(0)]
        public string DataMember
        {
            get
            {
                return this._DataBoundControl.DataMember;
            }
            set
            {
                this._DataBoundControl.DataMember = value;
            }
        }
        [DispId(1)]
        public string ItemType
        {
            get
            {
                return this._DataBoundControl.ItemType;
            }
            set
            {
                this._DataBoundControl.ItemType = value;
            }
        }
        [DispId(2)]
        public string SelectMethod
        {
            get
            {
                return this._DataBoundControl.SelectMethod;
            }
            set
            {
                this._DataBoundControl.SelectMethod = value;
            }
        }
        [DispId(3)]
        public string DataSourceID
        {
            get
            {
                return this._DataBoundControl.DataSourceID;
            }
            set
            {
                this._DataBoundControl.DataSourceID = value;
            }
        }
        /// <summary>
        /// Read-only: the data source control the framework resolved for this control is handed out
        /// through ClrUtils.Wrap as this library's IDataSource view.
        /// </summary>
        [DispId(4)]
        public IDataSource DataSourceObject
        {
            get
            {
                return ClrUtils.Wrap<IDataSource>(this._DataBoundControl.DataSourceObject);
            }
        }
        /// <summary>
        /// Passes the object through untouched in both directions. DataSource_ below reads and
        /// writes the same framework property through ClrObject instead.
        /// </summary>
        [DispId(5)]
        public object DataSource
        {
            get
            {
                return this._DataBoundControl.DataSource;
            }
            set
            {
                this._DataBoundControl.DataSource = value;
            }
        }
        /// <summary>
        /// Same underlying property as DataSource, but the value crosses as a ClrObject. The setter
        /// unwraps it to the plain object and the getter wraps the stored object again, so a value
        /// set through either property can be read back through the other.
        /// </summary>
        [DispId(6)]
        public ClrObject DataSource_
        {
            get
            {
                return ClrUtils.AsClrObject(this._DataBoundControl.DataSource);
            }
            set
            {
                this._DataBoundControl.DataSource = ClrUtils.UnwrapObject(value);
            }
        }
        /// <summary>
        /// Read-only pass-through; the framework control decides the value.
        /// </summary>
        [DispId(7)]
        public bool SupportsDisabledAttribute
        {
            get
            {
                return this._DataBoundControl.SupportsDisabledAttribute;
            }
        }
        [DispId(8)]
        public string AccessKey
        {
            get
            {
                return this._DataBoundControl.AccessKey;
            }
            set
            {
                this._DataBoundControl.AccessKey = value;
            }
        }
        /// <summary>
        /// Read-only; the cast converts the framework attribute collection into this library's
        /// collection type on each read.
        /// </summary>
        [DispId(9)]
        public AttributeCollection_Web Attributes
        {
            get
            {
                return (AttributeCollection_Web)this._DataBoundControl.Attributes;
            }
        }
        /// <summary>
        /// Colors are converted in both directions. A value read here and written straight back
        /// travels framework to library to framework.
        /// </summary>
        [DispId(10)]
        public VallaRel.Drawing.Color BackColor
        {
            get
            {
                return (VallaRel.Drawing.Color)this._DataBoundControl.BackColor;
            }
            set
            {
                this._DataBoundControl.BackColor = (System.Drawing.Color)value;
            }
        }
        [DispId(11)]
        public VallaRel.Drawing.Color BorderColor
        {
            get
            {
                return (VallaRel.Drawing.Color)this._DataBoundControl.BorderColor;
            }
            set
            {
                this._DataBoundControl.BorderColor = (System.Drawing.Color)value;
            }
        }
        /// <summary>
        /// Same two-way conversion as the colors, applied to the framework Unit for border width.
        /// Height and Width below work the same way.
        /// </summary>
        [DispId(12)]
        public Unit BorderWidth
        {
            get
            {
                return (Unit)this._DataBoundControl.BorderWidth;
            }
            set
            {
                this._DataBoundControl.BorderWidth = (System.Web.UI.WebControls.Unit)value;
            }
        }
        /// <summary>
        /// The framework enum is exposed directly, so no conversion happens in either direction.
        /// ClientIDMode, ViewStateMode and ValidateRequestMode below do the same.
        /// </summary>
        [DispId(13)]
        public System.Web.UI.WebControls.BorderStyle BorderStyle
        {
            get
            {
                return this._DataBoundControl.BorderStyle;
            }
            set
            {
                this._DataBoundControl.BorderStyle = value;
            }
        }
        /// <summary>
        /// Read-only, but the returned style is converted from the control's own style object, so
        /// any edits made through it depend on that conversion keeping the same framework instance.
        /// </summary>
        [DispId(14)]
        public Style ControlStyle
        {
            get
            {
                return (Style)this._DataBoundControl.ControlStyle;
            }
        }
        [DispId(15)]
        public bool ControlStyleCreated
        {
            get
            {
                return this._DataBoundControl.ControlStyleCreated;
            }
        }
        [DispId(16)]
        public string CssClass
        {
            get
            {
                return this._DataBoundControl.CssClass;
            }
            set
            {
                this._DataBoundControl.CssClass = value;
            }
        }
        /// <summary>
        /// Read-only access to the inline CSS collection, converted on each read; entries are
        /// changed through the returned collection rather than by assigning this property.
        /// </summary>
        [DispId(17)]
        public CssStyleCollection Style
        {
            get
            {
                return (CssStyleCollection)this._DataBoundControl.Style;
            }
        }
        [DispId(18)]
        public bool Enabled
        {
            get
            {
                return this._DataBoundControl.Enabled;
            }
            set
            {
                this._DataBoundControl.Enabled = value;
            }
        }
        [DispId(19)]
        public bool EnableTheming
        {
            get
            {
                return this._DataBoundControl.EnableTheming;
            }
            set
            {
                this._DataBoundControl.EnableTheming = value;
            }
        }
        /// <summary>
        /// Read-only: font settings are changed through the returned FontInfo, not by replacing it.
        /// </summary>
        [DispId(20)]
        public FontInfo Font
        {
            get
            {
                return (FontInfo)this._DataBoundControl.Font;
            }
        }
        [DispId(21)]
        public VallaRel.Drawing.Color ForeColor
        {
            get
            {
                return (VallaRel.Drawing.Color)this._DataBoundControl.ForeColor;
            }
            set
            {
                this._DataBoundControl.ForeColor = (System.Drawing.Color)value;
            }
        }
        [DispId(22)]
        public bool HasAttributes
        {
            get
            {
                return this._DataBoundControl.HasAttributes;
            }
        }
        [DispId(23)]
        public Unit Height
        {
            get
            {
                return (Unit)this._DataBoundControl.Height;
            }
            set
            {
                this._DataBoundControl.Height = (System.Web.UI.WebControls.Unit)value;
            }
        }
        [DispId(24)]
        public string SkinID
        {
            get
            {
                return this._DataBoundControl.SkinID;
            }
            set
            {
                this._DataBoundControl.SkinID = value;
            }
        }
        [DispId(25)]
        public short TabIndex
        {
            get
            {
                return this._DataBoundControl.TabIndex;
            }
            set
            {
                this._DataBoundControl.TabIndex = value;
            }
        }
        [DispId(26)]
        public string ToolTip
        {
            get
            {
                return this._DataBoundControl.ToolTip;
            }
            set
            {
                this._DataBoundControl.ToolTip = value;
            }
        }

        [DispId(27)]
        public Unit Width
        {
            get
            {
                return (Unit)this._DataBoundControl.Width;
            }
            set
            {
                this._DataBoundControl.Width = (System.Web.UI.WebControls.Unit)value;
            }
        }
        [DispId(28)]
        public System.Web.UI.ClientIDMode ClientIDMode
        {
            get
            {
                return this._DataBoundControl.ClientIDMode;
            }
            set
            {
                this._DataBoundControl.ClientIDMode = value;
            }
        }
        /// <summary>
        /// Read-only; the framework computes the client ID from ID, ClientIDMode and the naming
        /// containers above the control.
        /// </summary>
        [DispId(29)]
        public string ClientID
        {
            get
            {
                return this._DataBoundControl.ClientID;
            }
        }
        [DispId(30)]
        public string ID
        {
            get
            {
                return this._DataBoundControl.ID;
            }
            set
            {
                this._DataBoundControl.ID = value;
            }
        }
        [DispId(31)]
        public bool EnableViewState
        {
            get
            {
                return this._DataBoundControl.EnableViewState;
            }
            set
            {
                this._DataBoundControl.EnableViewState = value;
            }
        }
        [DispId(32)]
        public System.Web.UI.ViewStateMode ViewStateMode
        {
            get
            {
                return this._DataBoundControl.ViewStateMode;
            }
            set
            {
                this._DataBoundControl.ViewStateMode = value;
            }
        }
        /// <summary>
        /// The four container properties below differ only in which framework container they
        /// return. Each is converted to this library's Control type on every read.
        /// </summary>
        [DispId(33)]
        public Control NamingContainer
        {
            get
            {
                return (Control)this._DataBoundControl.NamingContainer;
            }
        }
        [DispId(34)]
        public Control BindingContainer
        {
            get
            {
                return (Control)this._DataBoundControl.BindingContainer;
            }
        }
        [DispId(35)]
        public Control DataItemContainer
        {
            get
            {
                return (Control)this._DataBoundControl.DataItemContainer;
            }
        }
        [DispId(36)]
        public Control DataKeysContainer
        {
            get
            {
                return (Control)this._DataBoundControl.DataKeysContainer;
            }
        }
        /// <summary>
        /// Both directions cast, so the setter takes this library's Page and stores the framework
        /// page it converts to.
        /// </summary>
        [DispId(37)]
        public Page Page
        {
            get
            {
                return (Page)this._DataBoundControl.Page;
            }
            set
            {
                this._DataBoundControl.Page = (System.Web.UI.Page)value;
            }
        }
        /// <summary>
        /// Converts between the Version type this file resolves and System.Version.
        /// </summary>
        [DispId(38)]
        public Version RenderingCompatibility
        {
            get
            {
                return (Version)this._DataBoundControl.RenderingCompatibility;
            }
            set
            {
                this._DataBoundControl.RenderingCompatibility = (System.Version)value;
            }
        }
        [DispId(39)]
        public TemplateControl TemplateControl
        {
            get
            {
                return (TemplateControl)this._DataBoundControl.TemplateControl;
            }
            set
            {
                this._DataBoundControl.TemplateControl = (System.Web.UI.TemplateControl)value;
            }
        }
        /// <summary>
        /// Read-only; the parent is converted to this library's Control type on each read.
        /// </summary>
        [DispId(40)]
        public VallaRel.Web.UI.Control Parent
        {
            get
            {
                return (VallaRel.Web.UI.Control)this._DataBoundControl.Parent;
            }
        }
        [DispId(41)]
        public string TemplateSourceDirectory
        {
            get
            {
                return this._DataBoundControl.TemplateSourceDirectory;
            }
        }
        [DispId(42)]
        public string AppRelativeTemplateSourceDirectory
        {
            get
            {
                return this._DataBoundControl.AppRelativeTemplateSourceDirectory;
            }
            set
            {
                this._DataBoundControl.AppRelativeTemplateSourceDirectory = value;
            }
        }
        /// <summary>
        /// The site is wrapped as this library's ISite when read and unwrapped back to the
        /// framework ISite when assigned.
        /// </summary>
        [DispId(43)]
        public VallaRel.ComponentModel.ISite Site
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(this._DataBoundControl.Site);
            }
            set
            {
                this._DataBoundControl.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }
        [DispId(44)]
        public bool Visible
        {
            get
            {
                return this._DataBoundControl.Visible;
            }
            set
            {
                this._DataBoundControl.Visible = value;
            }
        }
        [DispId(45)]
        public string UniqueID
        {
            get
            {
                return this._DataBoundControl.UniqueID;
            }
        }
        /// <summary>
        /// Read-only; the child collection is converted on each read, so controls are added and
        /// removed through the returned collection.
        /// </summary>
        [DispId(46)]
        public ControlCollection Controls
        {
            get
            {
                return (ControlCollection)this._DataBoundControl.Controls;
            }
        }
        [DispId(47)]
        public System.Web.UI.ValidateRequestMode ValidateRequestMode
        {
            get
            {
                return this._DataBoundControl.ValidateRequestMode;
            }
            set
            {
                this._DataBoundControl.ValidateRequestMode = value;
            }
        }
        /// <summary>
        /// A null handler is ignored. Otherwise a lambda adapting the framework event arguments to
        /// this library's type is built, and KeepHandler records it under the event name and
        /// control. Whatever KeepHandler returns is what gets attached to the framework event.
        /// </summary>
        [DispId(48)]
        public void Add_CreatingModelDataSource(CreatingModelDataSourceEventHandler Event)
        {
            if (Event != null)
            {
                // The lambda captures Event and converts only the arguments, so the sender reaches
                // the handler as the framework control, not as this wrapper.
                this._DataBoundControl.CreatingModelDataSource += ClrEventCallbacks.Instance.KeepHandler<System.Web.UI.WebControls.CreatingModelDataSourceEventHandler>("CreatingModelDataSource", this._DataBoundControl, Event, (object sender, System.Web.UI.WebControls.CreatingModelDataSourceEventArgs e) => { Event(sender, (CreatingModelDataSourceEventArgs)e); return; });
            }
        }
        /// <summary>
        /// A new lambda is a distinct delegate that -= would not match, so detaching works only if
        /// TakeHandler returns the delegate recorded when the same handler was added for this event
        /// name and control.
        /// </summary>
        [DispId(49)]
        public void Remove_CreatingModelDataSource(CreatingModelDataSourceEventHandler Event)
        {
            if (Event != null)
            {
                this._DataBoundControl.CreatingModelDataSource -= ClrEventCallbacks.Instance.TakeHandler<System.Web.UI.WebControls.CreatingModelDataSourceEventHandler>("CreatingModelDataSource", this._DataBoundControl, Event, (object sender, System.Web.UI.WebControls.CreatingModelDataSourceEventArgs e) => { Event(sender, (CreatingModelDataSourceEventArgs)e); return; });
            }
        }

        /// <summary>
        /// Registration for callers that pass raw pointers: the DelphiObject pointer and the
        /// function pointer are stored with the event name and control. No null check is made here.
        /// </summary>
        [DispId(50)]
        public void Add_CreatingModelDataSource(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CreatingModelDataSource", this._DataBoundControl, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removal takes only the function pointer, so the registry is matched by event name,
        /// control and pointer, and DelphiObject plays no part in finding the entry.
        /// </summary>
        [DispId(51)]
        public void Remove_CreatingModelDataSource(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CreatingModelDataSource", this._DataBoundControl, FunctionPointer);
        }
        /// <summary>
        /// Same as the pointer form, but the callback is supplied as a managed delegate.
        /// </summary>
        [DispId(52)]
        public void Add_CreatingModelDataSource(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CreatingModelDataSource", this._DataBoundControl, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Matched by event name, control and delegate, mirroring the delegate-based Add above.
        /// </summary>
        [DispId(53)]
        public void Remove_CreatingModelDataSource(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CreatingModelDataSource", this._DataBoundControl, ADelegate);
        }
        /// <summary>
        /// Same three subscription forms as CreatingModelDataSource, keyed by the name
        /// "CallingDataMethods". Passing a different string to Add and Remove would leave the
        /// registration in place.
        /// </summary>
        [DispId(54)]
        public void Add_CallingDataMethods(CallingDataMethodsEventHandler Event)
        {
            if (Event != null)
            {
                this._DataBoundControl.CallingDataMethods += ClrEventCallbacks.Instance.KeepHandler<System.Web.UI.WebControls.CallingDataMethodsEventHandler>("CallingDataMethods", this._DataBoundControl, Event, (object sender, System.Web.UI.WebControls.CallingDataMethodsEventArgs e) => { Event(sender, (CallingDataMethodsEventArgs)e); return; });
            }
        }
        [DispId(55)]
        public void Remove_CallingDataMethods(CallingDataMethodsEventHandler Event)
        {
            if (Event != null)
            {
                this._DataBoundControl.CallingDataMethods -= ClrEventCallbacks.Instance.TakeHandler<System.Web.UI.WebControls.CallingDataMethodsEventHandler>("CallingDataMethods", this._DataBoundControl, Event, (object sender, System.Web.UI.WebControls.CallingDataMethodsEventArgs e) => { Event(sender, (CallingDataMethodsEventArgs)e); return; });
            }
        }

        [DispId(56)]
        public void Add_CallingDataMethods(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CallingDataMethods", this._DataBoundControl, DelphiObject, FunctionPointer);
        }
        [DispId(57)]
        public void Remove_CallingDataMethods(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CallingDataMethods", this._DataBoundControl, FunctionPointer);
        }
        [DispId(58)]
        public void Add_CallingDataMethods(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CallingDataMethods", this._DataBoundControl, DelphiObject, ADelegate);
        }
        [DispId(59)]
        public void Remove_CallingDataMethods(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CallingDataMethods", this._DataBoundControl, ADelegate);
        }
        /// <summary>
        /// Plain EventHandler events follow the same pattern. The registry key is the event's name
        /// as a string, so each Add and its matching Remove must use the identical name.
        /// </summary>
        [DispId(60)]
        public void Add_DataBound(EventHandler Event)
        {
            if (Event != null)
            {
                this._DataBoundControl.DataBound += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataBound", this._DataBoundControl, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)e); return; });
            }
        }
        [DispId(61)]
        public void Remove_DataBound(EventHandler Event)
        {
            if (Event != null)
            {
                this._DataBoundControl.DataBound -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataBound", this._DataBoundControl, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)e); return; });
            }
        }

        [DispId(62)]
        public void Add_DataBound(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataBound", this._DataBoundControl, DelphiObject, FunctionPointer);
        }
        [DispId(63)]
        public void Remove_DataBound(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBound", this._DataBoundControl, FunctionPointer);
        }
        [DispId(64)]
        public void Add_DataBound(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataBound", this._DataBoundControl, DelphiObject, ADelegate);
        }
        [DispId(65)]
        public void Remove_DataBound(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBound", this._DataBoundControl, ADelegate);
        }
        /// <summary>
        /// Disposed uses the same subscription pattern as DataBound.
        /// </summary>
        [DispId(66)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                this._DataBoundControl.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", this._DataBoundControl, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)e); return; });
            }
        }
        [DispId(67)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                this._DataBoundControl.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", this._DataBoundControl, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)e); return; });
            }
        }

        [DispId(68)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._DataBoundControl, DelphiObject, FunctionPointer);
        }
        [DispId(69)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._DataBoundControl, FunctionPointer);
        }
        [DispId(70)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._DataBoundControl, DelphiObject, ADelegate);
        }
        [DispId(71)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._DataBoundControl, ADelegate);
        }
        /// <summary>
        /// DataBinding uses the same subscription pattern as DataBound.
        /// </summary>
        [DispId(72)]
        public void Add_DataBinding(EventHandler Event)
        {
            if (Event != null)
            {
                this._DataBoundControl.DataBinding += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataBinding", this._DataBoundControl, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)e); return; });
            }
        }
        [DispId(73)]
        public void Remove_DataBinding(EventHandler Event)
        {
            if (Event != null)
            {
                this._DataBoundControl.DataBinding -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataBinding", this._DataBoundControl, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)e); return; });
            }
        }

        [DispId(74)]
        public void Add_DataBinding(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", this._DataBoundControl, DelphiObject, FunctionPointer);
        }
        [DispId(75)]
        public void Remove_DataBinding(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", this._DataBoundControl, FunctionPointer);
        }
        [DispId(76)]
        public void Add_DataBinding(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", this._DataBoundControl, DelphiObject, ADelegate);
        }
        [DispId(77)]
        public void Remove_DataBinding(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", this._DataBoundControl, ADelegate);
        }
        /// <summary>
        /// Init, Load, PreRender and Unload below repeat the same eight-method pattern, each keyed
        /// by its own event name.
        /// </summary>
        [DispId(78)]
        public void Add_Init(EventHandler Event)
        {
            if (Event != null)
            {
                this._DataBoundControl.Init += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Init", this._DataBoundControl, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)e); return; });
            }
        }
        [DispId(79)]
        public void Remove_Init(EventHandler Event)
        {
            if (Event != null)
            {
                this._DataBoundControl.Init -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Init", this._DataBoundControl, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)e); return; });
            }
        }

        [DispId(80)]
        public void Add_Init(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Init", this._DataBoundControl, DelphiObject, FunctionPointer);
        }
        [DispId(81)]
        public void Remove_Init(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", this._DataBoundControl, FunctionPointer);
        }
        [DispId(82)]
        public void Add_Init(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Init", this._DataBoundControl, DelphiObject, ADelegate);
        }
        [DispId(83)]
        public void Remove_Init(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", this._DataBoundControl, ADelegate);
        }

        [DispId(84)]
        public void Add_Load(EventHandler Event)
        {
            if (Event != null)
            {
                this._DataBoundControl.Load += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Load", this._DataBoundControl, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)e); return; });
            }
        }
        [DispId(85)]
        public void Remove_Load(EventHandler Event)
        {
            if (Event != null)
            {
                this._DataBoundControl.Load -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Load", this._DataBoundControl, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)e); return; });
            }
        }

        [DispId(86)]
        public void Add_Load(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Load", this._DataBoundControl, DelphiObject, FunctionPointer);
        }
        [DispId(87)]
        public void Remove_Load(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", this._DataBoundControl, FunctionPointer);
        }
        [DispId(88)]
        public void Add_Load(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Load", this._DataBoundControl, DelphiObject, ADelegate);
        }
        [DispId(89)]
        public void Remove_Load(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", this._DataBoundControl, ADelegate);
        }
        [DispId(90)]
        public void Add_PreRender(EventHandler Event)
        {
            if (Event != null)
            {
                this._DataBoundControl.PreRender += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PreRender", this._DataBoundControl, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)e); return; });
            }
        }
        [DispId(91)]
        public void Remove_PreRender(EventHandler Event)
        {
            if (Event != null)
            {
                this._DataBoundControl.PreRender -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PreRender", this._DataBoundControl, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)e); return; });
            }
        }

        [DispId(92)]
        public void Add_PreRender(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", this._DataBoundControl, DelphiObject, FunctionPointer);
        }
        [DispId(93)]
        public void Remove_PreRender(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", this._DataBoundControl, FunctionPointer);
        }
        [DispId(94)]
        public void Add_PreRender(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", this._DataBoundControl, DelphiObject, ADelegate);
        }
        [DispId(95)]
        public void Remove_PreRender(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", this._DataBoundControl, ADelegate);
        }
        [DispId(96)]
        public void Add_Unload(EventHandler Event)
        {
            if (Event != null)
            {
                this._DataBoundControl.Unload += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Unload", this._DataBoundControl, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)e); return; });
            }
        }
        [DispId(97)]
        public void Remove_Unload(EventHandler Event)
        {
            if (Event != null)
            {
                this._DataBoundControl.Unload -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Unload", this._DataBoundControl, Event, (object sender, System.EventArgs e) => { Event(sender, (EventArgs)e); return; });
            }
        }

        [DispId(98)]
        public void Add_Unload(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", this._DataBoundControl, DelphiObject, FunctionPointer);
        }
        [DispId(99)]
        public void Remove_Unload(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", this._DataBoundControl, FunctionPointer);
        }
        [DispId(100)]
        public void Add_Unload(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", this._DataBoundControl, DelphiObject, ADelegate);
        }
        [DispId(101)]
        public void Remove_Unload(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", this._DataBoundControl, ADelegate);
        }
        /// <summary>
        /// Runs the framework's data binding on the wrapped control, which can raise the
        /// DataBinding, CallingDataMethods, CreatingModelDataSource and DataBound events subscribed
        /// above.
        /// </summary>
        [DispId(102)]
        public void DataBind()
        {
            this._DataBoundControl.DataBind();
        }
        /// <summary>
        /// In the framework, ApplyStyle copies the given style's set values over the control's
        /// style, while MergeStyle below fills in only values the control has not set yet.
        /// </summary>
        [DispId(103)]
        public void ApplyStyle(Style s)
        {
            this._DataBoundControl.ApplyStyle((System.Web.UI.WebControls.Style)s);
        }
        /// <summary>
        /// Copies base attributes from another control onto this one; the source is cast to the
        /// framework WebControl first.
        /// </summary>
        [DispId(104)]
        public void CopyBaseAttributes(WebControl controlSrc)
        {
            this._DataBoundControl.CopyBaseAttributes((System.Web.UI.WebControls.WebControl)controlSrc);
        }
        [DispId(105)]
        public void MergeStyle(Style s)
        {
            this._DataBoundControl.MergeStyle((System.Web.UI.WebControls.Style)s);
        }
        /// <summary>
        /// RenderBeginTag and RenderEndTag are meant to be called as a pair around the control's
        /// content on the same writer.
        /// </summary>
        [DispId(106)]
        public void RenderBeginTag(HtmlTextWriter writer)
        {
            this._DataBoundControl.RenderBeginTag((System.Web.UI.HtmlTextWriter)writer);
        }
        [DispId(107)]
        public void RenderEndTag(HtmlTextWriter writer)
        {
            this._DataBoundControl.RenderEndTag((System.Web.UI.HtmlTextWriter)writer);
        }
        /// <summary>
        /// The object and ClrObject overloads differ only in the static type of their arguments;
        /// both unwrap each argument before it reaches the framework.
        /// </summary>
        [DispId(108)]
        public void SetTraceData(object traceDataKey, object traceDataValue)
        {
            this._DataBoundControl.SetTraceData(ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
        }
        [DispId(109)]
        public void SetTraceData(ClrObject traceDataKey, ClrObject traceDataValue)
        {
            this._DataBoundControl.SetTraceData(ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
        }
        /// <summary>
        /// Three-argument form that attaches trace data to tracedObject rather than to this
        /// control; all three arguments are unwrapped first.
        /// </summary>
        [DispId(110)]
        public void SetTraceData(object tracedObject, object traceDataKey, object traceDataValue)
        {
            this._DataBoundControl.SetTraceData(ClrUtils.UnwrapObject(tracedObject), ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
        }
        [DispId(111)]
        public void SetTraceData(ClrObject tracedObject, ClrObject traceDataKey, ClrObject traceDataValue)
        {
            this._DataBoundControl.SetTraceData(ClrUtils.UnwrapObject(tracedObject), ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
        }
        /// <summary>
        /// Applies the page's style sheet theme to the control; the page is converted to the
        /// framework Page first.
        /// </summary>
        [DispId(112)]
        public void ApplyStyleSheetSkin(Page page)
        {
            this._DataBoundControl.ApplyStyleSheetSkin((System.Web.UI.Page)page);
        }
        [DispId(113)]
        public void Focus()
        {
            this._DataBoundControl.Focus();
        }
        /// <summary>
        /// Renders the whole control to the writer converted to the framework HtmlTextWriter.
        /// </summary>
        [DispId(114)]
        public void RenderControl(HtmlTextWriter writer)
        {
            this._DataBoundControl.RenderControl((System.Web.UI.HtmlTextWriter)writer);
        }
        /// <summary>
        /// Disposes the wrapped framework control only. The wrapper keeps its reference, so any
        /// later call through it reaches a disposed control.
        /// </summary>
        [DispId(115)]
        public void Dispose()
        {
            this._DataBoundControl.Dispose();
        }
        /// <summary>
        /// Both URL methods pass the string unchanged and return the framework's result;
        /// ResolveClientUrl gives a URL relative to the current request, while ResolveUrl gives one
        /// the browser can use as is.
        /// </summary>
        [DispId(116)]
        public string ResolveUrl(string relativeUrl)
        {
            return this._DataBoundControl.ResolveUrl(relativeUrl);
        }
        [DispId(117)]
        public string ResolveClientUrl(string relativeUrl)
        {
            return this._DataBoundControl.ResolveClientUrl(relativeUrl);
        }
        /// <summary>
        /// The framework result is converted to this library's Control type.
        /// </summary>
        [DispId(118)]
        public VallaRel.Web.UI.Control FindControl(string id)
        {
            return (VallaRel.Web.UI.Control)this._DataBoundControl.FindControl(id);
        }
        [DispId(119)]
        public bool HasControls()
        {
            return this._DataBoundControl.HasControls();
        }
        /// <summary>
        /// renderMethod is captured by the lambda and not checked here; it runs only when the
        /// framework renders the control, with the writer and container converted on each call.
        /// </summary>
        [DispId(120)]
        public void SetRenderMethodDelegate(RenderMethod renderMethod)
        {
            this._DataBoundControl.SetRenderMethodDelegate((System.Web.UI.HtmlTextWriter output, System.Web.UI.Control container) => { renderMethod((HtmlTextWriter)output, (VallaRel.Web.UI.Control)container); });
        }
        /// <summary>
        /// GetRouteUrl overloads with object or ClrObject parameters unwrap them first. The
        /// RouteValueDictionary overloads instead cast to the framework dictionary, which selects
        /// the framework overload taking a dictionary.
        /// </summary>
        [DispId(121)]
        public string GetRouteUrl(object routeParameters)
        {
            return this._DataBoundControl.GetRouteUrl(ClrUtils.UnwrapObject(routeParameters));
        }
        [DispId(122)]
        public string GetRouteUrl(ClrObject routeParameters)
        {
            return this._DataBoundControl.GetRouteUrl(ClrUtils.UnwrapObject(routeParameters));
        }
        [DispId(123)]
        public string GetRouteUrl(string routeName, object routeParameters)
        {
            return this._DataBoundControl.GetRouteUrl(routeName, ClrUtils.UnwrapObject(routeParameters));
        }
        [DispId(124)]
        public string GetRouteUrl(string routeName, ClrObject routeParameters)
        {
            return this._DataBoundControl.GetRouteUrl(routeName, ClrUtils.UnwrapObject(routeParameters));
        }
        [DispId(125)]
        public string GetRouteUrl(RouteValueDictionary routeParameters)
        {
            return this._DataBoundControl.GetRouteUrl((System.Web.Routing.RouteValueDictionary)routeParameters);
        }
        [DispId(126)]
        public string GetRouteUrl(string routeName, RouteValueDictionary routeParameters)
        {
            return this._DataBoundControl.GetRouteUrl(routeName, (System.Web.Routing.RouteValueDictionary)routeParameters);
        }
        /// <summary>
        /// The control is cast to the framework Control before the framework computes this
        /// control's UniqueID relative to it.
        /// </summary>
        [DispId(127)]
        public string GetUniqueIDRelativeTo(Control control)
        {
            return this._DataBoundControl.GetUniqueIDRelativeTo((System.Web.UI.Control)control);
        }
        /// <summary>
        /// Reports the wrapped control's text, not a description of the wrapper.
        /// </summary>
        [DispId(128)]
        public override string ToString()
        {
            return this._DataBoundControl.ToString();
        }
        /// <summary>
        /// The argument is unwrapped and compared with the framework control's own Equals. If
        /// UnwrapObject yields the framework control for a wrapper, two wrappers around the same
        /// control compare equal.
        /// </summary>
        [DispId(129)]
        public override bool Equals(object obj)
        {
            return this._DataBoundControl.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(130)]
        public bool Equals(ClrObject obj)
        {
            return this._DataBoundControl.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Uses the wrapped control's hash so it stays consistent with Equals, which also compares
        /// on the wrapped control.
        /// </summary>
        [DispId(131)]
        public override int GetHashCode()
        {
            return this._DataBoundControl.GetHashCode();
        }
        /// <summary>
        /// Each As method hands out a view of the same wrapped control under another type through
        /// ClrUtils.Wrap, so all views act on one framework object.
        /// </summary>
        [DispId(132)]
        public BaseDataBoundControl AsBaseDataBoundControl()
        {
            return ClrUtils.Wrap<BaseDataBoundControl>(this._DataBoundControl);
        }
        [DispId(133)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(this._DataBoundControl);
        }
        [DispId(134)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(this._DataBoundControl);
        }
        [DispId(135)]
        public IParserAccessor AsIParserAccessor()
        {
            return ClrUtils.Wrap<IParserAccessor>(this._DataBoundControl);
        }
        [DispId(136)]
        public IUrlResolutionService AsIUrlResolutionService()
        {
            return ClrUtils.Wrap<IUrlResolutionService>(this._DataBoundControl);
        }
        [DispId(137)]
        public IDataBindingsAccessor AsIDataBindingsAccessor()
        {
            return ClrUtils.Wrap<IDataBindingsAccessor>(this._DataBoundControl);
        }
        [DispId(138)]
        public IControlBuilderAccessor AsIControlBuilderAccessor()
        {
            return ClrUtils.Wrap<IControlBuilderAccessor>(this._DataBoundControl);
        }
        [DispId(139)]
        public IControlDesignerAccessor AsIControlDesignerAccessor()
        {
            return ClrUtils.Wrap<IControlDesignerAccessor>(this._DataBoundControl);
        }
        [DispId(140)]
        public IExpressionsAccessor AsIExpressionsAccessor()
        {
            return ClrUtils.Wrap<IExpressionsAccessor>(this._DataBoundControl);
        }
        [DispId(141)]
        public IAttributeAccessor AsIAttributeAccessor()
        {
            return ClrUtils.Wrap<IAttributeAccessor>(this._DataBoundControl);
        }
        /// <summary>
        /// Hides object.GetType with new: a call made through this static type reports the wrapped
        /// control's runtime type, while a call through an object reference still reaches
        /// object.GetType and reports the wrapper's type.
        /// </summary>
        [DispId(142)]
        public new Type GetType()
        {
            return (Type)this._DataBoundControl.GetType();
        }
        /// <summary>
        /// base.GetType() is object.GetType on this instance, so this returns the wrapper's own
        /// runtime type, the opposite of GetType above.
        /// </summary>
        [DispId(143)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Returns the stored framework reference itself, the same object the conversion to the
        /// framework control yields.
        /// </summary>
        [DispId(144)]
        public object Unwrap()
        {
            return this._DataBoundControl;
        }
        /// <summary>
        /// Obtains a pointer for the wrapped control through ClrUtils, not for the wrapper.
        /// </summary>
        [DispId(145)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._DataBoundControl);
        }
        /// <summary>
        /// Same result as converting the wrapper to ClrObject, but without the null test that the
        /// operator performs.
        /// </summary>
        [DispId(146)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._DataBoundControl);
        }
    }
}
