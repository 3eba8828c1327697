using VallaRel.Common;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.Drawing;
using VallaRel.Web.UI;
using VallaRel.Web.UI.Design;

namespace VallaRel.Web.UI.Design.WebControls
{
	/// <summary>
	///   Provides design-time support in a visual designer for the ListControl class.
	/// </summary>
	public class ListControlDesigner : IClrObject
	{
		/// <summary>
		/// The wrapped designer; every member forwards to it, so it is never replaced after
		/// construction and all behaviour depends on which instance was supplied.
		/// </summary>
		private System.Web.UI.Design.WebControls.ListControlDesigner _target;

		#region Constructors

		/// <summary>
		///   Wraps the specified ListControlDesigner instance.
		/// </summary>
		public ListControlDesigner (System.Web.UI.Design.WebControls.ListControlDesigner listControlDesigner)
		{
			// No null check is made here; a null designer is stored as is and every later member
			// call then throws NullReferenceException.
			_target = listControlDesigner;
		}

		/// <summary>
		///   Initializes a new instance of the ListControlDesigner class.
		/// </summary>
		public ListControlDesigner()
		{
			// Creates a fresh designer with no component; members that read the component need
			// Initialize to be called first.
			_target = new System.Web.UI.Design.WebControls.ListControlDesigner();
		}

		/// <summary>
		///   Wraps the ListControlDesigner instance held by the specified DataBoundControlDesigner wrapper.
		/// </summary>
		/// <param name="databoundcontroldesigner"></param>
		public ListControlDesigner (VallaRel.Web.UI.Design.WebControls.DataBoundControlDesigner databoundcontroldesigner) : this (VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.ListControlDesigner>(databoundcontroldesigner)) { }

		#endregion


		#region Conversions

		/// <summary>
		/// A null designer converts to a null wrapper rather than to a wrapper holding null, so
		/// callers can test the result for null.
		/// </summary>
		public static implicit operator ListControlDesigner (System.Web.UI.Design.WebControls.ListControlDesigner target)
		{
			if (target != null)
				return new ListControlDesigner (target);

			return null;
		}

		/// <summary>
		/// The reverse conversion hands back the same designer instance that was wrapped, so
		/// changes made through either reference are seen by both.
		/// </summary>
		public static implicit operator System.Web.UI.Design.WebControls.ListControlDesigner (ListControlDesigner target)
		{
			if (target != null)
				return (System.Web.UI.Design.WebControls.ListControlDesigner) target._target;

			return null;
		}
		
		/// <summary>
		/// The generic wrapped object must hold a ListControlDesigner; any other wrapped type makes
		/// the cast throw InvalidCastException instead of returning null.
		/// </summary>
		public static implicit operator ListControlDesigner (ClrObject rObject)
		{
			// Casting null to ClrObject selects the reference comparison for the null check rather
			// than any user-defined conversion from the wrapper type.
			if (rObject != (ClrObject) null)
				return new ListControlDesigner ((System.Web.UI.Design.WebControls.ListControlDesigner) VallaRel.Common.ClrUtils.UnwrapObject(rObject));

			return null;
		}

		/// <summary>
		/// A null wrapper converts to a null ClrObject, matching the null handling of the other
		/// conversions.
		/// </summary>
		public static implicit operator ClrObject(ListControlDesigner target)
		{
			if (target != null)
				return VallaRel.Common.ClrUtils.AsClrObject (target._target);

			return null;
		}

		#endregion

  
		#region Public Members

		/// <summary>
		///   Specifies the design-time actions that are used to create smart tags.
		/// </summary>
		[DispIdAttribute(0)]
		public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists {
			get
			{
				VallaRel.ComponentModel.Design.DesignerActionListCollection value = (VallaRel.ComponentModel.Design.DesignerActionListCollection)(_target.ActionLists);

				return value;
			}
		}

		/// <summary>
		///   Gets or sets the data value field.
		/// </summary>
		[DispIdAttribute(1)]
		public string DataValueField {
			get
			{
				string value = (string)(_target.DataValueField);

				return value;
			}

			set
			{
				_target.DataValueField = value;
			}
		}

		/// <summary>
		///   Gets or sets the data text field.
		/// </summary>
		[DispIdAttribute(2)]
		public string DataTextField {
			get
			{
				string value = (string)(_target.DataTextField);

				return value;
			}

			set
			{
				_target.DataTextField = value;
			}
		}

		/// <summary>
		///   Gets or sets the name of the data member to bind to.
		/// </summary>
		[DispIdAttribute(3)]
		public string DataMember {
			get
			{
				string value = (string)(_target.DataMember);

				return value;
			}

			set
			{
				_target.DataMember = value;
			}
		}

