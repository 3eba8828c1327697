using VallaRel;
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel.Design;
using VallaRel.Collections;
using VallaRel.Drawing;
using System.Web.UI.Design;
using System.Drawing.Design;
using VallaRel.Web.UI;
using VallaRel.ComponentModel.Design;

namespace VallaRel.Web.UI.Design.WebControls
{
   /// <summary>
   /// COM-visible wrapper around System.Web.UI.Design.WebControls.PasswordRecoveryDesigner. Members
   /// forward to one wrapped designer, and the DispId numbers fix the dispatch order COM clients
   /// bind to.
   /// </summary>
   public class PasswordRecoveryDesigner : IClrObject
   {
      /// <summary>
      /// The wrapped designer. It is assigned only in constructors and never reassigned, so all
      /// members act on the same instance.
      /// </summary>
      System.Web.UI.Design.WebControls.PasswordRecoveryDesigner _PasswordRecoveryDesigner;

      /// <summary>
      /// Stores the given designer as is, and may store null. Any member call then throws
      /// NullReferenceException.
      /// </summary>
      public PasswordRecoveryDesigner(System.Web.UI.Design.WebControls.PasswordRecoveryDesigner passwordRecoveryDesigner)
      {
         _PasswordRecoveryDesigner = passwordRecoveryDesigner;
      }

      /// <summary>
      /// Creates and owns a fresh designer. It still needs Initialize with a component before most
      /// designer members are meaningful.
      /// </summary>
      public PasswordRecoveryDesigner()
      {
         _PasswordRecoveryDesigner = new System.Web.UI.Design.WebControls.PasswordRecoveryDesigner();
      }

      /// <summary>
      /// Reuses the designer held by a ControlDesigner wrapper instead of creating a new one, so
      /// both wrappers then act on the same underlying object.
      /// </summary>
      public PasswordRecoveryDesigner(ControlDesigner controldesigner)
         : this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.PasswordRecoveryDesigner>(controldesigner))
      {
      }

      //
      // ClrObject Interop
      //

      public static implicit operator PasswordRecoveryDesigner(System.Web.UI.Design.WebControls.PasswordRecoveryDesigner passwordRecoveryDesigner)
      {
         // Keeps null as null, so converting a missing designer never yields an empty wrapper.
         return passwordRecoveryDesigner != null ? new PasswordRecoveryDesigner(passwordRecoveryDesigner) : null;
      }

      public static implicit operator System.Web.UI.Design.WebControls.PasswordRecoveryDesigner(PasswordRecoveryDesigner passwordRecoveryDesigner)
      {
         // Returns the same underlying instance, not a copy, so changes through either side are
         // visible to both.
         return passwordRecoveryDesigner != null ? passwordRecoveryDesigner._PasswordRecoveryDesigner : null;
      }

      public static implicit operator PasswordRecoveryDesigner(ClrObject rObject)
      {
         // Null maps to null. A non-null ClrObject whose unwrapped value is not a
         // PasswordRecoveryDesigner makes the cast throw InvalidCastException.
         return rObject != null ? new PasswordRecoveryDesigner((System.Web.UI.Design.WebControls.PasswordRecoveryDesigner)ClrUtils.UnwrapObject(rObject)) : null;
      }

      public static implicit operator ClrObject(PasswordRecoveryDesigner passwordRecoveryDesigner)
      {
         return passwordRecoveryDesigner != null ? ClrUtils.AsClrObject(passwordRecoveryDesigner._PasswordRecoveryDesigner) : null;
      }

      //
      // PasswordRecoveryDesigner : System::ComponentModel::Design::ComponentDesigner members:
      //

      // Property wrapper methods

      // PasswordRecoveryDesigner : ComponentDesigner.ActionLists Property
      //   Gets the collection of available action lists for the System::Web::UI::Design::WebControls::PasswordRecoveryDesigner
      //   class.
      /// <summary>
      /// Gets the collection of available action lists for the
      ///   System::Web::UI::Design::WebControls::PasswordRecoveryDesigner class.
      /// </summary>
      [System.Runtime.InteropServices.DispIdAttribute(0)]
      public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
      {
         get
         {
            // The collection is converted to the wrapper type by explicit cast, so that conversion
            // has to exist for this getter to compile.
            return (VallaRel.ComponentModel.Design.DesignerActionListCollection)_PasswordRecoveryDesigner.ActionLists;
         }
      }

