/*
 * Wraps a System.Web.UI.Design.WebControls.BaseValidatorDesigner in a VallaRel class so it can be
 * reached through dispatch calls, with a DispId on every public member. Each property and method
 * forwards to the one wrapped instance held in the private field. Arguments that are VallaRel
 * views are unwrapped with ClrUtils before the call, and results come back as VallaRel types.
 * Implicit operators convert between the wrapper, the System designer and ClrObject in both
 * directions, and each maps null to null. Nothing is cached or copied, so every member reads and
 * changes the live designer.
 */
using System;
using VallaRel;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Drawing;


namespace VallaRel.Web.UI.Design.WebControls
{
  public class BaseValidatorDesigner : IClrObject
  {
    /// <summary>
    /// The wrapped designer that every member below dereferences; all constructors set it, and it
    /// is never reassigned afterwards.
    /// </summary>
    private System.Web.UI.Design.WebControls.BaseValidatorDesigner _BaseValidatorDesigner;
    public BaseValidatorDesigner(System.Web.UI.Design.WebControls.BaseValidatorDesigner baseValidatorDesigner)
    {
      this._BaseValidatorDesigner = baseValidatorDesigner;
    }
    public BaseValidatorDesigner()
    {
      // Creates a fresh System designer, so a wrapper built this way has no component until
      // Initialize is called.
      this._BaseValidatorDesigner = new System.Web.UI.Design.WebControls.BaseValidatorDesigner();
    }
    /// <summary>
    /// Unwraps the PreviewControlDesigner view to its underlying System BaseValidatorDesigner, then
    /// chains to the wrapping constructor, so both wrappers share one designer.
    /// </summary>
    public BaseValidatorDesigner(PreviewControlDesigner previewcontroldesigner) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.BaseValidatorDesigner>(previewcontroldesigner)) { }
    /// <summary>
    /// Builds a new wrapper on every conversion, so converting the same designer twice yields two
    /// wrapper objects; Equals and GetHashCode defer to the wrapped designer, so those two compare
    /// equal.
    /// </summary>
    public static implicit operator VallaRel.Web.UI.Design.WebControls.BaseValidatorDesigner(System.Web.UI.Design.WebControls.BaseValidatorDesigner baseValidatorDesigner)
    {
      if (ReferenceEquals(baseValidatorDesigner, null))
        return null;
      return new VallaRel.Web.UI.Design.WebControls.BaseValidatorDesigner(baseValidatorDesigner);
    }
    /// <summary>
    /// Hands back the wrapped instance itself, so changes made through either reference are seen by
    /// both.
    /// </summary>
    public static implicit operator System.Web.UI.Design.WebControls.BaseValidatorDesigner (VallaRel.Web.UI.Design.WebControls.BaseValidatorDesigner baseValidatorDesigner)
    {
      if (ReferenceEquals(baseValidatorDesigner, null))
        return null;
      return baseValidatorDesigner._BaseValidatorDesigner;
    }
    /// <summary>
    /// The explicit cast throws InvalidCastException when the ClrObject unwraps to anything other
    /// than a System BaseValidatorDesigner.
    /// </summary>
    public static implicit operator VallaRel.Web.UI.Design.WebControls.BaseValidatorDesigner(ClrObject rObject)
    {
      if (rObject == null)
        return null;
      return new VallaRel.Web.UI.Design.WebControls.BaseValidatorDesigner((System.Web.UI.Design.WebControls.BaseValidatorDesigner)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
    }
    public static implicit operator ClrObject(VallaRel.Web.UI.Design.WebControls.BaseValidatorDesigner baseValidatorDesigner)
    {
      if (ReferenceEquals(baseValidatorDesigner, null))
        return null;
      return VallaRel.Common.ClrUtils.AsClrObject(baseValidatorDesigner._BaseValidatorDesigner);
    }

    /// <summary>
    /// Each DispId fixes the dispatch identifier a late-bound caller uses for the member;
    /// renumbering changes which member an existing identifier reaches. The return converts the
    /// System collection to the VallaRel type through an implicit conversion.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
    {
      get
      {
        return this._BaseValidatorDesigner.ActionLists;
      }
    }

    [System.Runtime.InteropServices.DispId(1)]
    public bool AllowResize
    {
      get
      {
        return this._BaseValidatorDesigner.AllowResize;
      }
    }

    [System.Runtime.InteropServices.DispId(2)]
    public VallaRel.Web.UI.Design.DesignerAutoFormatCollection AutoFormats
    {
      get
      {
        return this._BaseValidatorDesigner.AutoFormats;
      }
    }

    /// <summary>
    /// Reads and writes go straight to the wrapped designer's ID, with no checks here.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public string ID
    {
      get
      {
        return this._BaseValidatorDesigner.ID;
      }
      set
      {
        this._BaseValidatorDesigner.ID = value;
      }
    }

    [System.Runtime.InteropServices.DispId(4)]
    public bool ViewControlCreated
    {
      get
      {
        return this._BaseValidatorDesigner.ViewControlCreated;
      }
      set
      {
        this._BaseValidatorDesigner.ViewControlCreated = value;
      }
    }

    [System.Runtime.InteropServices.DispId(5)]
    public VallaRel.Web.UI.Design.TemplateGroupCollection TemplateGroups
    {
      get
      {
        return this._BaseValidatorDesigner.TemplateGroups;
      }
    }

    /// <summary>
    /// Assigning passes the VallaRel control through an implicit conversion to the System control
    /// the wrapped designer stores.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public VallaRel.Web.UI.Control ViewControl
    {
      get
      {
        return this._BaseValidatorDesigner.ViewControl;
      }
      set
      {
        this._BaseValidatorDesigner.ViewControl = value;
      }
    }

    [System.Runtime.InteropServices.DispId(7)]
    public VallaRel.Web.UI.DataBindingCollection DataBindings
    {
      get
      {
        return this._BaseValidatorDesigner.DataBindings;
      }
    }

    [System.Runtime.InteropServices.DispId(8)]
    public VallaRel.Web.UI.ExpressionBindingCollection Expressions
    {
      get
      {
        return this._BaseValidatorDesigner.Expressions;
      }
    }

    [System.Runtime.InteropServices.DispId(9)]
    public VallaRel.Collections.ICollection AssociatedComponents
    {
      get
      {
        // The System collection is wrapped so that script callers get the VallaRel view of it.
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._BaseValidatorDesigner.AssociatedComponents);
      }
    }

