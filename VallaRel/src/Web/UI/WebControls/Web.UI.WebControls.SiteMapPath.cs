/*
 * Wraps one ASP.NET System.Web.UI.WebControls.SiteMapPath control so that code working with the
 * VallaRel wrapper types, or calling through dispatch identifiers, can drive it. The single field
 * holds the framework control, and every property and method forwards to it, converting arguments
 * from wrapper types to framework types on the way in and results back on the way out. Implicit
 * conversions move between the wrapper, the raw control and ClrObject, and each of them turns null
 * into null. Each event is exposed through three add/remove pairs, all routed through the shared
 * ClrEventCallbacks.Instance registry keyed by event name and inner control, while the As...
 * methods re-wrap the same control under its other types.
 */
using System;
using System.Linq;
using System.Reflection.Context;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.EnterpriseServices;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using VallaRel.Common;
using VallaRel.Web.UI;
using VallaRel.ComponentModel;
using VallaRel.Collections;
using VallaRel.Data;
using VallaRel.Drawing;
namespace VallaRel.Web.UI.WebControls
{
    /// <summary>
    /// Every member carries a DispId, numbered in declaration order from 0 to 151. Overloads such
    /// as the three Add_ItemCreated forms share a name, so only their distinct identifiers let a
    /// dispatch-based caller pick one. New members should take fresh numbers rather than shift
    /// existing ones, since any caller bound by number would then reach a different member.
    /// </summary>
    public class SiteMapPath : IClrObject
    {
        /// <summary>
        /// The one framework control this wrapper stands for; no member replaces it after
        /// construction, so each property read and write acts on this same instance.
        /// </summary>
        private System.Web.UI.WebControls.SiteMapPath _SiteMapPath;
        /// <summary>
        /// Stores the argument as given, with no null check, so a null control yields a wrapper
        /// whose members throw NullReferenceException on first use; the implicit conversion below
        /// avoids this by returning null instead.
        /// </summary>
        public SiteMapPath(System.Web.UI.WebControls.SiteMapPath siteMapPath)
        {
            _SiteMapPath = siteMapPath;
        }
        /// <summary>
        /// Creates a new framework control, so this wrapper starts with the only reference to it
        /// until it is handed out through Unwrap, AsClrObject or a conversion.
        /// </summary>
        public SiteMapPath()
        {
            _SiteMapPath = new System.Web.UI.WebControls.SiteMapPath();
        }
        /// <summary>
        /// Extracts the framework control from a CompositeControl wrapper with ClrUtils.UnWrap and
        /// then chains to the storing constructor, so the same no-null-check rule applies to
        /// whatever UnWrap returns.
        /// </summary>
        public SiteMapPath(CompositeControl compositecontrol)
            : this(ClrUtils.UnWrap<System.Web.UI.WebControls.SiteMapPath>(compositecontrol))
        {
        }

        /// <summary>
        /// Implicit cast from System.Web.UI.WebControls.SiteMapPath to VallaRel.Web.UI.WebControls.SiteMapPath.
        /// Returns null if the argument is null.
        /// </summary>
        /// <param name="siteMapPath">to cast to VallaRel.Web.UI.WebControls.SiteMapPath</param>
        public static implicit operator SiteMapPath(System.Web.UI.WebControls.SiteMapPath siteMapPath)
        {
           
           // A new wrapper is built on every conversion, so converting the same control twice
           // gives two distinct wrapper objects; compare wrappers with Equals, which goes to the
           // inner control, rather than by reference.
           if(siteMapPath!=null)
              return new SiteMapPath(siteMapPath);
           return null;
            
        }

        /// <summary>
        /// Implicit cast from VallaRel.Web.UI.WebControls.SiteMapPath to System.Web.UI.WebControls.SiteMapPath.
        /// Returns null if the argument is null.
        /// </summary>
        /// <param name="siteMapPath">to cast to System.Web.UI.WebControls.SiteMapPath</param>
        public static implicit operator System.Web.UI.WebControls.SiteMapPath(SiteMapPath siteMapPath)
        {
           
           // Hands back the stored control itself rather than building anything, so state set
           // through the wrapper is visible on the returned object.
           if(siteMapPath!=null)
              return siteMapPath._SiteMapPath;
           return null;
            
        }

