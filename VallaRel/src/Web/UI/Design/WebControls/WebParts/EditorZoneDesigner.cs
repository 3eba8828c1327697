/*
 * Exposes a System.Web.UI.Design EditorZoneDesigner through a VallaRel object whose members carry
 * fixed dispatch ids. Each property and most methods pass straight through to the one held
 * designer. Arguments go from VallaRel types to System types on the way in, and results come back
 * out, either by a cast or through ClrUtils Wrap, UnWrap and UnwrapObject. Four implicit operators
 * move values between the wrapper, the inner designer and a ClrObject, and each turns null into
 * null. The wrapper keeps no state besides the inner reference, so every call works directly on
 * that designer.
 */
namespace VallaRel.Web.UI.Design.WebControls.WebParts
{

  using System;
  using System.Runtime.InteropServices;

  public class EditorZoneDesigner
    : VallaRel.IClrObject
  {
    
    /// <summary>
    /// The designer that every member forwards to. Only the constructors assign it, and no member
    /// checks it for null, so a wrapper built around null throws NullReferenceException on first
    /// use.
    /// </summary>
    private System.Web.UI.Design.WebControls.WebParts.EditorZoneDesigner _EditorZoneDesigner;

    #region Constructors
    
    /// <summary>
    /// Stores the given reference as it is. Null is accepted here and fails only when a member is
    /// later called.
    /// </summary>
    public EditorZoneDesigner(System.Web.UI.Design.WebControls.WebParts.EditorZoneDesigner  editorZoneDesigner)
    {
      _EditorZoneDesigner = editorZoneDesigner;
    }
    
    /// <summary>
    /// Creates a new inner designer. It has no component until Initialize is called with one.
    /// </summary>
    public EditorZoneDesigner()
    {
      _EditorZoneDesigner = new System.Web.UI.Design.WebControls.WebParts.EditorZoneDesigner();
    }
    
    /// <summary>
    /// Gets the System EditorZoneDesigner behind the ToolZoneDesigner wrapper through
    /// ClrUtils.UnWrap and chains to the first constructor, so this wrapper acts on that same
    /// designer.
    /// </summary>
    public EditorZoneDesigner(ToolZoneDesigner  toolzonedesigner)
      : this((System.Web.UI.Design.WebControls.WebParts.EditorZoneDesigner)VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.WebParts.EditorZoneDesigner>(toolzonedesigner))
    {
      
    }
    
    #endregion Constructors
    
    /// <summary>
    /// Each conversion builds a new wrapper object, even when the same designer is converted twice.
    /// </summary>
    public static implicit operator EditorZoneDesigner(System.Web.UI.Design.WebControls.WebParts.EditorZoneDesigner editorZoneDesigner)
    {
      if((editorZoneDesigner != null))
      {
        return new EditorZoneDesigner(editorZoneDesigner);
      }
      else
      {
        return null;
      }
    }
    
    /// <summary>
    /// Returns the held reference itself, so changes made through either side are visible on the
    /// other.
    /// </summary>
    public static implicit operator System.Web.UI.Design.WebControls.WebParts.EditorZoneDesigner(EditorZoneDesigner editorZoneDesigner)
    {
      if((editorZoneDesigner != null))
      {
        return editorZoneDesigner._EditorZoneDesigner;
      }
      else
      {
        return null;
      }
    }
    
    /// <summary>
    /// The ClrObject is unwrapped and then cast. If the object behind it is not an
    /// EditorZoneDesigner, the cast throws InvalidCastException. If unwrapping yields null, the
    /// result is a wrapper around null rather than null.
    /// </summary>
    public static implicit operator EditorZoneDesigner(VallaRel.ClrObject rObject)
    {
      if((rObject != null))
      {
        return new EditorZoneDesigner((System.Web.UI.Design.WebControls.WebParts.EditorZoneDesigner)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      }
      else
      {
        return null;
      }
    }
    
    /// <summary>
    /// Produces the same result as the AsClrObject method below, for callers that hold only the
    /// wrapper type.
    /// </summary>
    public static implicit operator VallaRel.ClrObject(EditorZoneDesigner editorZoneDesigner)
    {
      if((editorZoneDesigner != null))
      {
        return VallaRel.Common.ClrUtils.AsClrObject(editorZoneDesigner._EditorZoneDesigner);
      }
      else
      {
        return null;
      }
    }
    #region Properties
    
    /// <summary>
    /// The DispId values 0 to 50 give each member a fixed dispatch number, so late-bound callers
    /// that rely on these numbers break if members are renumbered or reordered.
    /// </summary>
    [DispId(0)]
    public DesignerAutoFormatCollection AutoFormats
    {
      get
      { 
        // Read on every access with no caching, so the value follows the designer's current state.
        return (DesignerAutoFormatCollection)_EditorZoneDesigner.AutoFormats;
      }
    }

    [DispId(1)]
    public TemplateGroupCollection TemplateGroups
    {
      get
      { 
        return (TemplateGroupCollection)_EditorZoneDesigner.TemplateGroups;
      }
    }

    [DispId(2)]
    public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
    {
      get
      { 
        return (VallaRel.ComponentModel.Design.DesignerActionListCollection)_EditorZoneDesigner.ActionLists;
      }
    }

    [DispId(3)]
    public bool AllowResize
    {
      get
      { 
        return _EditorZoneDesigner.AllowResize;
      }
    }

    [DispId(4)]
    public string ID
    {
      get
      { 
        return _EditorZoneDesigner.ID;
      }
      // Writes straight into the designer, with no check or conversion on the string.
      set
      { 
        _EditorZoneDesigner.ID = value;
      }
    }

    [DispId(5)]
    public bool ViewControlCreated
    {
      get
      { 
        return _EditorZoneDesigner.ViewControlCreated;
      }
      set
      { 
        _EditorZoneDesigner.ViewControlCreated = value;
      }
    }

    [DispId(6)]
    public Control ViewControl
    {
      get
      { 
        return (Control)_EditorZoneDesigner.ViewControl;
      }
      set
      { 
        // The value is cast to System.Web.UI.Control before it reaches the designer. The getter
        // applies the reverse cast.
        _EditorZoneDesigner.ViewControl = (System.Web.UI.Control)value;
      }
    }

    [DispId(7)]
    public DataBindingCollection DataBindings
    {
      get
      { 
        return (DataBindingCollection)_EditorZoneDesigner.DataBindings;
      }
    }

    [DispId(8)]
    public ExpressionBindingCollection Expressions
    {
      get
      { 
        return (ExpressionBindingCollection)_EditorZoneDesigner.Expressions;
      }
    }

    [DispId(9)]
    public VallaRel.Collections.ICollection AssociatedComponents
    {
      get
      { 
        // Interface-typed results go through ClrUtils.Wrap instead of a cast, as Component does
        // below.
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_EditorZoneDesigner.AssociatedComponents);
      }
    }

    [DispId(10)]
    public VallaRel.ComponentModel.IComponent Component
    {
      get
      { 
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_EditorZoneDesigner.Component);
      }
    }