    /// <summary>
    /// C# allows no user-defined conversion to or from an interface type, so interface results such
    /// as IComponent go through ClrUtils.Wrap instead of an implicit operator.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    public VallaRel.ComponentModel.IComponent Component
    {
      get
      {
        return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(this._BaseValidatorDesigner.Component);
      }
    }

    [System.Runtime.InteropServices.DispId(11)]
    public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
    {
      get
      {
        return this._BaseValidatorDesigner.Verbs;
      }
    }

    [System.Runtime.InteropServices.DispId(12)]
    public string GetDesignTimeHtml()
    {
      return this._BaseValidatorDesigner.GetDesignTimeHtml();
    }

    [System.Runtime.InteropServices.DispId(13)]
    public VallaRel.Drawing.Rectangle GetBounds()
    {
      return this._BaseValidatorDesigner.GetBounds();
    }

    /// <summary>
    /// The VallaRel region collection converts implicitly to the System type, so the regions the
    /// designer fills are those of the collection passed in.
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
    public string GetDesignTimeHtml(VallaRel.Web.UI.Design.DesignerRegionCollection regions)
    {
      return this._BaseValidatorDesigner.GetDesignTimeHtml(regions);
    }

    [System.Runtime.InteropServices.DispId(15)]
    public string GetEditableDesignerRegionContent(VallaRel.Web.UI.Design.EditableDesignerRegion region)
    {
      return this._BaseValidatorDesigner.GetEditableDesignerRegionContent(region);
    }