        /// <summary>
        /// Implicit cast from VallaRel.Common.ClrObject to VallaRel.Web.UI.WebControls.SiteMapPath. 
        /// Returns null if the argument is null.
        /// </summary>
        /// <param name="rObject">to wrap as VallaRel.Web.UI.WebControls.SiteMapPath</param>
        public static implicit operator SiteMapPath(ClrObject rObject)
        {
            // Comparing against a null typed as ClrObject makes this test use ClrObject's own ==
            // if it defines one. The explicit cast of the unwrapped object throws
            // InvalidCastException when the ClrObject holds something other than a SiteMapPath.
            if (!(rObject == (ClrObject)null))
               return new SiteMapPath((System.Web.UI.WebControls.SiteMapPath)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Implicit cast from VallaRel.Web.UI.WebControls.SiteMapPath to VallaRel.Common.ClrObject.
        /// Returns null if the argument is null.
        /// </summary>
        /// <param name="siteMapPath">to cast to VallaRel.Common.ClrObject</param>
        public static implicit operator ClrObject(SiteMapPath siteMapPath)
        {
        
           // Produces the same result as the AsClrObject method at the end of the class, built
           // from the inner control rather than from this wrapper.
           if(siteMapPath!=null)
              return ClrUtils.AsClrObject(siteMapPath._SiteMapPath);
           return null;
            
        }

        /// <summary>
        /// Read-only: the getter relies on a conversion from the framework Style to the declared
        /// Style type. There is no setter, so node styling goes through the returned object,
        /// ApplyStyle or MergeStyle.
        /// </summary>
        [DispId(0)]
        public Style CurrentNodeStyle
        {
            get
            {
                return _SiteMapPath.CurrentNodeStyle;
            }
        }

        /// <summary>
        /// Template properties use ClrUtils.Wrap and UnWrap rather than casts, because the value is
        /// an interface implementation that has to be adapted in each direction.
        /// </summary>
        [DispId(1)]
        public ITemplate CurrentNodeTemplate
        {
            get
            {
                // Wraps whatever template the inner control currently holds, so a template set
                // through the setter comes back as a wrapper, not necessarily the object passed
                // in.
                return ClrUtils.Wrap<ITemplate>(_SiteMapPath.CurrentNodeTemplate);
            }
            set
            {
                // The caller's template is unwrapped to a System.Web.UI.ITemplate before the inner
                // control sees it, so the framework instantiates the unwrapped object.
                _SiteMapPath.CurrentNodeTemplate = ClrUtils.UnWrap<System.Web.UI.ITemplate>(value);
            }
        }

        /// <summary>
        /// Same read-only pattern as CurrentNodeStyle: no setter, and the value comes back through
        /// a conversion to the declared Style type.
        /// </summary>
        [DispId(2)]
        public Style NodeStyle
        {
            get
            {
                return _SiteMapPath.NodeStyle;
            }
        }

        /// <summary>
        /// Follows the CurrentNodeTemplate pattern, wrapping the inner control's template on reads
        /// and unwrapping the caller's value on writes.
        /// </summary>
        [DispId(3)]
        public ITemplate NodeTemplate
        {
            get
            {
                return ClrUtils.Wrap<ITemplate>(_SiteMapPath.NodeTemplate);
            }
            set
            {
                _SiteMapPath.NodeTemplate = ClrUtils.UnWrap<System.Web.UI.ITemplate>(value);
            }
        }

        /// <summary>
        /// Passed straight through in both directions; this wrapper checks no range, so any limit
        /// on the value is the one the framework control enforces.
        /// </summary>
        [DispId(4)]
        public Int32 ParentLevelsDisplayed
        {
            get
            {
                return _SiteMapPath.ParentLevelsDisplayed;
            }
            set
            {
                _SiteMapPath.ParentLevelsDisplayed = value;
            }
        }

        /// <summary>
        /// Uses the framework PathDirection enum directly, so no conversion happens in either
        /// direction.
        /// </summary>
        [DispId(5)]
        public System.Web.UI.WebControls.PathDirection PathDirection
        {
            get
            {
                return _SiteMapPath.PathDirection;
            }
            set
            {
                _SiteMapPath.PathDirection = value;
            }
        }

        /// <summary>
        /// A plain string forwarded unchanged; a null or empty value reaches the framework control
        /// as is.
        /// </summary>
        [DispId(6)]
        public String PathSeparator
        {
            get
            {
                return _SiteMapPath.PathSeparator;
            }
            set
            {
                _SiteMapPath.PathSeparator = value;
            }
        }

        /// <summary>
        /// Read-only, converted to the declared Style type like the other style properties.
        /// </summary>
        [DispId(7)]
        public Style PathSeparatorStyle
        {
            get
            {
                return _SiteMapPath.PathSeparatorStyle;
            }
        }

        /// <summary>
        /// Same Wrap/UnWrap pattern as the other template properties.
        /// </summary>
        [DispId(8)]
        public ITemplate PathSeparatorTemplate
        {
            get
            {
                return ClrUtils.Wrap<ITemplate>(_SiteMapPath.PathSeparatorTemplate);
            }
            set
            {
                _SiteMapPath.PathSeparatorTemplate = ClrUtils.UnWrap<System.Web.UI.ITemplate>(value);
            }
        }

        /// <summary>
        /// The getter converts the framework provider to the declared SiteMapProvider type, and the
        /// setter casts it back explicitly.
        /// </summary>
        [DispId(9)]
        public SiteMapProvider Provider
        {
            get
            {
                return _SiteMapPath.Provider;
            }
            set
            {
                // The explicit cast depends on SiteMapProvider providing a conversion to
                // System.Web.SiteMapProvider; the inner control receives the converted object.
                _SiteMapPath.Provider = (System.Web.SiteMapProvider)value;
            }
        }

        [DispId(10)]
        public Boolean RenderCurrentNodeAsLink
        {
            get
            {
                return _SiteMapPath.RenderCurrentNodeAsLink;
            }
            set
            {
                _SiteMapPath.RenderCurrentNodeAsLink = value;
            }
        }

        /// <summary>
        /// Read-only, with the same Style conversion as the other style properties.
        /// </summary>
        [DispId(11)]
        public Style RootNodeStyle
        {
            get
            {
                return _SiteMapPath.RootNodeStyle;
            }
        }

        /// <summary>
        /// Same Wrap/UnWrap pattern as the other template properties.
        /// </summary>
        [DispId(12)]
        public ITemplate RootNodeTemplate
        {
            get
            {
                return ClrUtils.Wrap<ITemplate>(_SiteMapPath.RootNodeTemplate);
            }
            set
            {
                _SiteMapPath.RootNodeTemplate = ClrUtils.UnWrap<System.Web.UI.ITemplate>(value);
            }
        }

        [DispId(13)]
        public String SkipLinkText
        {
            get
            {
                return _SiteMapPath.SkipLinkText;
            }
            set
            {
                _SiteMapPath.SkipLinkText = value;
            }
        }

        /// <summary>
        /// Plain Boolean forwarded in both directions with no conversion.
        /// </summary>
        [DispId(14)]
        public Boolean ShowToolTips
        {
            get
            {
                return _SiteMapPath.ShowToolTips;
            }
            set
            {
                _SiteMapPath.ShowToolTips = value;
            }
        }

        /// <summary>
        /// Names a provider by string, while Provider takes the provider object; both go to the
        /// inner control unchanged.
        /// </summary>
        [DispId(15)]
        public String SiteMapProvider
        {
            get
            {
                return _SiteMapPath.SiteMapProvider;
            }
            set
            {
                _SiteMapPath.SiteMapProvider = value;
            }
        }

        /// <summary>
        /// Returns the inner control's child collection through a conversion to the declared
        /// ControlCollection type.
        /// </summary>
        [DispId(16)]
        public ControlCollection Controls
        {
            get
            {
                return _SiteMapPath.Controls;
            }
        }

        [DispId(17)]
        public Boolean SupportsDisabledAttribute
        {
            get
            {
                return _SiteMapPath.SupportsDisabledAttribute;
            }
        }

        [DispId(18)]
        public String AccessKey
        {
            get
            {
                return _SiteMapPath.AccessKey;
            }
            set
            {
                _SiteMapPath.AccessKey = value;
            }
        }

        /// <summary>
        /// Unlike most getters, this one uses an explicit cast to AttributeCollection_Web, so it
        /// depends on that type defining a conversion from the framework AttributeCollection.
        /// </summary>
        [DispId(19)]
        public AttributeCollection_Web Attributes
        {
            get
            {
                return (AttributeCollection_Web)_SiteMapPath.Attributes;
            }
        }

        /// <summary>
        /// Color properties return the framework color through a conversion to
        /// VallaRel.Drawing.Color, and their setters cast the wrapper color back to
        /// System.Drawing.Color.
        /// </summary>
        [DispId(20)]
        public VallaRel.Drawing.Color BackColor
        {
            get
            {
                return _SiteMapPath.BackColor;
            }
            set
            {
                _SiteMapPath.BackColor = (System.Drawing.Color)value;
            }
        }

        [DispId(21)]
        public VallaRel.Drawing.Color BorderColor
        {
            get
            {
                return _SiteMapPath.BorderColor;
            }
            set
            {
                _SiteMapPath.BorderColor = (System.Drawing.Color)value;
            }
        }

        /// <summary>
        /// Unit values cross with an explicit cast on writes and a conversion to the declared Unit
        /// type on reads, the same pattern Height and Width use.
        /// </summary>
        [DispId(22)]
        public Unit BorderWidth
        {
            get
            {
                return _SiteMapPath.BorderWidth;
            }
            set
            {
                _SiteMapPath.BorderWidth = (System.Web.UI.WebControls.Unit)value;
            }
        }

        /// <summary>
        /// Uses the framework BorderStyle enum directly, so no conversion happens.
        /// </summary>
        [DispId(23)]
        public System.Web.UI.WebControls.BorderStyle BorderStyle
        {
            get
            {
                return _SiteMapPath.BorderStyle;
            }
            set
            {
                _SiteMapPath.BorderStyle = value;
            }
        }

        [DispId(24)]
        public Style ControlStyle
        {
            get
            {
                return _SiteMapPath.ControlStyle;
            }
        }

        /// <summary>
        /// Read-only flag forwarded as is, with no setter.
        /// </summary>
        [DispId(25)]
        public Boolean ControlStyleCreated
        {
            get
            {
                return _SiteMapPath.ControlStyleCreated;
            }
        }

        [DispId(26)]
        public String CssClass
        {
            get
            {
                return _SiteMapPath.CssClass;
            }
            set
            {
                _SiteMapPath.CssClass = value;
            }
        }

        /// <summary>
        /// Returns the inner control's inline CSS collection, converted to the declared
        /// CssStyleCollection type; there is no setter.
        /// </summary>
        [DispId(27)]
        public CssStyleCollection Style
        {
            get
            {
                return _SiteMapPath.Style;
            }
        }

        [DispId(28)]
        public Boolean Enabled
        {
            get
            {
                return _SiteMapPath.Enabled;
            }
            set
            {
                _SiteMapPath.Enabled = value;
            }
        }

        [DispId(29)]
        public Boolean EnableTheming
        {
            get
            {
                return _SiteMapPath.EnableTheming;
            }
            set
            {
                _SiteMapPath.EnableTheming = value;
            }
        }

        /// <summary>
        /// Read-only; the framework font information is converted to the VallaRel FontInfo type
        /// named in full here.
        /// </summary>
        [DispId(30)]
        public VallaRel.Web.UI.WebControls.FontInfo Font
        {
            get
            {
                return _SiteMapPath.Font;
            }
        }

        [DispId(31)]
        public VallaRel.Drawing.Color ForeColor
        {
            get
            {
                return _SiteMapPath.ForeColor;
            }
            set
            {
                _SiteMapPath.ForeColor = (System.Drawing.Color)value;
            }
        }

        [DispId(32)]
        public Boolean HasAttributes
        {
            get
            {
                return _SiteMapPath.HasAttributes;
            }
        }

        [DispId(33)]
        public Unit Height
        {
            get
            {
                return _SiteMapPath.Height;
            }
            set
            {
                _SiteMapPath.Height = (System.Web.UI.WebControls.Unit)value;
            }
        }

        [DispId(34)]
        public String SkinID
        {
            get
            {
                return _SiteMapPath.SkinID;
            }
            set
            {
                _SiteMapPath.SkinID = value;
            }
        }

        /// <summary>
        /// Keeps the framework's Int16 type, so callers must pass a 16-bit value.
        /// </summary>
        [DispId(35)]
        public Int16 TabIndex
        {
            get
            {
                return _SiteMapPath.TabIndex;
            }
            set
            {
                _SiteMapPath.TabIndex = value;
            }
        }

        [DispId(36)]
        public String ToolTip
        {
            get
            {
                return _SiteMapPath.ToolTip;
            }
            set
            {
                _SiteMapPath.ToolTip = value;
            }
        }

        [DispId(37)]
        public Unit Width
        {
            get
            {
                return _SiteMapPath.Width;
            }
            set
            {
                _SiteMapPath.Width = (System.Web.UI.WebControls.Unit)value;
            }
        }

        [DispId(38)]
        public System.Web.UI.ClientIDMode ClientIDMode
        {
            get
            {
                return _SiteMapPath.ClientIDMode;
            }
            set
            {
                _SiteMapPath.ClientIDMode = value;
            }
        }

        /// <summary>
        /// Read-only, computed by the inner control from its ID and naming containers.
        /// </summary>
        [DispId(39)]
        public String ClientID
        {
            get
            {
                return _SiteMapPath.ClientID;
            }
        }

        /// <summary>
        /// Forwarded as is; a change takes effect on the inner control directly and can alter
        /// ClientID and UniqueID.
        /// </summary>
        [DispId(40)]
        public String ID
        {
            get
            {
                return _SiteMapPath.ID;
            }
            set
            {
                _SiteMapPath.ID = value;
            }
        }

        [DispId(41)]
        public Boolean EnableViewState
        {
            get
            {
                return _SiteMapPath.EnableViewState;
            }
            set
            {
                _SiteMapPath.EnableViewState = value;
            }
        }

        [DispId(42)]
        public System.Web.UI.ViewStateMode ViewStateMode
        {
            get
            {
                return _SiteMapPath.ViewStateMode;
            }
            set
            {
                _SiteMapPath.ViewStateMode = value;
            }
        }

        /// <summary>
        /// The four container getters are read-only and convert the framework Control to the
        /// declared Control type.
        /// </summary>
        [DispId(43)]
        public Control NamingContainer
        {
            get
            {
                return _SiteMapPath.NamingContainer;
            }
        }

        [DispId(44)]
        public Control BindingContainer
        {
            get
            {
                return _SiteMapPath.BindingContainer;
            }
        }

        [DispId(45)]
        public Control DataItemContainer
        {
            get
            {
                return _SiteMapPath.DataItemContainer;
            }
        }

        [DispId(46)]
        public Control DataKeysContainer
        {
            get
            {
                return _SiteMapPath.DataKeysContainer;
            }
        }

        /// <summary>
        /// The setter casts the wrapper page to System.Web.UI.Page before assigning it.
        /// </summary>
        [DispId(47)]
        public Page Page
        {
            get
            {
                return _SiteMapPath.Page;
            }
            set
            {
                _SiteMapPath.Page = (System.Web.UI.Page)value;
            }
        }

        /// <summary>
        /// The setter casts to System.Version, and the getter converts the framework Version back
        /// to the declared type.
        /// </summary>
        [DispId(48)]
        public Version RenderingCompatibility
        {
            get
            {
                return _SiteMapPath.RenderingCompatibility;
            }
            set
            {
                _SiteMapPath.RenderingCompatibility = (System.Version)value;
            }
        }

        /// <summary>
        /// Same cast-on-write, convert-on-read pattern as Page.
        /// </summary>
        [DispId(49)]
        public TemplateControl TemplateControl
        {
            get
            {
                return _SiteMapPath.TemplateControl;
            }
            set
            {
                _SiteMapPath.TemplateControl = (System.Web.UI.TemplateControl)value;
            }
        }

        [DispId(50)]
        public Control Parent
        {
            get
            {
                return _SiteMapPath.Parent;
            }
        }

        [DispId(51)]
        public String TemplateSourceDirectory
        {
            get
            {
                return _SiteMapPath.TemplateSourceDirectory;
            }
        }

        [DispId(52)]
        public String AppRelativeTemplateSourceDirectory
        {
            get
            {
                return _SiteMapPath.AppRelativeTemplateSourceDirectory;
            }
            set
            {
                _SiteMapPath.AppRelativeTemplateSourceDirectory = value;
            }
        }

        /// <summary>
        /// Site uses Wrap and UnWrap because ISite is an interface; the getter wraps the framework
        /// ISite into VallaRel.ComponentModel.ISite.
        /// </summary>
        [DispId(53)]
        public VallaRel.ComponentModel.ISite Site
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_SiteMapPath.Site);
            }
            set
            {
                // The caller's site is unwrapped to System.ComponentModel.ISite before the inner
                // control stores it.
                _SiteMapPath.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }

        [DispId(54)]
        public Boolean Visible
        {
            get
            {
                return _SiteMapPath.Visible;
            }
            set
            {
                _SiteMapPath.Visible = value;
            }
        }

        [DispId(55)]
        public String UniqueID
        {
            get
            {
                return _SiteMapPath.UniqueID;
            }
        }

        /// <summary>
        /// Framework enum used directly, so no conversion.
        /// </summary>
        [DispId(56)]
        public System.Web.UI.ValidateRequestMode ValidateRequestMode
        {
            get
            {
                return _SiteMapPath.ValidateRequestMode;
            }
            set
            {
                _SiteMapPath.ValidateRequestMode = value;
            }
        }

    /// <summary>
    /// Subscribes a managed handler. KeepHandler receives the event name, the inner control, the
    /// caller's handler and a fresh adapter closure, and whatever delegate it returns is what gets
    /// attached to the inner ItemCreated event.
    /// </summary>
    [DispId(57)]
    public void Add_ItemCreated(SiteMapNodeItemEventHandler Event)
    {
        // A null handler is ignored, so nothing is registered or attached.
        if (Event!=null)
            _SiteMapPath.ItemCreated+=
                ClrEventCallbacks.Instance.KeepHandler<System.Web.UI.WebControls.SiteMapNodeItemEventHandler>("ItemCreated", _SiteMapPath, Event, delegate(Object sender, System.Web.UI.WebControls.SiteMapNodeItemEventArgs e)
                    {
                        // The adapter casts the framework event args to the wrapper
                        // SiteMapNodeItemEventArgs before calling the caller's handler, so that
                        // type must convert from the framework type.
                        Event((Object)sender,(SiteMapNodeItemEventArgs)e);
                    });
    }

