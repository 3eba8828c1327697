/*
 * Wraps two ASP.NET design-time objects, the ObjectDataSource designer and its data source view,
 * so that callers working through IClrObject and dispatch IDs can use them. Each wrapper holds one
 * inner System.Web.UI.Design.WebControls instance and forwards every property and method to it.
 * Arguments and results pass through VallaRel.Common.ClrUtils or through conversion operators
 * between the VallaRel types and the System types. Designer events are bridged through the shared
 * ClrEventCallbacks.Instance registry, which takes managed handlers, function pointers or
 * delegates. The view wrapper's owner constructor takes a designer wrapper and converts it back to
 * the inner designer before building the inner view.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Web.Compilation;
using System.Web.ApplicationServices;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design.WebControls
{
  /// <summary>
  /// Forwards each call to the wrapped designer. The implicit operators below let the wrapper and
  /// the System designer be used in place of each other, and ClrObject as well.
  /// </summary>
  public class ObjectDataSourceDesigner : IClrObject
  {
    /// <summary>
    /// The single inner designer that every member reads or calls. Equality, hashing, ToString and
    /// event registration all work on this object, not on the wrapper, so two wrappers around the
    /// same designer compare equal.
    /// </summary>
    private System.Web.UI.Design.WebControls.ObjectDataSourceDesigner _ObjectDataSourceDesigner;

    /// <summary>
    /// Stores the given instance as it is, with no null check. A null here is only noticed when a
    /// member later dereferences it.
    /// </summary>
    public ObjectDataSourceDesigner(System.Web.UI.Design.WebControls.ObjectDataSourceDesigner objectDataSourceDesigner)
    {
      _ObjectDataSourceDesigner = objectDataSourceDesigner;
    }


    /// <summary>
    /// Creates a fresh designer that has no component yet. ComponentDesigner expects Initialize to
    /// be called before members such as Component or ActionLists are useful.
    /// </summary>
    public ObjectDataSourceDesigner()
    {
      _ObjectDataSourceDesigner = new System.Web.UI.Design.WebControls.ObjectDataSourceDesigner();
    }

    /// <summary>
    /// Gets the inner designer out of a DataSourceDesigner wrapper through ClrUtils.UnWrap, then
    /// chains to the storing constructor.
    /// </summary>
    public ObjectDataSourceDesigner(DataSourceDesigner datasourcedesigner) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.ObjectDataSourceDesigner>(datasourcedesigner))
    {
    }


    /// <summary>
    /// The (object) cast makes this a plain reference test, whatever equality operators exist. A
    /// null designer gives a null wrapper instead of a wrapper around null.
    /// </summary>
    public static implicit operator ObjectDataSourceDesigner(System.Web.UI.Design.WebControls.ObjectDataSourceDesigner objectDataSourceDesigner)
    {
      if ((object) objectDataSourceDesigner != null)
      {
        return new ObjectDataSourceDesigner(objectDataSourceDesigner);
      }
      return null;
    }

    /// <summary>
    /// Unwraps by returning the stored field. Because no equality operator is defined on this
    /// class, the null test is a reference comparison.
    /// </summary>
    public static implicit operator System.Web.UI.Design.WebControls.ObjectDataSourceDesigner(ObjectDataSourceDesigner objectDataSourceDesigner)
    {
      if (objectDataSourceDesigner != null)
      {
        return objectDataSourceDesigner._ObjectDataSourceDesigner;
      }
      return null;
    }

    /// <summary>
    /// Turns a ClrObject into a wrapper by unwrapping it to the inner object and casting. The cast
    /// throws InvalidCastException if the ClrObject holds anything other than an
    /// ObjectDataSourceDesigner.
    /// </summary>
    public static implicit operator ObjectDataSourceDesigner(ClrObject rObject)
    {
      if (rObject != (ClrObject) null)
      {
        return new ObjectDataSourceDesigner((System.Web.UI.Design.WebControls.ObjectDataSourceDesigner) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }

    /// <summary>
    /// Builds the ClrObject from the inner designer rather than from this wrapper. Converting back
    /// with the operator above therefore gives a new wrapper around the same designer.
    /// </summary>
    public static implicit operator ClrObject(ObjectDataSourceDesigner objectDataSourceDesigner)
    {
      if (objectDataSourceDesigner != null)
      {
        return VallaRel.Common.ClrUtils.AsClrObject(objectDataSourceDesigner._ObjectDataSourceDesigner);
      }
      return null;
    }

    /// <summary>
    /// Dispatch IDs in this class run from 0 upward, each used once. Late-bound callers may call by
    /// ID, so renumbering a member changes what such a caller invokes. New members should take the
    /// next free number.
    /// </summary>
    [DispId(0)]
    public bool CanConfigure { get { return ((System.Web.UI.Design.DataSourceDesigner) _ObjectDataSourceDesigner).CanConfigure; } }

    [DispId(1)]
    public bool CanRefreshSchema { get { return ((System.Web.UI.Design.DataSourceDesigner) _ObjectDataSourceDesigner).CanRefreshSchema; } }

    [DispId(2)]
    public string SelectMethod { get { return _ObjectDataSourceDesigner.SelectMethod; } set { _ObjectDataSourceDesigner.SelectMethod = value; } }

    [DispId(3)]
    public string TypeName { get { return _ObjectDataSourceDesigner.TypeName; } set { _ObjectDataSourceDesigner.TypeName = value; } }

    /// <summary>
    /// The ComponentDesigner result is turned into the VallaRel collection type by an explicit
    /// conversion. That conversion is defined on the VallaRel type, not here.
    /// </summary>
    [DispId(4)]
    public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists { get { return (VallaRel.ComponentModel.Design.DesignerActionListCollection) ((System.ComponentModel.Design.ComponentDesigner) _ObjectDataSourceDesigner).ActionLists; } }

    [DispId(5)]
    public bool AllowResize { get { return ((System.Web.UI.Design.ControlDesigner) _ObjectDataSourceDesigner).AllowResize; } }

    [DispId(6)]
    public DesignerAutoFormatCollection AutoFormats { get { return (DesignerAutoFormatCollection) ((System.Web.UI.Design.ControlDesigner) _ObjectDataSourceDesigner).AutoFormats; } }

    [DispId(7)]
    public string ID { get { return ((System.Web.UI.Design.ControlDesigner) _ObjectDataSourceDesigner).ID; } set { ((System.Web.UI.Design.ControlDesigner) _ObjectDataSourceDesigner).ID = value; } }

    [DispId(8)]
    public bool ViewControlCreated { get { return ((System.Web.UI.Design.ControlDesigner) _ObjectDataSourceDesigner).ViewControlCreated; } set { ((System.Web.UI.Design.ControlDesigner) _ObjectDataSourceDesigner).ViewControlCreated = value; } }

    [DispId(9)]
    public TemplateGroupCollection TemplateGroups { get { return (TemplateGroupCollection) ((System.Web.UI.Design.ControlDesigner) _ObjectDataSourceDesigner).TemplateGroups; } }

    [DispId(10)]
    public Control ViewControl { get { return (Control) ((System.Web.UI.Design.ControlDesigner) _ObjectDataSourceDesigner).ViewControl; } set { ((System.Web.UI.Design.ControlDesigner) _ObjectDataSourceDesigner).ViewControl = (System.Web.UI.Control) value; } }

    [DispId(11)]
    public DataBindingCollection DataBindings { get { return (DataBindingCollection) ((System.Web.UI.Design.HtmlControlDesigner) _ObjectDataSourceDesigner).DataBindings; } }

    [DispId(12)]
    public ExpressionBindingCollection Expressions { get { return (ExpressionBindingCollection) ((System.Web.UI.Design.HtmlControlDesigner) _ObjectDataSourceDesigner).Expressions; } }

    /// <summary>
    /// Unlike the cast-based properties, the collection and component results are wrapped through
    /// ClrUtils.Wrap into VallaRel interface types.
    /// </summary>
    [DispId(13)]
    public VallaRel.Collections.ICollection AssociatedComponents { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(((System.ComponentModel.Design.ComponentDesigner) _ObjectDataSourceDesigner).AssociatedComponents); } }

    [DispId(14)]
    public VallaRel.ComponentModel.IComponent Component { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(((System.ComponentModel.Design.ComponentDesigner) _ObjectDataSourceDesigner).Component); } }

    [DispId(15)]
    public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs { get { return (VallaRel.ComponentModel.Design.DesignerVerbCollection) ((System.ComponentModel.Design.ComponentDesigner) _ObjectDataSourceDesigner).Verbs; } }

    /// <summary>
    /// Overloads 16 through 21 give three ways to listen to DataSourceChanged: a managed
    /// EventHandler, a function pointer with a DelphiObject, or a delegate with a DelphiObject.
    /// Each Add needs its matching Remove.
    /// </summary>
    [DispId(16)]
    public void Add_DataSourceChanged(EventHandler Event)
    {
      // A null handler is ignored, so nothing is stored and the later Remove with null also does
      // nothing. The lambda adapts the event's arguments to the caller's EventHandler, and
      // KeepHandler receives the event name, the inner designer and the caller's handler along
      // with it.
      if (Event != null)
      {
        ((System.Web.UI.Design.DataSourceDesigner) _ObjectDataSourceDesigner).DataSourceChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataSourceChanged", ((System.Web.UI.Design.DataSourceDesigner) _ObjectDataSourceDesigner), Event, (sender, e) => Event(sender, ((EventArgs)(e))));
      }
    }

    [DispId(17)]
    public void Remove_DataSourceChanged(EventHandler Event)
    {
      // The -= builds a new lambda, which on its own would never equal the one added earlier. The
      // removal works only when TakeHandler hands back the delegate that KeepHandler stored for
      // this name, designer and Event.
      if (Event != null)
      {
        ((System.Web.UI.Design.DataSourceDesigner) _ObjectDataSourceDesigner).DataSourceChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataSourceChanged", ((System.Web.UI.Design.DataSourceDesigner) _ObjectDataSourceDesigner), Event, (sender, e) => Event(sender, ((EventArgs)(e))));
      }
    }
    
    /// <summary>
    /// Registers by event name and the inner designer, not the wrapper, with DelphiObject passed
    /// alongside the function pointer. Nothing here checks either pointer for zero.
    /// </summary>
    [DispId(18)]
    public void Add_DataSourceChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", _ObjectDataSourceDesigner, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Removal takes only the function pointer, with no DelphiObject. The pointer, together with
    /// the event name and designer, is all that identifies the entry to drop.
    /// </summary>
    [DispId(19)]
    public void Remove_DataSourceChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", _ObjectDataSourceDesigner, FunctionPointer);
    }

    /// <summary>
    /// Same as the pointer overload, but the callback is a Delegate instance. Removal then has to
    /// pass the same delegate.
    /// </summary>
    [DispId(20)]
    public void Add_DataSourceChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", _ObjectDataSourceDesigner, DelphiObject, ADelegate);
    }

    [DispId(21)]
    public void Remove_DataSourceChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", _ObjectDataSourceDesigner, ADelegate);
    }

    /// <summary>
    /// SchemaRefreshed follows the same pattern as DataSourceChanged, with dispatch IDs 22 through
    /// 27 and "SchemaRefreshed" as the registry key. Handlers added through one overload family are
    /// removed through the same family.
    /// </summary>
    [DispId(22)]
    public void Add_SchemaRefreshed(EventHandler Event)
    {
      if (Event != null)
      {
        ((System.Web.UI.Design.DataSourceDesigner) _ObjectDataSourceDesigner).SchemaRefreshed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SchemaRefreshed", ((System.Web.UI.Design.DataSourceDesigner) _ObjectDataSourceDesigner), Event, (sender, e) => Event(sender, ((EventArgs)(e))));
      }
    }

    [DispId(23)]
    public void Remove_SchemaRefreshed(EventHandler Event)
    {
      if (Event != null)
      {
        ((System.Web.UI.Design.DataSourceDesigner) _ObjectDataSourceDesigner).SchemaRefreshed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SchemaRefreshed", ((System.Web.UI.Design.DataSourceDesigner) _ObjectDataSourceDesigner), Event, (sender, e) => Event(sender, ((EventArgs)(e))));
      }
    }
    
    [DispId(24)]
    public void Add_SchemaRefreshed(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("SchemaRefreshed", _ObjectDataSourceDesigner, DelphiObject, FunctionPointer);
    }

    [DispId(25)]
    public void Remove_SchemaRefreshed(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("SchemaRefreshed", _ObjectDataSourceDesigner, FunctionPointer);
    }

    [DispId(26)]
    public void Add_SchemaRefreshed(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("SchemaRefreshed", _ObjectDataSourceDesigner, DelphiObject, ADelegate);
    }

    [DispId(27)]
    public void Remove_SchemaRefreshed(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("SchemaRefreshed", _ObjectDataSourceDesigner, ADelegate);
    }

    /// <summary>
    /// Opens the designer's configuration step. Check CanConfigure first.
    /// </summary>
    [DispId(28)]
    public void Configure()
    {
      ((System.Web.UI.Design.DataSourceDesigner) _ObjectDataSourceDesigner).Configure();
    }

    /// <summary>
    /// Returns the inner view, converted to the VallaRel DesignerDataSourceView type by an explicit
    /// conversion. Pass the result to the ObjectDesignerDataSourceView(DesignerDataSourceView)
    /// constructor to reach the object-specific wrapper.
    /// </summary>
    [DispId(29)]
    public DesignerDataSourceView GetView(string viewName)
    {
      return (DesignerDataSourceView) ((System.Web.UI.Design.DataSourceDesigner) _ObjectDataSourceDesigner).GetView(viewName);
    }

    /// <summary>
    /// The string array from the designer is converted to StringArray by an explicit cast.
    /// </summary>
    [DispId(30)]
    public StringArray GetViewNames()
    {
      return (StringArray) ((System.Web.UI.Design.DataSourceDesigner) _ObjectDataSourceDesigner).GetViewNames();
    }

    [DispId(31)]
    public void RefreshSchema(bool preferSilent)
    {
      ((System.Web.UI.Design.DataSourceDesigner) _ObjectDataSourceDesigner).RefreshSchema(preferSilent);
    }

    [DispId(32)]
    public string GetDesignTimeHtml()
    {
      return ((System.Web.UI.Design.ControlDesigner) _ObjectDataSourceDesigner).GetDesignTimeHtml();
    }

    /// <summary>
    /// In DataSourceDesigner, suppression is balanced by resumption. Each SuppressDataSourceEvents
    /// should be matched by one call here, or DataSourceChanged may stay held back.
    /// </summary>
    [DispId(33)]
    public void ResumeDataSourceEvents()
    {
      ((System.Web.UI.Design.DataSourceDesigner) _ObjectDataSourceDesigner).ResumeDataSourceEvents();
    }

    [DispId(34)]
    public void SuppressDataSourceEvents()
    {
      ((System.Web.UI.Design.DataSourceDesigner) _ObjectDataSourceDesigner).SuppressDataSourceEvents();
    }

    /// <summary>
    /// The System.Drawing bounds are converted to VallaRel.Drawing.Rectangle by an explicit cast.
    /// </summary>
    [DispId(35)]
    public VallaRel.Drawing.Rectangle GetBounds()
    {
      return (VallaRel.Drawing.Rectangle) ((System.Web.UI.Design.ControlDesigner) _ObjectDataSourceDesigner).GetBounds();
    }

    /// <summary>
    /// The regions argument is the VallaRel collection type and is cast to the System.Web.UI.Design
    /// type before the call. The same holds for the region parameters below.
    /// </summary>
    [DispId(36)]
    public string GetDesignTimeHtml(DesignerRegionCollection regions)
    {
      return ((System.Web.UI.Design.ControlDesigner) _ObjectDataSourceDesigner).GetDesignTimeHtml((System.Web.UI.Design.DesignerRegionCollection) regions);
    }

    [DispId(37)]
    public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
    {
      return ((System.Web.UI.Design.ControlDesigner) _ObjectDataSourceDesigner).GetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion) region);
    }

    [DispId(38)]
    public string GetPersistenceContent()
    {
      return ((System.Web.UI.Design.ControlDesigner) _ObjectDataSourceDesigner).GetPersistenceContent();
    }

    /// <summary>
    /// The resource writer is unwrapped with ClrUtils.UnWrap rather than cast, since the parameter
    /// is the VallaRel interface.
    /// </summary>
    [DispId(39)]
    public void Localize(IDesignTimeResourceWriter resourceWriter)
    {
      ((System.Web.UI.Design.ControlDesigner) _ObjectDataSourceDesigner).Localize(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
    }

    [DispId(40)]
    public ViewRendering GetViewRendering()
    {
      return (ViewRendering) ((System.Web.UI.Design.ControlDesigner) _ObjectDataSourceDesigner).GetViewRendering();
    }

    /// <summary>
    /// Binds the inner designer to the component that ClrUtils.UnWrap extracts. Call this on a
    /// designer made with the parameterless constructor before using members that depend on the
    /// component.
    /// </summary>
    [DispId(41)]
    public void Initialize(VallaRel.ComponentModel.IComponent component)
    {
      ((System.ComponentModel.Design.ComponentDesigner) _ObjectDataSourceDesigner).Initialize(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
    }

    [DispId(42)]
    public void Invalidate()
    {
      ((System.Web.UI.Design.ControlDesigner) _ObjectDataSourceDesigner).Invalidate();
    }

    [DispId(43)]
    public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
    {
      ((System.Web.UI.Design.ControlDesigner) _ObjectDataSourceDesigner).Invalidate((System.Drawing.Rectangle) rectangle);
    }

    [DispId(44)]
    public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
    {
      ((System.Web.UI.Design.ControlDesigner) _ObjectDataSourceDesigner).OnAutoFormatApplied((System.Web.UI.Design.DesignerAutoFormat) appliedAutoFormat);
    }

    /// <summary>
    /// The object and ClrObject overloads both unwrap the sender with ClrUtils.UnwrapObject. The
    /// event arguments are converted by explicit cast. The same pairing is used for
    /// OnComponentChanging and RegisterClone.
    /// </summary>
    [DispId(45)]
    public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
    {
      ((System.Web.UI.Design.ControlDesigner) _ObjectDataSourceDesigner).OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs) ce);
    }

    [DispId(46)]
    public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
    {
      ((System.Web.UI.Design.ControlDesigner) _ObjectDataSourceDesigner).OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs) ce);
    }

    [DispId(47)]
    public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
    {
      ((System.Web.UI.Design.ControlDesigner) _ObjectDataSourceDesigner).OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs) ce);
    }

    [DispId(48)]
    public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
    {
      ((System.Web.UI.Design.ControlDesigner) _ObjectDataSourceDesigner).OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs) ce);
    }

    /// <summary>
    /// Both the original and the clone are unwrapped before the call, so callers may pass wrappers
    /// or raw objects.
    /// </summary>
    [DispId(49)]
    public void RegisterClone(object original, object clone)
    {
      ((System.Web.UI.Design.ControlDesigner) _ObjectDataSourceDesigner).RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
    }

    [DispId(50)]
    public void RegisterClone(ClrObject original, ClrObject clone)
    {
      ((System.Web.UI.Design.ControlDesigner) _ObjectDataSourceDesigner).RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
    }

    [DispId(51)]
    public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
    {
      ((System.Web.UI.Design.ControlDesigner) _ObjectDataSourceDesigner).SetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion) region, content);
    }

    [DispId(52)]
    public void UpdateDesignTimeHtml()
    {
      ((System.Web.UI.Design.ControlDesigner) _ObjectDataSourceDesigner).UpdateDesignTimeHtml();
    }

    [DispId(53)]
    public void OnSetParent()
    {
      ((System.Web.UI.Design.HtmlControlDesigner) _ObjectDataSourceDesigner).OnSetParent();
    }

    /// <summary>
    /// Disposes the inner designer. The wrapper itself does not implement IDisposable, so
    /// using-blocks on it need AsIDisposable.
    /// </summary>
    [DispId(54)]
    public void Dispose()
    {
      ((System.ComponentModel.Design.ComponentDesigner) _ObjectDataSourceDesigner).Dispose();
    }

    [DispId(55)]
    public void DoDefaultAction()
    {
      ((System.ComponentModel.Design.ComponentDesigner) _ObjectDataSourceDesigner).DoDefaultAction();
    }

    /// <summary>
    /// The defaults dictionary is unwrapped to System.Collections.IDictionary.
    /// InitializeExistingComponent and InitializeNewComponent follow Initialize in
    /// ComponentDesigner's usual order.
    /// </summary>
    [DispId(56)]
    public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
    {
      ((System.ComponentModel.Design.ComponentDesigner) _ObjectDataSourceDesigner).InitializeExistingComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
    }

    [DispId(57)]
    public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
    {
      ((System.ComponentModel.Design.ComponentDesigner) _ObjectDataSourceDesigner).InitializeNewComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
    }

    [DispId(58)]
    public override string ToString()
    {
      return _ObjectDataSourceDesigner.ToString();
    }

    /// <summary>
    /// Unwraps the argument first, so comparing against another wrapper, a ClrObject or the raw
    /// designer all end in the inner designer's own Equals.
    /// </summary>
    [DispId(59)]
    public override bool Equals(object obj)
    {
      return _ObjectDataSourceDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [DispId(60)]
    public bool Equals(ClrObject obj)
    {
      return _ObjectDataSourceDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Hashes the inner designer, consistent with Equals comparing inner objects.
    /// </summary>
    [DispId(61)]
    public override int GetHashCode()
    {
      return _ObjectDataSourceDesigner.GetHashCode();
    }


    /// <summary>
    /// The As methods re-wrap the same inner designer through ClrUtils.Wrap as one of its base
    /// class or interface types. No new designer is created.
    /// </summary>
    [DispId(62)]
    public DataSourceDesigner AsDataSourceDesigner()
    {
      return ClrUtils.Wrap<DataSourceDesigner>(_ObjectDataSourceDesigner);
    }

    [DispId(63)]
    public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
    {
      return ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_ObjectDataSourceDesigner);
    }

    [DispId(64)]
    public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
    {
      return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_ObjectDataSourceDesigner);
    }

    [DispId(65)]
    public IDisposable AsIDisposable()
    {
      return ClrUtils.Wrap<IDisposable>(_ObjectDataSourceDesigner);
    }

    [DispId(66)]
    public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
    {
      return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_ObjectDataSourceDesigner);
    }

    [DispId(67)]
    public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
    {
      return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_ObjectDataSourceDesigner);
    }

    [DispId(68)]
    public IDataSourceDesigner AsIDataSourceDesigner()
    {
      return ClrUtils.Wrap<IDataSourceDesigner>(_ObjectDataSourceDesigner);
    }

    /// <summary>
    /// Has no override modifier, so it hides object.GetType. It returns the inner designer's
    /// runtime type, converted from System.Type to VallaRel.Type.
    /// </summary>
    [DispId(69)]
    public VallaRel.Type GetType()
    {
      return (System.Type) _ObjectDataSourceDesigner.GetType();
    }

    /// <summary>
    /// base.GetType() here is the runtime type of this wrapper class, not of the inner designer.
    /// </summary>
    [DispId(70)]
    public System.Type GetWrappedType()
    {
      return (System.Type) base.GetType();
    }

    /// <summary>
    /// Returns the stored inner designer itself, the same object the implicit operator to the
    /// System type gives.
    /// </summary>
    [DispId(71)]
    public object Unwrap()
    {
      return _ObjectDataSourceDesigner;
    }

    /// <summary>
    /// The pointer is produced by ClrUtils.AsPointer from the inner designer, not from the wrapper.
    /// </summary>
    [DispId(72)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_ObjectDataSourceDesigner);
    }

    [DispId(73)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_ObjectDataSourceDesigner);
    }
  }





  /// <summary>
  /// Same wrapper pattern as the designer class, around the design-time view of an
  /// ObjectDataSource. It has its own dispatch IDs starting again at 0.
  /// </summary>
  public class ObjectDesignerDataSourceView : IClrObject
  {
    private System.Web.UI.Design.WebControls.ObjectDesignerDataSourceView _ObjectDesignerDataSourceView;

    public ObjectDesignerDataSourceView(System.Web.UI.Design.WebControls.ObjectDesignerDataSourceView objectDesignerDataSourceView)
    {
      _ObjectDesignerDataSourceView = objectDesignerDataSourceView;
    }


    /// <summary>
    /// The owner wrapper goes through the implicit operator to the System designer, so a null owner
    /// reaches the System constructor as null. viewName is passed on unchanged.
    /// </summary>
    public ObjectDesignerDataSourceView(ObjectDataSourceDesigner owner, string viewName)
    {
      _ObjectDesignerDataSourceView = new System.Web.UI.Design.WebControls.ObjectDesignerDataSourceView( (System.Web.UI.Design.WebControls.ObjectDataSourceDesigner) owner, viewName);
    }

    /// <summary>
    /// Gets the inner view out of the general DesignerDataSourceView wrapper. Use this for the
    /// result of ObjectDataSourceDesigner.GetView.
    /// </summary>
    public ObjectDesignerDataSourceView(DesignerDataSourceView designerdatasourceview) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.ObjectDesignerDataSourceView>(designerdatasourceview))
    {
    }


    public static implicit operator ObjectDesignerDataSourceView(System.Web.UI.Design.WebControls.ObjectDesignerDataSourceView objectDesignerDataSourceView)
    {
      if ((object) objectDesignerDataSourceView != null)
      {
        return new ObjectDesignerDataSourceView(objectDesignerDataSourceView);
      }
      return null;
    }

    public static implicit operator System.Web.UI.Design.WebControls.ObjectDesignerDataSourceView(ObjectDesignerDataSourceView objectDesignerDataSourceView)
    {
      if (objectDesignerDataSourceView != null)
      {
        return objectDesignerDataSourceView._ObjectDesignerDataSourceView;
      }
      return null;
    }

    public static implicit operator ObjectDesignerDataSourceView(ClrObject rObject)
    {
      if (rObject != (ClrObject) null)
      {
        return new ObjectDesignerDataSourceView((System.Web.UI.Design.WebControls.ObjectDesignerDataSourceView) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }

    public static implicit operator ClrObject(ObjectDesignerDataSourceView objectDesignerDataSourceView)
    {
      if (objectDesignerDataSourceView != null)
      {
        return VallaRel.Common.ClrUtils.AsClrObject(objectDesignerDataSourceView._ObjectDesignerDataSourceView);
      }
      return null;
    }

    /// <summary>
    /// The capability flags are read from the inner view as DesignerDataSourceView. Its overrides
    /// decide each value.
    /// </summary>
    [DispId(0)]
    public bool CanDelete { get { return ((System.Web.UI.Design.DesignerDataSourceView) _ObjectDesignerDataSourceView).CanDelete; } }

    [DispId(1)]
    public bool CanInsert { get { return ((System.Web.UI.Design.DesignerDataSourceView) _ObjectDesignerDataSourceView).CanInsert; } }

    [DispId(2)]
    public bool CanPage { get { return ((System.Web.UI.Design.DesignerDataSourceView) _ObjectDesignerDataSourceView).CanPage; } }

    [DispId(3)]
    public bool CanRetrieveTotalRowCount { get { return ((System.Web.UI.Design.DesignerDataSourceView) _ObjectDesignerDataSourceView).CanRetrieveTotalRowCount; } }

    [DispId(4)]
    public bool CanSort { get { return ((System.Web.UI.Design.DesignerDataSourceView) _ObjectDesignerDataSourceView).CanSort; } }

    [DispId(5)]
    public bool CanUpdate { get { return ((System.Web.UI.Design.DesignerDataSourceView) _ObjectDesignerDataSourceView).CanUpdate; } }

    /// <summary>
    /// The schema and owning designer are wrapped as VallaRel interfaces through ClrUtils.Wrap
    /// rather than returned raw.
    /// </summary>
    [DispId(6)]
    public IDataSourceViewSchema Schema { get { return VallaRel.Common.ClrUtils.Wrap<IDataSourceViewSchema>(((System.Web.UI.Design.DesignerDataSourceView) _ObjectDesignerDataSourceView).Schema); } }

    [DispId(7)]
    public IDataSourceDesigner DataSourceDesigner { get { return VallaRel.Common.ClrUtils.Wrap<IDataSourceDesigner>(((System.Web.UI.Design.DesignerDataSourceView) _ObjectDesignerDataSourceView).DataSourceDesigner); } }

    [DispId(8)]
    public string Name { get { return ((System.Web.UI.Design.DesignerDataSourceView) _ObjectDesignerDataSourceView).Name; } }

    /// <summary>
    /// Asks the inner view for at least minimumRows items and passes isSampleData straight through.
    /// The result is wrapped in a new VallaRel.Collections.IEnumerable each time.
    /// </summary>
    [DispId(9)]
    public VallaRel.Collections.IEnumerable GetDesignTimeData(int minimumRows, out bool isSampleData)
    {
      return new VallaRel.Collections.IEnumerable(((System.Web.UI.Design.DesignerDataSourceView) _ObjectDesignerDataSourceView).GetDesignTimeData(minimumRows, out isSampleData));
    }

    [DispId(10)]
    public override string ToString()
    {
      return _ObjectDesignerDataSourceView.ToString();
    }

    /// <summary>
    /// As in the designer wrapper, Equals and GetHashCode work on the inner view, so wrappers
    /// around one view compare equal.
    /// </summary>
    [DispId(11)]
    public override bool Equals(object obj)
    {
      return _ObjectDesignerDataSourceView.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [DispId(12)]
    public bool Equals(ClrObject obj)
    {
      return _ObjectDesignerDataSourceView.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [DispId(13)]
    public override int GetHashCode()
    {
      return _ObjectDesignerDataSourceView.GetHashCode();
    }


    /// <summary>
    /// Re-wraps the inner view as its DesignerDataSourceView base. This is the reverse of the
    /// constructor that takes that type.
    /// </summary>
    [DispId(14)]
    public DesignerDataSourceView AsDesignerDataSourceView()
    {
      return ClrUtils.Wrap<DesignerDataSourceView>(_ObjectDesignerDataSourceView);
    }

    /// <summary>
    /// Hides object.GetType and reports the inner view's type. GetWrappedType returns this
    /// wrapper's own type.
    /// </summary>
    [DispId(15)]
    public VallaRel.Type GetType()
    {
      return (System.Type) _ObjectDesignerDataSourceView.GetType();
    }

    [DispId(16)]
    public System.Type GetWrappedType()
    {
      return (System.Type) base.GetType();
    }

    [DispId(17)]
    public object Unwrap()
    {
      return _ObjectDesignerDataSourceView;
    }

    [DispId(18)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_ObjectDesignerDataSourceView);
    }

    [DispId(19)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_ObjectDesignerDataSourceView);
    }
  }
}
