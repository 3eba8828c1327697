/*
 * Wraps a framework System.Web.UI.Design.DesignerAutoFormatStyle in a COM-visible class so callers
 * outside the CLR can read and set its style properties, subscribe to its Disposed event and call
 * its methods. Every member forwards to the single wrapped instance held in
 * _DesignerAutoFormatStyle, unwrapping wrapper arguments and wrapping interface results through
 * ClrUtils on the way. Implicit conversions move between the wrapper, the framework type and
 * ClrObject, mapping null to null in each direction. Equality, hashing and GetType all report on
 * the wrapped instance, while GetWrappedType and the As... methods expose the wrapper's own type
 * or other views of the same object.
 */
using System;
using System.Management;
using System.Resources;
using System.Runtime.InteropServices;
using System.ComponentModel;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design
{
  [Guid("EF8E45E3-F109-4978-9CCE-1624FDC17260")]
  [ClassInterface(ClassInterfaceType.None)]
  [ProgId("Web.UI.Design.DesignerAutoFormatStyle")]
  public class DesignerAutoFormatStyle : IClrObject
  {
    /// <summary>
    /// The one framework object that all members read and change; only the constructors set it, so
    /// a wrapper never switches to another instance.
    /// </summary>
    private System.Web.UI.Design.DesignerAutoFormatStyle _DesignerAutoFormatStyle;

    public DesignerAutoFormatStyle(System.Web.UI.Design.DesignerAutoFormatStyle designerAutoFormatStyle)
    {
      _DesignerAutoFormatStyle = designerAutoFormatStyle;
    }

    /// <summary>
    /// Creates a fresh framework style, giving COM clients a public parameterless constructor to
    /// activate through the ProgId.
    /// </summary>
    public DesignerAutoFormatStyle()
    {
      _DesignerAutoFormatStyle = new System.Web.UI.Design.DesignerAutoFormatStyle();
    }

    /// <summary>
    /// Lets a style wrapper that holds a DesignerAutoFormatStyle be rewrapped as this more specific
    /// type, by unwrapping it and chaining to the wrapping constructor.
    /// </summary>
    public DesignerAutoFormatStyle(Web.UI.WebControls.Style style) : this((System.Web.UI.Design.DesignerAutoFormatStyle)ClrUtils.UnWrap<System.Web.UI.Design.DesignerAutoFormatStyle>(style))
    {
    }

    /// <summary>
    /// Each conversion builds a new wrapper, so two wrappers can hold the same framework object;
    /// Equals and GetHashCode below compare the wrapped objects, so such wrappers still test equal.
    /// </summary>
    public static implicit operator DesignerAutoFormatStyle(System.Web.UI.Design.DesignerAutoFormatStyle designerAutoFormatStyle)
    {
      if (designerAutoFormatStyle != null)
      {
        return new DesignerAutoFormatStyle(designerAutoFormatStyle);
      }

      return null;
    }

    public static implicit operator System.Web.UI.Design.DesignerAutoFormatStyle(DesignerAutoFormatStyle designerAutoFormatStyle)
    {
      if (designerAutoFormatStyle != null)
      {
        return designerAutoFormatStyle._DesignerAutoFormatStyle;
      }

      return null;
    }

    /// <summary>
    /// The unwrapped value is cast to the framework type, so a ClrObject holding any other type
    /// throws InvalidCastException here.
    /// </summary>
    public static implicit operator DesignerAutoFormatStyle(ClrObject rObject)
    {
      if (rObject != null)
      {
        return new DesignerAutoFormatStyle((System.Web.UI.Design.DesignerAutoFormatStyle)ClrUtils.UnwrapObject(rObject));
      }

      return null;
    }

    /// <summary>
    /// Built from the inner framework object rather than from this wrapper, matching AsClrObject at
    /// the end of the class.
    /// </summary>
    public static implicit operator ClrObject(DesignerAutoFormatStyle designerAutoFormatStyle)
    {
      if (designerAutoFormatStyle != null)
      {
        return ClrUtils.AsClrObject(designerAutoFormatStyle._DesignerAutoFormatStyle);
      }

      return null;
    }

    [DispId(0)]
    public System.Web.UI.WebControls.VerticalAlign VerticalAlign
    {
      get { return _DesignerAutoFormatStyle.VerticalAlign; }
      set { _DesignerAutoFormatStyle.VerticalAlign = value; }
    }

    [DispId(1)]
    public Drawing.Color BackColor
    {
      get { return _DesignerAutoFormatStyle.BackColor; }
      set { _DesignerAutoFormatStyle.BackColor = value; }
    }

    [DispId(2)]
    public Drawing.Color BorderColor
    {
      get { return _DesignerAutoFormatStyle.BorderColor; }
      set { _DesignerAutoFormatStyle.BorderColor = value; }
    }

    [DispId(3)]
    public Web.UI.WebControls.Unit BorderWidth
    {
      get { return _DesignerAutoFormatStyle.BorderWidth; }
      set { _DesignerAutoFormatStyle.BorderWidth = value; }
    }

    [DispId(4)]
    public System.Web.UI.WebControls.BorderStyle BorderStyle
    {
      get { return _DesignerAutoFormatStyle.BorderStyle; }
      set { _DesignerAutoFormatStyle.BorderStyle = value; }
    }

    [DispId(5)]
    public string CssClass
    {
      get { return _DesignerAutoFormatStyle.CssClass; }
      set { _DesignerAutoFormatStyle.CssClass = value; }
    }

    /// <summary>
    /// There is no setter, matching the framework property, which exposes the style's font only
    /// through the FontInfo it returns.
    /// </summary>
    [DispId(6)]
    public Web.UI.WebControls.FontInfo Font
    {
      get { return _DesignerAutoFormatStyle.Font; }
    }

    [DispId(7)]
    public Drawing.Color ForeColor
    {
      get { return _DesignerAutoFormatStyle.ForeColor; }
      set { _DesignerAutoFormatStyle.ForeColor = value; }
    }

    [DispId(8)]
    public Web.UI.WebControls.Unit Height
    {
      get { return _DesignerAutoFormatStyle.Height; }
      set { _DesignerAutoFormatStyle.Height = value; }
    }

    [DispId(9)]
    public bool IsEmpty
    {
      get { return _DesignerAutoFormatStyle.IsEmpty; }
    }

    [DispId(10)]
    public string RegisteredCssClass
    {
      get { return _DesignerAutoFormatStyle.RegisteredCssClass; }
    }

    [DispId(11)]
    public Web.UI.WebControls.Unit Width
    {
      get { return _DesignerAutoFormatStyle.Width; }
      set { _DesignerAutoFormatStyle.Width = value; }
    }

    /// <summary>
    /// Site is wrapped on read and unwrapped on write, so callers only see and pass the wrapper
    /// ISite type.
    /// </summary>
    [DispId(12)]
    public ComponentModel.ISite Site
    {
      get { return ClrUtils.Wrap<ComponentModel.ISite>(_DesignerAutoFormatStyle.Site); }
      set { _DesignerAutoFormatStyle.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
    }

    [DispId(13)]
    public ComponentModel.IContainer Container
    {
      get { return ClrUtils.Wrap<ComponentModel.IContainer>(_DesignerAutoFormatStyle.Container); }
    }

    [DispId(14)]
    public void Add_Disposed(EventHandler Event)
    {
      // A null handler is ignored rather than subscribed.
      if (Event != null)
      {
        // Same pattern as the designer events: the handler is adapted by a lambda, which
        // ClrEventCallbacks keeps for the matching Remove call.
        _DesignerAutoFormatStyle.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _DesignerAutoFormatStyle, Event, new System.EventHandler((object sender, System.EventArgs e) => Event(sender, (EventArgs)e)));
      }
    }

    [DispId(15)]
    public void Remove_Disposed(EventHandler Event)
    {
      if (Event != null)
      {
        // The lambda built here is a new delegate instance, so the -= detaches something only
        // through the delegate that TakeHandler returns for this handler.
        _DesignerAutoFormatStyle.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _DesignerAutoFormatStyle, Event, new System.EventHandler((object sender, System.EventArgs e) => Event(sender, (EventArgs)e)));
      }
    }

    /// <summary>
    /// Registers a raw callback by pointer under the event name and this style's inner object;
    /// remove it with the FunctionPointer overload, which passes the same name and object.
    /// </summary>
    [DispId(16)]
    public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DesignerAutoFormatStyle, DelphiObject, FunctionPointer);
    }

    [DispId(17)]
    public void Remove_Disposed(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DesignerAutoFormatStyle, FunctionPointer);
    }

    /// <summary>
    /// Same registration for a managed delegate; Remove_Disposed(Delegate) is its counterpart.
    /// </summary>
    [DispId(18)]
    public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DesignerAutoFormatStyle, DelphiObject, ADelegate);
    }

    [DispId(19)]
    public void Remove_Disposed(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DesignerAutoFormatStyle, ADelegate);
    }

    [DispId(20)]
    public void AddAttributesToRender(HtmlTextWriter writer)
    {
      _DesignerAutoFormatStyle.AddAttributesToRender(writer);
    }

    [DispId(21)]
    public void AddAttributesToRender(HtmlTextWriter writer, Web.UI.WebControls.WebControl owner)
    {
      _DesignerAutoFormatStyle.AddAttributesToRender(writer, owner);
    }

    [DispId(22)]
    public void CopyFrom(Web.UI.WebControls.Style s)
    {
      _DesignerAutoFormatStyle.CopyFrom(s);
    }

    /// <summary>
    /// The resolver wrapper is unwrapped to the framework IUrlResolutionService before forwarding.
    /// </summary>
    [DispId(23)]
    public CssStyleCollection GetStyleAttributes(IUrlResolutionService urlResolver)
    {
      return _DesignerAutoFormatStyle.GetStyleAttributes(ClrUtils.UnWrap<System.Web.UI.IUrlResolutionService>(urlResolver));
    }

    [DispId(24)]
    public void MergeWith(Web.UI.WebControls.Style s)
    {
      _DesignerAutoFormatStyle.MergeWith(s);
    }

    [DispId(25)]
    public void Reset()
    {
      _DesignerAutoFormatStyle.Reset();
    }

    [DispId(26)]
    public void SetDirty()
    {
      _DesignerAutoFormatStyle.SetDirty();
    }

    [DispId(27)]
    public void Dispose()
    {
      _DesignerAutoFormatStyle.Dispose();
    }

    [DispId(28)]
    public override string ToString()
    {
      return _DesignerAutoFormatStyle.ToString();
    }

    /// <summary>
    /// Returns the framework value as a plain object, while GetLifetimeService_ below returns the
    /// same call wrapped as a ClrObject; the InitializeLifetimeService pair follows the same split.
    /// </summary>
    [DispId(29)]
    public object GetLifetimeService()
    {
      return _DesignerAutoFormatStyle.GetLifetimeService();
    }

    [DispId(30)]
    public ClrObject GetLifetimeService_()
    {
      return ClrUtils.AsClrObject(_DesignerAutoFormatStyle.GetLifetimeService());
    }

    [DispId(31)]
    public object InitializeLifetimeService()
    {
      return _DesignerAutoFormatStyle.InitializeLifetimeService();
    }

    [DispId(32)]
    public ClrObject InitializeLifetimeService_()
    {
      return ClrUtils.AsClrObject(_DesignerAutoFormatStyle.InitializeLifetimeService());
    }

    [DispId(33)]
    public Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
    {
      return _DesignerAutoFormatStyle.CreateObjRef(requestedType);
    }

    /// <summary>
    /// The argument is unwrapped before comparing, so equality is decided by the wrapped framework
    /// object's Equals.
    /// </summary>
    [DispId(34)]
    public override bool Equals(object obj)
    {
      return _DesignerAutoFormatStyle.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(35)]
    public bool Equals(ClrObject obj)
    {
      return _DesignerAutoFormatStyle.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Hashes the wrapped object, keeping hash codes consistent with the Equals overloads above.
    /// </summary>
    [DispId(36)]
    public override int GetHashCode()
    {
      return _DesignerAutoFormatStyle.GetHashCode();
    }

    /// <summary>
    /// The As... methods wrap this same inner object under another type it derives from or
    /// implements, giving callers a different view of it.
    /// </summary>
    [DispId(37)]
    public Web.UI.WebControls.Style AsStyle()
    {
      return ClrUtils.Wrap<Web.UI.WebControls.Style>(_DesignerAutoFormatStyle);
    }

    [DispId(38)]
    public ComponentModel.IComponent AsIComponent()
    {
      return ClrUtils.Wrap<ComponentModel.IComponent>(_DesignerAutoFormatStyle);
    }

    [DispId(39)]
    public IDisposable AsIDisposable()
    {
      return ClrUtils.Wrap<IDisposable>(_DesignerAutoFormatStyle);
    }

    [DispId(40)]
    public IStateManager AsIStateManager()
    {
      return ClrUtils.Wrap<IStateManager>(_DesignerAutoFormatStyle);
    }

    /// <summary>
    /// Hides object.GetType and reports the wrapped framework object's runtime type.
    /// </summary>
    [DispId(41)]
    public Type GetType()
    {
      return _DesignerAutoFormatStyle.GetType();
    }

    /// <summary>
    /// base.GetType() is the wrapper class's own runtime type, the opposite of GetType above.
    /// </summary>
    [DispId(42)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    /// <summary>
    /// Returns the inner framework object itself.
    /// </summary>
    [DispId(43)]
    public object Unwrap()
    {
      return _DesignerAutoFormatStyle;
    }

    [DispId(44)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_DesignerAutoFormatStyle);
    }

    [DispId(45)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_DesignerAutoFormatStyle);
    }
  }
}