    /// <summary>
    /// The adapter built here is a new closure and would not equal the one attached by
    /// Add_ItemCreated. Detaching works only through the delegate TakeHandler returns, which must
    /// be the one kept earlier for the same name, control and handler.
    /// </summary>
    [DispId(58)]
    public void Remove_ItemCreated(SiteMapNodeItemEventHandler Event)
    {
        // A null handler is ignored, the same as in the add method.
        if (Event!=null)
            _SiteMapPath.ItemCreated-=
                ClrEventCallbacks.Instance.TakeHandler<System.Web.UI.WebControls.SiteMapNodeItemEventHandler>("ItemCreated", _SiteMapPath, Event, delegate(Object sender, System.Web.UI.WebControls.SiteMapNodeItemEventArgs e)
                    {
                        Event((Object)sender,(SiteMapNodeItemEventArgs)e);
                    });
    }

    /// <summary>
    /// Registers a callback given as a DelphiObject and FunctionPointer pair under the event name
    /// and inner control. Unlike the managed overload, there is no null check, and the event is not
    /// attached here directly.
    /// </summary>
    [DispId(59)]
    public void Add_ItemCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("ItemCreated", _SiteMapPath, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Only the event name, the inner control and the function pointer identify what to drop, so
    /// the pointer must be the same one passed to the matching add overload.
    /// </summary>
    [DispId(60)]
    public void Remove_ItemCreated(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemCreated", _SiteMapPath, FunctionPointer);
    }
    /// <summary>
    /// Same registration path as the pointer overload, but takes a managed Delegate together with
    /// DelphiObject.
    /// </summary>
    [DispId(61)]
    public void Add_ItemCreated(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("ItemCreated", _SiteMapPath, DelphiObject, ADelegate);
    }

    /// <summary>
    /// The delegate identifies the registration to drop, so the one passed to the add overload must
    /// be supplied again.
    /// </summary>
    [DispId(62)]
    public void Remove_ItemCreated(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemCreated", _SiteMapPath, ADelegate);
    }
    /// <summary>
    /// Same Keep/Take pattern as ItemCreated, keyed by the name ItemDataBound, so handlers
    /// registered for one event are never matched against the other.
    /// </summary>
    [DispId(63)]
    public void Add_ItemDataBound(SiteMapNodeItemEventHandler Event)
    {
        if (Event!=null)
            _SiteMapPath.ItemDataBound+=
                ClrEventCallbacks.Instance.KeepHandler<System.Web.UI.WebControls.SiteMapNodeItemEventHandler>("ItemDataBound", _SiteMapPath, Event, delegate(Object sender, System.Web.UI.WebControls.SiteMapNodeItemEventArgs e)
                    {
                        Event((Object)sender,(SiteMapNodeItemEventArgs)e);
                    });
    }

    /// <summary>
    /// Removal goes through TakeHandler under the ItemDataBound key, as with ItemCreated.
    /// </summary>
    [DispId(64)]
    public void Remove_ItemDataBound(SiteMapNodeItemEventHandler Event)
    {
        if (Event!=null)
            _SiteMapPath.ItemDataBound-=
                ClrEventCallbacks.Instance.TakeHandler<System.Web.UI.WebControls.SiteMapNodeItemEventHandler>("ItemDataBound", _SiteMapPath, Event, delegate(Object sender, System.Web.UI.WebControls.SiteMapNodeItemEventArgs e)
                    {
                        Event((Object)sender,(SiteMapNodeItemEventArgs)e);
                    });
    }

    /// <summary>
    /// Pointer registration under the ItemDataBound key; removal needs the same pointer.
    /// </summary>
    [DispId(65)]
    public void Add_ItemDataBound(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("ItemDataBound", _SiteMapPath, DelphiObject, FunctionPointer);
    }

    [DispId(66)]
    public void Remove_ItemDataBound(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemDataBound", _SiteMapPath, FunctionPointer);
    }
    /// <summary>
    /// Delegate registration under the ItemDataBound key, paired with the remove overload below.
    /// </summary>
    [DispId(67)]
    public void Add_ItemDataBound(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("ItemDataBound", _SiteMapPath, DelphiObject, ADelegate);
    }

    [DispId(68)]
    public void Remove_ItemDataBound(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemDataBound", _SiteMapPath, ADelegate);
    }
    /// <summary>
    /// Disposed handlers run when the inner control is disposed, for example through the Dispose
    /// method of this wrapper.
    /// </summary>
    [DispId(69)]
    public void Add_Disposed(EventHandler Event)
    {
        if (Event!=null)
            _SiteMapPath.Disposed+=
                ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _SiteMapPath, Event, delegate(Object sender, System.EventArgs e)
                    {
                        Event((Object)sender,(EventArgs)e);
                    });
    }