      // PasswordRecoveryDesigner : System.Web.UI.Design.ControlDesigner.AllowResize Property
      //   Gets a value indicating whether the control can be resized.
      /// <summary>Gets a value indicating whether the control can be resized.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(1)]
      public bool AllowResize
      {
         get
         {
            return _PasswordRecoveryDesigner.AllowResize;
         }
      }

      // PasswordRecoveryDesigner : System.Web.UI.Design.ControlDesigner.AutoFormats Property
      //   Gets a value indicating the table formats that are available for the control.
      /// <summary>Gets a value indicating the table formats that are available for the control.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(2)]
      public DesignerAutoFormatCollection AutoFormats
      {
         get
         {
            return (DesignerAutoFormatCollection)_PasswordRecoveryDesigner.AutoFormats;
         }
      }

      // PasswordRecoveryDesigner : System.Web.UI.Design.ControlDesigner.RenderOuterTable Property
      //   Gets or sets a value indicating whether designer should render outer table for this control.
      /// <summary>Gets or sets a value indicating whether designer should render outer table for this control.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(3)]
      public bool RenderOuterTable
      {
         get
         {
            return _PasswordRecoveryDesigner.RenderOuterTable;
         }
         set
         {
            _PasswordRecoveryDesigner.RenderOuterTable = value;
         }
      }

      // PasswordRecoveryDesigner : System.Web.UI.Design.ControlDesigner.TemplateGroups Property
      //   Gets the collection of template groups that are available for this System::Web::UI::Design::ControlDesigner, each
      //   containing one or more editable template definitions.
      /// <summary>Gets the collection of template groups that are available for this System::Web::UI::Design::ControlDesigner, each containing one or more editable template definitions.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(4)]
      public TemplateGroupCollection TemplateGroups
      {
         get
         {
            return (TemplateGroupCollection)_PasswordRecoveryDesigner.TemplateGroups;
         }
      }

      // PasswordRecoveryDesigner : Designer.ID Property
      //   Gets the ID of the designer.  Will be used to construct the ID of the control being designed as it is persisted to
      //   the tag.
      /// <summary>Gets the ID of the designer.  Will be used to construct the ID of the control being designed as it is persisted to the tag.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(5)]
      public string ID
      {
         get
         {
            return _PasswordRecoveryDesigner.ID;
         }
         set
         {
            _PasswordRecoveryDesigner.ID = value;
         }
      }

      // PasswordRecoveryDesigner : Designer.ViewControlCreated Property
      //   Gets or sets a value indicating whether the design-time view control has been created.
      /// <summary>Gets or sets a value indicating whether the design-time view control has been created.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(6)]
      public bool ViewControlCreated
      {
         get
         {
            return _PasswordRecoveryDesigner.ViewControlCreated;
         }
         set
         {
            _PasswordRecoveryDesigner.ViewControlCreated = value;
         }
      }

      // PasswordRecoveryDesigner : Designer.ViewControl Property
      //   Gets or sets the view control that represents the control being designed.
      /// <summary>Gets or sets the view control that represents the control being designed.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(7)]
      public Control ViewControl
      {
         get
         {
            return (Control)_PasswordRecoveryDesigner.ViewControl;
         }
         set
         {
            _PasswordRecoveryDesigner.ViewControl = (System.Web.UI.Control)value;
         }
      }

      // PasswordRecoveryDesigner : System.Web.UI.Design.HtmlControlDesigner.DataBindings Property
      //   Gets the data bindings collection currently on the control. 
      /// <summary>Gets the data bindings collection currently on the control. </summary>
      [System.Runtime.InteropServices.DispIdAttribute(8)]
      public DataBindingCollection DataBindings
      {
         get
         {
            return (DataBindingCollection)_PasswordRecoveryDesigner.DataBindings;
         }
      }

      // PasswordRecoveryDesigner : HtmlControlDesigner.Expressions Property
      //   Gets the collection of expression bindings assigned to a control.
      /// <summary>Gets the collection of expression bindings assigned to a control.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(9)]
      public ExpressionBindingCollection Expressions
      {
         get
         {
            return (ExpressionBindingCollection)_PasswordRecoveryDesigner.Expressions;
         }
      }

