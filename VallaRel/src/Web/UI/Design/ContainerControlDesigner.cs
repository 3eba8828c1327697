/*
 * Wraps a System.Web.UI.Design.ContainerControlDesigner as a VallaRel type whose members carry
 * DispIds for late-bound COM callers. Each property and method forwards to the one framework
 * designer held in the only field. Arguments whose declared types are VallaRel types are converted
 * first with ClrUtils.UnWrap or UnwrapObject, and some results go back through ClrUtils.Wrap.
 * Implicit operators convert between this wrapper, the framework designer and ClrObject, mapping
 * null to null in each direction. The As* methods expose the same designer under the wrapper types
 * of its base class and interfaces.
 */
using System;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Drawing;
using VallaRel.Web.UI.WebControls;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design
{
/// <summary>
/// Keeps no state of its own beyond the wrapped designer, so two wrappers around the same designer
/// see each other's changes, for example an ID set through either one.
/// </summary>
public class ContainerControlDesigner : IClrObject
{
    /// <summary>
    /// Nothing here checks this field for null, so a wrapper built around null throws
    /// NullReferenceException from any member that dereferences it.
    /// </summary>
    private System.Web.UI.Design.ContainerControlDesigner _ContainerControlDesigner;

    public ContainerControlDesigner(System.Web.UI.Design.ContainerControlDesigner containerControlDesigner)
    {
        // Stores the given reference as it is, with no null check.
        _ContainerControlDesigner = containerControlDesigner;
    }

    public ContainerControlDesigner()
    {
        // A designer created here has no component until Initialize is called, so the
        // component-dependent members only make sense after that call.
        _ContainerControlDesigner = new System.Web.UI.Design.ContainerControlDesigner();
    }

    /// <summary>
    /// Narrows a ControlDesigner wrapper to this type by passing it to ClrUtils.UnWrap with
    /// ContainerControlDesigner as the target, then hands the result to the wrapping constructor.
    /// </summary>
    public ContainerControlDesigner(ControlDesigner controldesigner)
        : this(ClrUtils.UnWrap<System.Web.UI.Design.ContainerControlDesigner>(controldesigner))
    {
    }

    public static implicit operator ContainerControlDesigner(System.Web.UI.Design.ContainerControlDesigner containerControlDesigner)
    {
        // The cast to object forces a plain reference check, so a null designer converts to null
        // rather than to a wrapper around null.
        if ((object)containerControlDesigner != null)
        {
            return new ContainerControlDesigner(containerControlDesigner);
        }
        return null;
    }

    public static implicit operator System.Web.UI.Design.ContainerControlDesigner(ContainerControlDesigner containerControlDesigner)
    {
        // This class defines no == operator, so this is a reference check; a null wrapper converts
        // to a null framework designer.
        if (containerControlDesigner != null)
        {
            return containerControlDesigner._ContainerControlDesigner;
        }
        return null;
    }

    public static implicit operator ContainerControlDesigner(ClrObject rObject)
    {
        // The comparison with a typed null uses whatever equality ClrObject defines; a null
        // ClrObject gives a null wrapper.
        if (!(rObject == (ClrObject)null))
        {
            // The explicit cast throws InvalidCastException when the unwrapped object is neither a
            // ContainerControlDesigner nor derived from one.
            return new ContainerControlDesigner((System.Web.UI.Design.ContainerControlDesigner)ClrUtils.UnwrapObject(rObject));
        }
        return null;
    }

    public static implicit operator ClrObject(ContainerControlDesigner containerControlDesigner)
    {
        if (containerControlDesigner != null)
        {
            // Converts the wrapped designer, not this wrapper, so the resulting ClrObject refers
            // to the framework object.
            return ClrUtils.AsClrObject(containerControlDesigner._ContainerControlDesigner);
        }
        return null;
    }

    /// <summary>
    /// DispIds in this class run from 0 to 53, one per member. Late-bound callers bind by these
    /// numbers, so renumbering changes which member an existing caller reaches. Members with the
    /// same names in ControlDesigner carry different numbers.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0)]	
    public bool AllowResize
    {
        get
        {
            return _ContainerControlDesigner.AllowResize;
        }
    }

    [System.Runtime.InteropServices.DispId(1)]	
    public string FrameCaption
    {
        get
        {
            return _ContainerControlDesigner.FrameCaption;
        }
    }

    [System.Runtime.InteropServices.DispId(2)]	
    public Style FrameStyle
    {
        get
        {
            return _ContainerControlDesigner.FrameStyle;
        }

    }

    [System.Runtime.InteropServices.DispId(3)]
    public DesignerActionListCollection ActionLists
    {
        get
        {
            return _ContainerControlDesigner.ActionLists;
        }
    }

    [System.Runtime.InteropServices.DispId(4)]	
    public DesignerAutoFormatCollection AutoFormats
    {
        get
        {
            return _ContainerControlDesigner.AutoFormats;
        }
    }

    [System.Runtime.InteropServices.DispId(5)]
	public string ID
    {
        get
        {
            return _ContainerControlDesigner.ID;
        }
	    set
        {
            // Writes straight through to the wrapped designer; the wrapper keeps no copy of the
            // value.
            _ContainerControlDesigner.ID = value;
	    }
    }

    [System.Runtime.InteropServices.DispId(6)]	
	public bool ViewControlCreated
    {
        get
        {
            return _ContainerControlDesigner.ViewControlCreated;
        }
	    set
        {
            _ContainerControlDesigner.ViewControlCreated = value;
	    }
    }

    [System.Runtime.InteropServices.DispId(7)]	
    public TemplateGroupCollection TemplateGroups
    {
        get
        {
            return _ContainerControlDesigner.TemplateGroups;
        }
    }

    [System.Runtime.InteropServices.DispId(8)]	
	public Control ViewControl
    {
        get
        {
            return _ContainerControlDesigner.ViewControl;
        }
	    set
        {
            _ContainerControlDesigner.ViewControl = value;
	    }
    }

    [System.Runtime.InteropServices.DispId(9)]	
    public DataBindingCollection DataBindings
    {
        get
        {
            return _ContainerControlDesigner.DataBindings;
        }
    }


    [System.Runtime.InteropServices.DispId(10)]	
    public ExpressionBindingCollection Expressions
    {
        get
        {
            return _ContainerControlDesigner.Expressions;
        }
    }

    [System.Runtime.InteropServices.DispId(11)]	
    public ICollection AssociatedComponents
    {
        get
        {
            // System.Collections is not imported, so ICollection here is not the framework
            // interface, and the framework collection is passed through ClrUtils.Wrap rather than
            // returned directly.
            return ClrUtils.Wrap<ICollection>(_ContainerControlDesigner.AssociatedComponents);
        }
    }

    [System.Runtime.InteropServices.DispId(12)]	
    public IComponent Component
    {
        get
        {
            // Follows the same pattern as AssociatedComponents, wrapping the framework component
            // as the IComponent type declared here.
            return ClrUtils.Wrap<IComponent>(_ContainerControlDesigner.Component);
        }
    }

    [System.Runtime.InteropServices.DispId(13)]
    public DesignerVerbCollection Verbs
    {
        get
        {
            return _ContainerControlDesigner.Verbs;
        }
    }

    [System.Runtime.InteropServices.DispId(14)]
        public IDictionary GetDesignTimeCssAttributes()
    {
        // The framework dictionary goes through ClrUtils.Wrap because IDictionary here is not
        // System.Collections.IDictionary.
        return ClrUtils.Wrap<IDictionary>(_ContainerControlDesigner.GetDesignTimeCssAttributes());
    }

    [System.Runtime.InteropServices.DispId(15)]
        public string GetPersistenceContent()
    {
        return _ContainerControlDesigner.GetPersistenceContent();
    }

    [System.Runtime.InteropServices.DispId(16)]
    public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
    {
        return _ContainerControlDesigner.GetEditableDesignerRegionContent(region);
    }

    [System.Runtime.InteropServices.DispId(17)]
    public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
    {
        _ContainerControlDesigner.SetEditableDesignerRegionContent(region, content);
    }

    [System.Runtime.InteropServices.DispId(18)]
    public string GetDesignTimeHtml(DesignerRegionCollection regions)
    {
        // The two GetDesignTimeHtml overloads keep separate DispIds, 18 and 20, because each
        // dispatch identifier names exactly one member.
        return _ContainerControlDesigner.GetDesignTimeHtml(regions);
    }

    [System.Runtime.InteropServices.DispId(19)]
    public Rectangle GetBounds()
    {
        return _ContainerControlDesigner.GetBounds();
    }

    [System.Runtime.InteropServices.DispId(20)]
        public string GetDesignTimeHtml()
    {
        return _ContainerControlDesigner.GetDesignTimeHtml();
    }

    [System.Runtime.InteropServices.DispId(21)]
    public void Localize(IDesignTimeResourceWriter resourceWriter)
    {
        // The writer's declared type is not the framework interface, so it is converted to
        // System.Web.UI.Design.IDesignTimeResourceWriter with ClrUtils.UnWrap before it is
        // forwarded.
        _ContainerControlDesigner.Localize(ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
    }

    [System.Runtime.InteropServices.DispId(22)]
    public ViewRendering GetViewRendering()
    {
        return _ContainerControlDesigner.GetViewRendering();
    }

    [System.Runtime.InteropServices.DispId(23)]	
    public void Initialize(IComponent component)
    {
        // Converts the component to System.ComponentModel.IComponent before forwarding; a designer
        // made by the parameterless constructor gets its component here.
        _ContainerControlDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
    }

    [System.Runtime.InteropServices.DispId(24)]
    public void Invalidate()
    {
        _ContainerControlDesigner.Invalidate();
    }

    [System.Runtime.InteropServices.DispId(25)]
    public void Invalidate(Rectangle rectangle)
    {
        _ContainerControlDesigner.Invalidate(rectangle);
    }

    [System.Runtime.InteropServices.DispId(26)]
    public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
    {
        _ContainerControlDesigner.OnAutoFormatApplied(appliedAutoFormat);
    }

    [System.Runtime.InteropServices.DispId(27)]
    public void OnComponentChanged(object sender, ComponentChangedEventArgs ce)
    {
        // Both OnComponentChanged overloads pass sender through ClrUtils.UnwrapObject, whether it
        // arrives as object or as ClrObject, and forward ce unchanged.
        _ContainerControlDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), ce);
    }
    [System.Runtime.InteropServices.DispId(28)]
    public void OnComponentChanged(ClrObject sender, ComponentChangedEventArgs ce)
    {
        // The ClrObject overload has its own DispId, 28, and ends in the same framework call as
        // the object overload.
        _ContainerControlDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), ce);
    }

    [System.Runtime.InteropServices.DispId(29)]
    public void OnComponentChanging(object sender, ComponentChangingEventArgs ce)
    {
        _ContainerControlDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ce);
    }
    [System.Runtime.InteropServices.DispId(30)]
    public void OnComponentChanging(ClrObject sender, ComponentChangingEventArgs ce)
    {
        _ContainerControlDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ce);
    }

    [System.Runtime.InteropServices.DispId(31)]
    public void RegisterClone(object original, object clone)
    {
        // Both arguments go through ClrUtils.UnwrapObject and keep their order, original first and
        // clone second.
        _ContainerControlDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
    }

    [System.Runtime.InteropServices.DispId(32)]
    public void RegisterClone(ClrObject original, ClrObject clone)
    {
        _ContainerControlDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
    }

    [System.Runtime.InteropServices.DispId(33)]
    public void UpdateDesignTimeHtml()
    {
        _ContainerControlDesigner.UpdateDesignTimeHtml();
    }

    [System.Runtime.InteropServices.DispId(34)]
    public void OnSetParent()
    {
        _ContainerControlDesigner.OnSetParent();
    }

    [System.Runtime.InteropServices.DispId(35)]
    public void Dispose()
    {
        // Disposes the wrapped designer itself, which also affects any other wrapper around it;
        // the wrapper holds nothing else to release.
        _ContainerControlDesigner.Dispose();
    }

    [System.Runtime.InteropServices.DispId(36)]
    public void DoDefaultAction()
    {
        _ContainerControlDesigner.DoDefaultAction();
    }


    [System.Runtime.InteropServices.DispId(37)]
    public void InitializeExistingComponent(IDictionary defaultValues)
    {
        _ContainerControlDesigner.InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
    }

    [System.Runtime.InteropServices.DispId(38)]
    public void InitializeNewComponent(IDictionary defaultValues)
    {
        _ContainerControlDesigner.InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
    }

    [System.Runtime.InteropServices.DispId(39)]	
    public override string ToString()
    {
        return _ContainerControlDesigner.ToString();
    }

    [System.Runtime.InteropServices.DispId(40)]	
    public override bool Equals(object obj)
    {
        // obj is passed through ClrUtils.UnwrapObject first, so the result comes from the wrapped
        // designer's Equals and is not a comparison of wrapper references.
        return _ContainerControlDesigner.Equals(ClrUtils.UnwrapObject(obj)); 
    }

    [System.Runtime.InteropServices.DispId(41)]
    public bool Equals(ClrObject obj)
    {
        return _ContainerControlDesigner.Equals(ClrUtils.UnwrapObject(obj));
    }
    
	[System.Runtime.InteropServices.DispId(42)]
    public override int GetHashCode()
    {
        // The hash comes from the wrapped designer, matching Equals, so wrappers around one
        // designer hash alike.
        return _ContainerControlDesigner.GetHashCode();
    }

    [System.Runtime.InteropServices.DispId(43)]
    public ControlDesigner AsControlDesigner()
    {
        // Each As* method passes the same wrapped designer to ClrUtils.Wrap with a different
        // target type, giving a view of it as the base class or as one of its interfaces.
        return ClrUtils.Wrap<ControlDesigner>(_ContainerControlDesigner);
    }

    [System.Runtime.InteropServices.DispId(44)]
    public ITreeDesigner AsITreeDesigner()
    {
        return ClrUtils.Wrap<ITreeDesigner>(_ContainerControlDesigner);
    }

    [System.Runtime.InteropServices.DispId(45)]
    public IDesigner AsIDesigner()
    {
        return ClrUtils.Wrap<IDesigner>(_ContainerControlDesigner);
    }

    [System.Runtime.InteropServices.DispId(46)]
    public System.IDisposable AsIDisposable()
    {
        return ClrUtils.Wrap<System.IDisposable>(_ContainerControlDesigner);
    }

    [System.Runtime.InteropServices.DispId(47)]
    public IDesignerFilter AsIDesignerFilter()
    {
        return ClrUtils.Wrap<IDesignerFilter>(_ContainerControlDesigner);
    }

    [System.Runtime.InteropServices.DispId(48)]
    public IComponentInitializer AsIComponentInitializer()
    {
        return ClrUtils.Wrap<IComponentInitializer>(_ContainerControlDesigner);
    }

    [System.Runtime.InteropServices.DispId(49)]
    public new Type GetType()
    {
        return _ContainerControlDesigner.GetType();
    }

    [System.Runtime.InteropServices.DispId(50)]	
    public Type GetWrappedType()
    {
        // base.GetType() is object.GetType on this instance, so this returns the wrapper class's
        // type, whereas GetType above returns the designer's type.
        return base.GetType();
    }

    [System.Runtime.InteropServices.DispId(51)]
    public object Unwrap()
    {
        // Returns the field itself, the same reference that the implicit conversion to the
        // framework type gives for a non-null wrapper.
        return _ContainerControlDesigner;
    }

    [System.Runtime.InteropServices.DispId(52)]
    public IntPtr AsPointer()
    {
        // Passes the framework designer to ClrUtils.AsPointer, not the wrapper.
        return ClrUtils.AsPointer(_ContainerControlDesigner);
    }

    [System.Runtime.InteropServices.DispId(53)]
    public ClrObject AsClrObject()
    {
        // For a non-null wrapper this matches the implicit conversion to ClrObject, which calls
        // the same ClrUtils method on the field.
        return ClrUtils.AsClrObject(_ContainerControlDesigner);
    }

}
}
