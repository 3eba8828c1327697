/*
 * A wrapper exposes one ASP.NET XmlDataSourceDesigner to outside callers through the VallaRel type
 * layer. Each property and method forwards to the single wrapped designer held in
 * _XmlDataSourceDesigner. Arguments are converted into framework types on the way in, using
 * ClrUtils.UnWrap, UnwrapObject or explicit casts. Results are converted back into VallaRel types
 * on the way out, using casts or ClrUtils.Wrap. The event pairs route handlers through the shared
 * ClrEventCallbacks.Instance, so that a later Remove call can find what an earlier Add attached.
 * The implicit operators let callers move between the wrapper, the framework designer and
 * ClrObject, and each of them maps null to null.
 */
using System;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Drawing;

namespace VallaRel.Web.UI.Design.WebControls
{
  /// <summary>
  /// Keeps no state of its own beyond the wrapped reference. Two wrappers built around the same
  /// designer therefore see and change the same underlying object.
  /// </summary>
  public class XmlDataSourceDesigner : IClrObject
  {
    /// <summary>
    /// The designer that every member forwards to. No member checks it for null, so a wrapper built
    /// with null through the first constructor throws NullReferenceException on first use.
    /// </summary>
    private System.Web.UI.Design.WebControls.XmlDataSourceDesigner _XmlDataSourceDesigner;

    /// <summary>
    /// Adopts an existing framework designer as is. Nothing is copied, so changes made through this
    /// wrapper are visible to other holders of the same designer.
    /// </summary>
    public XmlDataSourceDesigner(System.Web.UI.Design.WebControls.XmlDataSourceDesigner xmlDataSourceDesigner)
    {
      _XmlDataSourceDesigner = xmlDataSourceDesigner;
    }
    
    /// <summary>
    /// Creates a fresh framework designer that is not yet bound to a component. Component-dependent
    /// members need Initialize to have run first.
    /// </summary>
    public XmlDataSourceDesigner()
    {
      _XmlDataSourceDesigner = new System.Web.UI.Design.WebControls.XmlDataSourceDesigner();
    }

    /// <summary>
    /// Unwraps the hierarchical designer and chains to the adopting constructor. If the unwrapped
    /// object is not an XmlDataSourceDesigner, this fails at construction rather than later.
    /// </summary>
    public XmlDataSourceDesigner(HierarchicalDataSourceDesigner hierarchicaldatasourcedesigner) :
      this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.XmlDataSourceDesigner>(hierarchicaldatasourcedesigner))
    {
    }

    /// <summary>
    /// Returning null for null input keeps the conversion from producing a wrapper whose field is
    /// null.
    /// </summary>
    public static implicit operator XmlDataSourceDesigner(System.Web.UI.Design.WebControls.XmlDataSourceDesigner xmlDataSourceDesigner)
    {
      if (xmlDataSourceDesigner != null)
        return new XmlDataSourceDesigner(xmlDataSourceDesigner);
      else
        return null;
    }
    
    /// <summary>
    /// Hands back the very instance the wrapper holds, not a copy, so the framework side and the
    /// wrapper stay in sync.
    /// </summary>
    public static implicit operator System.Web.UI.Design.WebControls.XmlDataSourceDesigner(XmlDataSourceDesigner xmlDataSourceDesigner)
    {
      if (xmlDataSourceDesigner != null)
        return xmlDataSourceDesigner._XmlDataSourceDesigner;
      else
        return null;
    }

