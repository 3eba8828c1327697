/*
 * Wraps an ASP.NET TableItemStyle, built from an existing instance, from nothing, from a StateBag
 * wrapper or from a Style wrapper. Table-cell alignment and wrapping map directly. The inherited
 * Style appearance members and the Component and MarshalByRefObject members are reached by
 * upcasting the wrapped style, and colors, units and fonts are converted to wrapper types on the
 * way through. The Disposed event can be subscribed with a managed handler, an object and function
 * pointer pair, or a delegate; each form has its own removal method, which takes the same handler,
 * function pointer or delegate. Equality, hashing and ToString defer to the wrapped style.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Web.UI.WebControls
{
    public class TableItemStyle : IClrObject
    {
        /// <summary>
        /// Every member reads or changes this one instance, so a wrapper made over a field's
        /// HeaderStyle edits that header style in place.
        /// </summary>
        private System.Web.UI.WebControls.TableItemStyle _TableItemStyle;
        public TableItemStyle(System.Web.UI.WebControls.TableItemStyle tableItemStyle)
        {
            _TableItemStyle = tableItemStyle;
        }

        /// <summary>
        /// Creates a fresh standalone System.Web style, not attached to any control or state bag.
        /// </summary>
        public TableItemStyle()
        {
            _TableItemStyle = new System.Web.UI.WebControls.TableItemStyle();
        }

        /// <summary>
        /// The bag wrapper is converted to System.Web.UI.StateBag, and the new style keeps its
        /// settings in that bag.
        /// </summary>
        public TableItemStyle(StateBag bag)
        {
            _TableItemStyle = new System.Web.UI.WebControls.TableItemStyle((System.Web.UI.StateBag)bag);
        }

        /// <summary>
        /// Chains to the wrapping constructor with whatever ClrUtils.UnWrap returns for the style,
        /// so no new System.Web style is created here.
        /// </summary>
        public TableItemStyle(Style style) : this(ClrUtils.UnWrap<System.Web.UI.WebControls.TableItemStyle>(style))
        {
        }

        public static implicit operator TableItemStyle(System.Web.UI.WebControls.TableItemStyle tableItemStyle)
        {
            if (tableItemStyle != null)
                return new TableItemStyle((System.Web.UI.WebControls.TableItemStyle)tableItemStyle);
            return null;
        }

        /// <summary>
        /// Returns the inner reference itself, so code that receives it and this wrapper both
        /// modify the same style.
        /// </summary>
        public static implicit operator System.Web.UI.WebControls.TableItemStyle(TableItemStyle tableItemStyle)
        {
            if (tableItemStyle != null)
                return tableItemStyle._TableItemStyle;
            return null;
        }

        /// <summary>
        /// An explicit cast of the unwrapped object, so a ClrObject holding something other than a
        /// TableItemStyle throws InvalidCastException.
        /// </summary>
        public static implicit operator TableItemStyle(ClrObject rObject)
        {
            if (rObject != null)
                return new TableItemStyle((System.Web.UI.WebControls.TableItemStyle)ClrUtils.UnwrapObject((object)rObject));
            return null;
        }

        public static implicit operator ClrObject(TableItemStyle tableItemStyle)
        {
            if (tableItemStyle != null)
                return ClrUtils.AsClrObject((object)tableItemStyle._TableItemStyle);
            return null;
        }
        
        /// <summary>
        /// HorizontalAlign, VerticalAlign and Wrap are declared on TableItemStyle itself and need
        /// no upcast; the enum values pass through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Web.UI.WebControls.HorizontalAlign HorizontalAlign
        { get { return (System.Web.UI.WebControls.HorizontalAlign)_TableItemStyle.HorizontalAlign; } set { _TableItemStyle.HorizontalAlign = value; } }
        [System.Runtime.InteropServices.DispId(1)]
        public System.Web.UI.WebControls.VerticalAlign VerticalAlign
        { get { return (System.Web.UI.WebControls.VerticalAlign)_TableItemStyle.VerticalAlign; } set { _TableItemStyle.VerticalAlign = value; } }
        [System.Runtime.InteropServices.DispId(2)]
        public bool Wrap
        { get { return (bool)_TableItemStyle.Wrap; } set { _TableItemStyle.Wrap = value; } }
        /// <summary>
        /// Colors cross the boundary as VallaRel.Drawing.Color and are converted to and from
        /// System.Drawing.Color on each get and set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Drawing.Color BackColor
        { get { return (VallaRel.Drawing.Color)((System.Web.UI.WebControls.Style)_TableItemStyle).BackColor; } set { ((System.Web.UI.WebControls.Style)_TableItemStyle).BackColor = (System.Drawing.Color)value; } }
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Drawing.Color BorderColor
        { get { return (VallaRel.Drawing.Color)((System.Web.UI.WebControls.Style)_TableItemStyle).BorderColor; } set { ((System.Web.UI.WebControls.Style)_TableItemStyle).BorderColor = (System.Drawing.Color)value; } }
        /// <summary>
        /// The upcast to Style is a reference conversion that changes nothing at run time; every
        /// appearance property down to Width reaches the Style member this way, and Unit values are
        /// converted in both directions on each get and set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public Unit BorderWidth
        { get { return (Unit)((System.Web.UI.WebControls.Style)_TableItemStyle).BorderWidth; } set { ((System.Web.UI.WebControls.Style)_TableItemStyle).BorderWidth = (System.Web.UI.WebControls.Unit)value; } }
        [System.Runtime.InteropServices.DispId(6)]
        public System.Web.UI.WebControls.BorderStyle BorderStyle
        { get { return (System.Web.UI.WebControls.BorderStyle)((System.Web.UI.WebControls.Style)_TableItemStyle).BorderStyle; } set { ((System.Web.UI.WebControls.Style)_TableItemStyle).BorderStyle = (System.Web.UI.WebControls.BorderStyle)value; } }
        [System.Runtime.InteropServices.DispId(7)]
        public string CssClass
        { get { return (string)((System.Web.UI.WebControls.Style)_TableItemStyle).CssClass; } set { ((System.Web.UI.WebControls.Style)_TableItemStyle).CssClass = (string)value; } }
        /// <summary>
        /// There is no setter, so the font is not assigned here as a whole; the getter converts the
        /// style's font object to the FontInfo wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public FontInfo Font
        { get { return (FontInfo)((System.Web.UI.WebControls.Style)_TableItemStyle).Font; } }
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Drawing.Color ForeColor
        { get { return (VallaRel.Drawing.Color)((System.Web.UI.WebControls.Style)_TableItemStyle).ForeColor; } set { ((System.Web.UI.WebControls.Style)_TableItemStyle).ForeColor = (System.Drawing.Color)value; } }
        [System.Runtime.InteropServices.DispId(10)]
        public Unit Height
        { get { return (Unit)((System.Web.UI.WebControls.Style)_TableItemStyle).Height; } set { ((System.Web.UI.WebControls.Style)_TableItemStyle).Height = (System.Web.UI.WebControls.Unit)value; } }
        /// <summary>
        /// Read-only and taken from the Style base; it reports whether the wrapped style has any
        /// style elements defined.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public bool IsEmpty
        { get { return (bool)((System.Web.UI.WebControls.Style)_TableItemStyle).IsEmpty; } }
        [System.Runtime.InteropServices.DispId(12)]
        public string RegisteredCssClass
        { get { return (string)((System.Web.UI.WebControls.Style)_TableItemStyle).RegisteredCssClass; } }
        [System.Runtime.InteropServices.DispId(13)]
        public Unit Width
        { get { return (Unit)((System.Web.UI.WebControls.Style)_TableItemStyle).Width; } set { ((System.Web.UI.WebControls.Style)_TableItemStyle).Width = (System.Web.UI.WebControls.Unit)value; } }
        /// <summary>
        /// The getter wraps the component's current site through ClrUtils.Wrap, and the setter
        /// unwraps the incoming wrapper to System.ComponentModel.ISite before assigning it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.ComponentModel.ISite Site
        { get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(((System.ComponentModel.Component)_TableItemStyle).Site); } set { ((System.ComponentModel.Component)_TableItemStyle).Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); } }

        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.ComponentModel.IContainer Container
        {get {return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(((System.ComponentModel.Component)_TableItemStyle).Container);}}

        /// <summary>
        /// A null handler is ignored. KeepHandler receives the event name, the component and the
        /// caller's handler, together with an adapter that forwards the sender and a cast EventArgs
        /// to that handler, and its result is what gets attached to Disposed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
                ((System.ComponentModel.Component)_TableItemStyle).Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", ((System.ComponentModel.Component)_TableItemStyle), Event, delegate(System.Object sender, System.EventArgs e)
                { Event(sender, (EventArgs)e); });
        }

        /// <summary>
        /// A null handler is ignored. The adapter written here is a new closure and does not
        /// compare equal to the one attached by Add_Disposed, so detaching relies on TakeHandler
        /// returning the delegate kept under the same event name, component and handler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
                ((System.ComponentModel.Component)_TableItemStyle).Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", ((System.ComponentModel.Component)_TableItemStyle), Event, delegate(System.Object sender, System.EventArgs e)
                    { Event(sender, (EventArgs)e); });
        }
        /// <summary>
        /// Registers a callback with ClrEventCallbacks for the Disposed event of the wrapped style
        /// from an object pointer and a function pointer; the KeepHandler path above is not used.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _TableItemStyle, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Receives only the function pointer, so the object pointer given at registration is not
        /// passed back here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _TableItemStyle, FunctionPointer);
        }
        /// <summary>
        /// Does the same registration as the pointer overload, with a managed delegate in place of
        /// the function pointer; Remove_Disposed(Delegate) takes that delegate to undo it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _TableItemStyle, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _TableItemStyle, ADelegate);
        }
        /// <summary>
        /// Converts writer and owner to their System.Web types and lets the style add its
        /// attributes to the writer for that owner; the overload at DispId 26 does the same without
        /// an owner.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public void AddAttributesToRender(HtmlTextWriter writer, WebControl owner)
        { ((System.Web.UI.WebControls.Style)_TableItemStyle).AddAttributesToRender((System.Web.UI.HtmlTextWriter)writer, (System.Web.UI.WebControls.WebControl)owner); }

        /// <summary>
        /// CopyFrom and MergeWith both convert the Style wrapper to System.Web.UI.WebControls.Style
        /// first; CopyFrom overwrites with the source's defined values, while MergeWith only fills
        /// elements not already set on this style.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public void CopyFrom(Style s)
        { ((System.Web.UI.WebControls.Style)_TableItemStyle).CopyFrom((System.Web.UI.WebControls.Style)s); }

        [System.Runtime.InteropServices.DispId(24)]
        public void MergeWith(Style s)
        { ((System.Web.UI.WebControls.Style)_TableItemStyle).MergeWith((System.Web.UI.WebControls.Style)s); }

        /// <summary>
        /// Removes every defined style element from the wrapped style.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public void Reset()
        { ((System.Web.UI.WebControls.Style)_TableItemStyle).Reset(); }

        [System.Runtime.InteropServices.DispId(26)]
        public void AddAttributesToRender(HtmlTextWriter writer)
        { ((System.Web.UI.WebControls.Style)_TableItemStyle).AddAttributesToRender((System.Web.UI.HtmlTextWriter)writer); }

        /// <summary>
        /// The resolver wrapper is unwrapped to System.Web.UI.IUrlResolutionService before the
        /// call, and the returned collection is converted to the CssStyleCollection wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public CssStyleCollection GetStyleAttributes(IUrlResolutionService urlResolver)
        { return (CssStyleCollection)((System.Web.UI.WebControls.Style)_TableItemStyle).GetStyleAttributes(ClrUtils.UnWrap<System.Web.UI.IUrlResolutionService>(urlResolver)); }

        /// <summary>
        /// Marks the wrapped style so that its whole state is recorded in view state.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public void SetDirty()
        { ((System.Web.UI.WebControls.Style)_TableItemStyle).SetDirty(); }

        /// <summary>
        /// Disposes the wrapped component, which raises its Disposed event, so handlers attached
        /// through Add_Disposed(EventHandler) run during this call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public void Dispose()
        { ((System.ComponentModel.Component)_TableItemStyle).Dispose(); }
        
        [System.Runtime.InteropServices.DispId(30)]
        public override string ToString()
        { 
          return (string)((Object)_TableItemStyle).ToString();
        }
        /// <summary>
        /// The lifetime methods come in pairs: the plain form returns the MarshalByRefObject result
        /// as it is, and the form whose name ends in an underscore wraps the same result with
        /// ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public object GetLifetimeService()
        { return ((System.MarshalByRefObject)_TableItemStyle).GetLifetimeService(); }

        [System.Runtime.InteropServices.DispId(32)]
        public ClrObject GetLifetimeService_()
        { return ClrUtils.AsClrObject(((System.MarshalByRefObject)_TableItemStyle).GetLifetimeService()); }

        [System.Runtime.InteropServices.DispId(33)]
        public object InitializeLifetimeService()
        { return ((System.MarshalByRefObject)_TableItemStyle).InitializeLifetimeService(); }

        [System.Runtime.InteropServices.DispId(34)]
        public ClrObject InitializeLifetimeService_()
        { return ClrUtils.AsClrObject(((System.MarshalByRefObject)_TableItemStyle).InitializeLifetimeService()); }

        /// <summary>
        /// The requested Type wrapper is converted to System.Type, and the returned ObjRef is
        /// converted to the VallaRel wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        { return (VallaRel.Runtime.Remoting.ObjRef)((System.MarshalByRefObject)_TableItemStyle).CreateObjRef((System.Type)requestedType); }
        /// <summary>
        /// Unwraps the argument and compares the wrapped style against the result; GetHashCode also
        /// defers to the wrapped style, so two wrappers over one style get the same hash code.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public override bool Equals(object obj)
        { return ((Object)_TableItemStyle).Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(37)]
        public bool Equals(ClrObject obj)
        { return ((Object)_TableItemStyle).Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(38)]
        public override int GetHashCode()
        { return ((Object)_TableItemStyle).GetHashCode(); }
        /// <summary>
        /// AsStyle and the other As... methods pass this same style to ClrUtils.Wrap to present it
        /// through a base class or interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public Style AsStyle()
        { return ClrUtils.Wrap<Style>(_TableItemStyle); }
        [System.Runtime.InteropServices.DispId(40)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        { return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_TableItemStyle); }
        [System.Runtime.InteropServices.DispId(41)]
        public IDisposable AsIDisposable()
        { return ClrUtils.Wrap<IDisposable>(_TableItemStyle); }
        [System.Runtime.InteropServices.DispId(42)]
        public IStateManager AsIStateManager()
        { return ClrUtils.Wrap<IStateManager>(_TableItemStyle); }


        /// <summary>
        /// Hides object.GetType and reports the wrapped style's runtime type, while GetWrappedType
        /// reports this wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public Type GetType()
        { return (Type)((Object)_TableItemStyle).GetType(); }

        [System.Runtime.InteropServices.DispId(44)]
        public Type GetWrappedType()
        { return (Type)base.GetType(); }

        [System.Runtime.InteropServices.DispId(45)]
        public object Unwrap()
        { return _TableItemStyle; }

        [System.Runtime.InteropServices.DispId(46)]
        public IntPtr AsPointer()
        { return ClrUtils.AsPointer(_TableItemStyle); }

        /// <summary>
        /// For a non-null wrapper this gives the same result as the implicit ClrObject conversion,
        /// since both call ClrUtils.AsClrObject on the wrapped style.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public ClrObject AsClrObject()
        { return ClrUtils.AsClrObject(_TableItemStyle); }
    }
}