		/// <summary>
		///   Gets the data source designer for the associated System.Web.UI.Control.
		/// </summary>
		[DispIdAttribute(4)]
		public IDataSourceDesigner DataSourceDesigner {
			get
			{
				// The data source designer comes back wrapped so COM clients can call into it.
				IDataSourceDesigner value = VallaRel.Common.ClrUtils.Wrap<IDataSourceDesigner>(_target.DataSourceDesigner);

				return value;
			}
		}

		/// <summary>
		///   Gets the data source view for the associated System.Web.UI.Control.
		/// </summary>
		[DispIdAttribute(5)]
		public DesignerDataSourceView DesignerView {
			get
			{
				DesignerDataSourceView value = (DesignerDataSourceView)(_target.DesignerView);

				return value;
			}
		}

		/// <summary>
		///   Gets or sets the object that is the data source for the associated System.Web.UI.Control.
		/// </summary>
		[DispIdAttribute(6)]
		public string DataSource {
			get
			{
				string value = (string)(_target.DataSource);

				return value;
			}

			set
			{
				_target.DataSource = value;
			}
		}

		/// <summary>
		///   Gets or sets the ID of the control designer data source.
		/// </summary>
		[DispIdAttribute(7)]
		public string DataSourceID {
			get
			{
				string value = (string)(_target.DataSourceID);

				return value;
			}

			set
			{
				_target.DataSourceID = value;
			}
		}

		/// <summary>
		///   Gets a value indicating whether the associated System.Web.UI.Control is resizable at design time.
		/// </summary>
		[DispIdAttribute(8)]
		public bool AllowResize {
			get
			{
				bool value = (bool)(_target.AllowResize);

				return value;
			}
		}

		/// <summary>
		///   Gets a collection of System.Web.UI.Design.DesignerAutoFormat objects that define the visual formatting styles of the designer.
		/// </summary>
		[DispIdAttribute(9)]
		public DesignerAutoFormatCollection AutoFormats {
			get
			{
				DesignerAutoFormatCollection value = (DesignerAutoFormatCollection)(_target.AutoFormats);

				return value;
			}
		}

		/// <summary>
		///   Gets or sets the identifier of the associated System.Web.UI.Control.
		/// </summary>
		[DispIdAttribute(10)]
		public string ID {
			get
			{
				string value = (string)(_target.ID);

				return value;
			}

			set
			{
				_target.ID = value;
			}
		}

		/// <summary>
		///   Gets or sets a value indicating whether the designer has an associated view control, and therefore a view.
		/// </summary>
		[DispIdAttribute(11)]
		public bool ViewControlCreated {
			get
			{
				bool value = (bool)(_target.ViewControlCreated);

				return value;
			}

			set
			{
				_target.ViewControlCreated = value;
			}
		}

		/// <summary>
		///   Gets a collection of System.Web.UI.Design.TemplateGroup objects that contains System.Web.UI.Design.TemplateDefinition objects that define the templates.
		/// </summary>
		[DispIdAttribute(12)]
		public TemplateGroupCollection TemplateGroups {
			get
			{
				TemplateGroupCollection value = (TemplateGroupCollection)(_target.TemplateGroups);

				return value;
			}
		}

		/// <summary>
		///   Gets or sets the System.Web.UI.Control that is created, based on this designer.
		/// </summary>
		[DispIdAttribute(13)]
		public Control ViewControl {
			get
			{
				Control value = (Control)(_target.ViewControl);

				return value;
			}

			set
			{
				// The value is cast to the framework control type before it is stored on the
				// designer.
				_target.ViewControl = (System.Web.UI.Control)value;
			}
		}

		/// <summary>
		///   Gets the collection of design-time data bindings for this control.
		/// </summary>
		[DispIdAttribute(14)]
		public DataBindingCollection DataBindings {
			get
			{
				DataBindingCollection value = (DataBindingCollection)(_target.DataBindings);

				return value;
			}
		}

		/// <summary>
		///   Gets the collection of design-time expression bindings for this control.
		/// </summary>
		[DispIdAttribute(15)]
		public ExpressionBindingCollection Expressions {
			get
			{
				ExpressionBindingCollection value = (ExpressionBindingCollection)(_target.Expressions);

				return value;
			}
		}

		[DispIdAttribute(16)]
		public VallaRel.Collections.ICollection AssociatedComponents {
			get
			{
				VallaRel.Collections.ICollection value = VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection> (_target.AssociatedComponents);

				return value;
			}
		}