    /// <summary>
    /// The unwrapped object is cast directly. A ClrObject that holds some other type throws
    /// InvalidCastException here instead of yielding a wrapper.
    /// </summary>
    public static implicit operator XmlDataSourceDesigner(ClrObject rObject)
    {
      if (!(rObject == null))
        return new XmlDataSourceDesigner((System.Web.UI.Design.WebControls.XmlDataSourceDesigner) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      else
        return null;
    }

    /// <summary>
    /// Converts the held designer, not the wrapper itself, so the ClrObject refers to the framework
    /// object.
    /// </summary>
    public static implicit operator ClrObject(XmlDataSourceDesigner xmlDataSourceDesigner)
    {
      if (xmlDataSourceDesigner != null)
        return VallaRel.Common.ClrUtils.AsClrObject(xmlDataSourceDesigner._XmlDataSourceDesigner);
      else
        return null;
    }
        
    /// <summary>
    /// The DispId values run from 0 upward in declaration order and give each member a fixed
    /// dispatch identifier for late-bound callers. Renumbering or reordering them changes what
    /// existing callers reach.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public bool CanConfigure
    {
      get { return _XmlDataSourceDesigner.CanConfigure; }
    }
        
    [System.Runtime.InteropServices.DispId(1)]
    public bool CanRefreshSchema
    {
      get { return _XmlDataSourceDesigner.CanRefreshSchema; }
    }
    
    /// <summary>
    /// Data, DataFile, Transform, TransformFile and XPath are read from and written to the
    /// framework designer with no conversion or validation here. Any checking is left to the
    /// wrapped object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public System.String Data
    {
      get { return _XmlDataSourceDesigner.Data; }
      set { _XmlDataSourceDesigner.Data = value; }
    }
    
    [System.Runtime.InteropServices.DispId(3)]
    public System.String DataFile
    {
      get { return _XmlDataSourceDesigner.DataFile; }
      set { _XmlDataSourceDesigner.DataFile = value; }
    }
    
    [System.Runtime.InteropServices.DispId(4)]
    public System.String Transform
    {
      get { return _XmlDataSourceDesigner.Transform; }
      set { _XmlDataSourceDesigner.Transform = value; }
    }
    
    [System.Runtime.InteropServices.DispId(5)]
    public System.String TransformFile
    {
      get { return _XmlDataSourceDesigner.TransformFile; }
      set { _XmlDataSourceDesigner.TransformFile = value; }
    }
    
    [System.Runtime.InteropServices.DispId(6)]
    public System.String XPath
    {
      get { return _XmlDataSourceDesigner.XPath; }
      set { _XmlDataSourceDesigner.XPath = value; }
    }
    
    /// <summary>
    /// Collection-valued members like this one return the framework collection converted to its
    /// VallaRel counterpart by an explicit cast. No collection is built in this class.
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
    {
      get { return (VallaRel.ComponentModel.Design.DesignerActionListCollection) _XmlDataSourceDesigner.ActionLists; }
    }
    
    [System.Runtime.InteropServices.DispId(8)]
    public bool AllowResize
    {
      get { return _XmlDataSourceDesigner.AllowResize; }
    }
    
    [System.Runtime.InteropServices.DispId(9)]
    public DesignerAutoFormatCollection AutoFormats
    {
      get { return (DesignerAutoFormatCollection) _XmlDataSourceDesigner.AutoFormats; }
    }
    
    [System.Runtime.InteropServices.DispId(10)]
    public System.String ID
    {
      get { return _XmlDataSourceDesigner.ID; }
      set { _XmlDataSourceDesigner.ID = value; }
    }
    
    [System.Runtime.InteropServices.DispId(11)]
    public bool ViewControlCreated
    {
      get { return _XmlDataSourceDesigner.ViewControlCreated; }
      set { _XmlDataSourceDesigner.ViewControlCreated = value; }
    }
    
    [System.Runtime.InteropServices.DispId(12)]
    public TemplateGroupCollection TemplateGroups
    {
      get { return (TemplateGroupCollection) _XmlDataSourceDesigner.TemplateGroups; }
    }
    
    [System.Runtime.InteropServices.DispId(13)]
    public Control ViewControl
    {
      get { return (Control) _XmlDataSourceDesigner.ViewControl; }
      set { _XmlDataSourceDesigner.ViewControl = (System.Web.UI.Control) value; }
    }
    
    [System.Runtime.InteropServices.DispId(14)]
    public DataBindingCollection DataBindings
    {
      get { return (DataBindingCollection) _XmlDataSourceDesigner.DataBindings; }
    }
    
    [System.Runtime.InteropServices.DispId(15)]
    public ExpressionBindingCollection Expressions
    {
      get { return (ExpressionBindingCollection) _XmlDataSourceDesigner.Expressions; }
    }
    
    /// <summary>
    /// Uses ClrUtils.Wrap rather than a cast, because the result is typed as an interface view over
    /// the framework collection.
    /// </summary>
    [System.Runtime.InteropServices.DispId(16)]
    public ICollection AssociatedComponents
    {
      get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_XmlDataSourceDesigner.AssociatedComponents); }
    }
    
    /// <summary>
    /// Wraps the framework component as the VallaRel IComponent interface. This is the component
    /// that Initialize bound to the designer.
    /// </summary>
    [System.Runtime.InteropServices.DispId(17)]
    public VallaRel.ComponentModel.IComponent Component
    {
      get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_XmlDataSourceDesigner.Component); }
    }
    
    [System.Runtime.InteropServices.DispId(18)]
    public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
    {
      get { return (VallaRel.ComponentModel.Design.DesignerVerbCollection) _XmlDataSourceDesigner.Verbs; }
    }
    
    /// <summary>
    /// A null handler is ignored, so Add_DataSourceChanged(null) is a no-op rather than an error.
    /// </summary>
    [System.Runtime.InteropServices.DispId(19)]
    public void Add_DataSourceChanged(EventHandler Event)
    {
      // The lambda adapts the VallaRel handler to System.EventHandler, and KeepHandler decides
      // which delegate is actually subscribed. The event name string ties this handler to the
      // matching TakeHandler call in Remove_DataSourceChanged.
      if (Event != null)
        _XmlDataSourceDesigner.DataSourceChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataSourceChanged", _XmlDataSourceDesigner, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => { Event(sender, (EventArgs) e); }));
    }

    [System.Runtime.InteropServices.DispId(20)]
    public void Remove_DataSourceChanged(EventHandler Event)
    {
      // A new lambda is a distinct delegate with its own closure, so it never equals the one
      // attached earlier. The unsubscribe takes effect only if TakeHandler returns a delegate
      // equal to one actually added for this Event.
      if (Event != null)
        _XmlDataSourceDesigner.DataSourceChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataSourceChanged", _XmlDataSourceDesigner, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => { Event(sender, (EventArgs) e); }));
    }
    
    /// <summary>
    /// Registers a raw object pointer and function pointer under the event name and this designer.
    /// Removal goes through the overload that takes the same FunctionPointer.
    /// </summary>
    [System.Runtime.InteropServices.DispId(21)]
    public void Add_DataSourceChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", _XmlDataSourceDesigner, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(22)]
    public void Remove_DataSourceChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", _XmlDataSourceDesigner, FunctionPointer);
    }
    
    /// <summary>
    /// Registers a delegate together with an object pointer. Removal must pass the same ADelegate
    /// to the matching Remove overload.
    /// </summary>
    [System.Runtime.InteropServices.DispId(23)]
    public void Add_DataSourceChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", _XmlDataSourceDesigner, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(24)]
    public void Remove_DataSourceChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", _XmlDataSourceDesigner, ADelegate);
    }
    
    /// <summary>
    /// Follows the same pattern as Add_DataSourceChanged, but for SchemaRefreshed. It keeps its own
    /// event-name key, so handlers for the two events never mix.
    /// </summary>
    [System.Runtime.InteropServices.DispId(25)]
    public void Add_SchemaRefreshed(EventHandler Event)
    {
      if (Event != null)
        _XmlDataSourceDesigner.SchemaRefreshed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SchemaRefreshed", _XmlDataSourceDesigner, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => { Event(sender, (EventArgs) e); }));
    }

    [System.Runtime.InteropServices.DispId(26)]
    public void Remove_SchemaRefreshed(EventHandler Event)
    {
      // As with DataSourceChanged, the fresh adapter lambda cannot match the attached one by
      // itself, so removal depends on what TakeHandler returns.
      if (Event != null)
        _XmlDataSourceDesigner.SchemaRefreshed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SchemaRefreshed", _XmlDataSourceDesigner, Event, new System.EventHandler((System.Object sender, System.EventArgs e) => { Event(sender, (EventArgs) e); }));
    }
    
    [System.Runtime.InteropServices.DispId(27)]
    public void Add_SchemaRefreshed(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("SchemaRefreshed", _XmlDataSourceDesigner, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(28)]
    public void Remove_SchemaRefreshed(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("SchemaRefreshed", _XmlDataSourceDesigner, FunctionPointer);
    }
    
    [System.Runtime.InteropServices.DispId(29)]
    public void Add_SchemaRefreshed(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("SchemaRefreshed", _XmlDataSourceDesigner, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(30)]
    public void Remove_SchemaRefreshed(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("SchemaRefreshed", _XmlDataSourceDesigner, ADelegate);
    }
    
    /// <summary>
    /// Forwards unchanged. Whether configuration is available is reported separately by
    /// CanConfigure.
    /// </summary>
    [System.Runtime.InteropServices.DispId(31)]
    public void Configure()
    {
      _XmlDataSourceDesigner.Configure();
    }
        
    /// <summary>
    /// Passes viewPath straight through and casts the framework view to the VallaRel view type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(32)]
    public DesignerHierarchicalDataSourceView GetView(string viewPath)
    {
      return (DesignerHierarchicalDataSourceView) _XmlDataSourceDesigner.GetView(viewPath);
    }
        
    /// <summary>
    /// Unwraps the VallaRel component to the framework IComponent before binding. A designer made
    /// by the parameterless constructor needs this call before it works on a component.
    /// </summary>
    [System.Runtime.InteropServices.DispId(33)]
    public void Initialize(VallaRel.ComponentModel.IComponent component)
    {
      _XmlDataSourceDesigner.Initialize(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
    }
        
    [System.Runtime.InteropServices.DispId(34)]
    public void RefreshSchema(bool preferSilent)
    {
      _XmlDataSourceDesigner.RefreshSchema(preferSilent);
    }
        
    [System.Runtime.InteropServices.DispId(35)]
    public string GetDesignTimeHtml()
    {
      return _XmlDataSourceDesigner.GetDesignTimeHtml();
    }
        
    /// <summary>
    /// Resume and SuppressDataSourceEvents forward as a pair. Each SuppressDataSourceEvents call is
    /// meant to be balanced by a ResumeDataSourceEvents call on the same wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(36)]
    public void ResumeDataSourceEvents()
    {
      _XmlDataSourceDesigner.ResumeDataSourceEvents();
    }
        
    [System.Runtime.InteropServices.DispId(37)]
    public void SuppressDataSourceEvents()
    {
      _XmlDataSourceDesigner.SuppressDataSourceEvents();
    }
        
    /// <summary>
    /// The framework rectangle is converted to the VallaRel rectangle by cast. The Invalidate
    /// overload below converts in the opposite direction.
    /// </summary>
    [System.Runtime.InteropServices.DispId(38)]
    public VallaRel.Drawing.Rectangle GetBounds()
    {
      return (VallaRel.Drawing.Rectangle) _XmlDataSourceDesigner.GetBounds();
    }
        
    /// <summary>
    /// The region collection is cast to the framework type before the call, so the framework
    /// designer fills the caller's collection object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(39)]
    public string GetDesignTimeHtml(DesignerRegionCollection regions)
    {
      return _XmlDataSourceDesigner.GetDesignTimeHtml((System.Web.UI.Design.DesignerRegionCollection) regions);
    }
        
    [System.Runtime.InteropServices.DispId(40)]
    public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
    {
      return _XmlDataSourceDesigner.GetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion) region);
    }
        
    [System.Runtime.InteropServices.DispId(41)]
    public string GetPersistenceContent()
    {
      return _XmlDataSourceDesigner.GetPersistenceContent();
    }
        
    [System.Runtime.InteropServices.DispId(42)]
    public void Localize(IDesignTimeResourceWriter resourceWriter)
    {
      _XmlDataSourceDesigner.Localize(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
    }
        
    [System.Runtime.InteropServices.DispId(43)]
    public ViewRendering GetViewRendering()
    {
      return (ViewRendering) _XmlDataSourceDesigner.GetViewRendering();
    }
        
    [System.Runtime.InteropServices.DispId(44)]
    public void Invalidate()
    {
      _XmlDataSourceDesigner.Invalidate();
    }
        
    [System.Runtime.InteropServices.DispId(45)]
    public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
    {
      _XmlDataSourceDesigner.Invalidate((System.Drawing.Rectangle) rectangle);
    }
        
    [System.Runtime.InteropServices.DispId(46)]
    public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
    {
      _XmlDataSourceDesigner.OnAutoFormatApplied((System.Web.UI.Design.DesignerAutoFormat) appliedAutoFormat);
    }
        
    /// <summary>
    /// Both OnComponentChanged overloads unwrap the sender, so a plain object and a ClrObject reach
    /// the framework designer the same way. The event arguments are converted by cast.
    /// </summary>
    [System.Runtime.InteropServices.DispId(47)]
    public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
    {
      _XmlDataSourceDesigner.OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs) ce);
    }
        
    [System.Runtime.InteropServices.DispId(48)]
    public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
    {
      _XmlDataSourceDesigner.OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs) ce);
    }
        
    [System.Runtime.InteropServices.DispId(49)]
    public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
    {
      _XmlDataSourceDesigner.OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs) ce);
    }
        
    [System.Runtime.InteropServices.DispId(50)]
    public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
    {
      _XmlDataSourceDesigner.OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs) ce);
    }
        
    /// <summary>
    /// Both original and clone are unwrapped before forwarding. This lets wrapped objects take part
    /// on equal terms with raw framework objects.
    /// </summary>
    [System.Runtime.InteropServices.DispId(51)]
    public void RegisterClone(object original, object clone)
    {
      _XmlDataSourceDesigner.RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
    }
        
    [System.Runtime.InteropServices.DispId(52)]
    public void RegisterClone(ClrObject original, ClrObject clone)
    {
      _XmlDataSourceDesigner.RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
    }
        
    [System.Runtime.InteropServices.DispId(53)]
    public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
    {
      _XmlDataSourceDesigner.SetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion) region, content);
    }
        
    [System.Runtime.InteropServices.DispId(54)]
    public void UpdateDesignTimeHtml()
    {
      _XmlDataSourceDesigner.UpdateDesignTimeHtml();
    }
        
    [System.Runtime.InteropServices.DispId(55)]
    public void OnSetParent()
    {
      _XmlDataSourceDesigner.OnSetParent();
    }
        
    /// <summary>
    /// Disposes the wrapped designer but keeps the reference. Later calls through this wrapper
    /// reach a disposed designer.
    /// </summary>
    [System.Runtime.InteropServices.DispId(56)]
    public void Dispose()
    {
      _XmlDataSourceDesigner.Dispose();
    }
        
    [System.Runtime.InteropServices.DispId(57)]
    public void DoDefaultAction()
    {
      _XmlDataSourceDesigner.DoDefaultAction();
    }
        
    /// <summary>
    /// InitializeExistingComponent and InitializeNewComponent unwrap the dictionary to the
    /// framework IDictionary and pass it on. Its values are not inspected here.
    /// </summary>
    [System.Runtime.InteropServices.DispId(58)]
    public void InitializeExistingComponent(IDictionary defaultValues)
    {
      _XmlDataSourceDesigner.InitializeExistingComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
    }
        
    [System.Runtime.InteropServices.DispId(59)]
    public void InitializeNewComponent(IDictionary defaultValues)
    {
      _XmlDataSourceDesigner.InitializeNewComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
    }
    
    [System.Runtime.InteropServices.DispId(60)]
    public override string ToString()
    {
      return _XmlDataSourceDesigner.ToString();
    }
        
    /// <summary>
    /// Unwraps the argument before comparing, so passing either a wrapper or the bare framework
    /// designer compares against the wrapped instance.
    /// </summary>
    [System.Runtime.InteropServices.DispId(61)]
    public override bool Equals(object obj)
    {
      return _XmlDataSourceDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
        
    [System.Runtime.InteropServices.DispId(62)]
    public bool Equals(ClrObject obj)
    {
      return _XmlDataSourceDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
        
    /// <summary>
    /// Delegates to the wrapped designer, matching Equals, so equal wrappers report equal hash
    /// codes.
    /// </summary>
    [System.Runtime.InteropServices.DispId(63)]
    public override int GetHashCode()
    {
      return _XmlDataSourceDesigner.GetHashCode();
    }
        
    /// <summary>
    /// This method and the As methods below all wrap the same designer under a different interface
    /// or base-class view. No new designer is created.
    /// </summary>
    [System.Runtime.InteropServices.DispId(64)]
    public HierarchicalDataSourceDesigner AsHierarchicalDataSourceDesigner()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.Design.HierarchicalDataSourceDesigner>(_XmlDataSourceDesigner);
    }
    
    [System.Runtime.InteropServices.DispId(65)]
    public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_XmlDataSourceDesigner);
    }
    
    [System.Runtime.InteropServices.DispId(66)]
    public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_XmlDataSourceDesigner);
    }
    
    [System.Runtime.InteropServices.DispId(67)]
    public System.IDisposable AsIDisposable()
    {
      return VallaRel.Common.ClrUtils.Wrap<System.IDisposable>(_XmlDataSourceDesigner);
    }
    
    [System.Runtime.InteropServices.DispId(68)]
    public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_XmlDataSourceDesigner);
    }
    
    [System.Runtime.InteropServices.DispId(69)]
    public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_XmlDataSourceDesigner);
    }
    
    [System.Runtime.InteropServices.DispId(70)]
    public VallaRel.Web.UI.Design.IHierarchicalDataSourceDesigner AsIHierarchicalDataSourceDesigner()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.Design.IHierarchicalDataSourceDesigner>(_XmlDataSourceDesigner);
    }
    
    [System.Runtime.InteropServices.DispId(71)]
    public VallaRel.Web.UI.Design.IDataSourceDesigner AsIDataSourceDesigner()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.Design.IDataSourceDesigner>(_XmlDataSourceDesigner);
    }
        
    /// <summary>
    /// This method hides object.GetType and reports the type of the wrapped framework designer,
    /// converted to VallaRel.Type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(72)]
    public VallaRel.Type GetType()
    {
      return _XmlDataSourceDesigner.GetType();
    }
    
    /// <summary>
    /// base.GetType() reaches object.GetType, which the hiding method above covers. The result is
    /// the runtime type of this wrapper instance, not of the framework designer.
    /// </summary>
    [System.Runtime.InteropServices.DispId(73)]
    public System.Type GetWrappedType()
    {
      return base.GetType();
    }
    
    /// <summary>
    /// Returns the held framework instance itself. Callers get the same object that the implicit
    /// conversion to the framework type yields.
    /// </summary>
    [System.Runtime.InteropServices.DispId(74)]
    public object Unwrap()
    {
      return _XmlDataSourceDesigner;
    }
    
    /// <summary>
    /// Asks ClrUtils for a pointer to the wrapped designer rather than to this wrapper. AsClrObject
    /// below does the same for ClrObject.
    /// </summary>
    [System.Runtime.InteropServices.DispId(75)]
    public IntPtr AsPointer()
    {
      return VallaRel.Common.ClrUtils.AsPointer(_XmlDataSourceDesigner);
    }
    
    [System.Runtime.InteropServices.DispId(76)]
    public ClrObject AsClrObject()
    {
      return VallaRel.Common.ClrUtils.AsClrObject(_XmlDataSourceDesigner);
    }
  }
}
