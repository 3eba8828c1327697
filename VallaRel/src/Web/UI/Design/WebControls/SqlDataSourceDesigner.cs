using System;
using System.Drawing;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Web.UI;
using System.Web.UI.Design;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Drawing;
using VallaRel.Collections;
using VallaRel.Web.UI.Design;

namespace VallaRel.Web.UI.Design.WebControls
{
	/// <summary>
	/// Wrapper exposing the framework's SQL data source designer to COM callers through fixed
	/// dispatch ids. Every member forwards to the single wrapped instance, so state lives only in
	/// that designer.
	/// </summary>
	public class SqlDataSourceDesigner : IClrObject
	{
		/// <summary>
		/// This is the only state the wrapper holds. All members, equality and hashing read through
		/// this field.
		/// </summary>
		private System.Web.UI.Design.WebControls.SqlDataSourceDesigner _SqlDataSourceDesigner;
		
		/// <summary>
		/// The given designer is stored as is, not copied, so changes made through either reference
		/// are visible through the other.
		/// </summary>
		public SqlDataSourceDesigner(System.Web.UI.Design.WebControls.SqlDataSourceDesigner sqlDataSourceDesigner)
		{
			this._SqlDataSourceDesigner = sqlDataSourceDesigner;
		}
		
		/// <summary>
		/// Creates a fresh framework designer. It has no component until Initialize is called.
		/// </summary>
		public SqlDataSourceDesigner()
		{
			this._SqlDataSourceDesigner = new System.Web.UI.Design.WebControls.SqlDataSourceDesigner();
		}
		
		/// <summary>
		/// Reuses the framework designer held by a general data source designer wrapper. That
		/// designer must really be a SQL data source designer for the unwrap to succeed.
		/// </summary>
		public SqlDataSourceDesigner(VallaRel.Web.UI.Design.DataSourceDesigner datasourcedesigner)
			: this(datasourcedesigner.UnWrap<System.Web.UI.Design.WebControls.SqlDataSourceDesigner>())
		{	}
		
		public static implicit operator VallaRel.Web.UI.Design.WebControls.SqlDataSourceDesigner(System.Web.UI.Design.WebControls.SqlDataSourceDesigner sqlDataSourceDesigner)
		{
			// A null framework designer maps to a null wrapper instead of an empty wrapper. Each
			// conversion builds a new wrapper around the same instance.
			return sqlDataSourceDesigner == null ? (VallaRel.Web.UI.Design.WebControls.SqlDataSourceDesigner)null : new VallaRel.Web.UI.Design.WebControls.SqlDataSourceDesigner(sqlDataSourceDesigner);
		}
		
		public static implicit operator System.Web.UI.Design.WebControls.SqlDataSourceDesigner(SqlDataSourceDesigner sqlDataSourceDesigner)
		{
			// ReferenceEquals is used so that this null test cannot go through a user-defined
			// equality operator.
			return object.ReferenceEquals(sqlDataSourceDesigner , null) ? (System.Web.UI.Design.WebControls.SqlDataSourceDesigner)null : sqlDataSourceDesigner._SqlDataSourceDesigner;
		}
		
		public static implicit operator VallaRel.Web.UI.Design.WebControls.SqlDataSourceDesigner(ClrObject rObject)
		{
			// A null ClrObject maps to a null wrapper. Otherwise the object it holds must be a SQL
			// data source designer, or the cast throws.
			return rObject == (ClrObject)null ? (VallaRel.Web.UI.Design.WebControls.SqlDataSourceDesigner)null : new VallaRel.Web.UI.Design.WebControls.SqlDataSourceDesigner((System.Web.UI.Design.WebControls.SqlDataSourceDesigner)rObject.UnwrapObject());
		}
		
		public static implicit operator ClrObject(VallaRel.Web.UI.Design.WebControls.SqlDataSourceDesigner sqlDataSourceDesigner)
		{
			// A null wrapper converts to a null ClrObject; otherwise the wrapped designer is
			// converted, not the wrapper.
			return object.ReferenceEquals(sqlDataSourceDesigner , null) ? (ClrObject)null : sqlDataSourceDesigner._SqlDataSourceDesigner.AsClrObject();
		}
		
		
		/// <summary>
		/// Gets a value indicating whether a Configure link is displayed in the designer for the component.
		/// </summary>
		/// <retvalue> 
		///    <see langword="true" /> if a Configure link is displayed; otherwise, <see langword="false" />.
		/// </retvalue>
		[DispId(0)]
		public bool CanConfigure
		{
			get
			{
				return this._SqlDataSourceDesigner.CanConfigure;
			}
		}
		