      // PasswordRecoveryDesigner : System.ComponentModel.Design.ComponentDesigner.AssociatedComponents Property
      //   Gets the System::Web::UI::Design::WebControls::PasswordRecoveryDesigner.AssociatedComponents
      //   ICollection Class that represents the  System::Web::UI::Design::WebControls::PasswordRecoveryDesigner
      //   collection of components that have a relationship with this designer's control.
      /// <summary>
      /// Gets the System::Web::UI::Design::WebControls::PasswordRecoveryDesigner.AssociatedComponents
      ///   ICollection Class that represents the System::Web::UI::Design::WebControls::PasswordRecoveryDesigner
      ///    collection of components that have a relationship with this designer's
      ///   control.
      /// </summary>
      [System.Runtime.InteropServices.DispIdAttribute(10)]
      public VallaRel.Collections.ICollection AssociatedComponents
      {
         get
         {
            // Wraps the returned collection so COM clients receive a ClrObject-compatible
            // interface rather than the raw .NET collection.
            return (VallaRel.Collections.ICollection)ClrUtils.Wrap<VallaRel.Collections.ICollection>(_PasswordRecoveryDesigner.AssociatedComponents);
         }
      }

      // PasswordRecoveryDesigner : System.ComponentModel.Design.ComponentDesigner.Component Property
      //   Gets the System::Web::UI::Design::WebControls::PasswordRecoveryDesigner.Component IComponent Class
      //   that is being managed by the System::Web::UI::Design::WebControls::PasswordRecoveryDesigner.
      /// <summary>
      /// Gets the System::Web::UI::Design::WebControls::PasswordRecoveryDesigner.Component
      ///   IComponent Class that is being managed by the System::Web::UI::Design::WebControls::PasswordRecoveryDesigner.
      /// </summary>
      [System.Runtime.InteropServices.DispIdAttribute(11)]
      public VallaRel.ComponentModel.IComponent Component
      {
         get
         {
            // Wraps the designed component. Initialize expects this same wrapper type and unwraps
            // it again.
            return (VallaRel.ComponentModel.IComponent)ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_PasswordRecoveryDesigner.Component);
         }
      }

      // PasswordRecoveryDesigner : System.ComponentModel.Design.ComponentDesigner.Verbs Property
      //   Gets the System::Web::UI::Design::WebControls::PasswordRecoveryDesigner.Verbs Class containing a collection of
      //   available verbs for this component. These verbs will be added to the local verb collection.
      /// <summary>Gets the System::Web::UI::Design::WebControls::PasswordRecoveryDesigner.Verbs Class containing a collection of available verbs for this component. These verbs will be added to the local verb collection.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(12)]
      public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
      {
         get
         {
            return (VallaRel.ComponentModel.Design.DesignerVerbCollection)_PasswordRecoveryDesigner.Verbs;
         }
      }

      /// <summary>Returns the HTML markup that represents the design-time view of the control.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(13)]
      public string GetDesignTimeHtml()
      {
         return _PasswordRecoveryDesigner.GetDesignTimeHtml();
      }
      /// <summary>Returns the HTML markup that represents the design-time view of the control, passing in a collection of System::Web::UI::Design::DesignerRegion objects to create a composite region.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(14)]
      public string GetDesignTimeHtml(DesignerRegionCollection regions)
      {
         return _PasswordRecoveryDesigner.GetDesignTimeHtml((System.Web.UI.Design.DesignerRegionCollection)regions);
      }
      /// <summary>Initializes the control designer and loads the specified component.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(15)]
      public void Initialize(VallaRel.ComponentModel.IComponent component)
      {
         // Unwraps to the plain IComponent, because the .NET designer cannot accept the wrapper
         // type.
         _PasswordRecoveryDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
      }
      /// <summary>Retrieves the current content of the specified editable region of the control.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(16)]
      public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
      {
         return _PasswordRecoveryDesigner.GetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region);
      }
      /// <summary>Specifies content for the designer to update for a particular editable region.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(17)]
      public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
      {
         _PasswordRecoveryDesigner.SetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region, content);
      }
      /// <summary>Retrieves the design-time boundaries of the control.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(18)]
      public VallaRel.Drawing.Rectangle GetBounds()
      {
         return (VallaRel.Drawing.Rectangle)_PasswordRecoveryDesigner.GetBounds();
      }
      /// <summary>Returns the inner text of the control.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(19)]
      public string GetPersistenceContent()
      {
         return _PasswordRecoveryDesigner.GetPersistenceContent();
      }
      /// <summary>Performs custom localization after the control's design-time HTML has been written to the specified character stream writer.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(20)]
      public void Localize(IDesignTimeResourceWriter resourceWriter)
      {
         _PasswordRecoveryDesigner.Localize(ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
      }
      /// <summary>Returns the design-time HTML markup of the control within a ViewRendering object.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(21)]
      public ViewRendering GetViewRendering()
      {
         return (ViewRendering)_PasswordRecoveryDesigner.GetViewRendering();
      }
      /// <summary>Updates the control's designer host with the control's updated HTML markup.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(22)]
      public void Invalidate()
      {
         _PasswordRecoveryDesigner.Invalidate();
      }
      /// <summary>Updates the associated control's designer host with the control's updated HTML markup.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(23)]
      public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
      {
         // Converts the wrapper rectangle to System.Drawing.Rectangle before passing it to the
         // .NET designer.
         _PasswordRecoveryDesigner.Invalidate((System.Drawing.Rectangle)rectangle);
      }
      /// <summary>Performs post-processing after an autoformat style has been applied to the control.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(24)]
      public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
      {
         _PasswordRecoveryDesigner.OnAutoFormatApplied((System.Web.UI.Design.DesignerAutoFormat)appliedAutoFormat);
      }
      /// <summary>Handles post-processing after a change to the component's metadata or appearance has occurred.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(25)]
      public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
      {
         // The sender is unwrapped, so a caller may pass either a wrapper or a plain object. The
         // ClrObject overload below goes through the same unwrap.
         _PasswordRecoveryDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
      }
      /// <summary>Handles post-processing after a change to the component's metadata or appearance has occurred.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(26)]
      public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
      {
         // Separate overload so COM callers holding a ClrObject resolve to a typed DispId. Its
         // behavior matches the object overload.
         _PasswordRecoveryDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
      }
      /// <summary>Handles notifications that a change to the component's metadata or appearance is about to occur.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(27)]
      public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
      {
         _PasswordRecoveryDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
      }
      /// <summary>Handles notifications that a change to the component's metadata or appearance is about to occur.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(28)]
      public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
      {
         _PasswordRecoveryDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
      }
      /// <summary>Registers a clone, or copy, of a component and its corresponding object.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(29)]
      public void RegisterClone(object original, object clone)
      {
         // Both arguments are unwrapped first, so the designer registers the underlying objects
         // and not their wrappers.
         _PasswordRecoveryDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
      }
      /// <summary>Registers a clone, or copy, of a component and its corresponding object.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(30)]
      public void RegisterClone(ClrObject original, ClrObject clone)
      {
         _PasswordRecoveryDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
      }
      /// <summary>Updates the design-time HTML of the control without changing the persisted HTML.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(31)]
      public void UpdateDesignTimeHtml()
      {
         _PasswordRecoveryDesigner.UpdateDesignTimeHtml();
      }
      /// <summary>Performs processing when the associated control is attached to a parent control.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(32)]
      public void OnSetParent()
      {
         _PasswordRecoveryDesigner.OnSetParent();
      }
      /// <summary>Disposes the System::Web::UI::Design::WebControls::PasswordRecoveryDesigner instance.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(33)]
      public void Dispose()
      {
         // Disposes the wrapped designer itself. Any other wrapper around the same instance then
         // refers to a disposed designer.
         _PasswordRecoveryDesigner.Dispose();
      }
      /// <summary>Performs the default action for the component that this designer is designing.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(34)]
      public void DoDefaultAction()
      {
         _PasswordRecoveryDesigner.DoDefaultAction();
      }
      /// <summary>Initializes a designer based on an existing component.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(35)]
      public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
      {
         // The dictionary must unwrap to System.Collections.IDictionary, and that unwrapped value
         // is passed straight through to the designer.
         _PasswordRecoveryDesigner.InitializeExistingComponent((System.Collections.IDictionary)ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
      }
      /// <summary>Initializes a designer after a new instance of a component is created.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(36)]
      public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
      {
         _PasswordRecoveryDesigner.InitializeNewComponent((System.Collections.IDictionary)ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
      }

      // System::Object Overloaded Virtual Methods

      /// <summary>Overloaded. Returns the System::String that represents the current System::Object.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(37)]
      public override string ToString()
      {
         return _PasswordRecoveryDesigner.ToString();
      }
      /// <summary>Overloaded. Determines whether the specified System::Object is equal to the current System::Object.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(38)]
      public override bool Equals(object obj)
      {
         // Compares the wrapped designer with the unwrapped argument. A wrapper around the same
         // instance therefore counts as equal, consistent with GetHashCode forwarding.
         return _PasswordRecoveryDesigner.Equals(ClrUtils.UnwrapObject(obj));
      }
      /// <summary>Overloaded. Determines whether the specified System::Object is equal to the current System::Object.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(39)]
      public bool Equals(ClrObject obj)
      {
         return _PasswordRecoveryDesigner.Equals(ClrUtils.UnwrapObject(obj));
      }
      /// <summary>Overloaded. Serves as a hash function for a particular System::Type for use in hashing algorithms and data structures like a hash table.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(40)]
      public override int GetHashCode()
      {
         // Uses the wrapped designer's hash, so it agrees with Equals for wrappers that share one
         // instance.
         return _PasswordRecoveryDesigner.GetHashCode();
      }

      //
      // ClrObject Methods
      //   Casting Helpers

      /// <summary>Enables implicit cast to new receiver type.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(41)]
      public ControlDesigner AsControlDesigner()
      {
         // Each call returns a new wrapper over the same designer. Compare results with Equals,
         // not by reference.
         return (ControlDesigner)ClrUtils.Wrap<ControlDesigner>(_PasswordRecoveryDesigner);
      }
      /// <summary>Enables implicit cast to new receiver type.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(42)]
      public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
      {
         return (VallaRel.ComponentModel.Design.ITreeDesigner)ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_PasswordRecoveryDesigner);
      }
      /// <summary>Enables implicit cast to new receiver type.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(43)]
      public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
      {
         return (VallaRel.ComponentModel.Design.IDesigner)ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_PasswordRecoveryDesigner);
      }
      /// <summary>Enables implicit cast to new receiver type.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(44)]
      public IDisposable AsIDisposable()
      {
         return (IDisposable)ClrUtils.Wrap<IDisposable>(_PasswordRecoveryDesigner);
      }
      /// <summary>Enables implicit cast to new receiver type.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(45)]
      public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
      {
         return (VallaRel.ComponentModel.Design.IDesignerFilter)ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_PasswordRecoveryDesigner);
      }
      /// <summary>Enables implicit cast to new receiver type.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(46)]
      public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
      {
         return (VallaRel.ComponentModel.Design.IComponentInitializer)ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_PasswordRecoveryDesigner);
      }
      /// <summary>Gets the System::Type of the current instance.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(47)]
      public Type GetType()
      {
         // Returns the wrapped designer's runtime type, which hides object.GetType for callers
         // that use this class type.
         return (Type)_PasswordRecoveryDesigner.GetType();
      }
      /// <summary>Returns the wrapped System::Type.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(48)]
      public Type GetWrappedType()
      {
         // base.GetType() reports this wrapper class, not the designer, despite the summary above.
         return (Type)base.GetType();
      }
      /// <summary>Returns the wrapped instance.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(49)]
      public object Unwrap()
      {
         return _PasswordRecoveryDesigner;
      }
      /// <summary>Returns a reference pointer to the wrapped object.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(50)]
      public IntPtr AsPointer()
      {
         return ClrUtils.AsPointer(_PasswordRecoveryDesigner);
      }
      /// <summary>Returns the wrapped object as a ClrObject.</summary>
      [System.Runtime.InteropServices.DispIdAttribute(51)]
      public ClrObject AsClrObject()
      {
         return ClrUtils.AsClrObject(_PasswordRecoveryDesigner);
      }
   }
}
