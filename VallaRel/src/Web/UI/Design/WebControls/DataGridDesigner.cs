/*
 * Wraps a System.Web DataGridDesigner in a class that implements IClrObject, so callers working
 * with VallaRel types can drive the designer. Every member forwards to the single private inner
 * designer. Arguments given in VallaRel or ClrObject form are converted with ClrUtils before the
 * call, and some results are wrapped back with ClrUtils.Wrap. Implicit operators convert between
 * the wrapper, the raw designer and ClrObject, with null mapping to null in each direction. DispId
 * attributes give each member a fixed COM dispatch number, and the As methods expose the same
 * inner designer under other interface views.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design.WebControls
{
	public class DataGridDesigner:
		IClrObject
	{

		/// <summary>
		/// The wrapped designer, assigned only in the constructors, so every forwarded call, Equals
		/// and GetHashCode act on this one instance.
		/// </summary>
		private System.Web.UI.Design.WebControls.DataGridDesigner _DataGridDesigner;

		/// <summary>
		/// The argument must not be null: it is stored unchecked, and every forwarded member
		/// dereferences it.
		/// </summary>
		public DataGridDesigner(System.Web.UI.Design.WebControls.DataGridDesigner dataGridDesigner)
		{
			_DataGridDesigner = dataGridDesigner;
		}

		/// <summary>
		/// Creates a fresh designer with no component attached, so Initialize has to be called
		/// before component-dependent members such as Component give a useful result.
		/// </summary>
		public DataGridDesigner()
		{
			_DataGridDesigner = new System.Web.UI.Design.WebControls.DataGridDesigner();
		}

		/// <summary>
		/// Accepts the base-class view, unwraps it through ClrUtils.UnWrap as a System.Web
		/// DataGridDesigner and chains to the storing constructor.
		/// </summary>
		public DataGridDesigner(BaseDataListDesigner basedatalistdesigner):
			this(
				ClrUtils.UnWrap<System.Web.UI.Design.WebControls.DataGridDesigner>(basedatalistdesigner)
			)
		{ }



		/// <summary>
		/// A null designer becomes a null wrapper rather than a wrapper around null, and each
		/// non-null conversion allocates a new wrapper object.
		/// </summary>
		public static implicit operator DataGridDesigner(System.Web.UI.Design.WebControls.DataGridDesigner dataGridDesigner)
		{
			if (dataGridDesigner != null)
			{
				return new DataGridDesigner(dataGridDesigner);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Hands back the stored inner designer itself, mapping a null wrapper to null.
		/// </summary>
		public static implicit operator System.Web.UI.Design.WebControls.DataGridDesigner(DataGridDesigner dataGridDesigner)
		{
			if (dataGridDesigner != null)
			{
				return dataGridDesigner._DataGridDesigner;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// The object unwrapped from the ClrObject is cast to the System.Web DataGridDesigner, so
		/// an object of any other type throws InvalidCastException here; a null ClrObject yields a
		/// null wrapper.
		/// </summary>
		public static implicit operator DataGridDesigner(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
			{
				return new DataGridDesigner((System.Web.UI.Design.WebControls.DataGridDesigner)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Takes the same ClrUtils.AsClrObject path as the AsClrObject method, and a null wrapper
		/// gives null.
		/// </summary>
		public static implicit operator ClrObject(DataGridDesigner dataGridDesigner)
		{
			if (dataGridDesigner != null)
			{
				return ClrUtils.AsClrObject(dataGridDesigner._DataGridDesigner);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// DispId numbers run from 0 upward in declaration order, and COM clients bind by these
		/// numbers, so inserting or renumbering members changes what existing late-bound callers
		/// reach.
		/// </summary>
		[DispId(0)]
		public DesignerAutoFormatCollection AutoFormats
		{
			get
			{
				return _DataGridDesigner.AutoFormats;
			}
		}

		[DispId(1)]
		public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
		{
			get
			{
				return _DataGridDesigner.ActionLists;
			}
		}

		[DispId(2)]
		public string DataKeyField
		{
			get
			{
				return _DataGridDesigner.DataKeyField;
			}
			set
			{
				_DataGridDesigner.DataKeyField = value;
			}
		}

		[DispId(3)]
		public string DataMember
		{
			get
			{
				return _DataGridDesigner.DataMember;
			}
			set
			{
				_DataGridDesigner.DataMember = value;
			}
		}

		[DispId(4)]
		public string DataSource
		{
			get
			{
				return _DataGridDesigner.DataSource;
			}
			set
			{
				_DataGridDesigner.DataSource = value;
			}
		}

		/// <summary>
		/// Unlike the plain pass-through properties, the designer's result goes through
		/// ClrUtils.Wrap so it is returned as IDataSourceDesigner.
		/// </summary>
		[DispId(5)]
		public IDataSourceDesigner DataSourceDesigner
		{
			get
			{
				return ClrUtils.Wrap<IDataSourceDesigner>(_DataGridDesigner.DataSourceDesigner);
			}
		}

		[DispId(6)]
		public string DataSourceID
		{
			get
			{
				return _DataGridDesigner.DataSourceID;
			}
			set
			{
				_DataGridDesigner.DataSourceID = value;
			}
		}

		[DispId(7)]
		public DesignerDataSourceView DesignerView
		{
			get
			{
				return _DataGridDesigner.DesignerView;
			}
		}

		[DispId(8)]
		public bool CanEnterTemplateMode
		{
			get
			{
				return _DataGridDesigner.CanEnterTemplateMode;
			}
		}

		[DispId(9)]
		public TemplateGroupCollection TemplateGroups
		{
			get
			{
				return _DataGridDesigner.TemplateGroups;
			}
		}

		[DispId(10)]
		public bool AllowResize
		{
			get
			{
				return _DataGridDesigner.AllowResize;
			}
		}

		[DispId(11)]
		public string ID
		{
			get
			{
				return _DataGridDesigner.ID;
			}
			set
			{
				_DataGridDesigner.ID = value;
			}
		}

		[DispId(12)]
		public bool ViewControlCreated
		{
			get
			{
				return _DataGridDesigner.ViewControlCreated;
			}
			set
			{
				_DataGridDesigner.ViewControlCreated = value;
			}
		}

		[DispId(13)]
		public Control ViewControl
		{
			get
			{
				return _DataGridDesigner.ViewControl;
			}
			set
			{
				_DataGridDesigner.ViewControl = value;
			}
		}

		[DispId(14)]
		public DataBindingCollection DataBindings
		{
			get
			{
				return _DataGridDesigner.DataBindings;
			}
		}

		[DispId(15)]
		public ExpressionBindingCollection Expressions
		{
			get
			{
				return _DataGridDesigner.Expressions;
			}
		}

		/// <summary>
		/// Wrapped into the VallaRel collection interface instead of returning the designer's
		/// System.Collections value directly.
		/// </summary>
		[DispId(16)]
		public VallaRel.Collections.ICollection AssociatedComponents
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DataGridDesigner.AssociatedComponents);
			}
		}

		/// <summary>
		/// Reads the component that Initialize attached and wraps it as the VallaRel IComponent.
		/// </summary>
		[DispId(17)]
		public VallaRel.ComponentModel.IComponent Component
		{
			get
			{
				return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_DataGridDesigner.Component);
			}
		}

		[DispId(18)]
		public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
		{
			get
			{
				return _DataGridDesigner.Verbs;
			}
		}

		[DispId(19)]
		public string GetDesignTimeHtml()
		{
			return _DataGridDesigner.GetDesignTimeHtml();
		}
		[DispId(20)]
		public void OnColumnsChanged()
		{
			_DataGridDesigner.OnColumnsChanged();
		}
		/// <summary>
		/// Unwraps the VallaRel component to the System.ComponentModel IComponent that the designer
		/// needs; this is the call that attaches the component later read by Component.
		/// </summary>
		[DispId(21)]
		public void Initialize(VallaRel.ComponentModel.IComponent component)
		{
			_DataGridDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
		}
		[DispId(22)]
		public VallaRel.Collections.IEnumerable GetResolvedSelectedDataSource()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_DataGridDesigner.GetResolvedSelectedDataSource());
		}
		/// <summary>
		/// Makes the same inner call as GetSelectedDataSource_, but returns the raw object, while
		/// the other overload converts it through ClrUtils.AsClrObject.
		/// </summary>
		[DispId(23)]
		public object GetSelectedDataSource()
		{
			return _DataGridDesigner.GetSelectedDataSource();
		}
		[DispId(24)]
		public ClrObject GetSelectedDataSource_()
		{
			return ClrUtils.AsClrObject(_DataGridDesigner.GetSelectedDataSource());
		}
		[DispId(25)]
		public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
		{
			_DataGridDesigner.OnAutoFormatApplied(appliedAutoFormat);
		}
		/// <summary>
		/// The object and ClrObject overloads both pass sender through ClrUtils.UnwrapObject, so
		/// either form reaches the same designer handler; e is passed on as given.
		/// </summary>
		[DispId(26)]
		public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs e)
		{
			_DataGridDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), e);
		}
		[DispId(27)]
		public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs e)
		{
			_DataGridDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), e);
		}
		[DispId(28)]
		public void OnSetParent()
		{
			_DataGridDesigner.OnSetParent();
		}
		[DispId(29)]
		public void UpdateDesignTimeHtml()
		{
			_DataGridDesigner.UpdateDesignTimeHtml();
		}
		[DispId(30)]
		public VallaRel.Drawing.Rectangle GetBounds()
		{
			return _DataGridDesigner.GetBounds();
		}
		[DispId(31)]
		public string GetDesignTimeHtml(DesignerRegionCollection regions)
		{
			return _DataGridDesigner.GetDesignTimeHtml(regions);
		}
		[DispId(32)]
		public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
		{
			return _DataGridDesigner.GetEditableDesignerRegionContent(region);
		}
		[DispId(33)]
		public string GetPersistenceContent()
		{
			return _DataGridDesigner.GetPersistenceContent();
		}
		[DispId(34)]
		public void Localize(IDesignTimeResourceWriter resourceWriter)
		{
			_DataGridDesigner.Localize(ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
		}
		[DispId(35)]
		public ViewRendering GetViewRendering()
		{
			return _DataGridDesigner.GetViewRendering();
		}
		[DispId(36)]
		public void Invalidate()
		{
			_DataGridDesigner.Invalidate();
		}
		[DispId(37)]
		public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
		{
			_DataGridDesigner.Invalidate(rectangle);
		}
		/// <summary>
		/// As with OnComponentChanged, both sender forms are unwrapped the same way before the
		/// inner handler runs.
		/// </summary>
		[DispId(38)]
		public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
		{
			_DataGridDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ce);
		}
		[DispId(39)]
		public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
		{
			_DataGridDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ce);
		}
		/// <summary>
		/// Both arguments are unwrapped separately, and the ClrObject overload below follows the
		/// same path.
		/// </summary>
		[DispId(40)]
		public void RegisterClone(object original, object clone)
		{
			_DataGridDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
		}
		[DispId(41)]
		public void RegisterClone(ClrObject original, ClrObject clone)
		{
			_DataGridDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
		}
		[DispId(42)]
		public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
		{
			_DataGridDesigner.SetEditableDesignerRegionContent(region, content);
		}
		/// <summary>
		/// Disposes the inner designer, but the wrapper keeps its reference, so members called
		/// afterwards still forward to the disposed designer.
		/// </summary>
		[DispId(43)]
		public void Dispose()
		{
			_DataGridDesigner.Dispose();
		}
		[DispId(44)]
		public void DoDefaultAction()
		{
			_DataGridDesigner.DoDefaultAction();
		}
		/// <summary>
		/// Both initializer methods unwrap the VallaRel dictionary to
		/// System.Collections.IDictionary before handing it to the designer.
		/// </summary>
		[DispId(45)]
		public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
		{
			_DataGridDesigner.InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}
		[DispId(46)]
		public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
		{
			_DataGridDesigner.InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}
		[DispId(47)]
		public override string ToString()
		{
			return _DataGridDesigner.ToString();
		}
		/// <summary>
		/// Equality and the hash code both come from the inner designer, with the argument
		/// unwrapped first, so the two stay consistent as long as the designer's own pair is
		/// consistent.
		/// </summary>
		[DispId(48)]
		public override bool Equals(object obj)
		{
			return _DataGridDesigner.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(49)]
		public bool Equals(ClrObject obj)
		{
			return _DataGridDesigner.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(50)]
		public override int GetHashCode()
		{
			return _DataGridDesigner.GetHashCode();
		}
		/// <summary>
		/// Each As method passes the same inner designer to ClrUtils.Wrap under a different base
		/// type or interface, without creating a new designer.
		/// </summary>
		[DispId(51)]
		public BaseDataListDesigner AsBaseDataListDesigner()
		{
			return ClrUtils.Wrap<BaseDataListDesigner>(_DataGridDesigner);
		}
		[DispId(52)]
		public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_DataGridDesigner);
		}
		[DispId(53)]
		public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_DataGridDesigner);
		}
		[DispId(54)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_DataGridDesigner);
		}
		[DispId(55)]
		public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_DataGridDesigner);
		}
		[DispId(56)]
		public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_DataGridDesigner);
		}
		[DispId(57)]
		public IDataBindingSchemaProvider AsIDataBindingSchemaProvider()
		{
			return ClrUtils.Wrap<IDataBindingSchemaProvider>(_DataGridDesigner);
		}
		[DispId(58)]
		public IDataSourceProvider AsIDataSourceProvider()
		{
			return ClrUtils.Wrap<IDataSourceProvider>(_DataGridDesigner);
		}
		/// <summary>
		/// Hides object.GetType and reports the inner designer's type, while GetWrappedType below
		/// returns this wrapper class's own runtime type through base.GetType.
		/// </summary>
		[DispId(59)]
		public Type GetType()
		{
			return _DataGridDesigner.GetType();
		}
		[DispId(60)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		/// <summary>
		/// Returns the stored designer itself, the same object that the implicit conversion to the
		/// System.Web type yields.
		/// </summary>
		[DispId(61)]
		public object Unwrap()
		{
			return _DataGridDesigner;
		}
		[DispId(62)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DataGridDesigner);
		}
		[DispId(63)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DataGridDesigner);
		}
	}

}