		[DispId(1)]
		public bool CanRefreshSchema
		{
			get
			{
				return this._SqlDataSourceDesigner.CanRefreshSchema;
			}
		}
		
		/// <summary>
		/// Gets or sets the connection string for the SqlDataSourceDesigner.
		/// </summary>
		/// <retvalue> 
		///    A string that contains the connection string to use to create the
		/// SqlDataSourceDesigner.
		/// </retvalue>
		[DispId(2)]
		public string ConnectionString
		{
			get
			{
				return this._SqlDataSourceDesigner.ConnectionString;
			}
			set
			{
				this._SqlDataSourceDesigner.ConnectionString = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the DataSourceOperation that represents a delete operation for the SqlDataSourceDesigner.
		/// </summary>
		/// <retvalue> 
		///    A <see cref="System.Web.UI.DataSourceOperation" /> object that represents a delete operation for the SqlDataSourceDesigner.
		/// </retvalue>
		[DispId(3)]
		public System.Web.UI.DataSourceOperation DeleteQuery
		{
			get
			{
				return this._SqlDataSourceDesigner.DeleteQuery;
			}
			set
			{
				this._SqlDataSourceDesigner.DeleteQuery = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the DataSourceOperation that represents an insert operation for the SqlDataSourceDesigner.
		/// </summary>
		/// <retvalue> 
		///    A <see cref="System.Web.UI.DataSourceOperation" /> object that represents an insert operation for the SqlDataSourceDesigner.
		/// </retvalue>
		[DispId(4)]
		public System.Web.UI.DataSourceOperation InsertQuery
		{
			get
			{
				return this._SqlDataSourceDesigner.InsertQuery;
			}
			set
			{
				this._SqlDataSourceDesigner.InsertQuery = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the name of the provider that the SqlDataSourceDesigner will use to connect to the data source.
		/// </summary>
		/// <retvalue> 
		///    A string that contains the name of the provider that the SqlDataSourceDesigner
		/// will use to connect to the data source.
		/// </retvalue>
		[DispId(5)]
		public string ProviderName
		{
			get
			{
				return this._SqlDataSourceDesigner.ProviderName;
			}
			set
			{
				this._SqlDataSourceDesigner.ProviderName = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the select query that the SqlDataSourceDesigner will use to return data.
		/// </summary>
		/// <retvalue> 
		///    A string that contains either a select statement or the name of a stored procedure.
		/// </retvalue>
		[DispId(6)]
		public string SelectCommand
		{
			get
			{
				return this._SqlDataSourceDesigner.SelectCommand;
			}
			set
			{
				this._SqlDataSourceDesigner.SelectCommand = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the DataSourceOperation that represents a select operation for the SqlDataSourceDesigner.
		/// </summary>
		/// <retvalue>
		/// A <see cref="System.Web.UI.DataSourceOperation"/> that represents a select
		/// operation for the SqlDataSourceDesigner.
		/// </retvalue>
		[DispId(7)]
		public System.Web.UI.DataSourceOperation SelectQuery
		{
			get
			{
				return this._SqlDataSourceDesigner.SelectQuery;
			}
			set
			{
				this._SqlDataSourceDesigner.SelectQuery = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the DataSourceOperation that represents an update operation for the SqlDataSourceDesigner.
		/// </summary>
		/// <retvalue> 
		///    A <see cref="System.Web.UI.DataSourceOperation" /> object that represents an update operation for the SqlDataSourceDesigner.
		/// </retvalue>
		[DispId(8)]
		public System.Web.UI.DataSourceOperation UpdateQuery
		{
			get
			{
				return this._SqlDataSourceDesigner.UpdateQuery;
			}
			set
			{
				this._SqlDataSourceDesigner.UpdateQuery = value;
			}
		}
		
		/// <summary>
		/// Gets the collection of design-time action lists supported by the associated component.
		/// </summary>
		/// <retvalue> 
		///    A <see cref="System.ComponentModel.Design.DesignerActionListCollection" /> containing
		/// the design-time action lists supported by the associated component. The default is an empty collection.
		/// </retvalue>
		[DispId(9)]
		public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
		{
			get
			{
				return (VallaRel.ComponentModel.Design.DesignerActionListCollection)this._SqlDataSourceDesigner.ActionLists;
			}
		}
		
		[DispId(10)]
		public bool AllowResize
		{
			get
			{
				return this._SqlDataSourceDesigner.AllowResize;
			}
		}
		
		/// <summary>
		/// Gets collection of formatting styles supported by the ControlDesigner.
		/// </summary>
		/// <retvalue>
		/// Collection of formatting styles supported by the ControlDesigner.
		/// </retvalue>
		[DispId(11)]
		public DesignerAutoFormatCollection AutoFormats
		{
			get
			{
				return (DesignerAutoFormatCollection)this._SqlDataSourceDesigner.AutoFormats;
			}
		}
		
		/// <summary>
		/// Gets or sets the unique identifier for the control.
		/// </summary>
		/// <retvalue>
		/// Unique identifier for the control.
		/// </retvalue>
		[DispId(12)]
		public string ID
		{
			get
			{
				return this._SqlDataSourceDesigner.ID;
			}
			set
			{
				this._SqlDataSourceDesigner.ID = value;
			}
		}
		
		/// <summary>
		/// Boolean value that indicates whether the visual representation of the control in the designer
		/// is created.
		/// </summary>
		/// <retvalue>
		/// If <code>true</code>, the visual representation is created; otherwise, if <code>false</code>,
		/// the visual representation is not created.
		/// </retvalue>
		[DispId(13)]
		public bool ViewControlCreated
		{
			get
			{
				return this._SqlDataSourceDesigner.ViewControlCreated;
			}
			set
			{
				this._SqlDataSourceDesigner.ViewControlCreated = value;
			}
		}
		
		[DispId(14)]
		public TemplateGroupCollection TemplateGroups
		{
			get
			{
				return (TemplateGroupCollection)this._SqlDataSourceDesigner.TemplateGroups;
			}
		}
		
		/// <summary>
		/// Gets or sets the control that represents the visual representation of the control in the designer.
		/// </summary>
		/// <retvalue>
		/// Control that represents the visual representation of the control in the designer.
		/// </retvalue>
		[DispId(15)]
		public Control ViewControl
		{
			get
			{
				return (Control)this._SqlDataSourceDesigner.ViewControl;
			}
			set
			{
				this._SqlDataSourceDesigner.ViewControl = (System.Web.UI.Control)value;
			}
		}
		
		/// <summary>
		/// Gets the HtmlControlDesigner collection of data bindings for this HtmlControlDesigner.
		/// </summary>
		[DispId(16)]
		public DataBindingCollection DataBindings
		{
			get
			{
				return (DataBindingCollection)this._SqlDataSourceDesigner.DataBindings;
			}
		}
		
		/// <summary>
		/// Gets the collection of ExpressionBindings for this Control.
		/// </summary>
		/// <retvalue>
		/// The collection of ExpressionBindings for this Control.
		/// </retvalue>
		[DispId(17)]
		public ExpressionBindingCollection Expressions
		{
			get
			{
				return (ExpressionBindingCollection)this._SqlDataSourceDesigner.Expressions;
			}
		}
		
		/// <summary> 
		/// Gets a collection of components associated with the component managed by the designer.
		/// </summary>
		[DispId(18)]
		public VallaRel.Collections.ICollection AssociatedComponents
		{
			get
			{
				// The framework collection is wrapped for COM callers, so its items are the
				// designer's associated components.
				return this._SqlDataSourceDesigner.AssociatedComponents.Wrap<VallaRel.Collections.ICollection>();
			}
		}
		
		
		/// <summary>
		/// Gets the component this designer is designing.
		/// </summary>
		/// <remarks>
		/// You can use <see cref="Component"></see> to get a reference to the component
		/// that the designer is managing.
		/// </remarks>
		[DispId(19)]
		public VallaRel.ComponentModel.IComponent Component
		{
			get
			{
				// The component becomes available only after Initialize has run on the wrapped
				// designer.
				return this._SqlDataSourceDesigner.Component.Wrap<VallaRel.ComponentModel.IComponent>();
			}
		}
		
		/// <summary>
		/// Gets the design-time verbs supported by the component that is associated with the designer.
		/// </summary>
		[DispId(20)]
		public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
		{
			get
			{
				return (VallaRel.ComponentModel.Design.DesignerVerbCollection)this._SqlDataSourceDesigner.Verbs;
			}
		}
		
		/// <summary>
		/// Connect this callback method to receive notification when the DataSourceChanged event occurs.
		/// </summary>
		[DispId(21)]
		public void Add_DataSourceChanged(EventHandler Event)
		{
			// A null handler is skipped, so a caller can pass null without triggering an exception
			// here.
			if (Event != null) 
			{
				// The handler is subscribed through a lambda that casts the event data to
				// EventArgs and passes the designer's own sender through. A null handler is
				// ignored rather than subscribed.
				this._SqlDataSourceDesigner.DataSourceChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataSourceChanged", this._SqlDataSourceDesigner, Event, (sender, e) => Event(sender,(EventArgs)e));
			}
		}
		
		/// <summary>
		/// Disconnect this callback method to receive notification when the DataSourceChanged event occurs.
		/// </summary>
		[DispId(22)]
		public void Remove_DataSourceChanged(EventHandler Event)
		{
			if (Event != null) 
			{
				// The lambda handed to -= is built here, separately from the one that
				// Add_DataSourceChanged subscribed.
				this._SqlDataSourceDesigner.DataSourceChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataSourceChanged", this._SqlDataSourceDesigner, Event, (sender, e) => Event(sender,(EventArgs)e));
			}
		}
		/// <summary>
		/// Connect this callback method to receive notification when the DataSourceChanged event occurs.
		/// </summary>
		[DispId(23)]
		public void Add_DataSourceChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registration is keyed by the event name, the wrapped designer and the host-side
			// object. The event name must match the designer's event name exactly.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged" , this._SqlDataSourceDesigner, DelphiObject , FunctionPointer);
		}
		
		/// <summary>
		/// Disconnect this method to receive notification when the DataSourceChanged event occurs.
		/// </summary>
		[DispId(24)]
		public void Remove_DataSourceChanged(IntPtr FunctionPointer)
		{
			// Only the function pointer identifies the registration to drop, so it must be the
			// same pointer that was passed to Add_DataSourceChanged.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged" , this._SqlDataSourceDesigner, FunctionPointer);
		}
		
		/// <summary>
		/// Connect this callback method to receive notification when the DataSourceChanged event occurs.
		/// </summary>
		[DispId(25)]
		public void Add_DataSourceChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This overload registers a managed delegate instead of a raw function pointer, under
			// the same event name and wrapped designer.
			ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged" , this._SqlDataSourceDesigner, DelphiObject , ADelegate);
		}
		
		/// <summary>
		/// Disconnect this method to receive notification when the DataSourceChanged event occurs.
		/// </summary>
		[DispId(26)]
		public void Remove_DataSourceChanged(Delegate ADelegate)
		{
			// The delegate must be the same instance that was registered for removal to match it.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged" , this._SqlDataSourceDesigner, ADelegate);
		}
		
		/// <summary>
		/// Connect this callback method to receive notification when the SchemaRefreshed event occurs.
		/// </summary>
		[DispId(27)]
		public void Add_SchemaRefreshed(EventHandler Event)
		{
			if (Event != null) 
			{
				// As with DataSourceChanged, the handler is subscribed through a lambda that casts
				// the event data to EventArgs, and a null handler is ignored.
				this._SqlDataSourceDesigner.SchemaRefreshed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SchemaRefreshed", this._SqlDataSourceDesigner, Event, (sender, e) => Event(sender,(EventArgs)e));
			}
		}
		
		/// <summary>
		/// Disconnect this callback method to receive notification when the SchemaRefreshed event occurs.
		/// </summary>
		[DispId(28)]
		public void Remove_SchemaRefreshed(EventHandler Event)
		{
			if (Event != null) 
			{
				// The lambda handed to -= is built here, separately from the one that
				// Add_SchemaRefreshed subscribed.
				this._SqlDataSourceDesigner.SchemaRefreshed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SchemaRefreshed", this._SqlDataSourceDesigner, Event, (sender, e) => Event(sender,(EventArgs)e));
			}
		}
		/// <summary>
		/// Connect this callback method to receive notification when the SchemaRefreshed event occurs.
		/// </summary>
		[DispId(29)]
		public void Add_SchemaRefreshed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registration is keyed by the event name "SchemaRefreshed", the wrapped designer and
			// the host-side object.
			ClrEventCallbacks.Instance.RegisterEventCallBack("SchemaRefreshed" , this._SqlDataSourceDesigner, DelphiObject , FunctionPointer);
		}
		
		/// <summary>
		/// Disconnect this method to receive notification when the SchemaRefreshed event occurs.
		/// </summary>
		[DispId(30)]
		public void Remove_SchemaRefreshed(IntPtr FunctionPointer)
		{
			// Only the function pointer identifies the registration to drop, so pass the same
			// pointer that was given to Add_SchemaRefreshed.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SchemaRefreshed" , this._SqlDataSourceDesigner, FunctionPointer);
		}
		
		/// <summary>
		/// Connect this callback method to receive notification when the SchemaRefreshed event occurs.
		/// </summary>
		[DispId(31)]
		public void Add_SchemaRefreshed(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This overload registers a managed delegate under the same event name and wrapped
			// designer.
			ClrEventCallbacks.Instance.RegisterEventCallBack("SchemaRefreshed" , this._SqlDataSourceDesigner, DelphiObject , ADelegate);
		}
		
		/// <summary>
		/// Disconnect this method to receive notification when the SchemaRefreshed event occurs.
		/// </summary>
		[DispId(32)]
		public void Remove_SchemaRefreshed(Delegate ADelegate)
		{
			// The delegate must be the same instance that was registered.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SchemaRefreshed" , this._SqlDataSourceDesigner, ADelegate);
		}
		
		[DispId(33)]
		public void Configure()
		{
			// Configuration runs on the wrapped designer, and its outcome shows up through the
			// query, connection and provider properties.
			this._SqlDataSourceDesigner.Configure();
		}
		
		/// <summary>
		/// Gets the specified named view that is associated with this designer.
		/// </summary>
		[DispId(34)]
		public DesignerDataSourceView GetView(string viewName)
		{
			return (DesignerDataSourceView)this._SqlDataSourceDesigner.GetView(viewName);
		}
		
		[DispId(35)]
		public StringArray GetViewNames()
		{
			return (StringArray)this._SqlDataSourceDesigner.GetViewNames();
		}
		
		[DispId(36)]
		public void RefreshSchema(bool preferSilent)
		{
			// The flag is passed through to the framework unchanged.
			this._SqlDataSourceDesigner.RefreshSchema(preferSilent);
		}
		
		/// <summary>
		/// Gets the HTML markup that is used to represent the control.
		/// </summary>
		/// <retvalue>
		/// Design time HTML markup
		/// </retvalue>
		[DispId(37)]
		public string GetDesignTimeHtml()
		{
			return (string)this._SqlDataSourceDesigner.GetDesignTimeHtml();
		}
		
		[DispId(38)]
		public void ResumeDataSourceEvents()
		{
			// Call this after SuppressDataSourceEvents so that change notifications reach
			// subscribers again.
			this._SqlDataSourceDesigner.ResumeDataSourceEvents();
		}
		
		[DispId(39)]
		public void SuppressDataSourceEvents()
		{
			// Pair each call with ResumeDataSourceEvents; until then, DataSourceChanged
			// subscribers registered above may not be notified.
			this._SqlDataSourceDesigner.SuppressDataSourceEvents();
		}
		
		/// <summary>
		/// Gets the position and size of the control in the designer.
		/// </summary>
		/// <retvalue>
		/// Control position and size
		/// </retvalue>
		[DispId(40)]
		public VallaRel.Drawing.Rectangle GetBounds()
		{
			return (VallaRel.Drawing.Rectangle)this._SqlDataSourceDesigner.GetBounds();
		}
		
		/// <summary>
		/// Gets the HTML markup that is used at design time to represent the Control.
		/// </summary>
		/// <retvalue>
		/// Design-time HTML markup
		/// </retvalue>
		[DispId(41)]
		public string GetDesignTimeHtml(DesignerRegionCollection regions)
		{
			// The region collection is converted to the framework type, so the framework fills in
			// the regions it finds.
			return (string)this._SqlDataSourceDesigner.GetDesignTimeHtml((System.Web.UI.Design.DesignerRegionCollection)regions);
		}
		
		[DispId(42)]
		public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
		{
			return (string)this._SqlDataSourceDesigner.GetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region);
		}
		
		/// <summary>
		/// Gets the HTML markup that represents the control.
		/// </summary>
		/// <retvalue>
		/// Persistence content
		/// </retvalue>
		[DispId(43)]
		public string GetPersistenceContent()
		{
			return (string)this._SqlDataSourceDesigner.GetPersistenceContent();
		}
		
		[DispId(44)]
		public void Localize(IDesignTimeResourceWriter resourceWriter)
		{
			// The framework method takes the framework writer interface, so the wrapped writer is
			// unwrapped first.
			this._SqlDataSourceDesigner.Localize(resourceWriter.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>());
		}
		
		/// <summary>
		/// Gets the ViewRendering for this control for a specified design-time view state.
		/// </summary>
		/// <retvalue>
		/// Rendering data for the control
		/// </retvalue>
		[DispId(45)]
		public ViewRendering GetViewRendering()
		{
			return (ViewRendering)this._SqlDataSourceDesigner.GetViewRendering();
		}
		
		[DispId(46)]
		public void Initialize(VallaRel.ComponentModel.IComponent component)
		{
			// Initialize must receive the underlying framework component; passing the wrapper's
			// component interface directly would not fit the framework signature.
			this._SqlDataSourceDesigner.Initialize(component.UnWrap<System.ComponentModel.IComponent>());
		}
		
		[DispId(47)]
		public void Invalidate()
		{
			this._SqlDataSourceDesigner.Invalidate();
		}
		
		[DispId(48)]
		public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
		{
			// The rectangle is converted to the framework drawing type before it is forwarded.
			this._SqlDataSourceDesigner.Invalidate((System.Drawing.Rectangle)rectangle);
		}
		
		[DispId(49)]
		public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
		{
			this._SqlDataSourceDesigner.OnAutoFormatApplied((System.Web.UI.Design.DesignerAutoFormat)appliedAutoFormat);
		}
		
		[DispId(50)]
		public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
		{
			// The sender is unwrapped before forwarding, so the framework designer sees the
			// underlying object rather than its wrapper.
			this._SqlDataSourceDesigner.OnComponentChanged(sender.UnwrapObject(),(System.ComponentModel.Design.ComponentChangedEventArgs)ce);
		}
		
		/// <summary>
		/// Called after the associated control has changed.
		/// </summary>
		[DispId(51)]
		public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
		{
			this._SqlDataSourceDesigner.OnComponentChanged(sender.UnwrapObject(),(System.ComponentModel.Design.ComponentChangedEventArgs)ce);
		}
		
		[DispId(52)]
		public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
		{
			this._SqlDataSourceDesigner.OnComponentChanging(sender.UnwrapObject(),(System.ComponentModel.Design.ComponentChangingEventArgs)ce);
		}
		
		/// <summary>
		/// Called before the associated control is changed.
		/// </summary>
		[DispId(53)]
		public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
		{
			this._SqlDataSourceDesigner.OnComponentChanging(sender.UnwrapObject(),(System.ComponentModel.Design.ComponentChangingEventArgs)ce);
		}
		
		[DispId(54)]
		public void RegisterClone(object original, object clone)
		{
			// Both objects are unwrapped, so the framework designer records the underlying
			// instances and not their wrappers.
			this._SqlDataSourceDesigner.RegisterClone(original.UnwrapObject(),clone.UnwrapObject());
		}
		
		/// <summary>
		/// Registers a clone of a control with its original control.
		/// </summary>
		[DispId(55)]
		public void RegisterClone(ClrObject original, ClrObject clone)
		{
			this._SqlDataSourceDesigner.RegisterClone(original.UnwrapObject(),clone.UnwrapObject());
		}
		
		[DispId(56)]
		public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
		{
			this._SqlDataSourceDesigner.SetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region, content);
		}
		
		[DispId(57)]
		public void UpdateDesignTimeHtml()
		{
			this._SqlDataSourceDesigner.UpdateDesignTimeHtml();
		}
		
		/// <summary>
		/// Occurs when the parent object is changed.
		/// </summary>
		[DispId(58)]
		public void OnSetParent()
		{
			this._SqlDataSourceDesigner.OnSetParent();
		}
		
		/// <summary>
		/// Releases all resources used by this object.
		/// </summary>
		[DispId(59)]
		public void Dispose()
		{
			// This disposes the shared framework designer, so any other wrapper around the same
			// instance is affected too.
			this._SqlDataSourceDesigner.Dispose();
		}
		
		/// <summary>
		/// Invokes the Default action for the designer.
		/// </summary>
		[DispId(60)]
		public void DoDefaultAction()
		{
			this._SqlDataSourceDesigner.DoDefaultAction();
		}
		
		[DispId(61)]
		public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
		{
			// The wrapped dictionary is unwrapped so that the framework reads the caller's default
			// values.
			this._SqlDataSourceDesigner.InitializeExistingComponent(defaultValues.UnWrap<System.Collections.IDictionary>());
		}
		
		[DispId(62)]
		public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
		{
			this._SqlDataSourceDesigner.InitializeNewComponent(defaultValues.UnWrap<System.Collections.IDictionary>());
		}
		
		/// <summary>
		/// Retrieves a string that represents this object.
		/// </summary>
		[DispId(63)]
		public override string ToString()
		{
			return this._SqlDataSourceDesigner.ToString();
		}
		
		[DispId(64)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so a wrapper and the designer it wraps compare as
			// equal.
			return this._SqlDataSourceDesigner.Equals(obj.UnwrapObject());
		}
		
		[DispId(65)]
		public bool Equals(ClrObject obj)
		{
			return this._SqlDataSourceDesigner.Equals(obj.UnwrapObject());
		}
		
		[DispId(66)]
		public override int GetHashCode()
		{
			// The hash comes from the wrapped designer, which keeps it consistent with Equals,
			// since Equals also compares against the wrapped designer.
			return this._SqlDataSourceDesigner.GetHashCode();
		}
		
		[DispId(67)]
		public DataSourceDesigner AsDataSourceDesigner()
		{
			// Each As method wraps the same framework designer under a different interface. No new
			// designer is created.
			return this._SqlDataSourceDesigner.Wrap<DataSourceDesigner>();
		}
		
		[DispId(68)]
		public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
		{
			return this._SqlDataSourceDesigner.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>();
		}
		
		[DispId(69)]
		public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
		{
			return this._SqlDataSourceDesigner.Wrap<VallaRel.ComponentModel.Design.IDesigner>();
		}
		
		[DispId(70)]
		public IDisposable AsIDisposable()
		{
			return this._SqlDataSourceDesigner.Wrap<IDisposable>();
		}
		
		[DispId(71)]
		public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
		{
			return this._SqlDataSourceDesigner.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>();
		}
		
		[DispId(72)]
		public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
		{
			return this._SqlDataSourceDesigner.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>();
		}
		
		[DispId(73)]
		public IDataSourceDesigner AsIDataSourceDesigner()
		{
			return this._SqlDataSourceDesigner.Wrap<IDataSourceDesigner>();
		}
		
		/// <summary>
		/// Returns the class type for an wrapped instance.
		/// </summary>
		[DispId(74)]
		public Type GetType()
		{
			// This reports the type of the wrapped framework designer, not of this wrapper.
			return (Type)this._SqlDataSourceDesigner.GetType();
		}
		
		/// <summary>
		/// Returns the class type for an wrapped instance.
		/// </summary>
		[DispId(75)]
		public Type GetWrappedType()
		{
			// This reports the runtime type of the wrapper object itself.
			return (Type)base.GetType();
		}
		
		[DispId(76)]
		public Object Unwrap()
		{
			// Returns the wrapped framework designer itself, which is the same instance that the
			// implicit conversion yields.
			return this._SqlDataSourceDesigner;
		}
		
		[DispId(77)]
		public VallaRel.IntPtr AsPointer()
		{
			return this._SqlDataSourceDesigner.AsPointer();
		}
		
		[DispId(78)]
		public VallaRel.ClrObject AsClrObject()
		{
			return this._SqlDataSourceDesigner.AsClrObject();
		}
	}
}