		/// <summary>
		///   Gets the component that is associated with the ComponentDesigner.
		/// </summary>
		[DispIdAttribute(17)]
		public VallaRel.ComponentModel.IComponent Component {
			get
			{
				VallaRel.ComponentModel.IComponent value = VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent> (_target.Component);

				return value;
			}
		}

		/// <summary>
		///   Gets the design-time verbs supported by the component that is associated with the designer.
		/// </summary>
		[DispIdAttribute(18)]
		public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs {
			get
			{
				VallaRel.ComponentModel.Design.DesignerVerbCollection value = (VallaRel.ComponentModel.Design.DesignerVerbCollection)(_target.Verbs);

				return value;
			}
		}

		/// <summary>
		///   Returns the HTML that represents the control.
		/// </summary>
		[DispIdAttribute(19)]
		public string GetDesignTimeHtml ()
		{
			string value = (string)(_target.GetDesignTimeHtml ());

			return value;
		}

		/// <summary>
		///   Gets the System.Collections.IEnumerable data source that is resolved by the System.Web.UI.Design.IDataSourceDesigner for the associated data bound control.
		/// </summary>
		[DispIdAttribute(20)]
		public VallaRel.Collections.IEnumerable GetResolvedSelectedDataSource ()
		{
			VallaRel.Collections.IEnumerable value = VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable> (_target.GetResolvedSelectedDataSource ());

			return value;
		}

		/// <summary>
		///   Gets the object that is currently selected as the data source for the associated System.Web.UI.Control.
		/// </summary>
		[DispIdAttribute(21)]
		public object GetSelectedDataSource ()
		{
			object value = (object)(_target.GetSelectedDataSource ());

			return value;
		}

		/// <summary>
		///   CLR GetSelectedDataSource() Variant.
		/// </summary>
		[DispId(22)]
		public ClrObject GetSelectedDataSource_()
		{
			// Same value as GetSelectedDataSource, but returned in the generic wrapped-object form
			// for clients that cannot take a plain object.
			ClrObject result = VallaRel.Common.ClrUtils.AsClrObject(_target.GetSelectedDataSource());

			return result;
		}

