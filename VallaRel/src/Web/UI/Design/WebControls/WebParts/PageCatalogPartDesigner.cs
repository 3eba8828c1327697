using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Net.Security;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Windows;
using VallaRel.ComponentModel.DataAnnotations;
using VallaRel.ComponentModel.Design;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.ServiceModel.Configuration;
using VallaRel.Transactions;

namespace VallaRel.Web.UI.Design.WebControls.WebParts 
{
  /// <summary>
  /// Wraps one ASP.NET page catalog part designer for scripting and COM callers. Every member
  /// forwards to that inner designer, so this class keeps no state of its own.
  /// </summary>
  public class PageCatalogPartDesigner : IClrObject
  {
    /// <summary>
    /// This is the only field. Conversions, equality, hashing and the As* views all read it, so it
    /// must stay set.
    /// </summary>
    private System.Web.UI.Design.WebControls.WebParts.PageCatalogPartDesigner
      _PageCatalogPartDesigner;

    /// <summary>
    /// There is no null check. A null passed here is stored, and every forwarding member then
    /// throws NullReferenceException.
    /// </summary>
    public PageCatalogPartDesigner(System.Web.UI.Design.WebControls.WebParts.PageCatalogPartDesigner pageCatalogPartDesigner)
    { _PageCatalogPartDesigner = pageCatalogPartDesigner; }
    public PageCatalogPartDesigner()
    { _PageCatalogPartDesigner = new System.Web.UI.Design.WebControls.WebParts.PageCatalogPartDesigner(); }
    /// <summary>
    /// Takes the inner object out of a wrapper typed as the base catalog part designer and wraps it
    /// as this type. The base wrapper has to hold a page catalog part designer.
    /// </summary>
    public PageCatalogPartDesigner(CatalogPartDesigner catalogpartdesigner)
      : this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.WebParts.PageCatalogPartDesigner>(catalogpartdesigner))
    { }

    /// <summary> Creates an instance of <see cref="PageCatalogPartDesigner" /> from wrapped IL object</summary>
    public static implicit operator PageCatalogPartDesigner(System.Web.UI.Design.WebControls.WebParts.PageCatalogPartDesigner pageCatalogPartDesigner)
    {
      // A null inner designer gives a null wrapper, not a wrapper around null. The other three
      // conversions follow the same null-to-null rule.
      if (pageCatalogPartDesigner != null) return new PageCatalogPartDesigner(pageCatalogPartDesigner);
      return null;
    }

    /// <summary> Gets wrapped IL object from this instance </summary>
    public static implicit operator System.Web.UI.Design.WebControls.WebParts.PageCatalogPartDesigner(PageCatalogPartDesigner pageCatalogPartDesigner)
    {
      if (pageCatalogPartDesigner != null) return pageCatalogPartDesigner._PageCatalogPartDesigner;
      return null;
    }

    /// <summary> Creates an instance of <see cref="PageCatalogPartDesigner" /> from <see cref="ClrObject" /> rObject </summary>
    public static implicit operator PageCatalogPartDesigner(ClrObject rObject)
    {
      // The handle is unwrapped and then cast. A handle to any other type throws
      // InvalidCastException at this cast.
      if (rObject != null) return new PageCatalogPartDesigner((System.Web.UI.Design.WebControls.WebParts.PageCatalogPartDesigner)(ClrUtils.UnwrapObject(rObject)));
      return null;
    }

    /// <summary> Creates an instance of <see cref="ClrObject" /> from this instance </summary>
    public static implicit operator ClrObject(PageCatalogPartDesigner pageCatalogPartDesigner)
    {
      // Returns a handle to the inner designer, not to this wrapper.
      if (pageCatalogPartDesigner != null) return ClrUtils.AsClrObject(pageCatalogPartDesigner._PageCatalogPartDesigner);
      return null;
    }