    [System.Runtime.InteropServices.DispId(16)]
    public string GetPersistenceContent()
    {
      return this._BaseValidatorDesigner.GetPersistenceContent();
    }

    /// <summary>
    /// IDesignTimeResourceWriter is an interface, so it must be unwrapped explicitly with UnWrap;
    /// an implicit conversion cannot do it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(17)]
    public void Localize(VallaRel.Web.UI.Design.IDesignTimeResourceWriter resourceWriter)
    {
      this._BaseValidatorDesigner.Localize(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
    }

    [System.Runtime.InteropServices.DispId(18)]
    public VallaRel.Web.UI.Design.ViewRendering GetViewRendering()
    {
      return this._BaseValidatorDesigner.GetViewRendering();
    }

    /// <summary>
    /// Binds the wrapped designer to the component's underlying System IComponent; this is the step
    /// that gives a designer from the parameterless constructor its component.
    /// </summary>
    [System.Runtime.InteropServices.DispId(19)]
    public void Initialize(VallaRel.ComponentModel.IComponent component)
    {
      this._BaseValidatorDesigner.Initialize(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
    }

    [System.Runtime.InteropServices.DispId(20)]
    public void Invalidate()
    {
      this._BaseValidatorDesigner.Invalidate();
    }

    [System.Runtime.InteropServices.DispId(21)]
    public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
    {
      this._BaseValidatorDesigner.Invalidate(rectangle);
    }

    [System.Runtime.InteropServices.DispId(22)]
    public void OnAutoFormatApplied(VallaRel.Web.UI.Design.DesignerAutoFormat appliedAutoFormat)
    {
      this._BaseValidatorDesigner.OnAutoFormatApplied(appliedAutoFormat);
    }

    /// <summary>
    /// The sender is reduced to its raw object before forwarding, so the designer receives the same
    /// sender whether the caller passed a plain object or a ClrObject.
    /// </summary>
    [System.Runtime.InteropServices.DispId(23)]
    public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
    {
      this._BaseValidatorDesigner.OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), ce);
    }

