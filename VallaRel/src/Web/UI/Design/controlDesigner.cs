/*
 * Wraps a System.Web.UI.Design.ControlDesigner as a VallaRel type whose members carry DispIds for
 * late-bound COM calls. The single field holds the framework designer, and each property and
 * method forwards to it. Arguments whose declared types are VallaRel types are converted with
 * ClrUtils.UnWrap or UnwrapObject, and some results are wrapped with ClrUtils.Wrap. Implicit
 * operators move between the wrapper, the framework designer and ClrObject, with null mapped to
 * null each way. ContainerControlDesigner's constructor accepts one of these wrappers, and its
 * AsControlDesigner asks ClrUtils.Wrap for this type.
 */
using System;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Drawing;
using VallaRel.Web.UI.WebControls;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design{
/// <summary>
/// Has no state besides the wrapped designer, so several wrappers around one designer share every
/// change made through any of them.
/// </summary>
public class ControlDesigner : IClrObject
{
    /// <summary>
    /// No member checks this field for null; a wrapper around null throws NullReferenceException
    /// from each member that dereferences it.
    /// </summary>
    private System.Web.UI.Design.ControlDesigner _ControlDesigner;

    public ControlDesigner(System.Web.UI.Design.ControlDesigner controlDesigner)
    {
        // Keeps the reference as passed, including null.
        _ControlDesigner = controlDesigner;
    }

    public ControlDesigner()
    {
        // The new designer has no component until Initialize runs, so component-dependent members
        // are meaningful only after that call.
        _ControlDesigner = new System.Web.UI.Design.ControlDesigner();
    }

    /// <summary>
    /// Accepts an HtmlControlDesigner wrapper by running it through ClrUtils.UnWrap with
    /// ControlDesigner as the target type, then chains to the wrapping constructor.
    /// </summary>
    public ControlDesigner(HtmlControlDesigner htmlcontroldesigner)
        : this(ClrUtils.UnWrap<System.Web.UI.Design.ControlDesigner>(htmlcontroldesigner))
    {
    }

    public static implicit operator ControlDesigner(System.Web.UI.Design.ControlDesigner controlDesigner)
    {
        // Casting to object makes this a reference check, so null converts to null instead of to
        // an empty wrapper.
        if ((object)controlDesigner != null)
        {
            return new ControlDesigner(controlDesigner);
        }
        return null;
    }

    public static implicit operator System.Web.UI.Design.ControlDesigner(ControlDesigner controlDesigner)
    {
        // This class defines no ==, so the check is by reference, and a null wrapper yields a null
        // framework designer.
        if (controlDesigner != null)
        {
            return controlDesigner._ControlDesigner;
        }
        return null;
    }

    public static implicit operator ControlDesigner(ClrObject rObject)
    {
        // The check against a typed null uses ClrObject's own equality; null in gives null out.
        if (!(rObject == (ClrObject)null))
        {
            // The explicit cast throws InvalidCastException if the unwrapped object is not a
            // ControlDesigner or a subclass of one.
            return new ControlDesigner((System.Web.UI.Design.ControlDesigner)ClrUtils.UnwrapObject(rObject));
        }
        return null;
    }

    public static implicit operator ClrObject(ControlDesigner controlDesigner)
    {
        if (controlDesigner != null)
        {
            // Hands the framework designer, not the wrapper, to ClrUtils.AsClrObject.
            return ClrUtils.AsClrObject(controlDesigner._ControlDesigner);
        }
        return null;
    }
    
    /// <summary>
    /// DispIds here run from 0 to 50 with one per member. Callers that bind late depend on these
    /// numbers, and they do not match the numbers on same-named members of
    /// ContainerControlDesigner.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public DesignerActionListCollection ActionLists
    {
        get
        {
            return _ControlDesigner.ActionLists;
        }
    }

    [System.Runtime.InteropServices.DispId(1)]	
    public bool AllowResize
    {
        get
        {
            return _ControlDesigner.AllowResize;
        }
    }

    [System.Runtime.InteropServices.DispId(2)]	
    public DesignerAutoFormatCollection AutoFormats
    {
        get
        {
            return _ControlDesigner.AutoFormats;
        }
    }

    [System.Runtime.InteropServices.DispId(3)]
	public string ID
    {
        get
        {
            return _ControlDesigner.ID;
        }
	    set
        {
            // The value goes straight to the wrapped designer; nothing is cached in the wrapper.
            _ControlDesigner.ID = value;
	    }
    }

    [System.Runtime.InteropServices.DispId(4)]	
	public bool ViewControlCreated
    {
        get
        {
            return _ControlDesigner.ViewControlCreated;
        }
	    set
        {
            _ControlDesigner.ViewControlCreated = value;
	    }
    }

    [System.Runtime.InteropServices.DispId(5)]	
    public TemplateGroupCollection TemplateGroups
    {
        get
        {
            return _ControlDesigner.TemplateGroups;
        }
    }

    [System.Runtime.InteropServices.DispId(6)]	
	public Control ViewControl
    {
        get
        {
            return _ControlDesigner.ViewControl;
        }
	    set
        {
            _ControlDesigner.ViewControl = value;
	    }
    }

    [System.Runtime.InteropServices.DispId(7)]	
    public DataBindingCollection DataBindings
    {
        get
        {
            return _ControlDesigner.DataBindings;
        }
    }


    [System.Runtime.InteropServices.DispId(8)]	
    public ExpressionBindingCollection Expressions
    {
        get
        {
            return _ControlDesigner.Expressions;
        }
    }

    [System.Runtime.InteropServices.DispId(9)]	
    public ICollection AssociatedComponents
    {
        get
        {
            // ICollection does not resolve to System.Collections.ICollection, which is not
            // imported, so the framework collection is converted with ClrUtils.Wrap.
            return ClrUtils.Wrap<ICollection>(_ControlDesigner.AssociatedComponents);
        }
    }

    [System.Runtime.InteropServices.DispId(10)]	
    public IComponent Component
    {
        get
        {
            // The framework component is wrapped to the IComponent type declared here, as with
            // AssociatedComponents.
            return ClrUtils.Wrap<IComponent>(_ControlDesigner.Component);
        }
    }

    [System.Runtime.InteropServices.DispId(11)]
    public DesignerVerbCollection Verbs
    {
        get
        {
            return _ControlDesigner.Verbs;
        }
    }

    [System.Runtime.InteropServices.DispId(12)]
    public Rectangle GetBounds()
    {
        return _ControlDesigner.GetBounds();
    }

    [System.Runtime.InteropServices.DispId(13)]
    public string GetDesignTimeHtml()
    {
        return _ControlDesigner.GetDesignTimeHtml();
    }

    [System.Runtime.InteropServices.DispId(14)]
    public string GetDesignTimeHtml(DesignerRegionCollection regions)
    {
        // This overload and the parameterless one have distinct DispIds, 14 and 13, since each
        // dispatch identifier names one member.
        return _ControlDesigner.GetDesignTimeHtml(regions);
    }

    [System.Runtime.InteropServices.DispId(15)]
        public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
    {
        return _ControlDesigner.GetEditableDesignerRegionContent(region);
    }

    [System.Runtime.InteropServices.DispId(16)]
        public string GetPersistenceContent()
    {
        return _ControlDesigner.GetPersistenceContent();
    }

    [System.Runtime.InteropServices.DispId(17)]
    public void Localize(IDesignTimeResourceWriter resourceWriter)
    {
        // The writer's declared type differs from the framework interface, so ClrUtils.UnWrap
        // converts it to System.Web.UI.Design.IDesignTimeResourceWriter first.
        _ControlDesigner.Localize(ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
    }

    [System.Runtime.InteropServices.DispId(18)]
    public ViewRendering GetViewRendering()
    {
        return _ControlDesigner.GetViewRendering();
    }

    [System.Runtime.InteropServices.DispId(19)]	
    public void Initialize(IComponent component)
    {
        // Converts to System.ComponentModel.IComponent and forwards; this is where a designer
        // built by the parameterless constructor receives its component.
        _ControlDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
    }

    [System.Runtime.InteropServices.DispId(20)]
    public void Invalidate()
    {
        _ControlDesigner.Invalidate();
    }

    [System.Runtime.InteropServices.DispId(21)]
    public void Invalidate(Rectangle rectangle)
    {
        _ControlDesigner.Invalidate(rectangle);
    }

    [System.Runtime.InteropServices.DispId(22)]
    public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
    {
        _ControlDesigner.OnAutoFormatApplied(appliedAutoFormat);
    }

    [System.Runtime.InteropServices.DispId(23)]
    public void OnComponentChanged(object sender, ComponentChangedEventArgs ce)
    {
        // Whether sender arrives as object or as ClrObject, it goes through ClrUtils.UnwrapObject;
        // ce is forwarded unchanged.
        _ControlDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), ce);
    }

    [System.Runtime.InteropServices.DispId(24)]
    public void OnComponentChanged(ClrObject sender, ComponentChangedEventArgs ce)
    {
        _ControlDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), ce);
    }

    [System.Runtime.InteropServices.DispId(25)]
    public void OnComponentChanging(object sender, ComponentChangingEventArgs ce)
    {
        _ControlDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ce);
    }
    [System.Runtime.InteropServices.DispId(26)]
    public void OnComponentChanging(ClrObject sender, ComponentChangingEventArgs ce)
    {
        _ControlDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ce);
    }

    [System.Runtime.InteropServices.DispId(27)]
    public void RegisterClone(object original, object clone)
    {
        // Both arguments are passed through ClrUtils.UnwrapObject, keeping the original-then-clone
        // order.
        _ControlDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
    }
    [System.Runtime.InteropServices.DispId(28)]
    public void RegisterClone(ClrObject original, ClrObject clone)
    {
        _ControlDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
    }

    [System.Runtime.InteropServices.DispId(29)]
    public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
    {
        _ControlDesigner.SetEditableDesignerRegionContent(region, content);
    }

    [System.Runtime.InteropServices.DispId(30)]
    public void UpdateDesignTimeHtml()
    {
        _ControlDesigner.UpdateDesignTimeHtml();
    }

    [System.Runtime.InteropServices.DispId(31)]
    public void OnSetParent()
    {
        _ControlDesigner.OnSetParent();
    }

    [System.Runtime.InteropServices.DispId(32)]
    public void Dispose()
    {
        // Disposes the framework designer itself, which also affects other wrappers sharing it;
        // the wrapper owns nothing else.
        _ControlDesigner.Dispose();
    }

    [System.Runtime.InteropServices.DispId(33)]
    public void DoDefaultAction()
    {
        _ControlDesigner.DoDefaultAction();
    }


    [System.Runtime.InteropServices.DispId(34)]
    public void InitializeExistingComponent(IDictionary defaultValues)
    {
        _ControlDesigner.InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
    }

    [System.Runtime.InteropServices.DispId(35)]
    public void InitializeNewComponent(IDictionary defaultValues)
    {
        _ControlDesigner.InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
    }

    [System.Runtime.InteropServices.DispId(36)]	
    public override string ToString()
    {
        return _ControlDesigner.ToString();
    }

    [System.Runtime.InteropServices.DispId(37)]	
    public override bool Equals(object obj)
    {
        // Compares the wrapped designer against the result of ClrUtils.UnwrapObject(obj), not
        // against the wrapper reference.
        return _ControlDesigner.Equals(ClrUtils.UnwrapObject(obj)); 
    }

    [System.Runtime.InteropServices.DispId(38)]
    public bool Equals(ClrObject obj)
    {
        return _ControlDesigner.Equals(ClrUtils.UnwrapObject(obj));
    }

	[System.Runtime.InteropServices.DispId(39)]
    public override int GetHashCode()
    {
        // Taken from the wrapped designer, consistent with Equals, so wrappers of one designer
        // share a hash.
        return _ControlDesigner.GetHashCode();
    }


    [System.Runtime.InteropServices.DispId(40)]
    public HtmlControlDesigner AsHtmlControlDesigner()
    {
        // The As* methods give the same designer to ClrUtils.Wrap under different target types:
        // the HtmlControlDesigner base or one of its interfaces.
        return ClrUtils.Wrap<HtmlControlDesigner>(_ControlDesigner);
    }

    [System.Runtime.InteropServices.DispId(41)]
    public ITreeDesigner AsITreeDesigner()
    {
        return ClrUtils.Wrap<ITreeDesigner>(_ControlDesigner);
    }

    
    [System.Runtime.InteropServices.DispId(42)]
    public IDesigner AsIDesigner()
    {
        return ClrUtils.Wrap<IDesigner>(_ControlDesigner);
    }

    [System.Runtime.InteropServices.DispId(43)]
    public System.IDisposable AsIDisposable()
    {
        return ClrUtils.Wrap<System.IDisposable>(_ControlDesigner);
    }

    [System.Runtime.InteropServices.DispId(44)]
    public IDesignerFilter AsIDesignerFilter()
    {
        return ClrUtils.Wrap <IDesignerFilter>(_ControlDesigner);
    }

    [System.Runtime.InteropServices.DispId(45)]
    public IComponentInitializer AsIComponentInitializer()
    {
        return ClrUtils.Wrap<IComponentInitializer>(_ControlDesigner);
    }

    [System.Runtime.InteropServices.DispId(46)]
    public new Type GetType()
    {
        // Hidden with new, so a call through this class reports the framework designer's type,
        // while a call through object reports the wrapper's.
        return _ControlDesigner.GetType();
    }

    [System.Runtime.InteropServices.DispId(47)]	
    public Type GetWrappedType()
    {
        // object.GetType on this instance, so it returns the wrapper's own class rather than the
        // designer's.
        return base.GetType();
    }

    [System.Runtime.InteropServices.DispId(48)]
    public object Unwrap()
    {
        // Returns the field, the same reference the implicit conversion to
        // System.Web.UI.Design.ControlDesigner yields for a non-null wrapper.
        return _ControlDesigner;
    }

    [System.Runtime.InteropServices.DispId(49)]
    public IntPtr AsPointer()
    {
        // ClrUtils.AsPointer receives the framework designer, not this wrapper.
        return ClrUtils.AsPointer(_ControlDesigner);
    }

    [System.Runtime.InteropServices.DispId(50)]
    public ClrObject AsClrObject()
    {
        // For a non-null wrapper this equals the implicit conversion to ClrObject, which makes the
        // same call on the field.
        return ClrUtils.AsClrObject(_ControlDesigner);
    }


}
}
