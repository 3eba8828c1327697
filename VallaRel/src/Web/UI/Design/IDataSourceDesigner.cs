/*
 * Wraps an object implementing the framework IDataSourceDesigner interface so COM callers can
 * query its capabilities, configure it, refresh its schema, fetch its views and listen for its
 * DataSourceChanged and SchemaRefreshed events. Every member forwards to the single interface
 * reference given to the constructor. Each event can be subscribed three ways: a managed
 * EventHandler kept by ClrEventCallbacks, a pointer pair, or a delegate. Each way has its own
 * Remove overload, which takes the same event name and inner object. Conversions exist only to and
 * from ClrObject.
 */
using System;
using System.Management;
using System.Resources;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design
{
  [Guid("41EA03CA-874B-4DEE-9A6F-1FF9D7A162FE")]
  [ClassInterface(ClassInterfaceType.None)]
  [ProgId("Web.UI.Design.IDataSourceDesigner")]
  public class IDataSourceDesigner : IClrObject
  {
    /// <summary>
    /// Held as the interface, so the wrapper works with any designer implementation, not one
    /// concrete class.
    /// </summary>
    private System.Web.UI.Design.IDataSourceDesigner _IDataSourceDesigner;

    public IDataSourceDesigner(System.Web.UI.Design.IDataSourceDesigner iDataSourceDesigner)
    {
      _IDataSourceDesigner = iDataSourceDesigner;
    }

    /// <summary>
    /// C# allows no user-defined conversion from an interface type, so unlike the class wrappers
    /// there is no implicit operator from the framework interface; besides the constructor,
    /// ClrObject is the way in.
    /// </summary>
    public static implicit operator IDataSourceDesigner(ClrObject rObject)
    {
      if (rObject != null)
      {
        return new IDataSourceDesigner((System.Web.UI.Design.IDataSourceDesigner)ClrUtils.UnwrapObject(rObject));
      }

      return null;
    }

    public static implicit operator ClrObject(IDataSourceDesigner iDataSourceDesigner)
    {
      if (iDataSourceDesigner != null)
      {
        return ClrUtils.AsClrObject(iDataSourceDesigner._IDataSourceDesigner);
      }

      return null;
    }

    /// <summary>
    /// Lets code inside this assembly reach the raw interface without going through Unwrap's object
    /// return type.
    /// </summary>
    internal System.Web.UI.Design.IDataSourceDesigner AsObject
    {
      get { return _IDataSourceDesigner; }
    }

    [DispId(0)]
    public bool CanConfigure
    {
      get { return _IDataSourceDesigner.CanConfigure; }
    }

    [DispId(1)]
    public bool CanRefreshSchema
    {
      get { return _IDataSourceDesigner.CanRefreshSchema; }
    }

    /// <summary>
    /// A null handler is skipped. Otherwise the adapting lambda goes to
    /// ClrEventCallbacks.KeepHandler under this event name and inner object, and what KeepHandler
    /// returns is subscribed.
    /// </summary>
    [DispId(2)]
    public void Add_DataSourceChanged(EventHandler  Event)
    {
      if (Event != null)
      {
        _IDataSourceDesigner.DataSourceChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataSourceChanged", _IDataSourceDesigner, Event, new System.EventHandler((object sender, System.EventArgs e) => Event(sender, (EventArgs)e)));
      }
    }

    [DispId(3)]
    public void Remove_DataSourceChanged(EventHandler Event)
    {
      if (Event != null)
      {
        // ClrEventCallbacks hands back the delegate that Add_DataSourceChanged subscribed for this
        // handler, so this detaches it.
        _IDataSourceDesigner.DataSourceChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataSourceChanged", _IDataSourceDesigner, Event, new System.EventHandler((object sender, System.EventArgs e) => Event(sender, (EventArgs)e)));
      }
    }

    /// <summary>
    /// Unlike the EventHandler overload, nothing is added to the event in this method; the pair is
    /// only handed to ClrEventCallbacks.RegisterEventCallBack with the event name and inner object.
    /// </summary>
    [DispId(4)]
    public void Add_DataSourceChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", _IDataSourceDesigner, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Takes only the FunctionPointer, so the registration is identified by event name, inner
    /// object and that pointer.
    /// </summary>
    [DispId(5)]
    public void Remove_DataSourceChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", _IDataSourceDesigner, FunctionPointer);
    }

    [DispId(6)]
    public void Add_DataSourceChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", _IDataSourceDesigner, DelphiObject, ADelegate);
    }

    [DispId(7)]
    public void Remove_DataSourceChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", _IDataSourceDesigner, ADelegate);
    }

    /// <summary>
    /// SchemaRefreshed uses the same three subscription paths as DataSourceChanged, keyed by its
    /// own event name.
    /// </summary>
    [DispId(8)]
    public void Add_SchemaRefreshed(EventHandler  Event)
    {
      if (Event != null)
      {
        _IDataSourceDesigner.SchemaRefreshed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SchemaRefreshed", _IDataSourceDesigner, Event, new System.EventHandler((object sender, System.EventArgs e) => Event(sender, (EventArgs)e)));
      }
    }

    [DispId(9)]
    public void Remove_SchemaRefreshed(EventHandler Event)
    {
      if (Event != null)
      {
        _IDataSourceDesigner.SchemaRefreshed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SchemaRefreshed", _IDataSourceDesigner, Event, new System.EventHandler((object sender, System.EventArgs e) => Event(sender, (EventArgs)e)));
      }
    }

    [DispId(10)]
    public void Add_SchemaRefreshed(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("SchemaRefreshed", _IDataSourceDesigner, DelphiObject, FunctionPointer);
    }

    [DispId(11)]
    public void Remove_SchemaRefreshed(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("SchemaRefreshed", _IDataSourceDesigner, FunctionPointer);
    }

    [DispId(12)]
    public void Add_SchemaRefreshed(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("SchemaRefreshed", _IDataSourceDesigner, DelphiObject, ADelegate);
    }

    [DispId(13)]
    public void Remove_SchemaRefreshed(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("SchemaRefreshed", _IDataSourceDesigner, ADelegate);
    }

    [DispId(14)]
    public void Configure()
    {
      _IDataSourceDesigner.Configure();
    }

    [DispId(15)]
    public DesignerDataSourceView GetView(string viewName)
    {
      return _IDataSourceDesigner.GetView(viewName);
    }

    [DispId(16)]
    public StringArray GetViewNames()
    {
      return _IDataSourceDesigner.GetViewNames();
    }

    [DispId(17)]
    public void RefreshSchema(bool preferSilent)
    {
      _IDataSourceDesigner.RefreshSchema(preferSilent);
    }

    [DispId(18)]
    public void ResumeDataSourceEvents()
    {
      _IDataSourceDesigner.ResumeDataSourceEvents();
    }

    /// <summary>
    /// Forwarded as is; callers pair it with ResumeDataSourceEvents so the designer's events are
    /// turned back on.
    /// </summary>
    [DispId(19)]
    public void SuppressDataSourceEvents()
    {
      _IDataSourceDesigner.SuppressDataSourceEvents();
    }

    /// <summary>
    /// Reports the wrapped designer's runtime type; GetWrappedType below reports this wrapper's own
    /// type.
    /// </summary>
    [DispId(20)]
    public Type GetType()
    {
      return _IDataSourceDesigner.GetType();
    }

    [DispId(21)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    /// <summary>
    /// Returns the same interface reference as AsObject, typed as object for COM callers.
    /// </summary>
    [DispId(22)]
    public object Unwrap()
    {
      return _IDataSourceDesigner;
    }

    [DispId(23)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_IDataSourceDesigner);
    }

    [DispId(24)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_IDataSourceDesigner);
    }
  }
}
