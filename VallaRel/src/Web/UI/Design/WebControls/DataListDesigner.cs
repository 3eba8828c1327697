/*
 * Exposes a System.Web.UI.Design.WebControls.DataListDesigner through a VallaRel-side wrapper
 * whose members each forward to one held framework instance. Implicit operators convert between
 * the wrapper, the framework designer and ClrObject, and each one maps null to null. Going in,
 * VallaRel-typed arguments are unwrapped through ClrUtils or by cast; coming out, framework
 * results are wrapped through ClrUtils or by cast. The field set by a constructor is the only
 * state; no member checks it for null, so a wrapper built around null fails on first use.
 */
using System;
using VallaRel.Common;
using VallaRel;

namespace VallaRel.Web.UI.Design.WebControls
{
	/// <summary>
	/// Implements IClrObject; the members at the end (Unwrap, AsPointer, AsClrObject, the As*
	/// views) hand out the same inner designer in different forms.
	/// </summary>
	public class DataListDesigner : IClrObject
	{
		/// <summary>
		/// The wrapped framework designer; it is assigned only in the constructors and never
		/// replaced.
		/// </summary>
		private System.Web.UI.Design.WebControls.DataListDesigner _DataListDesigner;

		/// <summary>
		/// Stores the given instance as-is, with no null check, so passing null here gives a
		/// wrapper whose members all throw.
		/// </summary>
		public DataListDesigner(System.Web.UI.Design.WebControls.DataListDesigner dataListDesigner)
		{
			_DataListDesigner=dataListDesigner;
		}
		/// <summary>
		/// Builds a fresh framework designer with no component attached; the designer has nothing
		/// to work on until Initialize is called.
		/// </summary>
		public DataListDesigner()
		{
			_DataListDesigner = new System.Web.UI.Design.WebControls.DataListDesigner();
		}
		/// <summary>
		/// Unwraps the BaseDataListDesigner wrapper to the framework DataListDesigner type and
		/// chains to the storing constructor.
		/// </summary>
		public DataListDesigner(BaseDataListDesigner basedatalistdesigner) : this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.DataListDesigner>(basedatalistdesigner)) {}

