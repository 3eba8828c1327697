/*
 * Wraps an ASP.NET ContentDesigner in a VallaRel object that exposes the designer's members under
 * fixed dispatch IDs, so callers that bind by ID can reach it. Every property and method forwards
 * to the single wrapped designer held in a private field. Arguments in VallaRel or ClrObject form
 * are first turned back into framework objects through ClrUtils UnWrap or UnwrapObject. Some
 * results are passed through ClrUtils.Wrap, and others go through a type conversion into VallaRel
 * types. Implicit operators convert in both directions between the wrapper, the raw designer and
 * ClrObject, and each maps null to null.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Web.UI.Design.WebControls
{
	/// <summary>
	/// Provides a design-mode environment for the <see cref="VallaRel.Web.UI.WebControls.Content" /> class.
	/// </summary>
	public class ContentDesigner : IClrObject
	{
          
		/// <summary>
		/// The one wrapped designer that all members forward to. No member checks it for null, so a
		/// wrapper built around null throws NullReferenceException on its first member call.
		/// </summary>
		private System.Web.UI.Design.WebControls.ContentDesigner _ContentDesigner;
		#region C-TOR

		/// <summary>
		/// ContentDesigner constructor
		/// </summary>
		public ContentDesigner(System.Web.UI.Design.WebControls.ContentDesigner contentDesigner)
        {
			// The reference is stored as given, so this wrapper and any other holder of the same
			// designer act on one shared object.
			_ContentDesigner = contentDesigner;
		}					

              
		/// <summary>
		/// ContentDesigner constructor
		/// </summary>
		public ContentDesigner() 
        {
			// The new designer has no component yet, so Initialize must be called before members
			// that depend on the designed control are used.
			_ContentDesigner = new System.Web.UI.Design.WebControls.ContentDesigner();
		}
              
		/// <summary>
		/// ContentDesigner constructor
		/// </summary>
		public ContentDesigner(ControlDesigner controldesigner)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.ContentDesigner>(controldesigner)) 
        {
		}

		/// <summary>
		/// Implicit converter -> ContentDesigner
		/// </summary>
		public static implicit operator ContentDesigner(System.Web.UI.Design.WebControls.ContentDesigner contentDesigner)
		{
			// A null designer gives a null wrapper instead of a wrapper around null, which keeps
			// the null check in the single-argument constructor from being needed here.
			if (contentDesigner != null) return new ContentDesigner(contentDesigner);
			return null;
		}

		/// <summary>
		/// Implicit converter -> System.Web.UI.Design.WebControls.ContentDesigner
		/// </summary>
		public static implicit operator System.Web.UI.Design.WebControls.ContentDesigner(ContentDesigner contentDesigner)
		{
			// This returns the stored instance itself, so mixing wrapper and raw code still
			// affects the same designer.
			if (contentDesigner != null) return contentDesigner._ContentDesigner;
			return null;
		}

		/// <summary>
		/// Implicit converter -> ContentDesigner
		/// </summary>
		public static implicit operator ContentDesigner(ClrObject rObject)
		{
			// The result of UnwrapObject is cast directly, so a ClrObject that does not hold a
			// ContentDesigner throws InvalidCastException instead of returning null.
			if (rObject != null) return new ContentDesigner((System.Web.UI.Design.WebControls.ContentDesigner)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		/// <summary>
		/// Implicit converter -> ClrObject
		/// </summary>
		public static implicit operator ClrObject(ContentDesigner contentDesigner)
		{
			// This produces the same result as the AsClrObject method, but it returns null for a
			// null wrapper instead of throwing.
			if (contentDesigner != null) return VallaRel.Common.ClrUtils.AsClrObject(contentDesigner._ContentDesigner);
			return null;
		}

              #endregion
              #region Properties

              /// <summary>
              /// ContentDesigner.ActionLists
              /// </summary>
              [System.Runtime.InteropServices.DispId(0)]
              public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists 
              { 
                    // The framework collection is returned as the declared VallaRel type, which
                    // relies on a conversion between the two collection types.
                    get { return _ContentDesigner.ActionLists; }
              }
              /// <summary>
              /// ContentDesigner.AllowResize
              /// </summary>
              [System.Runtime.InteropServices.DispId(1)]
              public Boolean AllowResize 
              { 
                    get { return _ContentDesigner.AllowResize; }
              }
              /// <summary>
              /// ContentDesigner.AutoFormats
              /// </summary>
              [System.Runtime.InteropServices.DispId(2)]
              public DesignerAutoFormatCollection AutoFormats 
              { 
                    get { return _ContentDesigner.AutoFormats; }
              }
              /// <summary>
              /// ContentDesigner.ID
              /// </summary>
              [System.Runtime.InteropServices.DispId(3)]
              public String ID 
              { 
                    get { return _ContentDesigner.ID; }
                    // The setter writes straight through to the wrapped designer, so the new ID is
                    // seen by any other code holding the same designer.
                    set { _ContentDesigner.ID = value; }
              }
              /// <summary>
              /// ContentDesigner.ViewControlCreated
              /// </summary>
              [System.Runtime.InteropServices.DispId(4)]
              public Boolean ViewControlCreated 
              { 
                    get { return _ContentDesigner.ViewControlCreated; }
                    // Setting this flag changes the wrapped designer's own state; the wrapper
                    // keeps no separate copy.
                    set { _ContentDesigner.ViewControlCreated = value; }
              }
              /// <summary>
              /// ContentDesigner.TemplateGroups
              /// </summary>
              [System.Runtime.InteropServices.DispId(5)]
              public TemplateGroupCollection TemplateGroups 
              { 
                    get { return _ContentDesigner.TemplateGroups; }
              }
              /// <summary>
              /// ContentDesigner.ViewControl
              /// </summary>
              [System.Runtime.InteropServices.DispId(6)]
              public Control ViewControl 
              { 
                    get { return _ContentDesigner.ViewControl; }
                    // The assigned control is stored on the wrapped designer and is not unwrapped,
                    // unlike the component passed to Initialize.
                    set { _ContentDesigner.ViewControl = value; }
              }
              /// <summary>
              /// ContentDesigner.DataBindings
              /// </summary>
              [System.Runtime.InteropServices.DispId(7)]
              public DataBindingCollection DataBindings 
              { 
                    get { return _ContentDesigner.DataBindings; }
              }
              /// <summary>
              /// ContentDesigner.Expressions
              /// </summary>
              [System.Runtime.InteropServices.DispId(8)]
              public ExpressionBindingCollection Expressions 
              { 
                    get { return _ContentDesigner.Expressions; }
              }
              /// <summary>
              /// ContentDesigner.AssociatedComponents
              /// </summary>
              [System.Runtime.InteropServices.DispId(9)]
              public VallaRel.Collections.ICollection AssociatedComponents 
              { 
                    // Unlike most properties, this result is passed through ClrUtils.Wrap into the
                    // VallaRel interface instead of being returned through a type conversion.
                    get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ContentDesigner.AssociatedComponents); }
              }
              /// <summary>
              /// ContentDesigner.Component
              /// </summary>
              [System.Runtime.InteropServices.DispId(10)]
              public VallaRel.ComponentModel.IComponent Component 
              { 
                    // The component is wrapped each time it is read, so the wrapper returned here
                    // is built from the designer's current component.
                    get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ContentDesigner.Component); }
              }
              /// <summary>
              /// ContentDesigner.Verbs
              /// </summary>
              [System.Runtime.InteropServices.DispId(11)]
              public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs 
              { 
                    get { return _ContentDesigner.Verbs; }
              }


              #endregion
              #region Methods

              /// <summary>
              /// ContentDesigner.GetDesignTimeHtml(System.Web.UI.Design.DesignerRegionCollection)
              /// </summary>
              [System.Runtime.InteropServices.DispId(12)]
              public String GetDesignTimeHtml(DesignerRegionCollection regions)
              {
                   // The regions argument is forwarded as is, with no unwrapping, and the cast to
                   // string has no effect on the result.
                   return (string)_ContentDesigner.GetDesignTimeHtml( regions);
              }

              /// <summary>
              /// ContentDesigner.GetPersistenceContent()
              /// </summary>
              [System.Runtime.InteropServices.DispId(13)]
              public String GetPersistenceContent()
              {
                   // This returns whatever the wrapped designer produces for persistence and adds
                   // no formatting of its own.
                   return (string)_ContentDesigner.GetPersistenceContent();
              }

              /// <summary>
              /// ContentDesigner.GetEditableDesignerRegionContent()
              /// </summary>
              [System.Runtime.InteropServices.DispId(14)]
              public String GetEditableDesignerRegionContent(EditableDesignerRegion  region)
              {
                   // This forms a pair with SetEditableDesignerRegionContent, which writes back to
                   // the same region object.
                   return (string)_ContentDesigner.GetEditableDesignerRegionContent( region);
              }

              /// <summary>
              /// ContentDesigner.SetEditableDesignerRegionContent()
              /// </summary>
              [System.Runtime.InteropServices.DispId(15)]
              public void SetEditableDesignerRegionContent(EditableDesignerRegion  region, String content)
              {
                   // The content string goes to the wrapped designer unchanged, so any parsing or
                   // validation happens there.
                   _ContentDesigner.SetEditableDesignerRegionContent( region,  content);
              }

              /// <summary>
              /// ContentDesigner.GetBounds()
              /// </summary>
              [System.Runtime.InteropServices.DispId(16)]
              public VallaRel.Drawing.Rectangle GetBounds()
              {
                   // The framework rectangle is cast to the VallaRel rectangle type, so this
                   // depends on a conversion between the two.
                   return (VallaRel.Drawing.Rectangle)_ContentDesigner.GetBounds();
              }

              /// <summary>
              /// ContentDesigner.GetDesignTimeHtml()
              /// </summary>
              [System.Runtime.InteropServices.DispId(17)]
              public String GetDesignTimeHtml()
              {
                   return (string)_ContentDesigner.GetDesignTimeHtml();
              }

              /// <summary>
              /// ContentDesigner.Localize()
              /// </summary>
              [System.Runtime.InteropServices.DispId(18)]
              public void Localize(IDesignTimeResourceWriter  resourceWriter)
              {
                   // The VallaRel writer is unwrapped to the framework interface first, because
                   // the wrapped designer accepts only that type.
                   _ContentDesigner.Localize(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
              }

              /// <summary>
              /// ContentDesigner.GetViewRendering()
              /// </summary>
              [System.Runtime.InteropServices.DispId(19)]
              public ViewRendering GetViewRendering()
              {
                   // The cast converts the framework rendering result into the ViewRendering type
                   // declared here.
                   return (ViewRendering)_ContentDesigner.GetViewRendering();
              }

              /// <summary>
              /// ContentDesigner.Initialize()
              /// </summary>
              [System.Runtime.InteropServices.DispId(20)]
              public void Initialize(VallaRel.ComponentModel.IComponent  component)
              {
                   // The VallaRel component is unwrapped to the framework IComponent, which ties
                   // the wrapped designer to the component this wrapper will later expose.
                   _ContentDesigner.Initialize(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
              }

              /// <summary>
              /// ContentDesigner.Invalidate()
              /// </summary>
              [System.Runtime.InteropServices.DispId(21)]
              public void Invalidate()
              {
                   _ContentDesigner.Invalidate();
              }

              /// <summary>
              /// ContentDesigner.Invalidate(System.Drawing.Rectangle)
              /// </summary>
              [System.Runtime.InteropServices.DispId(22)]
              public void Invalidate(VallaRel.Drawing.Rectangle  rectangle)
              {
                   // The VallaRel rectangle is passed where the framework expects a
                   // System.Drawing.Rectangle, which depends on a conversion between them.
                   _ContentDesigner.Invalidate(rectangle);
              }

              /// <summary>
              /// ContentDesigner.OnAutoFormatApplied()
              /// </summary>
              [System.Runtime.InteropServices.DispId(23)]
              public void OnAutoFormatApplied(DesignerAutoFormat  appliedAutoFormat)
              {
                   _ContentDesigner.OnAutoFormatApplied( appliedAutoFormat);
              }

              /// <summary>
              /// ContentDesigner.OnComponentChanged()
              /// </summary>
              [System.Runtime.InteropServices.DispId(24)]
              public void OnComponentChanged(Object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs  ce)
              {
                   // The sender is unwrapped, while the event args go through without unwrapping.
                   _ContentDesigner.OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), ce);
              }

              /// <summary>
              /// ContentDesigner.OnComponentChanged()
              /// </summary>
              [System.Runtime.InteropServices.DispId(25)]
              public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs  ce)
              {
                   // When the argument's static type is ClrObject, overload resolution picks this
                   // method instead of the Object version, and both unwrap the sender in the same
                   // way.
                   _ContentDesigner.OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), ce);
              }

              /// <summary>
              /// ContentDesigner.OnComponentChanging()
              /// </summary>
              [System.Runtime.InteropServices.DispId(26)]
              public void OnComponentChanging(Object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs  ce)
              {
                   // This mirrors OnComponentChanged: the sender is unwrapped and the args are
                   // forwarded.
                   _ContentDesigner.OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), ce);
              }

              /// <summary>
              /// ContentDesigner.OnComponentChanging()
              /// </summary>
              [System.Runtime.InteropServices.DispId(27)]
              public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs  ce)
              {
                   // This is the ClrObject overload of OnComponentChanging, and it behaves the
                   // same as the Object version.
                   _ContentDesigner.OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), ce);
              }

              /// <summary>
              /// ContentDesigner.RegisterClone()
              /// </summary>
              [System.Runtime.InteropServices.DispId(28)]
              public void RegisterClone(Object original, Object clone)
              {
                   // Both objects are unwrapped before the call, so the designer never receives a
                   // wrapper as the original or the clone.
                   _ContentDesigner.RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
              }

              /// <summary>
              /// ContentDesigner.RegisterClone()
              /// </summary>
              [System.Runtime.InteropServices.DispId(29)]
              public void RegisterClone(ClrObject original, ClrObject clone)
              {
                   // This is the ClrObject form of RegisterClone, and its unwrapping matches the
                   // Object overload.
                   _ContentDesigner.RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
              }

              /// <summary>
              /// ContentDesigner.UpdateDesignTimeHtml()
              /// </summary>
              [System.Runtime.InteropServices.DispId(30)]
              public void UpdateDesignTimeHtml()
              {
                   // This asks the wrapped designer to refresh its design-time markup and returns
                   // nothing to the caller.
                   _ContentDesigner.UpdateDesignTimeHtml();
              }

              /// <summary>
              /// ContentDesigner.OnSetParent()
              /// </summary>
              [System.Runtime.InteropServices.DispId(31)]
              public void OnSetParent()
              {
                   // The call is forwarded with no arguments, so the parent must already be set on
                   // the wrapped designer's component.
                   _ContentDesigner.OnSetParent();
              }

              /// <summary>
              /// ContentDesigner.Dispose()
              /// </summary>
              [System.Runtime.InteropServices.DispId(32)]
              public void Dispose()
              {
                   // Only the wrapped designer is disposed. The wrapper keeps its reference, so
                   // later member calls still reach the disposed designer.
                   _ContentDesigner.Dispose();
              }

              /// <summary>
              /// ContentDesigner.DoDefaultAction()
              /// </summary>
              [System.Runtime.InteropServices.DispId(33)]
              public void DoDefaultAction()
              {
                   // The call is forwarded unchanged to the wrapped designer.
                   _ContentDesigner.DoDefaultAction();
              }

              /// <summary>
              /// ContentDesigner.InitializeExistingComponent()
              /// </summary>
              [System.Runtime.InteropServices.DispId(34)]
              public void InitializeExistingComponent(VallaRel.Collections.IDictionary  defaultValues)
              {
                   // The VallaRel dictionary is unwrapped to System.Collections.IDictionary before
                   // the call.
                   _ContentDesigner.InitializeExistingComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
              }

              /// <summary>
              /// ContentDesigner.InitializeNewComponent()
              /// </summary>
              [System.Runtime.InteropServices.DispId(35)]
              public void InitializeNewComponent(VallaRel.Collections.IDictionary  defaultValues)
              {
                   // This unwraps the defaults the same way as InitializeExistingComponent and
                   // differs only in which designer method it calls.
                   _ContentDesigner.InitializeNewComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
              }

              /// <summary>
              /// System.Object.ToString()
              /// </summary>
              [System.Runtime.InteropServices.DispId(36)]
              public override String ToString()
              {
                   // The wrapped designer's text is returned, so the wrapper prints the same as
                   // the designer it holds.
                   return (String)_ContentDesigner.ToString();
              }

              /// <summary>
              /// System.Object.Equals(System.Object)
              /// </summary>
              [System.Runtime.InteropServices.DispId(37)]
              public override Boolean Equals(System.Object  obj)
              {
                   // The comparison is done by the wrapped designer against the unwrapped
                   // argument, not against this wrapper.
                   return (Boolean)_ContentDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
              }

              /// <summary>
              /// System.Object.Equals(System.Object)
              /// </summary>
              [System.Runtime.InteropServices.DispId(38)]
              public Boolean Equals(ClrObject  obj)
              {
                   // This overload is chosen for ClrObject arguments and unwraps them before
                   // comparing, like the override above.
                   return (Boolean)_ContentDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
              }

              /// <summary>
              /// System.Object.GetHashCode()
              /// </summary>
              [System.Runtime.InteropServices.DispId(39)]
              public override int GetHashCode()
              {
                   // The hash comes from the wrapped designer, which keeps it consistent with
                   // Equals, since Equals also compares through that designer.
                   return (int)_ContentDesigner.GetHashCode();
              }
              #endregion
              #region IClrObject Members

              /// <summary>
              /// This returns the same designer viewed as a ControlDesigner; the ControlDesigner
              /// constructor reverses it by unwrapping.
              /// </summary>
              [System.Runtime.InteropServices.DispId(40)]
              public ControlDesigner AsControlDesigner()
              {
                   return VallaRel.Common.ClrUtils.Wrap<ControlDesigner>(_ContentDesigner);
              }

              /// <summary>
              /// This wraps the same instance as the VallaRel ITreeDesigner interface. No new
              /// designer is created.
              /// </summary>
              [System.Runtime.InteropServices.DispId(41)]
              public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
              {
                   return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_ContentDesigner);
              }

              /// <summary>
              /// This wraps the same instance as the VallaRel IDesigner interface.
              /// </summary>
              [System.Runtime.InteropServices.DispId(42)]
              public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
              {
                   return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_ContentDesigner);
              }

              /// <summary>
              /// This wraps the designer as IDisposable, so disposing the result affects the same
              /// designer as Dispose does.
              /// </summary>
              [System.Runtime.InteropServices.DispId(43)]
              public IDisposable AsIDisposable()
              {
                   return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_ContentDesigner);
              }

              /// <summary>
              /// This wraps the same instance as the VallaRel IDesignerFilter interface.
              /// </summary>
              [System.Runtime.InteropServices.DispId(44)]
              public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
              {
                   return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_ContentDesigner);
              }

              /// <summary>
              /// This wraps the same instance as the VallaRel IComponentInitializer interface.
              /// </summary>
              [System.Runtime.InteropServices.DispId(45)]
              public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
              {
                   return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_ContentDesigner);
              }

              /// <summary>
              /// This hides Object.GetType. Through a ContentDesigner reference it returns the
              /// wrapped designer's type, but through an object reference the runtime still returns
              /// the wrapper's type.
              /// </summary>
              [System.Runtime.InteropServices.DispId(46)]
              public Type GetType()
              {
                   return _ContentDesigner.GetType();
              }

              /// <summary>
              /// base.GetType() runs Object.GetType on this instance, so it gives the runtime type
              /// of the wrapper object itself.
              /// </summary>
              [System.Runtime.InteropServices.DispId(47)]
              public Type GetWrappedType()
              {
                   return base.GetType();
              }

              /// <summary>
              /// This gives the stored designer instance back directly, so changes made through it
              /// are seen by this wrapper.
              /// </summary>
              [System.Runtime.InteropServices.DispId(48)]
              public Object Unwrap()
              {
                   return _ContentDesigner;
              }

              /// <summary>
              /// This passes the wrapped designer, not the wrapper, to ClrUtils.AsPointer.
              /// </summary>
              [System.Runtime.InteropServices.DispId(49)]
              public VallaRel.IntPtr AsPointer()
              {
                   return VallaRel.Common.ClrUtils.AsPointer(_ContentDesigner);
              }

              /// <summary>
              /// This always works on the wrapped designer and, unlike the implicit operator,
              /// cannot be reached on a null wrapper.
              /// </summary>
              [System.Runtime.InteropServices.DispId(50)]
              public ClrObject AsClrObject()
              {
                   return VallaRel.Common.ClrUtils.AsClrObject(_ContentDesigner);
              }
                   #endregion
	}
}
