/*
 * Wraps three ASP.NET design-time types, the Xml control designer and its flat and hierarchical
 * data source views, in classes that can be handled as ClrObject values and reached through COM
 * dispatch. Each wrapper keeps one framework instance in a private field and forwards its members
 * to it. Arguments go inward through ClrUtils.UnWrap, UnwrapObject or casts, and results come
 * outward through casts or ClrUtils.Wrap. Implicit operators convert between a wrapper, its
 * framework type and ClrObject, mapping null to null in every direction. The wrappers hold no
 * other state, so ordering rules come from the wrapped framework object, such as Initialize having
 * to run before a designer has a component.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Remoting;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Drawing;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Remoting;
using VallaRel.Security;
using VallaRel.Security.Principal;
using VallaRel.Web.UI;
using VallaRel.Web.UI.Design;
using VallaRel.Web.UI.WebControls;
using VallaRel.Xml;

namespace VallaRel.Web.UI.Design.WebControls
{
	#region XmlDesigner Class

	/// <summary>
	/// A wrapper is built around an existing framework designer, a newly created one, or the
	/// designer held inside a ControlDesigner wrapper. The IClrObject members at the end hand the
	/// wrapped designer back in several forms.
	/// </summary>
	public class XmlDesigner : IClrObject
	{
		/// <summary>
		/// Constructors store whatever they receive without a null check, so a wrapper around null
		/// throws NullReferenceException from any forwarding member. The implicit operators return
		/// null rather than wrapping null.
		/// </summary>
		private System.Web.UI.Design.WebControls.XmlDesigner _XmlDesigner;

		/// <summary>
		/// Keeps a reference to the given designer rather than a copy, so changes made through this
		/// wrapper are seen by every other holder of that designer.
		/// </summary>
		public XmlDesigner (System.Web.UI.Design.WebControls.XmlDesigner xmlDesigner)
		{
		  _XmlDesigner = xmlDesigner;
		}

		/// <summary>
		/// The new framework designer has no component yet; call Initialize with the Xml control
		/// before using members that read the component.
		/// </summary>
		public XmlDesigner ()
		{
		  _XmlDesigner = new System.Web.UI.Design.WebControls.XmlDesigner();
		}

		/// <summary>
		/// Gets the framework designer out of a ControlDesigner wrapper with a typed UnWrap and
		/// chains to the first constructor, so that ControlDesigner has to be wrapping an Xml
		/// designer.
		/// </summary>
		public XmlDesigner (ControlDesigner controldesigner) : 
				this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.XmlDesigner>(controldesigner))
		{}

		public static implicit operator XmlDesigner (System.Web.UI.Design.WebControls.XmlDesigner xmlDesigner)
		{
		  // The cast to object forces a reference null test, so no equality operator on the
		  // framework type takes part.
		  return (((object)xmlDesigner != null) 
				 ? 
				 new XmlDesigner(xmlDesigner) 
				 : 
				 null);
		}

		/// <summary>
		/// Returns the stored instance itself. Converting a wrapper to the framework type and back
		/// yields a new wrapper around the same designer.
		/// </summary>
		public static implicit operator System.Web.UI.Design.WebControls.XmlDesigner (XmlDesigner xmlDesigner)
		{
		  return ((xmlDesigner != null) ? xmlDesigner._XmlDesigner : null);
		}

		public static implicit operator XmlDesigner (ClrObject rObject)
		{
		  // The ClrObject is unwrapped and then cast to the framework designer type. If it holds
		  // any other kind of object, the cast throws InvalidCastException rather than giving
		  // null.
		  return ((rObject != null) ? new XmlDesigner((System.Web.UI.Design.WebControls.XmlDesigner)ClrUtils.UnwrapObject(rObject)) : null);
		}

		public static implicit operator ClrObject (XmlDesigner xmlDesigner)
		{
		  // The ClrObject is made from the wrapped designer, not from this wrapper.
		  return ((xmlDesigner != null) ? VallaRel.Common.ClrUtils.AsClrObject(xmlDesigner._XmlDesigner) : null);
		}

		#region Properties

		/// <summary>
		/// DispId values number the members from 0 in declaration order within each class.
		/// Late-bound COM callers reach members by these numbers, so inserting or reordering
		/// members without keeping the IDs changes what existing callers invoke.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
		{
		  get
		  { 
			// The cast turns the framework collection into the library's
			// DesignerActionListCollection. Other collection and value-type getters use the same
			// cast pattern.
			return (VallaRel.ComponentModel.Design.DesignerActionListCollection)_XmlDesigner.ActionLists;
		  }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public bool AllowResize
		{
		  get
		  { 
			return _XmlDesigner.AllowResize;
		  }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public DesignerAutoFormatCollection AutoFormats
		{
		  get
		  { 
			return (DesignerAutoFormatCollection)_XmlDesigner.AutoFormats;
		  }
		}

		[System.Runtime.InteropServices.DispId(3)]
		public string ID
		{
		  get
		  { 
			return _XmlDesigner.ID;
		  }
		  set
		  { 
			// Writes straight through to the framework designer; the wrapper adds no validation.
			_XmlDesigner.ID = value;
		  }
		}

		[System.Runtime.InteropServices.DispId(4)]
		public bool ViewControlCreated
		{
		  get
		  { 
			return _XmlDesigner.ViewControlCreated;
		  }
		  set
		  { 
			_XmlDesigner.ViewControlCreated = value;
		  }
		}

		[System.Runtime.InteropServices.DispId(5)]
		public TemplateGroupCollection TemplateGroups
		{
		  get
		  { 
			return (TemplateGroupCollection)_XmlDesigner.TemplateGroups;
		  }
		}

		[System.Runtime.InteropServices.DispId(6)]
		public Control ViewControl
		{
		  get
		  { 
			return (Control)_XmlDesigner.ViewControl;
		  }
		  set
		  { 
			// The setter converts the value back to System.Web.UI.Control, the reverse of the
			// getter's cast, before the framework designer stores it.
			_XmlDesigner.ViewControl = (System.Web.UI.Control)value;
		  }
		}

		[System.Runtime.InteropServices.DispId(7)]
		public DataBindingCollection DataBindings
		{
		  get
		  { 
			return (DataBindingCollection)_XmlDesigner.DataBindings;
		  }
		}

		[System.Runtime.InteropServices.DispId(8)]
		public ExpressionBindingCollection Expressions
		{
		  get
		  { 
			return (ExpressionBindingCollection)_XmlDesigner.Expressions;
		  }
		}

		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Collections.ICollection AssociatedComponents
		{
		  get
		  { 
			// Unlike the cast-based getters, this one and Component present the framework object
			// through ClrUtils.Wrap as a library interface type.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_XmlDesigner.AssociatedComponents);
		  }
		}

		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.ComponentModel.IComponent Component
		{
		  get
		  { 
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_XmlDesigner.Component);
		  }
		}

		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
		{
		  get
		  { 
			return (VallaRel.ComponentModel.Design.DesignerVerbCollection)_XmlDesigner.Verbs;
		  }
		}

		#endregion
		
		#region Methods

		[System.Runtime.InteropServices.DispId(12)]
		public string GetDesignTimeHtml()
		{
		 	 return _XmlDesigner.GetDesignTimeHtml();
		}

		[System.Runtime.InteropServices.DispId(13)]
		public void Initialize(VallaRel.ComponentModel.IComponent component)
		{
			  // The component is unwrapped to the framework IComponent, so callers pass the
			  // library wrapper and the framework designer receives the underlying component.
			  _XmlDesigner.Initialize(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
		}

		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Drawing.Rectangle GetBounds()
		{
		 	 // The framework returns a System.Drawing.Rectangle, which is cast to the library
		 	 // Rectangle. Invalidate(Rectangle) casts the other way.
		 	 return (VallaRel.Drawing.Rectangle)_XmlDesigner.GetBounds();
		}

		[System.Runtime.InteropServices.DispId(15)]
		public string GetDesignTimeHtml(DesignerRegionCollection regions)
		{
		 	 // Works like the parameterless overload but first converts the regions collection to
		 	 // the framework DesignerRegionCollection, the type the framework designer works on.
		 	 return _XmlDesigner.GetDesignTimeHtml((System.Web.UI.Design.DesignerRegionCollection)regions);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
		{
		 	 // The region is converted to the framework EditableDesignerRegion.
		 	 // SetEditableDesignerRegionContent converts it the same way, so both sides of a
		 	 // region edit reach the same framework type.
		 	 return _XmlDesigner.GetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public string GetPersistenceContent()
		{
		 	 return _XmlDesigner.GetPersistenceContent();
		}

		[System.Runtime.InteropServices.DispId(18)]
		public void Localize(IDesignTimeResourceWriter resourceWriter)
		{
			  // The resource writer is unwrapped to the framework interface before the designer
			  // writes resources through it.
			  _XmlDesigner.Localize(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
		}

		[System.Runtime.InteropServices.DispId(19)]
		public ViewRendering GetViewRendering()
		{
		 	 return (ViewRendering)_XmlDesigner.GetViewRendering();
		}

		[System.Runtime.InteropServices.DispId(20)]
		public void Invalidate()
		{
			  _XmlDesigner.Invalidate();
		}

		[System.Runtime.InteropServices.DispId(21)]
		public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
		{
			  // Casts the library rectangle to System.Drawing.Rectangle so only that area is
			  // invalidated, while the parameterless overload forwards with no area.
			  _XmlDesigner.Invalidate((System.Drawing.Rectangle)rectangle);
		}

		[System.Runtime.InteropServices.DispId(22)]
		public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
		{
			  _XmlDesigner.OnAutoFormatApplied((System.Web.UI.Design.DesignerAutoFormat)appliedAutoFormat);
		}

		[System.Runtime.InteropServices.DispId(23)]
		public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
		{
			  // The sender goes through UnwrapObject, so a wrapped component reaches the framework
			  // as its underlying object. The event args are cast to the framework type.
			  _XmlDesigner.OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
		}

		[System.Runtime.InteropServices.DispId(24)]
		public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
		{
			  // Overload for callers holding a ClrObject. C# overload resolution picks it over the
			  // object overload when the argument's static type is ClrObject, and it unwraps the
			  // same way.
			  _XmlDesigner.OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
		}

		[System.Runtime.InteropServices.DispId(25)]
		public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
		{
			  // Same unwrapping as OnComponentChanged, applied to the notification sent before a
			  // change.
			  _XmlDesigner.OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
		}

		[System.Runtime.InteropServices.DispId(26)]
		public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
		{
			  _XmlDesigner.OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
		}

		[System.Runtime.InteropServices.DispId(27)]
		public void RegisterClone(object original, object clone)
		{
			  // Original and clone are unwrapped independently, so each wrapped argument reaches
			  // the framework as its own underlying object.
			  _XmlDesigner.RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
		}

		[System.Runtime.InteropServices.DispId(28)]
		public void RegisterClone(ClrObject original, ClrObject clone)
		{
			  _XmlDesigner.RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
		}

		[System.Runtime.InteropServices.DispId(29)]
		public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
		{
			  // The content string passes unchanged; only the region is converted.
			  _XmlDesigner.SetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region, content);
		}

		[System.Runtime.InteropServices.DispId(30)]
		public void UpdateDesignTimeHtml()
		{
			  _XmlDesigner.UpdateDesignTimeHtml();
		}

		[System.Runtime.InteropServices.DispId(31)]
		public void OnSetParent()
		{
			  _XmlDesigner.OnSetParent();
		}

		[System.Runtime.InteropServices.DispId(32)]
		public void Dispose()
		{
			  // Disposes the wrapped framework designer itself, not just this wrapper. Every other
			  // holder of that designer is left with a disposed object.
			  _XmlDesigner.Dispose();
		}

		[System.Runtime.InteropServices.DispId(33)]
		public void DoDefaultAction()
		{
			  _XmlDesigner.DoDefaultAction();
		}

		[System.Runtime.InteropServices.DispId(34)]
		public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
		{
			  // The default values are unwrapped to System.Collections.IDictionary.
			  // InitializeNewComponent differs only in which framework method receives them.
			  _XmlDesigner.InitializeExistingComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}

		[System.Runtime.InteropServices.DispId(35)]
		public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
		{
			  _XmlDesigner.InitializeNewComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}

		[System.Runtime.InteropServices.DispId(36)]
		public override string ToString()
		{
		 	 return _XmlDesigner.ToString();
		}

		[System.Runtime.InteropServices.DispId(37)]
		public override bool Equals(object obj)
		{
		 	 // Compares the wrapped designer with the unwrapped argument. Equals and GetHashCode
		 	 // both follow the wrapped object and stay consistent with each other.
		 	 return _XmlDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(38)]
		public bool Equals(ClrObject obj)
		{
		 	 // ClrObject overload of Equals that unwraps exactly as the object overload does.
		 	 return _XmlDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(39)]
		public override int GetHashCode()
		{
		 	 return _XmlDesigner.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(40)]
		public ControlDesigner AsControlDesigner()
		{
			  // Each As method wraps the same designer with ClrUtils.Wrap under a different base
			  // class or interface type. No new framework object is created.
			  return VallaRel.Common.ClrUtils.Wrap<ControlDesigner>(_XmlDesigner);
		}

		[System.Runtime.InteropServices.DispId(41)]
		public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
		{
			  return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_XmlDesigner);
		}

		[System.Runtime.InteropServices.DispId(42)]
		public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
		{
			  return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_XmlDesigner);
		}

		[System.Runtime.InteropServices.DispId(43)]
		public IDisposable AsIDisposable()
		{
			  return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_XmlDesigner);
		}

		[System.Runtime.InteropServices.DispId(44)]
		public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
		{
			  return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_XmlDesigner);
		}

		[System.Runtime.InteropServices.DispId(45)]
		public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
		{
			  return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_XmlDesigner);
		}

		/// <summary>
		/// Hides object.GetType with new and reports the runtime type of the wrapped framework
		/// designer, not of this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(46)]
        public new Type GetType()
		{
		 	 return (Type)_XmlDesigner.GetType();
		}

		[System.Runtime.InteropServices.DispId(47)]
		public Type GetWrappedType()
		{
		  // Calls object.GetType through base, so it reports this wrapper's own class. It is the
		  // only method here that does not read the wrapped field.
		  return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(48)]
		public object Unwrap()
		{
		  // Gives the same reference that the implicit conversion to the framework type gives.
		  return _XmlDesigner;
		}

		[System.Runtime.InteropServices.DispId(49)]
		public IntPtr AsPointer()
		{
			// Passes the wrapped designer, not this wrapper, so the pointer refers to the
			// framework object.
			return VallaRel.Common.ClrUtils.AsPointer(_XmlDesigner);
		}

		[System.Runtime.InteropServices.DispId(50)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_XmlDesigner);
		}

		#endregion
	}

	#endregion
	
	#region XmlDesignerDataSourceView Class

	/// <summary>
	/// Applies the same wrapper pattern to the design-time view of an XmlDataSource. Its properties
	/// and GetDesignTimeData forward to the framework view.
	/// </summary>
	public class XmlDesignerDataSourceView : IClrObject
	{
		private System.Web.UI.Design.WebControls.XmlDesignerDataSourceView _XmlDesignerDataSourceView;

		public XmlDesignerDataSourceView (System.Web.UI.Design.WebControls.XmlDesignerDataSourceView xmlDesignerDataSourceView)
		{
		  _XmlDesignerDataSourceView = xmlDesignerDataSourceView;
		}

		public XmlDesignerDataSourceView (XmlDataSourceDesigner owner, string viewName)
		{
		  // Creates a new framework view: the wrapper owner is cast to the framework
		  // XmlDataSourceDesigner, and the view name passes unchanged.
		  _XmlDesignerDataSourceView = new System.Web.UI.Design.WebControls.XmlDesignerDataSourceView((System.Web.UI.Design.WebControls.XmlDataSourceDesigner)owner, viewName);
		}

		/// <summary>
		/// Chains through a typed UnWrap, so the DesignerDataSourceView has to be wrapping an Xml
		/// data source view.
		/// </summary>
		public XmlDesignerDataSourceView (DesignerDataSourceView designerdatasourceview) : 
				this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.XmlDesignerDataSourceView>(designerdatasourceview))
		{}

		public static implicit operator XmlDesignerDataSourceView (System.Web.UI.Design.WebControls.XmlDesignerDataSourceView xmlDesignerDataSourceView)
		{
		  return (((object)xmlDesignerDataSourceView != null) 
				 ? 
				 new XmlDesignerDataSourceView(xmlDesignerDataSourceView) 
				 : 
				 null);
		}

		public static implicit operator System.Web.UI.Design.WebControls.XmlDesignerDataSourceView (XmlDesignerDataSourceView xmlDesignerDataSourceView)
		{
		  return ((xmlDesignerDataSourceView != null) ? xmlDesignerDataSourceView._XmlDesignerDataSourceView : null);
		}

		public static implicit operator XmlDesignerDataSourceView (ClrObject rObject)
		{
		  // As with XmlDesigner, a ClrObject holding another type makes the cast throw instead of
		  // returning null.
		  return ((rObject != null) ? new XmlDesignerDataSourceView((System.Web.UI.Design.WebControls.XmlDesignerDataSourceView)ClrUtils.UnwrapObject(rObject)) : null);
		}

		public static implicit operator ClrObject (XmlDesignerDataSourceView xmlDesignerDataSourceView)
		{
		  return ((xmlDesignerDataSourceView != null) ? VallaRel.Common.ClrUtils.AsClrObject(xmlDesignerDataSourceView._XmlDesignerDataSourceView) : null);
		}

		#region Properties

		[System.Runtime.InteropServices.DispId(0)]
		public IDataSourceViewSchema Schema
		{
		  get
		  { 
			// Wraps the framework schema as the library IDataSourceViewSchema on each read.
			return VallaRel.Common.ClrUtils.Wrap<IDataSourceViewSchema>(_XmlDesignerDataSourceView.Schema);
		  }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public bool CanDelete
		{
		  get
		  { 
			// This and the other Can flags are read from the framework view each time; the wrapper
			// caches none of them.
			return _XmlDesignerDataSourceView.CanDelete;
		  }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool CanInsert
		{
		  get
		  { 
			return _XmlDesignerDataSourceView.CanInsert;
		  }
		}

		[System.Runtime.InteropServices.DispId(3)]
		public bool CanPage
		{
		  get
		  { 
			return _XmlDesignerDataSourceView.CanPage;
		  }
		}

		[System.Runtime.InteropServices.DispId(4)]
		public bool CanRetrieveTotalRowCount
		{
		  get
		  { 
			return _XmlDesignerDataSourceView.CanRetrieveTotalRowCount;
		  }
		}

		[System.Runtime.InteropServices.DispId(5)]
		public bool CanSort
		{
		  get
		  { 
			return _XmlDesignerDataSourceView.CanSort;
		  }
		}

		[System.Runtime.InteropServices.DispId(6)]
		public bool CanUpdate
		{
		  get
		  { 
			return _XmlDesignerDataSourceView.CanUpdate;
		  }
		}

		[System.Runtime.InteropServices.DispId(7)]
		public IDataSourceDesigner DataSourceDesigner
		{
		  get
		  { 
			// Returns the owning designer through ClrUtils.Wrap as the library IDataSourceDesigner
			// interface.
			return VallaRel.Common.ClrUtils.Wrap<IDataSourceDesigner>(_XmlDesignerDataSourceView.DataSourceDesigner);
		  }
		}

		[System.Runtime.InteropServices.DispId(8)]
		public string Name
		{
		  get
		  { 
			return _XmlDesignerDataSourceView.Name;
		  }
		}

		#endregion
		
		#region Methods

		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Collections.IEnumerable GetDesignTimeData(int minimumRows, out bool isSampleData)
		{
		 	 // minimumRows passes unchanged, and isSampleData receives the framework's own out
		 	 // value. The returned data is put in a new library enumerable on every call, so two
		 	 // calls give two distinct wrappers.
		 	 return new VallaRel.Collections.IEnumerable(_XmlDesignerDataSourceView.GetDesignTimeData(minimumRows, out isSampleData));
		}

		[System.Runtime.InteropServices.DispId(10)]
		public override string ToString()
		{
		 	 return _XmlDesignerDataSourceView.ToString();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public override bool Equals(object obj)
		{
		 	 return _XmlDesignerDataSourceView.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(ClrObject obj)
		{
		 	 return _XmlDesignerDataSourceView.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(13)]
		public override int GetHashCode()
		{
		 	 return _XmlDesignerDataSourceView.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public DesignerDataSourceView AsDesignerDataSourceView()
		{
			  // Wraps this view as its base class, for callers that take any
			  // DesignerDataSourceView.
			  return VallaRel.Common.ClrUtils.Wrap<DesignerDataSourceView>(_XmlDesignerDataSourceView);
		}

		[System.Runtime.InteropServices.DispId(15)]
        public new Type GetType()
		{
		 	 // Reports the wrapped view's runtime type, while GetWrappedType reports this
		 	 // wrapper's class.
		 	 return (Type)_XmlDesignerDataSourceView.GetType();
		}

		[System.Runtime.InteropServices.DispId(16)]
		public Type GetWrappedType()
		{
		  return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(17)]
		public object Unwrap()
		{
		  return _XmlDesignerDataSourceView;
		}

		[System.Runtime.InteropServices.DispId(18)]
		public IntPtr AsPointer()
		{
			// The pointer and ClrObject conversions are both made from the wrapped view, not from
			// this wrapper.
			return VallaRel.Common.ClrUtils.AsPointer(_XmlDesignerDataSourceView);
		}

		[System.Runtime.InteropServices.DispId(19)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_XmlDesignerDataSourceView);
		}

		#endregion
	}

	#endregion
	
	#region XmlDesignerHierarchicalDataSourceView Class

	/// <summary>
	/// Applies the same wrapper pattern to the hierarchical view, which is identified by a path
	/// instead of a view name.
	/// </summary>
	public class XmlDesignerHierarchicalDataSourceView : IClrObject
	{
		private System.Web.UI.Design.WebControls.XmlDesignerHierarchicalDataSourceView _XmlDesignerHierarchicalDataSourceView;

		public XmlDesignerHierarchicalDataSourceView (System.Web.UI.Design.WebControls.XmlDesignerHierarchicalDataSourceView xmlDesignerHierarchicalDataSourceView)
		{
		  _XmlDesignerHierarchicalDataSourceView = xmlDesignerHierarchicalDataSourceView;
		}

		public XmlDesignerHierarchicalDataSourceView (XmlDataSourceDesigner owner, string viewPath)
		{
		  // The owner is cast to the framework XmlDataSourceDesigner and viewPath passes unchanged
		  // into a new framework view.
		  _XmlDesignerHierarchicalDataSourceView = new System.Web.UI.Design.WebControls.XmlDesignerHierarchicalDataSourceView((System.Web.UI.Design.WebControls.XmlDataSourceDesigner)owner, viewPath);
		}

		/// <summary>
		/// The DesignerHierarchicalDataSourceView has to be wrapping an Xml hierarchical view for
		/// the typed UnWrap to give one.
		/// </summary>
		public XmlDesignerHierarchicalDataSourceView (DesignerHierarchicalDataSourceView designerhierarchicaldatasourceview) : 
				this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.XmlDesignerHierarchicalDataSourceView>(designerhierarchicaldatasourceview))
		{}

		public static implicit operator XmlDesignerHierarchicalDataSourceView (System.Web.UI.Design.WebControls.XmlDesignerHierarchicalDataSourceView xmlDesignerHierarchicalDataSourceView)
		{
		  return (((object)xmlDesignerHierarchicalDataSourceView != null) 
				 ? 
				 new XmlDesignerHierarchicalDataSourceView(xmlDesignerHierarchicalDataSourceView) 
				 : 
				 null);
		}

		public static implicit operator System.Web.UI.Design.WebControls.XmlDesignerHierarchicalDataSourceView (XmlDesignerHierarchicalDataSourceView xmlDesignerHierarchicalDataSourceView)
		{
		  return ((xmlDesignerHierarchicalDataSourceView != null) ? xmlDesignerHierarchicalDataSourceView._XmlDesignerHierarchicalDataSourceView : null);
		}

		public static implicit operator XmlDesignerHierarchicalDataSourceView (ClrObject rObject)
		{
		  // Same cast rule as the other ClrObject conversions: a ClrObject of the wrong type
		  // throws.
		  return ((rObject != null) ? new XmlDesignerHierarchicalDataSourceView((System.Web.UI.Design.WebControls.XmlDesignerHierarchicalDataSourceView)ClrUtils.UnwrapObject(rObject)) : null);
		}

		public static implicit operator ClrObject (XmlDesignerHierarchicalDataSourceView xmlDesignerHierarchicalDataSourceView)
		{
		  return ((xmlDesignerHierarchicalDataSourceView != null) ? VallaRel.Common.ClrUtils.AsClrObject(xmlDesignerHierarchicalDataSourceView._XmlDesignerHierarchicalDataSourceView) : null);
		}

		#region Properties

		[System.Runtime.InteropServices.DispId(0)]
		public IDataSourceSchema Schema
		{
		  get
		  { 
			// This schema is the library IDataSourceSchema, a different type from the flat view's
			// IDataSourceViewSchema, and is wrapped the same way.
			return VallaRel.Common.ClrUtils.Wrap<IDataSourceSchema>(_XmlDesignerHierarchicalDataSourceView.Schema);
		  }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public IHierarchicalDataSourceDesigner DataSourceDesigner
		{
		  get
		  { 
			// The owning designer is exposed as IHierarchicalDataSourceDesigner, the hierarchical
			// counterpart of the flat view's DataSourceDesigner.
			return VallaRel.Common.ClrUtils.Wrap<IHierarchicalDataSourceDesigner>(_XmlDesignerHierarchicalDataSourceView.DataSourceDesigner);
		  }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public string Path
		{
		  get
		  { 
			// Returns the path the framework view holds.
			return _XmlDesignerHierarchicalDataSourceView.Path;
		  }
		}

		#endregion
		
		#region Methods

		[System.Runtime.InteropServices.DispId(3)]
		public IHierarchicalEnumerable GetDesignTimeData(out bool isSampleData)
		{
		 	 // Takes no minimum row count. The framework result goes into a new
		 	 // IHierarchicalEnumerable on each call, with isSampleData passed through unchanged.
		 	 return new IHierarchicalEnumerable(_XmlDesignerHierarchicalDataSourceView.GetDesignTimeData(out isSampleData));
		}

		[System.Runtime.InteropServices.DispId(4)]
		public override string ToString()
		{
		 	 return _XmlDesignerHierarchicalDataSourceView.ToString();
		}

		[System.Runtime.InteropServices.DispId(5)]
		public override bool Equals(object obj)
		{
		 	 return _XmlDesignerHierarchicalDataSourceView.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(6)]
		public bool Equals(ClrObject obj)
		{
		 	 return _XmlDesignerHierarchicalDataSourceView.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(7)]
		public override int GetHashCode()
		{
		 	 return _XmlDesignerHierarchicalDataSourceView.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public DesignerHierarchicalDataSourceView AsDesignerHierarchicalDataSourceView()
		{
			  // Wraps this view as its base class for callers that take any
			  // DesignerHierarchicalDataSourceView.
			  return VallaRel.Common.ClrUtils.Wrap<DesignerHierarchicalDataSourceView>(_XmlDesignerHierarchicalDataSourceView);
		}

		[System.Runtime.InteropServices.DispId(9)]
        public new Type GetType()
		{
		 	 return (Type)_XmlDesignerHierarchicalDataSourceView.GetType();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public Type GetWrappedType()
		{
		  // As in the other classes, this returns the wrapper's own class, while GetType returns
		  // the wrapped view's type.
		  return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public object Unwrap()
		{
		  return _XmlDesignerHierarchicalDataSourceView;
		}

		[System.Runtime.InteropServices.DispId(12)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_XmlDesignerHierarchicalDataSourceView);
		}

		[System.Runtime.InteropServices.DispId(13)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_XmlDesignerHierarchicalDataSourceView);
		}

		#endregion
	}

	#endregion
}