		/// <summary>
		///   Initializes the designer and loads the specified component.
		/// </summary>
		[DispIdAttribute(23)]
		public void Initialize (VallaRel.ComponentModel.IComponent component)
		{
			// The component is unwrapped to the framework interface before it is passed on,
			// because the wrapped designer only accepts framework types.
			_target.Initialize (VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
		}

		/// <summary>
		///   Performs an internal refresh when the data source is changed or reconnected in the designer.
		/// </summary>
		[DispIdAttribute(24)]
		public void OnDataSourceChanged ()
		{
			_target.OnDataSourceChanged ();
		}

		/// <summary>
		///   Returns the rectangularized boundaries around the control that is displayed at design time.
		/// </summary>
		[DispIdAttribute(25)]
		public VallaRel.Drawing.Rectangle GetBounds ()
		{
			VallaRel.Drawing.Rectangle value = (VallaRel.Drawing.Rectangle)(_target.GetBounds ());

			return value;
		}

		/// <summary>
		///   Returns the design-time HTML for the control.
		/// </summary>
		[DispIdAttribute(26)]
		public string GetDesignTimeHtml (DesignerRegionCollection regions)
		{
			// The regions collection is passed through, so the designer fills in the regions it
			// renders and the caller sees them after the call.
			string value = (string)(_target.GetDesignTimeHtml ((System.Web.UI.Design.DesignerRegionCollection)regions));

			return value;
		}

		/// <summary>
		///   Returns the contents of an editable designer region.
		/// </summary>
		[DispIdAttribute(27)]
		public string GetEditableDesignerRegionContent (EditableDesignerRegion region)
		{
			string value = (string)(_target.GetEditableDesignerRegionContent ((System.Web.UI.Design.EditableDesignerRegion)region));

			return value;
		}

		/// <summary>
		///   Returns the persistence content of the associated System.Web.UI.Control within the host document.
		/// </summary>
		[DispIdAttribute(28)]
		public string GetPersistenceContent ()
		{
			string value = (string)(_target.GetPersistenceContent ());

			return value;
		}

		/// <summary>
		///   Localizes the specified resources to be used by the designer or derived classes.
		/// </summary>
		[DispIdAttribute(29)]
		public void Localize (IDesignTimeResourceWriter resourceWriter)
		{
			_target.Localize (VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
		}

		/// <summary>
		///   Gets a ViewRendering object that expresses the current view as HTML.
		/// </summary>
		[DispIdAttribute(30)]
		public ViewRendering GetViewRendering ()
		{
			ViewRendering value = (ViewRendering)(_target.GetViewRendering ());

			return value;
		}

		/// <summary>
		///   Invalidates the current designer.
		/// </summary>
		[DispIdAttribute(31)]
		public void Invalidate ()
		{
			_target.Invalidate ();
		}

		/// <summary>
		///   Invalidates the specified rectangle.
		/// </summary>
		[DispIdAttribute(32)]
		public void Invalidate (VallaRel.Drawing.Rectangle rectangle)
		{
			// The rectangle is converted to the framework drawing type before the designer
			// invalidates that area.
			_target.Invalidate ((System.Drawing.Rectangle)rectangle);
		}

		/// <summary>
		///   Sets the autoformat style of the associated System.Web.UI.Control to the autoformat style identified by the specified System.Web.UI.Design.DesignerAutoFormat object.
		/// </summary>
		[DispIdAttribute(33)]
		public void OnAutoFormatApplied (DesignerAutoFormat appliedAutoFormat)
		{
			_target.OnAutoFormatApplied ((System.Web.UI.Design.DesignerAutoFormat)appliedAutoFormat);
		}

		/// <summary>
		///   Called after the changes to a component are complete.
		/// </summary>
		[DispIdAttribute(34)]
		public void OnComponentChanged (object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
		{
			// The sender is unwrapped, so the designer receives the underlying framework object
			// whether the caller passes a wrapper or a plain object.
			_target.OnComponentChanged (VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
		}

		/// <summary>
		///   Called after the changes to a component are complete.
		/// </summary>
		[DispIdAttribute(35)]
		public void OnComponentChanged (ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
		{
			// Overload for callers holding the generic wrapped form; it forwards exactly as the
			// object overload does.
			_target.OnComponentChanged (VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
		}

		/// <summary>
		///   Called when a change is about to occur to a component.
		/// </summary>
		[DispIdAttribute(36)]
		public void OnComponentChanging (object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
		{
			_target.OnComponentChanging (VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
		}

		/// <summary>
		///   Called when a change is about to occur to a component.
		/// </summary>
		[DispIdAttribute(37)]
		public void OnComponentChanging (ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
		{
			_target.OnComponentChanging (VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
		}

		/// <summary>
		///   Associates a clone instance to the specified original instance.
		/// </summary>
		[DispIdAttribute(38)]
		public void RegisterClone (object original, object clone)
		{
			// Both the original and the clone are unwrapped so the designer records the framework
			// objects rather than their wrappers.
			_target.RegisterClone (VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
		}

		/// <summary>
		///   Associates a clone instance to the specified original instance.
		/// </summary>
		[DispIdAttribute(39)]
		public void RegisterClone (ClrObject original, ClrObject clone)
		{
			_target.RegisterClone (VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
		}

		/// <summary>
		///   Sets the contents of an editable designer region.
		/// </summary>
		[DispIdAttribute(40)]
		public void SetEditableDesignerRegionContent (EditableDesignerRegion region, string content)
		{
			// The region is converted to the framework type; the content string is passed on
			// unchanged.
			_target.SetEditableDesignerRegionContent ((System.Web.UI.Design.EditableDesignerRegion)region, content);
		}

		/// <summary>
		///   Updates the design-time HTML of the host document when a change occurs.
		/// </summary>
		[DispIdAttribute(41)]
		public void UpdateDesignTimeHtml ()
		{
			_target.UpdateDesignTimeHtml ();
		}

		/// <summary>
		///   Called whenever a change is made to the parent of a control.
		/// </summary>
		[DispIdAttribute(42)]
		public void OnSetParent ()
		{
			_target.OnSetParent ();
		}

		/// <summary>
		///   Releases all resources that are used by the System.ComponentModel.Design.ComponentDesigner.
		/// </summary>
		[DispIdAttribute(43)]
		public void Dispose ()
		{
			// Disposes the wrapped designer; this wrapper stays usable as an object, but calls
			// forwarded afterwards reach a disposed designer.
			_target.Dispose ();
		}

		/// <summary>
		///   Invokes the default action for the designer.
		/// </summary>
		[DispIdAttribute(44)]
		public void DoDefaultAction ()
		{
			_target.DoDefaultAction ();
		}

		/// <summary>
		///   Initializes an already created component and populates it with the specified default property values.
		/// </summary>
		[DispIdAttribute(45)]
		public void InitializeExistingComponent (VallaRel.Collections.IDictionary defaultValues)
		{
			// The default-value dictionary is unwrapped to the framework dictionary type the
			// designer expects.
			_target.InitializeExistingComponent (VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}

		/// <summary>
		///   Initializes a newly created component and populates it with the specified default property values.
		/// </summary>
		[DispIdAttribute(46)]
		public void InitializeNewComponent (VallaRel.Collections.IDictionary defaultValues)
		{
			_target.InitializeNewComponent (VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}

		/// <summary>
		///   Returns a string that represents the wrapped instance.
		/// </summary>
		[DispIdAttribute(47)]
		public override string ToString ()
		{
			// Reports the wrapped designer's text, not the wrapper's type name.
			string value = (string)((_target as object).ToString ());

			return value;
		}

		/// <summary>
		///   Indicates whether this instance and a specified object are equal.
		/// </summary>
		[DispIdAttribute(48)]
		public override bool Equals (object obj)
		{
			// Equality is decided by the wrapped designer, so two wrappers around the same
			// designer compare equal, and so does a wrapper compared with the bare designer.
			bool value = (bool)((_target as object).Equals (VallaRel.Common.ClrUtils.UnwrapObject(obj)));

			return value;
		}

		/// <summary>
		/// Overload for the generic wrapped form; the argument is unwrapped before the comparison,
		/// as in the object overload.
		/// </summary>
		[DispIdAttribute(49)]
		public bool Equals (ClrObject obj)
		{
			bool value = (bool) (_target as object).Equals (VallaRel.Common.ClrUtils.UnwrapObject(obj));

			return value;
		}

		/// <summary>
		///   Returns the hash code of the wrapped instance.
		/// </summary>
		[DispIdAttribute(50)]
		public override int GetHashCode ()
		{
			// Uses the wrapped designer's hash code to stay consistent with Equals, so equal
			// wrappers hash alike in dictionaries.
			int value = (int)((_target as object).GetHashCode ());

			return value;
		}

		/// <summary>
		///   COM VB Runtime cast support method for DataBoundControlDesigner
		/// </summary>
		[DispIdAttribute(51)]
		public VallaRel.Web.UI.Design.WebControls.DataBoundControlDesigner AsDataBoundControlDesigner()
		{
			// Each cast helper wraps the same designer instance under a different interface, for
			// COM clients that cannot cast on their own.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.Design.WebControls.DataBoundControlDesigner>(_target);
			
		}

		/// <summary>
		///   COM VB Runtime cast support method for ITreeDesigner
		/// </summary>
		[DispIdAttribute(52)]
		public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_target);
			
		}

		/// <summary>
		///   COM VB Runtime cast support method for IDesigner
		/// </summary>
		[DispIdAttribute(53)]
		public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_target);
			
		}

		/// <summary>
		///   COM VB Runtime cast support method for IDisposable
		/// </summary>
		[DispIdAttribute(54)]
		public IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_target);
			
		}

		/// <summary>
		///   COM VB Runtime cast support method for IDesignerFilter
		/// </summary>
		[DispIdAttribute(55)]
		public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_target);
			
		}

		/// <summary>
		///   COM VB Runtime cast support method for IComponentInitializer
		/// </summary>
		[DispIdAttribute(56)]
		public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_target);
			
		}

		/// <summary>
		///   COM VB Runtime cast support method for IDataBindingSchemaProvider
		/// </summary>
		[DispIdAttribute(57)]
		public IDataBindingSchemaProvider AsIDataBindingSchemaProvider()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDataBindingSchemaProvider>(_target);
			
		}

		/// <summary>
		///   COM VB Runtime cast support method for IDataSourceProvider
		/// </summary>
		[DispIdAttribute(58)]
		public IDataSourceProvider AsIDataSourceProvider()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDataSourceProvider>(_target);
			
		}

		/// <summary>
		/// Hides object.GetType so that COM callers see the wrapped designer's type; code holding
		/// this instance as object still gets the wrapper type through the non-virtual base method.
		/// </summary>
		[DispIdAttribute(59)]
		public new Type GetType()
		{
			return (Type) (_target as object).GetType ();
		}

		/// <summary>
		/// Returns the type of this wrapper itself, not of the wrapped designer, which is the
		/// reverse of what the name suggests; GetType above returns the wrapped designer's type
		/// instead.
		/// </summary>
		[DispIdAttribute(60)]
		public Type GetWrappedType ()
		{
			return (Type) base.GetType();
		}

		/// <summary>
		/// Returns the wrapped designer itself, not a copy.
		/// </summary>
		[DispIdAttribute(61)]
		public object Unwrap()
		{
			return (object) _target;
		}

		[DispIdAttribute(62)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer (_target);
		}

		[DispIdAttribute(63)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject (_target);
		}

		#endregion

	}	
}