		/// <summary>
		/// The object cast forces a plain reference test. A non-null input yields a new wrapper on
		/// every conversion, so two conversions of one designer give distinct wrappers that still
		/// compare equal through Equals.
		/// </summary>
		public static implicit operator DataListDesigner(System.Web.UI.Design.WebControls.DataListDesigner dataListDesigner) 
		{ 
			if((object)dataListDesigner!=null) 
			{ 
				return new DataListDesigner(dataListDesigner); 
			} 
			return null; 
		}
		/// <summary>
		/// The wrapper declares no == operator, so this is a reference test; the held instance
		/// itself is returned.
		/// </summary>
		public static implicit operator System.Web.UI.Design.WebControls.DataListDesigner(DataListDesigner dataListDesigner) 
		{ 
			if(dataListDesigner!=null) 
			{ 
				return dataListDesigner._DataListDesigner; 
			} 
			return null; 
		}
		/// <summary>
		/// The direct cast of the unwrapped object throws InvalidCastException when the ClrObject
		/// holds something other than a DataListDesigner.
		/// </summary>
		public static implicit operator DataListDesigner(ClrObject rObject) 
		{ 
			if(rObject!=(ClrObject)null)
			{ 
				return new DataListDesigner((System.Web.UI.Design.WebControls.DataListDesigner)ClrUtils.UnwrapObject(rObject));
			} 
			return null; 
		}
		/// <summary>
		/// Goes through ClrUtils.AsClrObject, the same route the AsClrObject method takes.
		/// </summary>
		public static implicit operator ClrObject(DataListDesigner dataListDesigner) 
		{ 
			if(dataListDesigner!=null) 
			{ 
				return ClrUtils.AsClrObject(dataListDesigner._DataListDesigner);
			} 
			return null; 
		}
		/// <summary>
		/// Each member carries a fixed dispatch id, numbered 0 through 62 in declaration order;
		/// renumbering or reusing one changes what late-bound callers reach.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool AllowResize
		{
			get { return _DataListDesigner.AllowResize; }
		}
		[System.Runtime.InteropServices.DispId(1)]
		public DesignerAutoFormatCollection AutoFormats
		{
			// A user-defined conversion from the framework collection to the VallaRel type is what
			// lets this cast compile; the same holds for the other cast getters.
			get { return (DesignerAutoFormatCollection)_DataListDesigner.AutoFormats; }
		}
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
		{
			get { return (VallaRel.ComponentModel.Design.DesignerActionListCollection)_DataListDesigner.ActionLists; }
		}
		[System.Runtime.InteropServices.DispId(3)]
		public string DataKeyField
		{
			get { return _DataListDesigner.DataKeyField; }
			// Setters write straight through to the framework designer.
			set { _DataListDesigner.DataKeyField = value; }
		}
		[System.Runtime.InteropServices.DispId(4)]
		public string DataMember
		{
			get { return _DataListDesigner.DataMember; }
			set { _DataListDesigner.DataMember = value; }
		}
		[System.Runtime.InteropServices.DispId(5)]
		public string DataSource
		{
			get { return _DataListDesigner.DataSource; }
			set { _DataListDesigner.DataSource = value; }
		}
		[System.Runtime.InteropServices.DispId(6)]
		public IDataSourceDesigner DataSourceDesigner
		{
			// Interface results go through ClrUtils.Wrap rather than a cast, because C# does not
			// allow user-defined conversions to or from interface types.
			get { return ClrUtils.Wrap<IDataSourceDesigner>(_DataListDesigner.DataSourceDesigner); }
		}
		[System.Runtime.InteropServices.DispId(7)]
		public string DataSourceID
		{
			get { return _DataListDesigner.DataSourceID; }
			set { _DataListDesigner.DataSourceID = value; }
		}
		[System.Runtime.InteropServices.DispId(8)]
		public DesignerDataSourceView DesignerView
		{
			get { return (DesignerDataSourceView)_DataListDesigner.DesignerView; }
		}
		[System.Runtime.InteropServices.DispId(9)]
		public bool CanEnterTemplateMode
		{
			get { return _DataListDesigner.CanEnterTemplateMode; }
		}
		[System.Runtime.InteropServices.DispId(10)]
		public TemplateGroupCollection TemplateGroups
		{
			get { return (TemplateGroupCollection)_DataListDesigner.TemplateGroups; }
		}
		[System.Runtime.InteropServices.DispId(11)]
		public string ID
		{
			get { return _DataListDesigner.ID; }
			set { _DataListDesigner.ID = value; }
		}
		[System.Runtime.InteropServices.DispId(12)]
		public bool ViewControlCreated
		{
			get { return _DataListDesigner.ViewControlCreated; }
			set { _DataListDesigner.ViewControlCreated = value; }
		}
		[System.Runtime.InteropServices.DispId(13)]
		public Control ViewControl
		{
			get { return (Control)_DataListDesigner.ViewControl; }
			// The setter converts the VallaRel Control back to System.Web.UI.Control before
			// storing it on the inner designer.
			set { _DataListDesigner.ViewControl = (System.Web.UI.Control)value; }
		}
		[System.Runtime.InteropServices.DispId(14)]
		public DataBindingCollection DataBindings
		{
			get { return (DataBindingCollection)_DataListDesigner.DataBindings; }
		}
		[System.Runtime.InteropServices.DispId(15)]
		public ExpressionBindingCollection Expressions
		{
			get { return (ExpressionBindingCollection)_DataListDesigner.Expressions; }
		}
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.Collections.ICollection AssociatedComponents
		{
			get { return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DataListDesigner.AssociatedComponents); }
		}
		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.ComponentModel.IComponent Component
		{
			get { return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_DataListDesigner.Component); }
		}
		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
		{
			get { return (VallaRel.ComponentModel.Design.DesignerVerbCollection)_DataListDesigner.Verbs; }
		}
		[System.Runtime.InteropServices.DispId(19)]
		public string GetDesignTimeHtml()
		{
			return (string)_DataListDesigner.GetDesignTimeHtml();
		}
		[System.Runtime.InteropServices.DispId(20)]
		public void Initialize(VallaRel.ComponentModel.IComponent component)
		{
			// The VallaRel component is unwrapped to the framework IComponent before the inner
			// designer is initialized with it.
			_DataListDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
		}
		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.Collections.IEnumerable GetResolvedSelectedDataSource()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_DataListDesigner.GetResolvedSelectedDataSource());
		}
		[System.Runtime.InteropServices.DispId(22)]
		public object GetSelectedDataSource()
		{
			// Returns the framework's data source object as-is, without wrapping.
			return _DataListDesigner.GetSelectedDataSource();
		}
		[System.Runtime.InteropServices.DispId(23)]
		public ClrObject GetSelectedDataSource_()
		{
			// Returns the same data source as a ClrObject; the trailing underscore is needed
			// because overloads cannot differ only by return type.
			return ClrUtils.AsClrObject(_DataListDesigner.GetSelectedDataSource());
		}
		[System.Runtime.InteropServices.DispId(24)]
		public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
		{
			_DataListDesigner.OnAutoFormatApplied((System.Web.UI.Design.DesignerAutoFormat)appliedAutoFormat);
		}
		[System.Runtime.InteropServices.DispId(25)]
		public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs e)
		{
			// The sender is unwrapped so the inner designer receives the framework object, while
			// the event args are converted by cast.
			_DataListDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)e);
		}
		[System.Runtime.InteropServices.DispId(26)]
		public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs e)
		{
			// The ClrObject overload follows the same path as the object overload.
			_DataListDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)e);
		}
		[System.Runtime.InteropServices.DispId(27)]
		public void OnSetParent()
		{
			_DataListDesigner.OnSetParent();
		}
		[System.Runtime.InteropServices.DispId(28)]
		public void UpdateDesignTimeHtml()
		{
			_DataListDesigner.UpdateDesignTimeHtml();
		}
		[System.Runtime.InteropServices.DispId(29)]
		public VallaRel.Drawing.Rectangle GetBounds()
		{
			return (VallaRel.Drawing.Rectangle)_DataListDesigner.GetBounds();
		}
		[System.Runtime.InteropServices.DispId(30)]
		public string GetDesignTimeHtml(DesignerRegionCollection regions)
		{
			return (string)_DataListDesigner.GetDesignTimeHtml((System.Web.UI.Design.DesignerRegionCollection)regions);
		}
		[System.Runtime.InteropServices.DispId(31)]
		public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
		{
			return _DataListDesigner.GetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region);
		}
		[System.Runtime.InteropServices.DispId(32)]
		public string GetPersistenceContent()
		{
			return _DataListDesigner.GetPersistenceContent();
		}
		[System.Runtime.InteropServices.DispId(33)]
		public void Localize(IDesignTimeResourceWriter resourceWriter)
		{
			_DataListDesigner.Localize(ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
		}
		[System.Runtime.InteropServices.DispId(34)]
		public ViewRendering GetViewRendering()
		{
			return (ViewRendering)_DataListDesigner.GetViewRendering();
		}
		[System.Runtime.InteropServices.DispId(35)]
		public void Invalidate()
		{
			_DataListDesigner.Invalidate();
		}
		[System.Runtime.InteropServices.DispId(36)]
		public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
		{
			_DataListDesigner.Invalidate((System.Drawing.Rectangle)rectangle);
		}
		[System.Runtime.InteropServices.DispId(37)]
		public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
		{
			_DataListDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
		}
		[System.Runtime.InteropServices.DispId(38)]
		public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
		{
			_DataListDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
		}
		[System.Runtime.InteropServices.DispId(39)]
		public void RegisterClone(object original, object clone)
		{
			// Both arguments are unwrapped through ClrUtils.UnwrapObject before reaching the inner
			// designer.
			_DataListDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
		}
		[System.Runtime.InteropServices.DispId(40)]
		public void RegisterClone(ClrObject original, ClrObject clone)
		{
			_DataListDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
		}
		[System.Runtime.InteropServices.DispId(41)]
		public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
		{
			_DataListDesigner.SetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region,(string)content);
		}
		[System.Runtime.InteropServices.DispId(42)]
		public void Dispose()
		{
			// Disposes the inner designer; the field still refers to it afterwards.
			_DataListDesigner.Dispose();
		}
		[System.Runtime.InteropServices.DispId(43)]
		public void DoDefaultAction()
		{
			_DataListDesigner.DoDefaultAction();
		}
		[System.Runtime.InteropServices.DispId(44)]
		public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
		{
			_DataListDesigner.InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}
		[System.Runtime.InteropServices.DispId(45)]
		public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
		{
			_DataListDesigner.InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}
		[System.Runtime.InteropServices.DispId(46)]
		public override string ToString()
		{
			return _DataListDesigner.ToString();
		}
		[System.Runtime.InteropServices.DispId(47)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so a wrapper argument is compared by the designer
			// it holds rather than by its own reference.
			return _DataListDesigner.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(48)]
		public bool Equals(ClrObject obj)
		{
			return _DataListDesigner.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(49)]
		public override int GetHashCode()
		{
			// Uses the inner designer's hash, keeping it in step with Equals, which also compares
			// through the inner designer.
			return _DataListDesigner.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(50)]
		public BaseDataListDesigner AsBaseDataListDesigner()
		{
			// Each As* method wraps the same inner designer under another VallaRel type without
			// creating a new designer.
			return ClrUtils.Wrap<BaseDataListDesigner>(_DataListDesigner);
		}
		[System.Runtime.InteropServices.DispId(51)]
		public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_DataListDesigner);
		}
		[System.Runtime.InteropServices.DispId(52)]
		public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_DataListDesigner);
		}
		[System.Runtime.InteropServices.DispId(53)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_DataListDesigner);
		}
		[System.Runtime.InteropServices.DispId(54)]
		public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_DataListDesigner);
		}
		[System.Runtime.InteropServices.DispId(55)]
		public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_DataListDesigner);
		}
		[System.Runtime.InteropServices.DispId(56)]
		public IDataBindingSchemaProvider AsIDataBindingSchemaProvider()
		{
			return ClrUtils.Wrap<IDataBindingSchemaProvider>(_DataListDesigner);
		}
		[System.Runtime.InteropServices.DispId(57)]
		public IDataSourceProvider AsIDataSourceProvider()
		{
			return ClrUtils.Wrap<IDataSourceProvider>(_DataListDesigner);
		}
		[System.Runtime.InteropServices.DispId(58)]
		public Type GetType()
		{
			// Hides object.GetType, so a call through a variable typed as this class returns the
			// framework designer's type; a call through object still returns the wrapper's type.
			return (Type)_DataListDesigner.GetType();
		}
		[System.Runtime.InteropServices.DispId(59)]
		public Type GetWrappedType()
		{
			// base.GetType returns the runtime type of this wrapper object itself.
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(60)]
		public object Unwrap()
		{
			// Hands back the held framework instance directly, the same object the implicit
			// conversion to the framework type returns.
			return _DataListDesigner;
		}
		[System.Runtime.InteropServices.DispId(61)]
		public IntPtr AsPointer()
		{
			// Converts the held designer to a pointer through ClrUtils.AsPointer.
			return ClrUtils.AsPointer(_DataListDesigner);
		}
		[System.Runtime.InteropServices.DispId(62)]
		public ClrObject AsClrObject()
		{
			// Produces the same result as the implicit conversion to ClrObject.
			return ClrUtils.AsClrObject(_DataListDesigner);
		}

	}
}