    /// <summary>
    /// COM and scripting callers can bind by these DispId numbers. Renumbering or reusing an id
    /// would send existing late-bound calls to a different member.
    /// </summary>
    [DispId(0)] public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists { get { return (VallaRel.ComponentModel.Design.DesignerActionListCollection)_PageCatalogPartDesigner.ActionLists; } }
    [DispId(1)] public bool AllowResize { get { return _PageCatalogPartDesigner.AllowResize; } }
    [DispId(2)] public DesignerAutoFormatCollection AutoFormats { get { return (DesignerAutoFormatCollection)_PageCatalogPartDesigner.AutoFormats; } }
    [DispId(3)] public string ID { get { return _PageCatalogPartDesigner.ID; } set { _PageCatalogPartDesigner.ID = value; } }
    [DispId(4)] public bool ViewControlCreated { get { return _PageCatalogPartDesigner.ViewControlCreated; } set { _PageCatalogPartDesigner.ViewControlCreated = value; } }
    [DispId(5)] public TemplateGroupCollection TemplateGroups { get { return (TemplateGroupCollection)_PageCatalogPartDesigner.TemplateGroups; } }
    [DispId(6)] public Control ViewControl { get { return (Control)_PageCatalogPartDesigner.ViewControl; } set { _PageCatalogPartDesigner.ViewControl = (System.Web.UI.Control)value; } }
    [DispId(7)] public DataBindingCollection DataBindings { get { return (DataBindingCollection)_PageCatalogPartDesigner.DataBindings; } }
    [DispId(8)] public ExpressionBindingCollection Expressions { get { return (ExpressionBindingCollection)_PageCatalogPartDesigner.Expressions; } }
    [DispId(9)] public VallaRel.Collections.ICollection AssociatedComponents { get { return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_PageCatalogPartDesigner.AssociatedComponents); } }
    [DispId(10)] public VallaRel.ComponentModel.IComponent Component { get { return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_PageCatalogPartDesigner.Component); } }
    [DispId(11)] public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs { get { return (VallaRel.ComponentModel.Design.DesignerVerbCollection)_PageCatalogPartDesigner.Verbs; } }

    /// <summary> Gets the design-time markup to display at design-time. </summary>
    [DispId(12)] public string GetDesignTimeHtml() { return _PageCatalogPartDesigner.GetDesignTimeHtml(); }

    /// <summary> Initialize this designer. This is called by the designer host once to associate the designer with its component. </summary>
    [DispId(13)] public void Initialize(VallaRel.ComponentModel.IComponent component) { _PageCatalogPartDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component)); }

    /// <summary> Gets the design-time bounds for this designer. </summary>
    [DispId(14)] public VallaRel.Drawing.Rectangle GetBounds() { return (VallaRel.Drawing.Rectangle)_PageCatalogPartDesigner.GetBounds(); }

    /// <summary> Gets the design-time HTML markup to display at design-time. </summary>
    [DispId(15)] public string GetDesignTimeHtml(DesignerRegionCollection regions) { return _PageCatalogPartDesigner.GetDesignTimeHtml((System.Web.UI.Design.DesignerRegionCollection)regions); }

    /// <summary> Gets the current content from the specified EditableDesignerRegion. </summary>
    [DispId(16)] public string GetEditableDesignerRegionContent(EditableDesignerRegion region) { return _PageCatalogPartDesigner.GetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region); }

    /// <summary> Gets the control persistence content at design time. </summary>
    [DispId(17)] public string GetPersistenceContent() { return _PageCatalogPartDesigner.GetPersistenceContent(); }

    /// <summary> Returns resources for this control and its contained controls to the specified IDesignTimeResourceWriter. </summary>
    [DispId(18)] public void Localize(IDesignTimeResourceWriter resourceWriter) { _PageCatalogPartDesigner.Localize(ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter)); }

    /// <summary> Gets a ViewRendering instance containing design-time markup, content definitions, and other rendering data for the current view. </summary>
    [DispId(19)] public ViewRendering GetViewRendering() { return (ViewRendering)_PageCatalogPartDesigner.GetViewRendering(); }

    /// <summary> Invalidates the design-time rendering. </summary>
    [DispId(20)] public void Invalidate() { _PageCatalogPartDesigner.Invalidate(); }

    /// <summary> Invalidates the specified region of the design-time rendering. </summary>
    [DispId(21)] public void Invalidate(VallaRel.Drawing.Rectangle rectangle) { _PageCatalogPartDesigner.Invalidate((System.Drawing.Rectangle)rectangle); }

    /// <summary> Called when an auto-format scheme has been applied. </summary>
    [DispId(22)] public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat) { _PageCatalogPartDesigner.OnAutoFormatApplied((System.Web.UI.Design.DesignerAutoFormat)appliedAutoFormat); }

    /// <summary> Called when the component is changed. </summary>
    [DispId(23)] public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce) { _PageCatalogPartDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce); }
    /// <summary>
    /// This overload exists so callers holding a generic handle can pass it under its own DispId.
    /// It unwraps the sender just as the object overload does, so the inner designer sees the same
    /// value either way.
    /// </summary>
    [DispId(24)] public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce) { _PageCatalogPartDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce); }

    /// <summary> Called when the component is changing. </summary>
    [DispId(25)] public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce) { _PageCatalogPartDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce); }
    /// <summary>
    /// Same overload pairing as OnComponentChanged: the handle form unwraps the sender the same way
    /// as the object form.
    /// </summary>
    [DispId(26)] public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce) { _PageCatalogPartDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce); }

    /// <summary> Registers the specified clone control as a clone of the original control. </summary>
    [DispId(27)] public void RegisterClone(object original, object clone) { _PageCatalogPartDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone)); }
    /// <summary>
    /// Both arguments are unwrapped, so the inner designer records the clone against the underlying
    /// objects rather than their handles.
    /// </summary>
    [DispId(28)] public void RegisterClone(ClrObject original, ClrObject clone) { _PageCatalogPartDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone)); }

    /// <summary> Sets the current content for the specified EditableDesignerRegion. </summary>
    [DispId(29)] public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content) { _PageCatalogPartDesigner.SetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region, content); }

    /// <summary> Updates the design-time markup. </summary>
    [DispId(30)] public void UpdateDesignTimeHtml() { _PageCatalogPartDesigner.UpdateDesignTimeHtml(); }

    /// <summary> Called when the Parent property for the component has been set. </summary>
    [DispId(31)] public void OnSetParent() { _PageCatalogPartDesigner.OnSetParent(); }

    /// <summary> Cleans up the resources this designer is using, including any memory it has allocated. </summary>
    [DispId(32)] public void Dispose() { _PageCatalogPartDesigner.Dispose(); }

    /// <summary> Invokes this designer's default action. If the designer's component has no events, this method will throw an exception. </summary>
    [DispId(33)] public void DoDefaultAction() { _PageCatalogPartDesigner.DoDefaultAction(); }

    /// <summary> Initializes a previously existing object. </summary>
    [DispId(34)] public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues) { _PageCatalogPartDesigner.InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues)); }

    /// <summary> Initializes a newly created object. </summary>
    [DispId(35)] public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues) { _PageCatalogPartDesigner.InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues)); }
    /// <summary>
    /// The text comes from the inner designer, so it describes the ASP.NET object, not this
    /// wrapper.
    /// </summary>
    [DispId(36)] public override string ToString() { return _PageCatalogPartDesigner.ToString(); }
    /// <summary>
    /// The argument is unwrapped before comparing, so equality is decided by the inner designer's
    /// Equals.
    /// </summary>
    [DispId(37)] public override bool Equals(object obj) { return _PageCatalogPartDesigner.Equals(ClrUtils.UnwrapObject(obj)); }
    [DispId(38)] public bool Equals(ClrObject obj) { return _PageCatalogPartDesigner.Equals(ClrUtils.UnwrapObject(obj)); }
    /// <summary>
    /// The hash comes from the inner designer, which keeps it consistent with the Equals overloads
    /// above.
    /// </summary>
    [DispId(39)] public override int GetHashCode() { return _PageCatalogPartDesigner.GetHashCode(); }
    /// <summary>
    /// Each As* view wraps the same inner designer under another type. Calls through a view act on
    /// the object this wrapper holds.
    /// </summary>
    [DispId(40)] public CatalogPartDesigner AsCatalogPartDesigner() { return ClrUtils.Wrap<CatalogPartDesigner>(_PageCatalogPartDesigner); }
    [DispId(41)] public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner() { return ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_PageCatalogPartDesigner); }
    [DispId(42)] public VallaRel.ComponentModel.Design.IDesigner AsIDesigner() { return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_PageCatalogPartDesigner); }
    [DispId(43)] public IDisposable AsIDisposable() { return ClrUtils.Wrap<IDisposable>(_PageCatalogPartDesigner); }
    [DispId(44)] public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter() { return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_PageCatalogPartDesigner); }
    [DispId(45)] public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer() { return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_PageCatalogPartDesigner); }
    /// <summary>
    /// Hides object.GetType. Through this member, callers see the inner designer's runtime type.
    /// </summary>
    [DispId(46)] public new Type GetType() { return (Type)_PageCatalogPartDesigner.GetType(); }
    [DispId(47)] public Type GetWrappedType() { return (Type)base.GetType(); }
    /// <summary>
    /// Hands out the inner designer itself. Changes made through it are seen by this wrapper.
    /// </summary>
    [DispId(48)] public object Unwrap() { return _PageCatalogPartDesigner; }
    [DispId(49)] public IntPtr AsPointer() { return ClrUtils.AsPointer(_PageCatalogPartDesigner); }
    [DispId(50)] public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_PageCatalogPartDesigner); }
  }
}
