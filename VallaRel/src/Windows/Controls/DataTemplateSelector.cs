/*
 * Wraps a WPF DataTemplateSelector so it can be used through the IClrObject surface and through
 * COM dispatch. The wrapper holds one inner selector, and almost every member forwards to it.
 * VallaRel arguments are unwrapped with ClrUtils on the way in, and results are cast back to
 * VallaRel types on the way out. Implicit operators convert between the wrapper, the WPF selector
 * and ClrObject in both directions, and map null to null each way. GetWrappedType is the one
 * member that reports on the wrapper itself rather than the inner selector.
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
  public class DataTemplateSelector:IClrObject
  {
    /// <summary>
    /// This is the one wrapped WPF instance, and it is assigned only in the constructors, so every
    /// forwarded call on this wrapper reaches the same selector. The wrapping constructor stores
    /// its argument as is. The implicit operators never wrap null; they return null instead.
    /// </summary>
    private System.Windows.Controls.DataTemplateSelector _DataTemplateSelector;

    public DataTemplateSelector(System.Windows.Controls.DataTemplateSelector dataTemplateSelector)
    {
      _DataTemplateSelector=dataTemplateSelector;
    }

    public DataTemplateSelector()
    {
      // A plain WPF DataTemplateSelector returns null from SelectTemplate for any item, so a
      // wrapper built this way selects no template.
      _DataTemplateSelector=new System.Windows.Controls.DataTemplateSelector();

    }

    /// <summary>
    /// Each conversion builds a new wrapper, so converting the same WPF selector twice gives two
    /// distinct wrappers around one inner object. GetHashCode forwards to that object, so both
    /// wrappers hash alike.
    /// </summary>
    public static implicit operator VallaRel.Windows.Controls.DataTemplateSelector(System.Windows.Controls.DataTemplateSelector dataTemplateSelector)
    {
      if(dataTemplateSelector!=null)
        return new DataTemplateSelector((System.Windows.Controls.DataTemplateSelector)dataTemplateSelector);
      else
        return null;
    }

    public static implicit operator System.Windows.Controls.DataTemplateSelector(VallaRel.Windows.Controls.DataTemplateSelector dataTemplateSelector)
    {
      if(dataTemplateSelector!=null)
        return (System.Windows.Controls.DataTemplateSelector)dataTemplateSelector._DataTemplateSelector;
      else
        return null;
    }

    /// <summary>
    /// The unwrapped object is cast to the WPF selector type, so an object of some other type makes
    /// the cast throw InvalidCastException rather than yield null.
    /// </summary>
    public static implicit operator VallaRel.Windows.Controls.DataTemplateSelector(VallaRel.ClrObject rObject)
    {
      if(rObject!=null)
        return new DataTemplateSelector((System.Windows.Controls.DataTemplateSelector)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      else
        return null;
    }

    /// <summary>
    /// AsClrObject is applied to the inner selector, not to the wrapper, so the resulting ClrObject
    /// refers to the WPF instance.
    /// </summary>
    public static implicit operator VallaRel.ClrObject(VallaRel.Windows.Controls.DataTemplateSelector dataTemplateSelector)
    {
      if(dataTemplateSelector!=null)
        return (VallaRel.ClrObject)VallaRel.Common.ClrUtils.AsClrObject(dataTemplateSelector._DataTemplateSelector);
      else
        return null;
    }

    /// <summary>
    /// DispIdAttribute fixes each member's COM dispatch ID, numbered here in declaration order from
    /// zero. Callers that bind by ID depend on these values, so inserting or reordering members
    /// must keep each existing ID on its member.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x00000000)]
    public VallaRel.Windows.DataTemplate SelectTemplate(Object item,VallaRel.Windows.DependencyObject container)
    {
      // The item goes through UnwrapObject so that a wrapped value reaches WPF as the underlying
      // object. The container is converted to the WPF DependencyObject by cast, and the WPF result
      // is cast back to the VallaRel DataTemplate type.
      return (VallaRel.Windows.DataTemplate)_DataTemplateSelector.SelectTemplate((System.Object)VallaRel.Common.ClrUtils.UnwrapObject(item),(System.Windows.DependencyObject)container);
    }

    /// <summary>
    /// This does the same forwarding as the Object overload, for callers that already hold a
    /// ClrObject.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x00000001)]
    public VallaRel.Windows.DataTemplate SelectTemplate(VallaRel.ClrObject item,VallaRel.Windows.DependencyObject container)
    {
      return (VallaRel.Windows.DataTemplate)_DataTemplateSelector.SelectTemplate((System.Object)VallaRel.Common.ClrUtils.UnwrapObject(item),(System.Windows.DependencyObject)container);
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000002)]
    public override string ToString()
    {
      return _DataTemplateSelector.ToString();
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000003)]
    public override bool Equals(Object obj)
    {
      return (bool)_DataTemplateSelector.Equals((System.Object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000004)]
    public bool Equals(VallaRel.ClrObject obj)
    {
      return (bool)_DataTemplateSelector.Equals((System.Object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000005)]
    public override int GetHashCode()
    {
      return (int)_DataTemplateSelector.GetHashCode();
    }

    /// <summary>
    /// This hides object.GetType and reports the runtime type of the inner selector, converted to
    /// VallaRel.Type. For example, it reports a subclass if a subclass of the WPF selector was
    /// wrapped.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x00000006)]
    public VallaRel.Type GetType()
    {
      return (System.Type)_DataTemplateSelector.GetType();
    }

    /// <summary>
    /// base.GetType is object.GetType called on this wrapper, so the result is the wrapper's own
    /// class, not the inner selector's type that GetType returns.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x00000007)]
    public System.Type GetWrappedType()
    {
      return (System.Type)base.GetType();
    }

    /// <summary>
    /// Returns the inner WPF selector itself, the same object that the WPF-typed implicit operator
    /// gives for a non-null wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x00000008)]
    public Object Unwrap()
    {
      return (Object)_DataTemplateSelector;
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000009)]
    public IntPtr AsPointer()
    {
      return (IntPtr)VallaRel.Common.ClrUtils.AsPointer(_DataTemplateSelector);
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x0000000A)]
    public VallaRel.ClrObject AsClrObject()
    {
      return (VallaRel.ClrObject)VallaRel.Common.ClrUtils.AsClrObject(_DataTemplateSelector);
    }
  }
}