    [DispId(11)]
    public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
    {
      get
      { 
        return (VallaRel.ComponentModel.Design.DesignerVerbCollection)_EditorZoneDesigner.Verbs;
      }
    }
    
    #endregion Properties
    
    #region Methods
        
    [DispId(12)]
    public string GetDesignTimeHtml()
    {
      return _EditorZoneDesigner.GetDesignTimeHtml();
    }    

    [DispId(13)]
    public string GetDesignTimeHtml(DesignerRegionCollection regions)
    {
      // The regions collection is cast to the System type so the designer can fill it while it
      // builds the HTML.
      return _EditorZoneDesigner.GetDesignTimeHtml((System.Web.UI.Design.DesignerRegionCollection)regions);
    }    

    [DispId(14)]
    public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
    {
      return _EditorZoneDesigner.GetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region);
    }    

    [DispId(15)]
    public void Initialize(VallaRel.ComponentModel.IComponent component)
    {
      // The VallaRel component is unwrapped to a System IComponent first. Call this before members
      // that depend on Component.
      _EditorZoneDesigner.Initialize(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
    }    

    [DispId(16)]
    public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
    {
      _EditorZoneDesigner.SetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region, content);
    }    

    [DispId(17)]
    public VallaRel.Drawing.Rectangle GetBounds()
    {
      return (VallaRel.Drawing.Rectangle)_EditorZoneDesigner.GetBounds();
    }    

    [DispId(18)]
    public string GetPersistenceContent()
    {
      return _EditorZoneDesigner.GetPersistenceContent();
    }    

    [DispId(19)]
    public void Localize(IDesignTimeResourceWriter resourceWriter)
    {
      _EditorZoneDesigner.Localize(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
    }    

    [DispId(20)]
    public ViewRendering GetViewRendering()
    {
      return (ViewRendering)_EditorZoneDesigner.GetViewRendering();
    }    

    [DispId(21)]
    public void Invalidate()
    {
      _EditorZoneDesigner.Invalidate();
    }    

    [DispId(22)]
    public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
    {
      _EditorZoneDesigner.Invalidate((System.Drawing.Rectangle)rectangle);
    }    

    [DispId(23)]
    public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
    {
      _EditorZoneDesigner.OnAutoFormatApplied((System.Web.UI.Design.DesignerAutoFormat)appliedAutoFormat);
    }    

    [DispId(24)]
    public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
    {
      // This overload and the ClrObject overload below both pass the sender through UnwrapObject,
      // so the designer receives a plain object whichever kind of sender the caller holds.
      _EditorZoneDesigner.OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
    }    

    [DispId(25)]
    public void OnComponentChanged(VallaRel.ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
    {
      _EditorZoneDesigner.OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
    }    

    [DispId(26)]
    public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
    {
      // Follows the same pattern as OnComponentChanged. The plain-object and ClrObject overloads
      // behave the same.
      _EditorZoneDesigner.OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
    }    

    [DispId(27)]
    public void OnComponentChanging(VallaRel.ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
    {
      _EditorZoneDesigner.OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
    }    

    [DispId(28)]
    public void RegisterClone(object original, object clone)
    {
      // Both the original and the clone are unwrapped before they reach the designer.
      _EditorZoneDesigner.RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
    }    

    [DispId(29)]
    public void RegisterClone(VallaRel.ClrObject original, VallaRel.ClrObject clone)
    {
      _EditorZoneDesigner.RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
    }    

    [DispId(30)]
    public void UpdateDesignTimeHtml()
    {
      _EditorZoneDesigner.UpdateDesignTimeHtml();
    }    

    [DispId(31)]
    public void OnSetParent()
    {
      _EditorZoneDesigner.OnSetParent();
    }    

    [DispId(32)]
    public void Dispose()
    {
      // Disposes the inner designer but keeps the reference, so later calls through this wrapper
      // reach a disposed designer.
      _EditorZoneDesigner.Dispose();
    }    

    [DispId(33)]
    public void DoDefaultAction()
    {
      _EditorZoneDesigner.DoDefaultAction();
    }    

    [DispId(34)]
    public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
    {
      // The VallaRel dictionary is unwrapped to System.Collections.IDictionary.
      // InitializeNewComponent below does the same.
      _EditorZoneDesigner.InitializeExistingComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
    }    

    [DispId(35)]
    public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
    {
      _EditorZoneDesigner.InitializeNewComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
    }    

    [DispId(36)]
    public override string ToString()
    {
      return _EditorZoneDesigner.ToString();
    }    

    [DispId(37)]
    public override bool Equals(object obj)
    {
      // The argument is unwrapped first, so the comparison runs against the inner designer rather
      // than against this wrapper.
      return _EditorZoneDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }    

    [DispId(38)]
    public bool Equals(VallaRel.ClrObject obj)
    {
      return _EditorZoneDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }    

    [DispId(39)]
    public override int GetHashCode()
    {
      // Taken from the inner designer, which keeps it in line with Equals, since Equals also
      // compares against the inner object.
      return _EditorZoneDesigner.GetHashCode();
    }    

    [DispId(40)]
    public ToolZoneDesigner AsToolZoneDesigner()
    {
      // This and the As methods after it wrap the same inner designer under a base-class or
      // interface view. No new designer is created.
      return VallaRel.Common.ClrUtils.Wrap<ToolZoneDesigner>(_EditorZoneDesigner);
    }    

    [DispId(41)]
    public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_EditorZoneDesigner);
    }    

    [DispId(42)]
    public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_EditorZoneDesigner);
    }    

    [DispId(43)]
    public System.IDisposable AsIDisposable()
    {
      return VallaRel.Common.ClrUtils.Wrap<System.IDisposable>(_EditorZoneDesigner);
    }    

    [DispId(44)]
    public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_EditorZoneDesigner);
    }    

    [DispId(45)]
    public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_EditorZoneDesigner);
    }    

    [DispId(46)]
    public VallaRel.Type GetType()
    {
      // Hides object.GetType and reports the inner designer's type, the
      // System.Web.UI.Design.WebControls.WebParts EditorZoneDesigner, cast to VallaRel.Type.
      return (Type)_EditorZoneDesigner.GetType();
    }    

    [DispId(47)]
    public Type GetWrappedType()
    {
      // base.GetType reaches object.GetType, so this reports the runtime type of the wrapper
      // itself, unlike GetType above.
      return (Type)base.GetType();
    }    

    [DispId(48)]
    public object Unwrap()
    {
      // Returns the raw inner designer typed as object, with no conversion.
      return _EditorZoneDesigner;
    }    

    [DispId(49)]
    public VallaRel.IntPtr AsPointer()
    {
      // The pointer comes from ClrUtils for the inner designer, not for this wrapper.
      return VallaRel.Common.ClrUtils.AsPointer(_EditorZoneDesigner);
    }    

    [DispId(50)]
    public VallaRel.ClrObject AsClrObject()
    {
      // Converts the inner designer, matching the implicit conversion to ClrObject.
      return VallaRel.Common.ClrUtils.AsClrObject(_EditorZoneDesigner);
    }    

    #endregion
    	
  }
  
}