    /// <summary>
    /// Overload taking ClrObject, so dispatch callers holding a ClrObject reach the same unwrapping
    /// path as the object overload.
    /// </summary>
    [System.Runtime.InteropServices.DispId(24)]
    public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
    {
      this._BaseValidatorDesigner.OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), ce);
    }

    [System.Runtime.InteropServices.DispId(25)]
    public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
    {
      this._BaseValidatorDesigner.OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), ce);
    }

    [System.Runtime.InteropServices.DispId(26)]
    public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
    {
      this._BaseValidatorDesigner.OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), ce);
    }

    /// <summary>
    /// Both the original and the clone are unwrapped, so the designer records the underlying
    /// objects, not their wrappers.
    /// </summary>
    [System.Runtime.InteropServices.DispId(27)]
    public void RegisterClone(object original, object clone)
    {
      this._BaseValidatorDesigner.RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
    }

    [System.Runtime.InteropServices.DispId(28)]
    public void RegisterClone(ClrObject original, ClrObject clone)
    {
      this._BaseValidatorDesigner.RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
    }

    [System.Runtime.InteropServices.DispId(29)]
    public void SetEditableDesignerRegionContent(VallaRel.Web.UI.Design.EditableDesignerRegion region, string content)
    {
      this._BaseValidatorDesigner.SetEditableDesignerRegionContent(region, content);
    }

    [System.Runtime.InteropServices.DispId(30)]
    public void UpdateDesignTimeHtml()
    {
      this._BaseValidatorDesigner.UpdateDesignTimeHtml();
    }

    [System.Runtime.InteropServices.DispId(31)]
    public void OnSetParent()
    {
      this._BaseValidatorDesigner.OnSetParent();
    }

    /// <summary>
    /// Disposes the wrapped designer; every other wrapper around the same instance, and the
    /// instance obtained by conversion, is affected too.
    /// </summary>
    [System.Runtime.InteropServices.DispId(32)]
    public void Dispose()
    {
      this._BaseValidatorDesigner.Dispose();
    }

    [System.Runtime.InteropServices.DispId(33)]
    public void DoDefaultAction()
    {
      this._BaseValidatorDesigner.DoDefaultAction();
    }

    /// <summary>
    /// The VallaRel dictionary is unwrapped to the System IDictionary the designer reads its
    /// default values from.
    /// </summary>
    [System.Runtime.InteropServices.DispId(34)]
    public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
    {
      this._BaseValidatorDesigner.InitializeExistingComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
    }

    [System.Runtime.InteropServices.DispId(35)]
    public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
    {
      this._BaseValidatorDesigner.InitializeNewComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
    }

    [System.Runtime.InteropServices.DispId(36)]
    public override string ToString()
    {
      return this._BaseValidatorDesigner.ToString();
    }

    /// <summary>
    /// Equality is decided by the wrapped designer against the unwrapped argument, not by wrapper
    /// identity.
    /// </summary>
    [System.Runtime.InteropServices.DispId(37)]
    public override bool Equals(object obj)
    {
      return this._BaseValidatorDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(38)]
    public bool Equals(ClrObject obj)
    {
      return this._BaseValidatorDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Uses the wrapped designer's hash, which keeps it consistent with Equals, since both defer to
    /// the same instance.
    /// </summary>
    [System.Runtime.InteropServices.DispId(39)]
    public override int GetHashCode()
    {
      return this._BaseValidatorDesigner.GetHashCode();
    }

    /// <summary>
    /// The As* methods return other VallaRel views over the same wrapped designer, letting a caller
    /// reach base-class or interface members through the matching wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(40)]
    public PreviewControlDesigner AsPreviewControlDesigner() { return VallaRel.Common.ClrUtils.Wrap<PreviewControlDesigner>(this._BaseValidatorDesigner); }

    [System.Runtime.InteropServices.DispId(41)]
    public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(this._BaseValidatorDesigner); }

    [System.Runtime.InteropServices.DispId(42)]
    public VallaRel.ComponentModel.Design.IDesigner AsIDesigner() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(this._BaseValidatorDesigner); }

    [System.Runtime.InteropServices.DispId(43)]
    public IDisposable AsIDisposable() { return VallaRel.Common.ClrUtils.Wrap<IDisposable>(this._BaseValidatorDesigner); }

    [System.Runtime.InteropServices.DispId(44)]
    public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(this._BaseValidatorDesigner); }

    [System.Runtime.InteropServices.DispId(45)]
    public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(this._BaseValidatorDesigner); }

    /// <summary>
    /// Hides object.GetType and reports the runtime type of the wrapped designer, converted to
    /// VallaRel.Type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(46)]
    public VallaRel.Type GetType()
    {
      return this._BaseValidatorDesigner.GetType();
    }

    /// <summary>
    /// base.GetType() skips the hiding GetType above and calls object.GetType, so this returns the
    /// System.Type of this wrapper class itself.
    /// </summary>
    [System.Runtime.InteropServices.DispId(47)]
    public System.Type GetWrappedType()
    {
      return base.GetType();
    }

    /// <summary>
    /// Returns the raw wrapped designer as object, the same instance the conversion to the System
    /// type gives back.
    /// </summary>
    [System.Runtime.InteropServices.DispId(48)]
    public object Unwrap() { return this._BaseValidatorDesigner; }

    [System.Runtime.InteropServices.DispId(49)]
    public VallaRel.IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(this._BaseValidatorDesigner); }

    /// <summary>
    /// Same result as the implicit conversion to ClrObject, without its null check, because this
    /// instance always exists here.
    /// </summary>
    [System.Runtime.InteropServices.DispId(50)]
    public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(this._BaseValidatorDesigner); }
  }
}