    /// <summary>
    /// Removal goes through TakeHandler under the Disposed key and needs the same handler used when
    /// adding.
    /// </summary>
    [DispId(70)]
    public void Remove_Disposed(EventHandler Event)
    {
        if (Event!=null)
            _SiteMapPath.Disposed-=
                ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _SiteMapPath, Event, delegate(Object sender, System.EventArgs e)
                    {
                        Event((Object)sender,(EventArgs)e);
                    });
    }

    /// <summary>
    /// Pointer registration under the Disposed key, with no null check.
    /// </summary>
    [DispId(71)]
    public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _SiteMapPath, DelphiObject, FunctionPointer);
    }

    [DispId(72)]
    public void Remove_Disposed(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _SiteMapPath, FunctionPointer);
    }
    /// <summary>
    /// Delegate registration under the Disposed key.
    /// </summary>
    [DispId(73)]
    public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _SiteMapPath, DelphiObject, ADelegate);
    }

    [DispId(74)]
    public void Remove_Disposed(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _SiteMapPath, ADelegate);
    }
    /// <summary>
    /// DataBinding handlers run when the inner control binds data, which the DataBind method of
    /// this wrapper starts.
    /// </summary>
    [DispId(75)]
    public void Add_DataBinding(EventHandler Event)
    {
        if (Event!=null)
            _SiteMapPath.DataBinding+=
                ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataBinding", _SiteMapPath, Event, delegate(Object sender, System.EventArgs e)
                    {
                        Event((Object)sender,(EventArgs)e);
                    });
    }

    /// <summary>
    /// Removal goes through TakeHandler under the DataBinding key.
    /// </summary>
    [DispId(76)]
    public void Remove_DataBinding(EventHandler Event)
    {
        if (Event!=null)
            _SiteMapPath.DataBinding-=
                ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataBinding", _SiteMapPath, Event, delegate(Object sender, System.EventArgs e)
                    {
                        Event((Object)sender,(EventArgs)e);
                    });
    }

    /// <summary>
    /// Pointer registration under the DataBinding key.
    /// </summary>
    [DispId(77)]
    public void Add_DataBinding(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _SiteMapPath, DelphiObject, FunctionPointer);
    }

    [DispId(78)]
    public void Remove_DataBinding(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _SiteMapPath, FunctionPointer);
    }
    /// <summary>
    /// Delegate registration under the DataBinding key.
    /// </summary>
    [DispId(79)]
    public void Add_DataBinding(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _SiteMapPath, DelphiObject, ADelegate);
    }

    [DispId(80)]
    public void Remove_DataBinding(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _SiteMapPath, ADelegate);
    }
    /// <summary>
    /// Init, Load, PreRender and Unload all follow the same Keep/Take pattern. They differ only in
    /// the event name used as the registry key and the inner event they attach to.
    /// </summary>
    [DispId(81)]
    public void Add_Init(EventHandler Event)
    {
        if (Event!=null)
            _SiteMapPath.Init+=
                ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Init", _SiteMapPath, Event, delegate(Object sender, System.EventArgs e)
                    {
                        Event((Object)sender,(EventArgs)e);
                    });
    }

    /// <summary>
    /// Removal goes through TakeHandler under the Init key.
    /// </summary>
    [DispId(82)]
    public void Remove_Init(EventHandler Event)
    {
        if (Event!=null)
            _SiteMapPath.Init-=
                ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Init", _SiteMapPath, Event, delegate(Object sender, System.EventArgs e)
                    {
                        Event((Object)sender,(EventArgs)e);
                    });
    }

    /// <summary>
    /// Pointer registration under the Init key.
    /// </summary>
    [DispId(83)]
    public void Add_Init(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _SiteMapPath, DelphiObject, FunctionPointer);
    }

    [DispId(84)]
    public void Remove_Init(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _SiteMapPath, FunctionPointer);
    }
    /// <summary>
    /// Delegate registration under the Init key.
    /// </summary>
    [DispId(85)]
    public void Add_Init(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _SiteMapPath, DelphiObject, ADelegate);
    }

    [DispId(86)]
    public void Remove_Init(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _SiteMapPath, ADelegate);
    }
    /// <summary>
    /// Same pattern keyed by Load.
    /// </summary>
    [DispId(87)]
    public void Add_Load(EventHandler Event)
    {
        if (Event!=null)
            _SiteMapPath.Load+=
                ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Load", _SiteMapPath, Event, delegate(Object sender, System.EventArgs e)
                    {
                        Event((Object)sender,(EventArgs)e);
                    });
    }

    /// <summary>
    /// Removal goes through TakeHandler under the Load key.
    /// </summary>
    [DispId(88)]
    public void Remove_Load(EventHandler Event)
    {
        if (Event!=null)
            _SiteMapPath.Load-=
                ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Load", _SiteMapPath, Event, delegate(Object sender, System.EventArgs e)
                    {
                        Event((Object)sender,(EventArgs)e);
                    });
    }

    /// <summary>
    /// Pointer registration under the Load key.
    /// </summary>
    [DispId(89)]
    public void Add_Load(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _SiteMapPath, DelphiObject, FunctionPointer);
    }

    [DispId(90)]
    public void Remove_Load(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _SiteMapPath, FunctionPointer);
    }
    /// <summary>
    /// Delegate registration under the Load key.
    /// </summary>
    [DispId(91)]
    public void Add_Load(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _SiteMapPath, DelphiObject, ADelegate);
    }

    [DispId(92)]
    public void Remove_Load(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _SiteMapPath, ADelegate);
    }
    /// <summary>
    /// Same pattern keyed by PreRender.
    /// </summary>
    [DispId(93)]
    public void Add_PreRender(EventHandler Event)
    {
        if (Event!=null)
            _SiteMapPath.PreRender+=
                ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PreRender", _SiteMapPath, Event, delegate(Object sender, System.EventArgs e)
                    {
                        Event((Object)sender,(EventArgs)e);
                    });
    }

    /// <summary>
    /// Removal goes through TakeHandler under the PreRender key.
    /// </summary>
    [DispId(94)]
    public void Remove_PreRender(EventHandler Event)
    {
        if (Event!=null)
            _SiteMapPath.PreRender-=
                ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PreRender", _SiteMapPath, Event, delegate(Object sender, System.EventArgs e)
                    {
                        Event((Object)sender,(EventArgs)e);
                    });
    }

    /// <summary>
    /// Pointer registration under the PreRender key.
    /// </summary>
    [DispId(95)]
    public void Add_PreRender(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _SiteMapPath, DelphiObject, FunctionPointer);
    }

    [DispId(96)]
    public void Remove_PreRender(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _SiteMapPath, FunctionPointer);
    }
    /// <summary>
    /// Delegate registration under the PreRender key.
    /// </summary>
    [DispId(97)]
    public void Add_PreRender(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _SiteMapPath, DelphiObject, ADelegate);
    }

    [DispId(98)]
    public void Remove_PreRender(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _SiteMapPath, ADelegate);
    }
    /// <summary>
    /// Same pattern keyed by Unload.
    /// </summary>
    [DispId(99)]
    public void Add_Unload(EventHandler Event)
    {
        if (Event!=null)
            _SiteMapPath.Unload+=
                ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Unload", _SiteMapPath, Event, delegate(Object sender, System.EventArgs e)
                    {
                        Event((Object)sender,(EventArgs)e);
                    });
    }

    /// <summary>
    /// Removal goes through TakeHandler under the Unload key.
    /// </summary>
    [DispId(100)]
    public void Remove_Unload(EventHandler Event)
    {
        if (Event!=null)
            _SiteMapPath.Unload-=
                ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Unload", _SiteMapPath, Event, delegate(Object sender, System.EventArgs e)
                    {
                        Event((Object)sender,(EventArgs)e);
                    });
    }

    /// <summary>
    /// Pointer registration under the Unload key.
    /// </summary>
    [DispId(101)]
    public void Add_Unload(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _SiteMapPath, DelphiObject, FunctionPointer);
    }

    [DispId(102)]
    public void Remove_Unload(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _SiteMapPath, FunctionPointer);
    }
    /// <summary>
    /// Delegate registration under the Unload key.
    /// </summary>
    [DispId(103)]
    public void Add_Unload(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _SiteMapPath, DelphiObject, ADelegate);
    }

    [DispId(104)]
    public void Remove_Unload(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _SiteMapPath, ADelegate);
    }
        /// <summary>
        /// Starts data binding on the inner control, which raises DataBinding and the per-item
        /// events to any handlers added above.
        /// </summary>
        [DispId(105)]
    public void DataBind()
    {
        _SiteMapPath.DataBind();
    }

        /// <summary>
        /// ApplyStyle copies the given style over the control's own, whereas MergeStyle only fills
        /// values the control has not set; both cast the wrapper style to the framework Style
        /// first.
        /// </summary>
        [DispId(106)]
    public void ApplyStyle(Style s)
    {
        _SiteMapPath.ApplyStyle((System.Web.UI.WebControls.Style)s);
    }

        /// <summary>
        /// The source wrapper is cast to the framework WebControl, so it must convert to one.
        /// </summary>
        [DispId(107)]
    public void CopyBaseAttributes(VallaRel.Web.UI.WebControls.WebControl controlSrc)
    {
        _SiteMapPath.CopyBaseAttributes((System.Web.UI.WebControls.WebControl)controlSrc);
    }

        /// <summary>
        /// Merges rather than overwrites: values already set on the inner control are kept.
        /// </summary>
        [DispId(108)]
    public void MergeStyle(Style s)
    {
        _SiteMapPath.MergeStyle((System.Web.UI.WebControls.Style)s);
    }

        /// <summary>
        /// RenderBeginTag and RenderEndTag are meant to be called as a pair on the same writer,
        /// with content rendered between them.
        /// </summary>
        [DispId(109)]
    public void RenderBeginTag(HtmlTextWriter writer)
    {
        _SiteMapPath.RenderBeginTag((System.Web.UI.HtmlTextWriter)writer);
    }

        [DispId(110)]
    public void RenderEndTag(HtmlTextWriter writer)
    {
        _SiteMapPath.RenderEndTag((System.Web.UI.HtmlTextWriter)writer);
    }

        /// <summary>
        /// The object and ClrObject overloads take the same path: each argument goes through
        /// ClrUtils.UnwrapObject before reaching the inner control.
        /// </summary>
        [DispId(111)]
    public void SetTraceData(object traceDataKey, object traceDataValue)
    {
        _SiteMapPath.SetTraceData(ClrUtils.UnwrapObject(traceDataKey),
          ClrUtils.UnwrapObject(traceDataValue));
    }

        [DispId(112)]
    public void SetTraceData(ClrObject traceDataKey, ClrObject traceDataValue)
    {
        _SiteMapPath.SetTraceData(ClrUtils.UnwrapObject(traceDataKey),
          ClrUtils.UnwrapObject(traceDataValue));
    }

        /// <summary>
        /// The three-argument form also unwraps the traced object, so a wrapper passed as
        /// tracedObject reaches the framework in unwrapped form.
        /// </summary>
        [DispId(113)]
    public void SetTraceData(object tracedObject, object traceDataKey, object traceDataValue)
    {
        _SiteMapPath.SetTraceData(ClrUtils.UnwrapObject(tracedObject),
          ClrUtils.UnwrapObject(traceDataKey),
          ClrUtils.UnwrapObject(traceDataValue));
    }

        [DispId(114)]
    public void SetTraceData(ClrObject tracedObject, ClrObject traceDataKey, ClrObject traceDataValue)
    {
        _SiteMapPath.SetTraceData(ClrUtils.UnwrapObject(tracedObject),
          ClrUtils.UnwrapObject(traceDataKey),
          ClrUtils.UnwrapObject(traceDataValue));
    }

        /// <summary>
        /// The page is cast to System.Web.UI.Page before the inner control applies the skin.
        /// </summary>
        [DispId(115)]
    public void ApplyStyleSheetSkin(Page page)
    {
        _SiteMapPath.ApplyStyleSheetSkin((System.Web.UI.Page)page);
    }

        [DispId(116)]
    public void Focus()
    {
        _SiteMapPath.Focus();
    }

        /// <summary>
        /// Renders the whole inner control to the writer after casting it to the framework
        /// HtmlTextWriter.
        /// </summary>
        [DispId(117)]
    public void RenderControl(HtmlTextWriter writer)
    {
        _SiteMapPath.RenderControl((System.Web.UI.HtmlTextWriter)writer);
    }

        /// <summary>
        /// Disposes the inner control, which raises Disposed to handlers added above; the wrapper
        /// keeps its reference afterwards.
        /// </summary>
        [DispId(118)]
    public void Dispose()
    {
        _SiteMapPath.Dispose();
    }

        /// <summary>
        /// Resolution is done entirely by the inner control, so the result depends on its page and
        /// template directory.
        /// </summary>
        [DispId(119)]
    public String ResolveUrl(String relativeUrl)
    {
      var AResult = _SiteMapPath.ResolveUrl(relativeUrl);
      return AResult;
    }

        [DispId(120)]
    public String ResolveClientUrl(String relativeUrl)
    {
      var AResult = _SiteMapPath.ResolveClientUrl(relativeUrl);
      return AResult;
    }

        /// <summary>
        /// Searches the inner control's naming scope; the result is converted to the declared
        /// Control type, and a miss gives whatever that conversion yields for null.
        /// </summary>
        [DispId(121)]
    public Control FindControl(String id)
    {
      var AResult = _SiteMapPath.FindControl(id);
      return AResult;
    }

        /// <summary>
        /// True only when the inner control currently has child controls.
        /// </summary>
        [DispId(122)]
    public Boolean HasControls()
    {
      var AResult = _SiteMapPath.HasControls();
      return AResult;
    }

        /// <summary>
        /// Installs an adapter on the inner control that converts the framework writer and
        /// container to wrapper types before calling the caller's method. A null renderMethod is
        /// not rejected here and would only fail when the adapter runs.
        /// </summary>
        [DispId(123)]
    public void SetRenderMethodDelegate(RenderMethod renderMethod)
    {
        _SiteMapPath.SetRenderMethodDelegate(
          delegate(System.Web.UI.HtmlTextWriter output, System.Web.UI.Control container)
          {
                    // Runs during rendering, so each call converts the current framework writer
                    // and container rather than reusing values captured at registration.
                    renderMethod((HtmlTextWriter)output, (Control)container);
          });
    }

        /// <summary>
        /// The object and ClrObject forms unwrap routeParameters before the framework builds the
        /// URL.
        /// </summary>
        [DispId(124)]
    public String GetRouteUrl(object routeParameters)
    {
      var AResult = _SiteMapPath.GetRouteUrl(ClrUtils.UnwrapObject(routeParameters));
      return AResult;
    }

        [DispId(125)]
    public String GetRouteUrl(ClrObject routeParameters)
    {
      var AResult = _SiteMapPath.GetRouteUrl(ClrUtils.UnwrapObject(routeParameters));
      return AResult;
    }

        /// <summary>
        /// Same unwrapping as above, with a named route chosen by routeName.
        /// </summary>
        [DispId(126)]
    public String GetRouteUrl(String routeName, object routeParameters)
    {
      var AResult = _SiteMapPath.GetRouteUrl(routeName,
          ClrUtils.UnwrapObject(routeParameters));
      return AResult;
    }

        [DispId(127)]
    public String GetRouteUrl(String routeName, ClrObject routeParameters)
    {
      var AResult = _SiteMapPath.GetRouteUrl(routeName,
          ClrUtils.UnwrapObject(routeParameters));
      return AResult;
    }

        /// <summary>
        /// Takes the wrapper RouteValueDictionary and casts it to the framework type, so it needs
        /// that conversion to exist.
        /// </summary>
        [DispId(128)]
    public String GetRouteUrl(VallaRel.Web.Routing.RouteValueDictionary routeParameters)
    {
      var AResult = _SiteMapPath.GetRouteUrl((System.Web.Routing.RouteValueDictionary)routeParameters);
      return AResult;
    }

        [DispId(129)]
    public String GetRouteUrl(String routeName,
          VallaRel.Web.Routing.RouteValueDictionary routeParameters)
    {
      var AResult = _SiteMapPath.GetRouteUrl(routeName,
          (System.Web.Routing.RouteValueDictionary)routeParameters);
      return AResult;
    }

        /// <summary>
        /// The argument is cast to the framework Control; the result is the inner control's
        /// UniqueID relative to it.
        /// </summary>
        [DispId(130)]
    public String GetUniqueIDRelativeTo(Control control)
    {
      var AResult = _SiteMapPath.GetUniqueIDRelativeTo((System.Web.UI.Control)control);
      return AResult;
    }

        /// <summary>
        /// Text comes from the inner control, so the wrapper shows the same string as the control
        /// it holds.
        /// </summary>
        [DispId(131)]
        public override string ToString()
        {
            return _SiteMapPath.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so a wrapper, a ClrObject or the raw control holding
        /// the same instance all compare equal to this wrapper.
        /// </summary>
        [DispId(132)]
        public override bool Equals(object obj)
        {
            return _SiteMapPath.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(133)]
        public bool Equals(ClrObject obj)
        {
            return _SiteMapPath.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Hashes the inner control, which keeps the result consistent with Equals: equal wrappers
        /// share a hash code.
        /// </summary>
        [DispId(134)]
        public override int GetHashCode()
        {
            return _SiteMapPath.GetHashCode();
        }

        /// <summary>
        /// Each As... method wraps the same inner control under another type with ClrUtils.Wrap, so
        /// changes through any of them act on this control.
        /// </summary>
        [DispId(135)]
        public CompositeControl AsCompositeControl()
        {
            return ClrUtils.Wrap<CompositeControl>(_SiteMapPath);
        }
        [DispId(136)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_SiteMapPath);
        }
        [DispId(137)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_SiteMapPath);
        }
        [DispId(138)]
        public IParserAccessor AsIParserAccessor()
        {
            return ClrUtils.Wrap<IParserAccessor>(_SiteMapPath);
        }
        [DispId(139)]
        public IUrlResolutionService AsIUrlResolutionService()
        {
            return ClrUtils.Wrap<IUrlResolutionService>(_SiteMapPath);
        }
        [DispId(140)]
        public IDataBindingsAccessor AsIDataBindingsAccessor()
        {
            return ClrUtils.Wrap<IDataBindingsAccessor>(_SiteMapPath);
        }
        [DispId(141)]
        public IControlBuilderAccessor AsIControlBuilderAccessor()
        {
            return ClrUtils.Wrap<IControlBuilderAccessor>(_SiteMapPath);
        }
        [DispId(142)]
        public IControlDesignerAccessor AsIControlDesignerAccessor()
        {
            return ClrUtils.Wrap<IControlDesignerAccessor>(_SiteMapPath);
        }
        [DispId(143)]
        public IExpressionsAccessor AsIExpressionsAccessor()
        {
            return ClrUtils.Wrap<IExpressionsAccessor>(_SiteMapPath);
        }
        [DispId(144)]
        public IAttributeAccessor AsIAttributeAccessor()
        {
            return ClrUtils.Wrap<IAttributeAccessor>(_SiteMapPath);
        }
        [DispId(145)]
        public INamingContainer AsINamingContainer()
        {
            return ClrUtils.Wrap<INamingContainer>(_SiteMapPath);
        }
        [DispId(146)]
        public ICompositeControlDesignerAccessor AsICompositeControlDesignerAccessor()
        {
            return ClrUtils.Wrap<ICompositeControlDesignerAccessor>(_SiteMapPath);
        }
        /// <summary>
        /// Hides object.GetType and returns the inner control's type. Through a reference typed as
        /// object, the call reaches object.GetType and gives this wrapper's type instead.
        /// </summary>
        [DispId(147)]
        public new Type GetType()
        {
          var AResult = _SiteMapPath.GetType();
          return AResult;
        }

    /// <summary>
    /// base.GetType() is object.GetType, so this returns the runtime type of the wrapper itself,
    /// not of the inner control.
    /// </summary>
    [DispId(148)]
    public Type GetWrappedType()
    {
      var AResult = base.GetType();
      return AResult;
    }
    /// <summary>
    /// Returns the stored framework control itself, the same object the implicit conversion to
    /// System.Web.UI.WebControls.SiteMapPath gives.
    /// </summary>
    [DispId(149)]
    public Object Unwrap()
    {
        return _SiteMapPath;
    }
    /// <summary>
    /// The pointer is produced by ClrUtils from the inner control, not from this wrapper.
    /// </summary>
    [DispId(150)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_SiteMapPath);
    }
    /// <summary>
    /// Equivalent to the implicit conversion to ClrObject for a non-null wrapper.
    /// </summary>
    [DispId(151)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_SiteMapPath);
    }
    }
}
