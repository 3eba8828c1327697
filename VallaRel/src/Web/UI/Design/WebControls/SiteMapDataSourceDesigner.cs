/*
 * Exposes an ASP.NET SiteMapDataSourceDesigner through a wrapper whose members carry fixed
 * dispatch IDs and can take raw pointers. Every property and method except GetWrappedType forwards
 * to the one inner designer. Many of them first upcast it to ControlDesigner, HtmlControlDesigner,
 * ComponentDesigner or HierarchicalDataSourceDesigner to reach members declared there. Arguments
 * and results are converted between wrapper and framework types by casts, ClrUtils.Wrap or
 * ClrUtils.UnWrap. The DataSourceChanged and SchemaRefreshed events each get three add/remove
 * pairs: a managed EventHandler, an object-plus-function-pointer pair, and a Delegate, all routed
 * through ClrEventCallbacks under the event's name. Implicit operators and the As*, Unwrap and
 * AsClrObject members convert between the wrapper, the inner designer and ClrObject.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls;
using System.Web.UI.Design.WebControls;

using VallaRel;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Drawing;
using VallaRel.Web;
using VallaRel.Web.UI;
using VallaRel.Web.UI.Design;
using VallaRel.Web.UI.Design.WebControls;
using VallaRel.Web.UI.WebControls;

namespace VallaRel.Web.UI.Design.WebControls
{
  /// <summary>
  /// Holds no state of its own beyond the inner designer, so two wrappers over one designer behave
  /// identically for every forwarded member.
  /// </summary>
  public class SiteMapDataSourceDesigner : IClrObject
  {
      /// <summary>
      /// The single designer every member forwards to; only a constructor assigns it and nothing
      /// reassigns it, so a wrapper stays bound to one designer for its whole life.
      /// </summary>
      private System.Web.UI.Design.WebControls.SiteMapDataSourceDesigner _SiteMapDataSourceDesigner;
  
      /// <summary>
      /// Takes the given designer as is, with no null check; a null argument only shows up as a
      /// NullReferenceException when a member is first used.
      /// </summary>
      public SiteMapDataSourceDesigner(System.Web.UI.Design.WebControls.SiteMapDataSourceDesigner siteMapDataSourceDesigner)
      {
        this._SiteMapDataSourceDesigner = siteMapDataSourceDesigner;
      }
  
      /// <summary>
      /// Builds a fresh designer that is not yet bound to a component; call Initialize with the
      /// data source component before relying on Component or the design-time HTML members.
      /// </summary>
      public SiteMapDataSourceDesigner()
      {
        this._SiteMapDataSourceDesigner = new System.Web.UI.Design.WebControls.SiteMapDataSourceDesigner();
      }
  
      /// <summary>
      /// Accepts the wrapper of the base HierarchicalDataSourceDesigner, asks ClrUtils.UnWrap for
      /// the SiteMapDataSourceDesigner inside it, and hands that to the first constructor.
      /// </summary>
      public SiteMapDataSourceDesigner(HierarchicalDataSourceDesigner hierarchicaldatasourcedesigner) : this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.SiteMapDataSourceDesigner>(hierarchicaldatasourcedesigner))
      {}
  
      /// <summary>
      /// Dispatch IDs run from zero in member order, and each overload gets its own ID; late-bound
      /// callers address members by these numbers, so renumbering changes what an ID reaches.
      /// </summary>
      [DispId(0)]
      public bool CanRefreshSchema
      {
        get
        {
          return this._SiteMapDataSourceDesigner.CanRefreshSchema;
        }
      }
      
      [DispId(1)]
      public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
      {
        get
        {
          // Read directly on the inner designer without an upcast; the explicit cast converts the
          // framework action list collection into the wrapper collection type.
          return (VallaRel.ComponentModel.Design.DesignerActionListCollection)this._SiteMapDataSourceDesigner.ActionLists;
        }
      }
      
      [DispId(2)]
      public bool CanConfigure
      {
        get
        {
          return this._SiteMapDataSourceDesigner.CanConfigure;
        }
      }
      
      [DispId(3)]
      public bool AllowResize
      {
        get
        {
          // The upcast only picks the member as declared on ControlDesigner; for a virtual member,
          // an override in the inner designer's class still runs.
          return ((System.Web.UI.Design.ControlDesigner)this._SiteMapDataSourceDesigner).AllowResize;
        }
      }
      
      [DispId(4)]
      public DesignerAutoFormatCollection AutoFormats
      {
        get
        {
          // The framework auto-format collection is converted to the wrapper collection by an
          // explicit cast rather than by ClrUtils.Wrap.
          return (DesignerAutoFormatCollection)((System.Web.UI.Design.ControlDesigner)this._SiteMapDataSourceDesigner).AutoFormats;
        }
      }
      
      [DispId(5)]
      public System.String ID
      {
        get
        {
          return ((System.Web.UI.Design.ControlDesigner)this._SiteMapDataSourceDesigner).ID;
        }
        // Writes straight through to the inner designer, so the new ID is visible to every other
        // wrapper of the same designer.
        set
        {
          ((System.Web.UI.Design.ControlDesigner)this._SiteMapDataSourceDesigner).ID = value;
        }
      }
      
      [DispId(6)]
      public bool ViewControlCreated
      {
        get
        {
          return ((System.Web.UI.Design.ControlDesigner)this._SiteMapDataSourceDesigner).ViewControlCreated;
        }
        // Settable as well as readable, passing the flag through to ControlDesigner unchanged.
        set
        {
          ((System.Web.UI.Design.ControlDesigner)this._SiteMapDataSourceDesigner).ViewControlCreated = value;
        }
      }
      
      [DispId(7)]
      public TemplateGroupCollection TemplateGroups
      {
        get
        {
          return (TemplateGroupCollection)((System.Web.UI.Design.ControlDesigner)this._SiteMapDataSourceDesigner).TemplateGroups;
        }
      }
      
      [DispId(8)]
      public Control ViewControl
      {
        get
        {
          // Converts in both directions: the getter casts the framework control to the wrapper
          // Control type, and the setter casts the wrapper back to System.Web.UI.Control before
          // assigning.
          return (Control)((System.Web.UI.Design.ControlDesigner)this._SiteMapDataSourceDesigner).ViewControl;
        }
        set
        {
          ((System.Web.UI.Design.ControlDesigner)this._SiteMapDataSourceDesigner).ViewControl = (System.Web.UI.Control)value;
        }
      }
      
      [DispId(9)]
      public DataBindingCollection DataBindings
      {
        get
        {
          // DataBindings and Expressions are declared on HtmlControlDesigner, hence the upcast to
          // that class rather than to ControlDesigner.
          return (DataBindingCollection)((System.Web.UI.Design.HtmlControlDesigner)this._SiteMapDataSourceDesigner).DataBindings;
        }
      }
      
      [DispId(10)]
      public ExpressionBindingCollection Expressions
      {
        get
        {
          return (ExpressionBindingCollection)((System.Web.UI.Design.HtmlControlDesigner)this._SiteMapDataSourceDesigner).Expressions;
        }
      }
      
      [DispId(11)]
      public VallaRel.Collections.ICollection AssociatedComponents
      {
        get
        {
          // Results typed as interfaces go through ClrUtils.Wrap with the wrapper interface as the
          // type argument instead of through a cast.
          return ClrUtils.Wrap<VallaRel.Collections.ICollection>(((System.ComponentModel.Design.ComponentDesigner)this._SiteMapDataSourceDesigner).AssociatedComponents);
        }
      }
      
      [DispId(12)]
      public VallaRel.ComponentModel.IComponent Component
      {
        get
        {
          // Reads the component set by Initialize; on a designer made by the parameterless
          // constructor it is null until Initialize runs.
          return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(((System.ComponentModel.Design.ComponentDesigner)this._SiteMapDataSourceDesigner).Component);
        }
      }
      
      [DispId(13)]
      public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
      {
        get
        {
          return (VallaRel.ComponentModel.Design.DesignerVerbCollection)((System.ComponentModel.Design.ComponentDesigner)this._SiteMapDataSourceDesigner).Verbs;
        }
      }
      
      /// <summary>
      /// Adds an event handler for the DataSourceChanged event.
      /// </summary>
      /// <param name="Event">The event handler to add to DataSourceChanged event.</param>
      [DispId(14)]
      public void Add_DataSourceChanged(EventHandler Event)
      {if (Event != null)
      {((System.Web.UI.Design.HierarchicalDataSourceDesigner)this._SiteMapDataSourceDesigner).DataSourceChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataSourceChanged", ((System.Web.UI.Design.HierarchicalDataSourceDesigner)this._SiteMapDataSourceDesigner), Event, ((object sender, System.EventArgs e) => {
      // The outer method attaches nothing when Event is null. This adapter passes the sender
      // unchanged and casts System.EventArgs to VallaRel.EventArgs. KeepHandler receives the event
      // name, the inner designer, the caller's handler and this adapter, and the delegate it
      // returns is what is subscribed.
      Event(sender, (VallaRel.EventArgs)e);
      return;
      }))
      ;
      }
      }
      
      /// <summary>
      /// Removes an event handler from the DataSourceChanged event.
      /// </summary>
      /// <param name="Event">The event handler to remove from DataSourceChanged event.</param>
      [DispId(15)]
      public void Remove_DataSourceChanged(EventHandler Event)
      {if (Event != null)
      {((System.Web.UI.Design.HierarchicalDataSourceDesigner)this._SiteMapDataSourceDesigner).DataSourceChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataSourceChanged", ((System.Web.UI.Design.HierarchicalDataSourceDesigner)this._SiteMapDataSourceDesigner), Event, ((object sender, System.EventArgs e) => {
      // Each call builds a fresh adapter lambda, which as a new delegate would not match the one
      // subscribed earlier; removal relies on the delegate TakeHandler returns for the same event
      // name, designer and handler that the add call used.
      Event(sender, (VallaRel.EventArgs)e);
      return;
      }))
      ;
      }
      }
      
      /// <summary>
      /// Adds a native VCL method pointer event handler for the DataSourceChanged event.
      /// </summary>
      /// <param name="DelphiObject">The Delphi object containing the event handler method.</param>
      /// <param name="FunctionPointer">A pointer to the Delphi method.</param>
      [DispId(16)]
      public void Add_DataSourceChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
      {ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", this._SiteMapDataSourceDesigner, DelphiObject, FunctionPointer);
      }
      
      /// <summary>
      /// Removes a native VCL method pointer event handler from the DataSourceChanged event.
      /// </summary>
      /// <param name="FunctionPointer">A pointer to the Delphi method.</param>
      [DispId(17)]
      public void Remove_DataSourceChanged(IntPtr FunctionPointer)
      {ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", this._SiteMapDataSourceDesigner, FunctionPointer);
      }
      
      /// <summary>
      /// Adds a C# delegate to the DataSourceChanged event.
      /// </summary>
      /// <param name="DelphiObject">Delphi object that has event</param>
      /// <param name="ADelegate">Delegate to add to the event invocation list</param>
      [DispId(18)]
      public void Add_DataSourceChanged(IntPtr DelphiObject, Delegate ADelegate)
      {ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", this._SiteMapDataSourceDesigner, DelphiObject, ADelegate);
      }
      
      /// <summary>
      /// Removes a C# delegate from the DataSourceChanged event.
      /// </summary>
      /// <param name="ADelegate">Delegate to remove from the event invocation list</param>
      [DispId(19)]
      public void Remove_DataSourceChanged(Delegate ADelegate)
      {ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", this._SiteMapDataSourceDesigner, ADelegate);
      }
      
      /// <summary>
      /// Adds an event handler for the SchemaRefreshed event.
      /// </summary>
      /// <param name="Event">The event handler to add to SchemaRefreshed event.</param>
      [DispId(20)]
      public void Add_SchemaRefreshed(EventHandler Event)
      {if (Event != null)
      {((System.Web.UI.Design.HierarchicalDataSourceDesigner)this._SiteMapDataSourceDesigner).SchemaRefreshed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SchemaRefreshed", ((System.Web.UI.Design.HierarchicalDataSourceDesigner)this._SiteMapDataSourceDesigner), Event, ((object sender, System.EventArgs e) => {
      // Mirrors the DataSourceChanged pair, with the same null guard and EventArgs adapter, keyed
      // under "SchemaRefreshed". The pointer and Delegate overloads of both events have no null
      // guard and pass the inner designer straight to RegisterEventCallBack or
      // UnRegisterEventCallBack.
      Event(sender, (VallaRel.EventArgs)e);
      return;
      }))
      ;
      }
      }
      
      /// <summary>
      /// Removes an event handler from the SchemaRefreshed event.
      /// </summary>
      /// <param name="Event">The event handler to remove from SchemaRefreshed event.</param>
      [DispId(21)]
      public void Remove_SchemaRefreshed(EventHandler Event)
      {if (Event != null)
      {((System.Web.UI.Design.HierarchicalDataSourceDesigner)this._SiteMapDataSourceDesigner).SchemaRefreshed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SchemaRefreshed", ((System.Web.UI.Design.HierarchicalDataSourceDesigner)this._SiteMapDataSourceDesigner), Event, ((object sender, System.EventArgs e) => {
      // The key passed to TakeHandler (event name, the same upcast designer and the caller's
      // handler) matches the add call exactly, so remove with the handler that was added.
      Event(sender, (VallaRel.EventArgs)e);
      return;
      }))
      ;
      }
      }
      
      /// <summary>
      /// Adds a native VCL method pointer event handler for the SchemaRefreshed event.
      /// </summary>
      /// <param name="DelphiObject">The Delphi object containing the event handler method.</param>
      /// <param name="FunctionPointer">A pointer to the Delphi method.</param>
      [DispId(22)]
      public void Add_SchemaRefreshed(IntPtr DelphiObject, IntPtr FunctionPointer)
      {ClrEventCallbacks.Instance.RegisterEventCallBack("SchemaRefreshed", this._SiteMapDataSourceDesigner, DelphiObject, FunctionPointer);
      }
      
      /// <summary>
      /// Removes a native VCL method pointer event handler from the SchemaRefreshed event.
      /// </summary>
      /// <param name="FunctionPointer">A pointer to the Delphi method.</param>
      [DispId(23)]
      public void Remove_SchemaRefreshed(IntPtr FunctionPointer)
      {ClrEventCallbacks.Instance.UnRegisterEventCallBack("SchemaRefreshed", this._SiteMapDataSourceDesigner, FunctionPointer);
      }
      
      /// <summary>
      /// Adds a C# delegate to the SchemaRefreshed event.
      /// </summary>
      /// <param name="DelphiObject">Delphi object that has event</param>
      /// <param name="ADelegate">Delegate to add to the event invocation list</param>
      [DispId(24)]
      public void Add_SchemaRefreshed(IntPtr DelphiObject, Delegate ADelegate)
      {ClrEventCallbacks.Instance.RegisterEventCallBack("SchemaRefreshed", this._SiteMapDataSourceDesigner, DelphiObject, ADelegate);
      }
      
      /// <summary>
      /// Removes a C# delegate from the SchemaRefreshed event.
      /// </summary>
      /// <param name="ADelegate">Delegate to remove from the event invocation list</param>
      [DispId(25)]
      public void Remove_SchemaRefreshed(Delegate ADelegate)
      {ClrEventCallbacks.Instance.UnRegisterEventCallBack("SchemaRefreshed", this._SiteMapDataSourceDesigner, ADelegate);
      }
      
      [DispId(26)]
      public DesignerHierarchicalDataSourceView GetView(System.String viewPath)
      {
        // viewPath is passed through unchanged, and the framework view is converted to the wrapper
        // view type by cast.
        return (DesignerHierarchicalDataSourceView)((System.Web.UI.Design.HierarchicalDataSourceDesigner)this._SiteMapDataSourceDesigner).GetView(viewPath);
      }
      
      [DispId(27)]
      public StringArray GetViewNames()
      {
        // The framework string array of view names is converted to the wrapper StringArray by
        // cast.
        return (StringArray)this._SiteMapDataSourceDesigner.GetViewNames();
      }
      
      /// <summary>
      /// The component wrapper is unwrapped to System.ComponentModel.IComponent before
      /// ComponentDesigner.Initialize binds the inner designer to it; expect this to be called
      /// once, before the other members are used.
      /// </summary>
      [DispId(28)]
      public void Initialize(VallaRel.ComponentModel.IComponent component)
      {
        ((System.ComponentModel.Design.ComponentDesigner)this._SiteMapDataSourceDesigner).Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
      }
      
      /// <summary>
      /// The sender may arrive as a plain object here or as a ClrObject in the next overload; both
      /// pass it through ClrUtils.UnwrapObject and cast the event args to the framework type.
      /// </summary>
      [DispId(29)]
      public void OnComponentChanged(System.Object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs e)
      {
        ((System.Web.UI.Design.ControlDesigner)this._SiteMapDataSourceDesigner).OnComponentChanged(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)e);
      }
      
      [DispId(30)]
      public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs e)
      {
        ((System.Web.UI.Design.ControlDesigner)this._SiteMapDataSourceDesigner).OnComponentChanged(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)e);
      }
      
      /// <summary>
      /// preferSilent is passed on unchanged; check CanRefreshSchema before calling.
      /// </summary>
      [DispId(31)]
      public void RefreshSchema(System.Boolean preferSilent)
      {
        this._SiteMapDataSourceDesigner.RefreshSchema(preferSilent);
      }
      
      /// <summary>
      /// Check CanConfigure before calling.
      /// </summary>
      [DispId(32)]
      public void Configure()
      {
        this._SiteMapDataSourceDesigner.Configure();
      }
      
      [DispId(33)]
      public System.String GetDesignTimeHtml()
      {
        return ((System.Web.UI.Design.ControlDesigner)this._SiteMapDataSourceDesigner).GetDesignTimeHtml();
      }
      
      /// <summary>
      /// Pair with an earlier SuppressDataSourceEvents call so that DataSourceChanged and
      /// SchemaRefreshed, subscribed through the methods above, are raised again.
      /// </summary>
      [DispId(34)]
      public void ResumeDataSourceEvents()
      {
        ((System.Web.UI.Design.HierarchicalDataSourceDesigner)this._SiteMapDataSourceDesigner).ResumeDataSourceEvents();
      }
      
      /// <summary>
      /// Call ResumeDataSourceEvents afterwards; until then the designer holds back its data source
      /// events.
      /// </summary>
      [DispId(35)]
      public void SuppressDataSourceEvents()
      {
        ((System.Web.UI.Design.HierarchicalDataSourceDesigner)this._SiteMapDataSourceDesigner).SuppressDataSourceEvents();
      }
      
      [DispId(36)]
      public VallaRel.Drawing.Rectangle GetBounds()
      {
        // The framework System.Drawing.Rectangle is converted to the wrapper Rectangle by cast.
        return (VallaRel.Drawing.Rectangle)((System.Web.UI.Design.ControlDesigner)this._SiteMapDataSourceDesigner).GetBounds();
      }
      
      [DispId(37)]
      public System.String GetDesignTimeHtml(DesignerRegionCollection regions)
      {
        // The wrapper region collection is cast to the framework collection, so regions the
        // designer adds land in the framework object.
        return ((System.Web.UI.Design.ControlDesigner)this._SiteMapDataSourceDesigner).GetDesignTimeHtml((System.Web.UI.Design.DesignerRegionCollection)regions);
      }
      
      [DispId(38)]
      public System.String GetEditableDesignerRegionContent(EditableDesignerRegion region)
      {
        return ((System.Web.UI.Design.ControlDesigner)this._SiteMapDataSourceDesigner).GetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region);
      }
      
      [DispId(39)]
      public System.String GetPersistenceContent()
      {
        return ((System.Web.UI.Design.ControlDesigner)this._SiteMapDataSourceDesigner).GetPersistenceContent();
      }
      
      [DispId(40)]
      public void Localize(IDesignTimeResourceWriter resourceWriter)
      {
        ((System.Web.UI.Design.ControlDesigner)this._SiteMapDataSourceDesigner).Localize(ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
      }
      
      [DispId(41)]
      public ViewRendering GetViewRendering()
      {
        return (ViewRendering)((System.Web.UI.Design.ControlDesigner)this._SiteMapDataSourceDesigner).GetViewRendering();
      }
      
      [DispId(42)]
      public void Invalidate()
      {
        ((System.Web.UI.Design.ControlDesigner)this._SiteMapDataSourceDesigner).Invalidate();
      }
      
      /// <summary>
      /// Converts the wrapper rectangle to System.Drawing.Rectangle; the parameterless overload
      /// above invalidates without a rectangle.
      /// </summary>
      [DispId(43)]
      public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
      {
        ((System.Web.UI.Design.ControlDesigner)this._SiteMapDataSourceDesigner).Invalidate((System.Drawing.Rectangle)rectangle);
      }
      
      [DispId(44)]
      public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
      {
        ((System.Web.UI.Design.ControlDesigner)this._SiteMapDataSourceDesigner).OnAutoFormatApplied((System.Web.UI.Design.DesignerAutoFormat)appliedAutoFormat);
      }
      
      [DispId(45)]
      public void OnComponentChanging(System.Object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
      {
        ((System.Web.UI.Design.ControlDesigner)this._SiteMapDataSourceDesigner).OnComponentChanging(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
      }
      
      [DispId(46)]
      public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
      {
        ((System.Web.UI.Design.ControlDesigner)this._SiteMapDataSourceDesigner).OnComponentChanging(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
      }
      
      /// <summary>
      /// Both the original and the clone go through ClrUtils.UnwrapObject, so wrappers or plain
      /// objects may be passed; the next overload does the same for ClrObject arguments.
      /// </summary>
      [DispId(47)]
      public void RegisterClone(System.Object original, System.Object clone)
      {
        ((System.Web.UI.Design.ControlDesigner)this._SiteMapDataSourceDesigner).RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
      }
      
      [DispId(48)]
      public void RegisterClone(ClrObject original, ClrObject clone)
      {
        ((System.Web.UI.Design.ControlDesigner)this._SiteMapDataSourceDesigner).RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
      }
      
      /// <summary>
      /// The wrapper region is cast to the framework EditableDesignerRegion, and content is passed
      /// as is.
      /// </summary>
      [DispId(49)]
      public void SetEditableDesignerRegionContent(EditableDesignerRegion region, System.String content)
      {
        ((System.Web.UI.Design.ControlDesigner)this._SiteMapDataSourceDesigner).SetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region, content);
      }
      
      [DispId(50)]
      public void UpdateDesignTimeHtml()
      {
        ((System.Web.UI.Design.ControlDesigner)this._SiteMapDataSourceDesigner).UpdateDesignTimeHtml();
      }
      
      [DispId(51)]
      public void OnSetParent()
      {
        ((System.Web.UI.Design.HtmlControlDesigner)this._SiteMapDataSourceDesigner).OnSetParent();
      }
      
      /// <summary>
      /// Disposes the inner designer; the wrapper holds nothing else to release and keeps its
      /// reference to the disposed designer.
      /// </summary>
      [DispId(52)]
      public void Dispose()
      {
        ((System.ComponentModel.Design.ComponentDesigner)this._SiteMapDataSourceDesigner).Dispose();
      }
      
      [DispId(53)]
      public void DoDefaultAction()
      {
        ((System.ComponentModel.Design.ComponentDesigner)this._SiteMapDataSourceDesigner).DoDefaultAction();
      }
      
      /// <summary>
      /// defaultValues is unwrapped to System.Collections.IDictionary before being passed on;
      /// InitializeNewComponent below does the same.
      /// </summary>
      [DispId(54)]
      public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
      {
        ((System.ComponentModel.Design.ComponentDesigner)this._SiteMapDataSourceDesigner).InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
      }
      
      [DispId(55)]
      public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
      {
        ((System.ComponentModel.Design.ComponentDesigner)this._SiteMapDataSourceDesigner).InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
      }
      
      [DispId(56)]
      public override System.String ToString()
      {
        return this._SiteMapDataSourceDesigner.ToString();
      }
      
      /// <summary>
      /// Equality is decided by the inner designer's Equals on ClrUtils.UnwrapObject(obj); the
      /// ClrObject overload and GetHashCode forward the same way, which keeps the hash consistent
      /// with Equals.
      /// </summary>
      [DispId(57)]
      public override System.Boolean Equals(object obj)
      {
        return this._SiteMapDataSourceDesigner.Equals(ClrUtils.UnwrapObject(obj));
      }
      
      [DispId(58)]
      public System.Boolean Equals(ClrObject obj)
      {
        return this._SiteMapDataSourceDesigner.Equals(ClrUtils.UnwrapObject(obj));
      }
      
      [DispId(59)]
      public override System.Int32 GetHashCode()
      {
        return this._SiteMapDataSourceDesigner.GetHashCode();
      }
      
      /// <summary>
      /// Each As* method wraps the same inner designer with ClrUtils.Wrap, typed as one of its base
      /// classes or interfaces; no new designer is made.
      /// </summary>
      [DispId(60)]
      public new HierarchicalDataSourceDesigner AsHierarchicalDataSourceDesigner()
      {
        return ClrUtils.Wrap<HierarchicalDataSourceDesigner>(this._SiteMapDataSourceDesigner);
      }
      
      [DispId(61)]
      public new VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
      {
        return ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(this._SiteMapDataSourceDesigner);
      }
      
      [DispId(62)]
      public new VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
      {
        return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(this._SiteMapDataSourceDesigner);
      }
      
      [DispId(63)]
      public new IDisposable AsIDisposable()
      {
        return ClrUtils.Wrap<IDisposable>(this._SiteMapDataSourceDesigner);
      }
      
      [DispId(64)]
      public new VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
      {
        return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(this._SiteMapDataSourceDesigner);
      }
      
      [DispId(65)]
      public new VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
      {
        return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(this._SiteMapDataSourceDesigner);
      }
      
      [DispId(66)]
      public new IHierarchicalDataSourceDesigner AsIHierarchicalDataSourceDesigner()
      {
        return ClrUtils.Wrap<IHierarchicalDataSourceDesigner>(this._SiteMapDataSourceDesigner);
      }
      
      [DispId(67)]
      public new IDataSourceDesigner AsIDataSourceDesigner()
      {
        return ClrUtils.Wrap<IDataSourceDesigner>(this._SiteMapDataSourceDesigner);
      }
      
      /// <summary>
      /// Hides object.GetType and reports the inner designer's runtime type, not the wrapper's.
      /// </summary>
      [DispId(68)]
      public Type GetType()
      {
        return (Type)this._SiteMapDataSourceDesigner.GetType();
      }
      
      [DispId(69)]
      public Type GetWrappedType()
      {
        // base.GetType() is object.GetType on this wrapper, so this returns the wrapper's own
        // type, the reverse of GetType above.
        return (Type)base.GetType();
      }
      
      [DispId(70)]
      public object Unwrap()
      {
        // Returns the inner designer itself, not a copy.
        return this._SiteMapDataSourceDesigner;
      }
      
      [DispId(71)]
      public IntPtr AsPointer()
      {
        // Like AsClrObject below, this works on the inner designer, not on the wrapper.
        return ClrUtils.AsPointer(this._SiteMapDataSourceDesigner);
      }
      
      [DispId(72)]
      public ClrObject AsClrObject()
      {
        return ClrUtils.AsClrObject(this._SiteMapDataSourceDesigner);
      }
      
      /// <summary>
      /// Returns the base wrapped object
      /// </summary>
      /// <returns>The base wrapped object</returns>
      /// <param name="siteMapDataSourceDesigner">The wrapped object</param>
      public static implicit operator SiteMapDataSourceDesigner(System.Web.UI.Design.WebControls.SiteMapDataSourceDesigner siteMapDataSourceDesigner)
      {
        // Null maps to null. Any other designer gets a new wrapper each time, so == on two such
        // wrappers compares wrapper references, not designers.
        return (siteMapDataSourceDesigner != null) ? new SiteMapDataSourceDesigner(siteMapDataSourceDesigner) : null;
      }
      
      /// <summary>
      /// Returns the base wrapped object
      /// </summary>
      /// <returns>The base wrapped object</returns>
      /// <param name="siteMapDataSourceDesigner">The wrapped object</param>
      public static implicit operator System.Web.UI.Design.WebControls.SiteMapDataSourceDesigner(SiteMapDataSourceDesigner siteMapDataSourceDesigner)
      {
        // Yields the wrapped designer itself, or null for a null wrapper.
        return (siteMapDataSourceDesigner != null) ? siteMapDataSourceDesigner._SiteMapDataSourceDesigner : null;
      }
      
      /// <summary>
      /// Wraps a ClrPointer object back to its original instance
      /// </summary>
      /// <returns>The unwrapped object</returns>
      /// <param name="rObject">The ClrPointer based wrapper</param>
      public static implicit operator SiteMapDataSourceDesigner(ClrObject rObject)
      {
        // The result of UnwrapObject is cast to SiteMapDataSourceDesigner, so a ClrObject holding
        // an object of another type throws InvalidCastException.
        if (rObject != null)
        {return new SiteMapDataSourceDesigner((System.Web.UI.Design.WebControls.SiteMapDataSourceDesigner)ClrUtils.UnwrapObject(rObject));
        }
        return (SiteMapDataSourceDesigner)null;
      }
      
      /// <summary>
      /// Returns the object's ClrPointerWrapper
      /// </summary>
      /// <returns>The wrapped object ClrPointer</returns>
      /// <param name="siteMapDataSourceDesigner">The CLR object intance</param>
      public static implicit operator ClrObject(SiteMapDataSourceDesigner siteMapDataSourceDesigner)
      {
        // Converts the inner designer rather than the wrapper, and null stays null.
        return (siteMapDataSourceDesigner != null) ? ClrUtils.AsClrObject(siteMapDataSourceDesigner._SiteMapDataSourceDesigner) : null;
      }
      
  }
}
