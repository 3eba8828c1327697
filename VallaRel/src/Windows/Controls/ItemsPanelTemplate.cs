/*
 * Wraps a WPF ItemsPanelTemplate, which describes the panel an items control lays its containers
 * out in, behind the IClrObject surface with fixed COM dispatch IDs. A template can be created
 * empty, created from a FrameworkElementFactory root, or taken from an existing template. It is
 * filled through VisualTree, Template or Resources and then sealed, after which WPF rejects
 * changes to VisualTree and Template. Name-scope calls, content loading and dispatcher checks
 * forward to the inner template. Implicit operators convert to and from the WPF object and
 * ClrObject, mapping null to null.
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

namespace VallaRel.Windows.Controls{
  public class ItemsPanelTemplate:IClrObject
  {
    /// <summary>
    /// The inner WPF template. It is assigned only by the constructors, so a wrapper and its As...
    /// views all act on this one instance.
    /// </summary>
    private System.Windows.Controls.ItemsPanelTemplate _ItemsPanelTemplate;

    public ItemsPanelTemplate(System.Windows.Controls.ItemsPanelTemplate itemsPanelTemplate)
    {
      _ItemsPanelTemplate=itemsPanelTemplate;
    }

    public ItemsPanelTemplate()
    {
      // Creates an empty WPF template, to be given content through VisualTree, Template or
      // Resources before it is sealed or applied.
      _ItemsPanelTemplate=new System.Windows.Controls.ItemsPanelTemplate();

    }

    public ItemsPanelTemplate(VallaRel.Windows.FrameworkElementFactory root)
    {
      // The WPF constructor makes root the template's VisualTree. The cast converts the VallaRel
      // factory to WPF's FrameworkElementFactory.
      _ItemsPanelTemplate=new System.Windows.Controls.ItemsPanelTemplate((System.Windows.FrameworkElementFactory)root);

    }

    /// <summary>
    /// Converts the VallaRel FrameworkTemplate to a WPF ItemsPanelTemplate through ClrUtils.UnWrap.
    /// It then chains to the wrapping constructor, which stores the result.
    /// </summary>
    public ItemsPanelTemplate(VallaRel.Windows.FrameworkTemplate frameworktemplate):this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Controls.ItemsPanelTemplate>(frameworktemplate))
    {}

    public static implicit operator VallaRel.Windows.Controls.ItemsPanelTemplate(System.Windows.Controls.ItemsPanelTemplate itemsPanelTemplate)
    {
      if(itemsPanelTemplate!=null)
        return new ItemsPanelTemplate((System.Windows.Controls.ItemsPanelTemplate)itemsPanelTemplate);
      else
        return null;
    }

    public static implicit operator System.Windows.Controls.ItemsPanelTemplate(VallaRel.Windows.Controls.ItemsPanelTemplate itemsPanelTemplate)
    {
      if(itemsPanelTemplate!=null)
        return (System.Windows.Controls.ItemsPanelTemplate)itemsPanelTemplate._ItemsPanelTemplate;
      else
        return null;
    }

    public static implicit operator VallaRel.Windows.Controls.ItemsPanelTemplate(VallaRel.ClrObject rObject)
    {
      // The unwrapped object is cast to the WPF ItemsPanelTemplate, so an object of any other type
      // makes the cast throw.
      if(rObject!=null)
        return new ItemsPanelTemplate((System.Windows.Controls.ItemsPanelTemplate)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      else
        return null;
    }

    public static implicit operator VallaRel.ClrObject(VallaRel.Windows.Controls.ItemsPanelTemplate itemsPanelTemplate)
    {
      if(itemsPanelTemplate!=null)
        return (VallaRel.ClrObject)VallaRel.Common.ClrUtils.AsClrObject(itemsPanelTemplate._ItemsPanelTemplate);
      else
        return null;
    }

    ///<summary>
    ///Whether ItemsPanelTemplate is sealed.
    ///</summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x00000000)]
    public bool IsSealed
    {
      get
      {
        // Becomes true once Seal runs. While it is true, setting VisualTree or Template throws
        // InvalidOperationException.
        return (bool)_ItemsPanelTemplate.IsSealed;
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000001)]
    public VallaRel.Windows.FrameworkElementFactory VisualTree
    {
      get
      {
        return (VallaRel.Windows.FrameworkElementFactory)_ItemsPanelTemplate.VisualTree;
      }
      set
      {
        // The setter converts the VallaRel factory by cast and hands it to WPF. WPF throws if the
        // template is already sealed.
        _ItemsPanelTemplate.VisualTree=(System.Windows.FrameworkElementFactory)value;
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000002)]
    public VallaRel.Windows.TemplateContent Template
    {
      get
      {
        return (VallaRel.Windows.TemplateContent)_ItemsPanelTemplate.Template;
      }
      set
      {
        // TemplateContent is the form that XAML loading produces. Assigning it is rejected once
        // the template is sealed.
        _ItemsPanelTemplate.Template=(System.Windows.TemplateContent)value;
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000003)]
    public VallaRel.Windows.ResourceDictionary Resources
    {
      get
      {
        return (VallaRel.Windows.ResourceDictionary)_ItemsPanelTemplate.Resources;
      }
      set
      {
        // Resources set here are in scope for the elements the template creates when it is loaded
        // or applied.
        _ItemsPanelTemplate.Resources=(System.Windows.ResourceDictionary)value;
      }
    }

    ///<summary>
    ///Whether ItemsPanelTemplate has content.
    ///</summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x00000004)]
    public bool HasContent
    {
      get
      {
        return (bool)_ItemsPanelTemplate.HasContent;
      }
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000005)]
    public VallaRel.Windows.Threading.Dispatcher Dispatcher
    {
      get
      {
        // This is the dispatcher of the thread that owns the template. CheckAccess and
        // VerifyAccess compare the calling thread against it.
        return (VallaRel.Windows.Threading.Dispatcher)_ItemsPanelTemplate.Dispatcher;
      }
    }

    ///<summary>
    ///Check whether VisualTree should be serialized.
    ///</summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x00000006)]
    public bool ShouldSerializeVisualTree()
    {
      // Follows the ShouldSerialize pattern, which XAML serialization consults to decide whether
      // to write VisualTree.
      return (bool)_ItemsPanelTemplate.ShouldSerializeVisualTree();
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000007)]
    public Object FindName(string name,VallaRel.Windows.FrameworkElement templatedParent)
    {
      // Looks the name up in the instance of this template applied to templatedParent, so one
      // template gives a different element for each parent. WPF throws if that parent does not
      // have this template applied.
      return (Object)_ItemsPanelTemplate.FindName((System.String)name,(System.Windows.FrameworkElement)templatedParent);
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000008)]
    public VallaRel.ClrObject FindName_(string name,VallaRel.Windows.FrameworkElement templatedParent)
    {
      // This does the same lookup with the result passed through AsClrObject. Only the name
      // differs, because C# cannot overload on return type.
      return (VallaRel.ClrObject)VallaRel.Common.ClrUtils.AsClrObject(_ItemsPanelTemplate.FindName((System.String)name,(System.Windows.FrameworkElement)templatedParent));
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000009)]
    public void RegisterName(string name,Object scopedElement)
    {
      // scopedElement is unwrapped first so that the WPF name scope holds the underlying object,
      // not the VallaRel wrapper.
      _ItemsPanelTemplate.RegisterName((System.String)name,(System.Object)VallaRel.Common.ClrUtils.UnwrapObject(scopedElement));
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x0000000A)]
    public void RegisterName(string name,VallaRel.ClrObject scopedElement)
    {
      _ItemsPanelTemplate.RegisterName((System.String)name,(System.Object)VallaRel.Common.ClrUtils.UnwrapObject(scopedElement));
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x0000000B)]
    public void UnregisterName(string name)
    {
      _ItemsPanelTemplate.UnregisterName((System.String)name);
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x0000000C)]
    public void Seal()
    {
      // Seals the inner template. From then on IsSealed reads true and the VisualTree and Template
      // setters throw.
      _ItemsPanelTemplate.Seal();
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x0000000D)]
    public VallaRel.Windows.DependencyObject LoadContent()
    {
      // Each call builds a new object tree from the template and returns its root. Repeated calls
      // never share elements.
      return (VallaRel.Windows.DependencyObject)_ItemsPanelTemplate.LoadContent();
    }

    ///<summary>
    ///Check whether Resources should be serialized.
    ///</summary>
    [System.Runtime.InteropServices.DispIdAttribute(0x0000000E)]
    public bool ShouldSerializeResources(VallaRel.Windows.Markup.XamlDesignerSerializationManager manager)
    {
      // The manager is cast to the WPF serialization manager and passed on, so WPF decides from it
      // whether Resources gets written.
      return (bool)_ItemsPanelTemplate.ShouldSerializeResources((System.Windows.Markup.XamlDesignerSerializationManager)manager);
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x0000000F)]
    public bool CheckAccess()
    {
      // Returns whether the calling thread owns the template. VerifyAccess instead throws
      // InvalidOperationException when the answer would be false.
      return (bool)_ItemsPanelTemplate.CheckAccess();
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000010)]
    public void VerifyAccess()
    {
      _ItemsPanelTemplate.VerifyAccess();
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000011)]
    public override string ToString()
    {
      return _ItemsPanelTemplate.ToString();
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000012)]
    public override bool Equals(Object obj)
    {
      return (bool)_ItemsPanelTemplate.Equals((System.Object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000013)]
    public bool Equals(VallaRel.ClrObject obj)
    {
      return (bool)_ItemsPanelTemplate.Equals((System.Object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000014)]
    public override int GetHashCode()
    {
      return (int)_ItemsPanelTemplate.GetHashCode();
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000015)]
    public VallaRel.Windows.FrameworkTemplate AsFrameworkTemplate()
    {
      // Each As... method passes the same inner template to ClrUtils.Wrap under its base class or
      // one of its interfaces.
      return (VallaRel.Windows.FrameworkTemplate)VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.FrameworkTemplate>(_ItemsPanelTemplate);
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000016)]
    public VallaRel.Windows.Markup.INameScope AsINameScope()
    {
      return (VallaRel.Windows.Markup.INameScope)VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Markup.INameScope>(_ItemsPanelTemplate);
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000017)]
    public VallaRel.Windows.Markup.IQueryAmbient AsIQueryAmbient()
    {
      return (VallaRel.Windows.Markup.IQueryAmbient)VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Markup.IQueryAmbient>(_ItemsPanelTemplate);
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000018)]
    public VallaRel.Type GetType()
    {
      return (System.Type)_ItemsPanelTemplate.GetType();
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x00000019)]
    public System.Type GetWrappedType()
    {
      // object.GetType on this wrapper returns the wrapper class, while GetType reports the inner
      // template's type.
      return (System.Type)base.GetType();
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x0000001A)]
    public Object Unwrap()
    {
      return (Object)_ItemsPanelTemplate;
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x0000001B)]
    public IntPtr AsPointer()
    {
      return (IntPtr)VallaRel.Common.ClrUtils.AsPointer(_ItemsPanelTemplate);
    }

    [System.Runtime.InteropServices.DispIdAttribute(0x0000001C)]
    public VallaRel.ClrObject AsClrObject()
    {
      return (VallaRel.ClrObject)VallaRel.Common.ClrUtils.AsClrObject(_ItemsPanelTemplate);
    }
  }
}
