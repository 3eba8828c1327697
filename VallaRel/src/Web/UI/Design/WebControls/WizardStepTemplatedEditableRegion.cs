/*
 * Wraps one framework WizardStepTemplatedEditableRegion so scripting or COM clients can use it
 * through VallaRel types. Each property and method forwards to that single wrapped instance,
 * converting arguments inward and results outward with casts and ClrUtils helpers. The implicit
 * operators let callers pass the wrapper, the framework object or a ClrObject interchangeably.
 * Null converts to null in every direction instead of producing a wrapper with nothing inside.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Web.UI.WebControls;
using VallaRel.Web.UI;
using VallaRel.Web;
using VallaRel.Drawing;

namespace VallaRel.Web.UI.Design.WebControls
{
  public class WizardStepTemplatedEditableRegion: IClrObject
  {
    /// <summary>
    /// The one framework region behind every member; it is set only in the constructors, so a
    /// wrapper keeps its target for life.
    /// </summary>
    System.Web.UI.Design.WebControls.WizardStepTemplatedEditableRegion _WizardStepTemplatedEditableRegion;
    /// <summary>
    /// Stores the given region without a null check, so a wrapper built from null fails on the
    /// first member that dereferences the field.
    /// </summary>
    public WizardStepTemplatedEditableRegion(System.Web.UI.Design.WebControls.WizardStepTemplatedEditableRegion wizardStepTemplatedEditableRegion)
    {
      _WizardStepTemplatedEditableRegion = wizardStepTemplatedEditableRegion;
    }
    public WizardStepTemplatedEditableRegion(TemplateDefinition templateDefinition, VallaRel.Web.UI.WebControls.WizardStepBase wizardStep)
    {
      // Creates a fresh framework region; both casts depend on user-defined conversions from the
      // VallaRel wrapper types to their framework counterparts.
      _WizardStepTemplatedEditableRegion = new System.Web.UI.Design.WebControls.WizardStepTemplatedEditableRegion((System.Web.UI.Design.TemplateDefinition)templateDefinition, (System.Web.UI.WebControls.WizardStepBase)wizardStep);
    }
    /// <summary>
    /// Unwraps a region passed as its base wrapper type to the concrete framework type, then chains
    /// to the storing constructor.
    /// </summary>
    public WizardStepTemplatedEditableRegion(TemplatedEditableDesignerRegion templatededitabledesignerregion) : this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.WizardStepTemplatedEditableRegion>(templatededitabledesignerregion)) { }
    /// <summary>
    /// Returning null for a null input means a null framework reference never becomes a non-null
    /// wrapper whose field is null.
    /// </summary>
    public static implicit operator WizardStepTemplatedEditableRegion(System.Web.UI.Design.WebControls.WizardStepTemplatedEditableRegion wizardStepTemplatedEditableRegion)
    {
      if (wizardStepTemplatedEditableRegion != null)
        return new WizardStepTemplatedEditableRegion(wizardStepTemplatedEditableRegion);
      return null;
    }
    /// <summary>
    /// Hands back the stored framework instance itself, not a copy, so changes made through either
    /// reference are visible through the other.
    /// </summary>
    public static implicit operator System.Web.UI.Design.WebControls.WizardStepTemplatedEditableRegion(WizardStepTemplatedEditableRegion wizardStepTemplatedEditableRegion)
    {
      if (wizardStepTemplatedEditableRegion != null)
        return wizardStepTemplatedEditableRegion._WizardStepTemplatedEditableRegion;
      return null;
    }
    public static implicit operator WizardStepTemplatedEditableRegion(ClrObject rObject)
    {
      // The unwrapped value is cast straight to the framework type, so a ClrObject holding any
      // other type throws InvalidCastException here.
      if (rObject != (ClrObject)null)
        return new WizardStepTemplatedEditableRegion((System.Web.UI.Design.WebControls.WizardStepTemplatedEditableRegion)ClrUtils.UnwrapObject(rObject));
      return null;
    }
    public static implicit operator ClrObject(WizardStepTemplatedEditableRegion wizardStepTemplatedEditableRegion)
    {
      if (wizardStepTemplatedEditableRegion != null)
        return ClrUtils.AsClrObject(wizardStepTemplatedEditableRegion._WizardStepTemplatedEditableRegion);
      return null;
    }
    /// <summary>
    /// The DispId values run from 0 to 29 in declaration order; late-bound clients may call by
    /// these numbers, so each must stay unique and stable.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public VallaRel.Web.UI.WebControls.WizardStepBase Step
    {
      get
      {
        // Converts the framework step into a VallaRel step through a user-defined conversion on
        // that type, so each read yields a new result rather than a cached one.
        return (VallaRel.Web.UI.WebControls.WizardStepBase)_WizardStepTemplatedEditableRegion.Step;
      }
    }
    [System.Runtime.InteropServices.DispId(1)]
    public bool IsSingleInstanceTemplate
    {
      get
      {
        return (bool)_WizardStepTemplatedEditableRegion.IsSingleInstanceTemplate;
      }
      set
      {
        _WizardStepTemplatedEditableRegion.IsSingleInstanceTemplate = (bool)value;
      }
    }
    [System.Runtime.InteropServices.DispId(2)]
    public bool SupportsDataBinding
    {
      get
      {
        return (bool)_WizardStepTemplatedEditableRegion.SupportsDataBinding;
      }
      set
      {
        _WizardStepTemplatedEditableRegion.SupportsDataBinding = (bool)value;
      }
    }
    [System.Runtime.InteropServices.DispId(3)]
    public TemplateDefinition TemplateDefinition
    {
      get
      {
        return (TemplateDefinition)_WizardStepTemplatedEditableRegion.TemplateDefinition;
      }
    }
    [System.Runtime.InteropServices.DispId(4)]
    public string Content
    {
      get
      {
        return (string)_WizardStepTemplatedEditableRegion.Content;
      }
      set
      {
        _WizardStepTemplatedEditableRegion.Content = (string)value;
      }
    }
    [System.Runtime.InteropServices.DispId(5)]
    public bool ServerControlsOnly
    {
      get
      {
        return (bool)_WizardStepTemplatedEditableRegion.ServerControlsOnly;
      }
      set
      {
        _WizardStepTemplatedEditableRegion.ServerControlsOnly = (bool)value;
      }
    }
    [System.Runtime.InteropServices.DispId(6)]
    public string Description
    {
      get
      {
        return (string)_WizardStepTemplatedEditableRegion.Description;
      }
      set
      {
        _WizardStepTemplatedEditableRegion.Description = (string)value;
      }
    }
    [System.Runtime.InteropServices.DispId(7)]
    public string DisplayName
    {
      get
      {
        return (string)_WizardStepTemplatedEditableRegion.DisplayName;
      }
      set
      {
        _WizardStepTemplatedEditableRegion.DisplayName = (string)value;
      }
    }
    [System.Runtime.InteropServices.DispId(8)]
    public bool EnsureSize
    {
      get
      {
        return (bool)_WizardStepTemplatedEditableRegion.EnsureSize;
      }
      set
      {
        _WizardStepTemplatedEditableRegion.EnsureSize = (bool)value;
      }
    }
    [System.Runtime.InteropServices.DispId(9)]
    public bool Highlight
    {
      get
      {
        return (bool)_WizardStepTemplatedEditableRegion.Highlight;
      }
      set
      {
        _WizardStepTemplatedEditableRegion.Highlight = (bool)value;
      }
    }
    [System.Runtime.InteropServices.DispId(10)]
    public bool Selectable
    {
      get
      {
        return (bool)_WizardStepTemplatedEditableRegion.Selectable;
      }
      set
      {
        _WizardStepTemplatedEditableRegion.Selectable = (bool)value;
      }
    }
    [System.Runtime.InteropServices.DispId(11)]
    public bool Selected
    {
      get
      {
        return (bool)_WizardStepTemplatedEditableRegion.Selected;
      }
      set
      {
        _WizardStepTemplatedEditableRegion.Selected = (bool)value;
      }
    }
    /// <summary>
    /// Passes the raw object through unchanged, while UserData_ below exposes the same underlying
    /// value in ClrObject form.
    /// </summary>
    [System.Runtime.InteropServices.DispId(12)]
    public object UserData
    {
      get
      {
        return (object)_WizardStepTemplatedEditableRegion.UserData;
      }
      set
      {
        _WizardStepTemplatedEditableRegion.UserData = (object)value;
      }
    }
    /// <summary>
    /// Shares storage with UserData: a value set here is unwrapped before it is stored, and reading
    /// UserData afterwards returns that unwrapped object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
    public ClrObject UserData_
    {
      get
      {
        return ClrUtils.AsClrObject(_WizardStepTemplatedEditableRegion.UserData);
      }
      set
      {
        _WizardStepTemplatedEditableRegion.UserData = (object)ClrUtils.UnwrapObject(value);
      }
    }
    [System.Runtime.InteropServices.DispId(14)]
    public ControlDesigner Designer
    {
      get
      {
        return (ControlDesigner)_WizardStepTemplatedEditableRegion.Designer;
      }
    }
    [System.Runtime.InteropServices.DispId(15)]
    public string Name
    {
      get
      {
        return (string)_WizardStepTemplatedEditableRegion.Name;
      }
    }
    [System.Runtime.InteropServices.DispId(16)]
    public VallaRel.Collections.IDictionary Properties
    {
      get
      {
        // Wraps the live framework dictionary on every read, so edits made through the result
        // reach the region's own properties.
        return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_WizardStepTemplatedEditableRegion.Properties);
      }
    }
    [System.Runtime.InteropServices.DispId(17)]
    public ViewRendering GetChildViewRendering(VallaRel.Web.UI.Control control)
    {
      return (ViewRendering)_WizardStepTemplatedEditableRegion.GetChildViewRendering((System.Web.UI.Control)control);
    }
    [System.Runtime.InteropServices.DispId(18)]
    public VallaRel.Drawing.Rectangle GetBounds()
    {
      return (VallaRel.Drawing.Rectangle)_WizardStepTemplatedEditableRegion.GetBounds();
    }
    [System.Runtime.InteropServices.DispId(19)]
    public override string ToString()
    {
      return _WizardStepTemplatedEditableRegion.ToString();
    }
    [System.Runtime.InteropServices.DispId(20)]
    public override bool Equals(object obj)
    {
      // Compares the wrapped region with the unwrapped form of obj, so equality follows the
      // framework object's rules rather than the identity of this wrapper.
      return (bool)_WizardStepTemplatedEditableRegion.Equals(ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispId(21)]
    public bool Equals(ClrObject obj)
    {
      return (bool)_WizardStepTemplatedEditableRegion.Equals(ClrUtils.UnwrapObject(obj));
    }
    [System.Runtime.InteropServices.DispId(22)]
    public override int GetHashCode()
    {
      // Uses the wrapped object's hash so that it stays consistent with the forwarding Equals
      // above.
      return (int)_WizardStepTemplatedEditableRegion.GetHashCode();
    }
    [System.Runtime.InteropServices.DispId(23)]
    public VallaRel.Web.UI.Design.TemplatedEditableDesignerRegion AsTemplatedEditableDesignerRegion()
    {
      return ClrUtils.Wrap<VallaRel.Web.UI.Design.TemplatedEditableDesignerRegion>(_WizardStepTemplatedEditableRegion);
    }
    [System.Runtime.InteropServices.DispId(24)]
    public IServiceProvider AsIServiceProvider()
    {
      return ClrUtils.Wrap<IServiceProvider>(_WizardStepTemplatedEditableRegion);
    }
    [System.Runtime.InteropServices.DispId(25)]
    public new Type GetType()
    {
      return (Type)_WizardStepTemplatedEditableRegion.GetType();
    }
    [System.Runtime.InteropServices.DispId(26)]
    public Type GetWrappedType()
    {
      return (Type)base.GetType();
    }
    [System.Runtime.InteropServices.DispId(27)]
    public Object Unwrap()
    {
      return _WizardStepTemplatedEditableRegion;
    }
    [System.Runtime.InteropServices.DispId(28)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_WizardStepTemplatedEditableRegion);
    }
    [System.Runtime.InteropServices.DispId(29)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_WizardStepTemplatedEditableRegion);
    }
  }
}
