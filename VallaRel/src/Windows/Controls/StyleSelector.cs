/*
 * Wraps a WPF StyleSelector so that a style can be picked per item through the IClrObject surface
 * and COM dispatch. One inner selector backs the wrapper. SelectStyle, equality, hashing, ToString
 * and GetType forward to it, with ClrUtils unwrapping VallaRel arguments and casts converting the
 * results. Implicit operators convert between the wrapper, the WPF selector and ClrObject, mapping
 * null to null.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using VallaRel.Collections.ObjectModel;
using Microsoft.Win32.SafeHandles;
using System.Windows.Ink;
using System.Windows.Automation.Peers;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;
using System.Windows.Media.Animation;
using System.Windows.Annotations;
using System.Windows.Documents.DocumentStructures;
using System.Windows.Xps.Serialization;
using System.Windows.Annotations.Storage;
using System.Windows.Markup;
using System.Configuration.Assemblies;
using System.Resources;
using System.Windows.Shell;
using VallaRel.Windows.Markup;
using VallaRel.Windows.Data;
using System.Windows.Controls.Primitives;
using System.Diagnostics.Tracing;
using Style_Windows=System.Windows.Style;

namespace VallaRel.Windows.Controls{
  public class StyleSelector:IClrObject
  {
    /// <summary>
    /// This is the inner WPF selector, assigned only by the constructors. The wrapping constructor
    /// stores its argument unchanged.
    /// </summary>
    private System.Windows.Controls.StyleSelector _StyleSelector;

    public StyleSelector(System.Windows.Controls.StyleSelector styleSelector)
    {
      _StyleSelector=styleSelector;
    }

    public StyleSelector()
    {
      // A plain WPF StyleSelector returns null from SelectStyle for every item, so this wrapper
      // selects no style.
      _StyleSelector=new System.Windows.Controls.StyleSelector();

    }

    public static implicit operator VallaRel.Windows.Controls.StyleSelector(System.Windows.Controls.StyleSelector styleSelector)
    {
      if(styleSelector!=null)
        return new StyleSelector((System.Windows.Controls.StyleSelector)styleSelector);
      else
        return null;
    }

    public static implicit operator System.Windows.Controls.StyleSelector(VallaRel.Windows.Controls.StyleSelector styleSelector)
    {
      if(styleSelector!=null)
        return (System.Windows.Controls.StyleSelector)styleSelector._StyleSelector;
      else
        return null;
    }

    public static implicit operator VallaRel.Windows.Controls.StyleSelector(VallaRel.ClrObject rObject)
    {
      // The unwrapped object is cast to the WPF StyleSelector, so an object of any other type
      // makes the cast throw InvalidCastException.
      if(rObject!=null)
        return new StyleSelector((System.Windows.Controls.StyleSelector)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      else
        return null;
    }

    public static implicit operator VallaRel.ClrObject(VallaRel.Windows.Controls.StyleSelector styleSelector)
    {
      if(styleSelector!=null)
        return (VallaRel.ClrObject)VallaRel.Common.ClrUtils.AsClrObject(styleSelector._StyleSelector);
      else
        return null;
    }

    /// <summary>
    /// DispIdAttribute fixes COM dispatch IDs in declaration order from zero. Callers that bind by
    /// ID would reach a different member if the IDs shifted.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x00000000)]
    public VallaRel.Windows.Style_Windows SelectStyle(Object item,VallaRel.Windows.DependencyObject container)
    {
      // The item is unwrapped so that WPF sees the underlying data object. The container is cast
      // to the WPF DependencyObject, and the chosen style is cast to
      // VallaRel.Windows.Style_Windows.
      return (VallaRel.Windows.Style_Windows)_StyleSelector.SelectStyle((System.Object)VallaRel.Common.ClrUtils.UnwrapObject(item),(System.Windows.DependencyObject)container);
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000001)]
    public VallaRel.Windows.Style_Windows SelectStyle(VallaRel.ClrObject item,VallaRel.Windows.DependencyObject container)
    {
      // This overload forwards the same way, for callers holding a ClrObject.
      return (VallaRel.Windows.Style_Windows)_StyleSelector.SelectStyle((System.Object)VallaRel.Common.ClrUtils.UnwrapObject(item),(System.Windows.DependencyObject)container);
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000002)]
    public override string ToString()
    {
      return _StyleSelector.ToString();
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000003)]
    public override bool Equals(Object obj)
    {
      return (bool)_StyleSelector.Equals((System.Object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000004)]
    public bool Equals(VallaRel.ClrObject obj)
    {
      return (bool)_StyleSelector.Equals((System.Object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000005)]
    public override int GetHashCode()
    {
      return (int)_StyleSelector.GetHashCode();
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000006)]
    public VallaRel.Type GetType()
    {
      // Reports the runtime type of the inner selector, for example a subclass if one was wrapped,
      // and hides object.GetType on the wrapper.
      return (System.Type)_StyleSelector.GetType();
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000007)]
    public System.Type GetWrappedType()
    {
      // base.GetType is object.GetType called on this wrapper, so the result is the wrapper class,
      // not the selector type.
      return (System.Type)base.GetType();
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000008)]
    public Object Unwrap()
    {
      // Returns the inner WPF selector, the same object that the WPF-typed implicit operator
      // yields.
      return (Object)_StyleSelector;
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000009)]
    public IntPtr AsPointer()
    {
      return (IntPtr)VallaRel.Common.ClrUtils.AsPointer(_StyleSelector);
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x0000000A)]
    public VallaRel.ClrObject AsClrObject()
    {
      return (VallaRel.ClrObject)VallaRel.Common.ClrUtils.AsClrObject(_StyleSelector);
    }
  }
}
