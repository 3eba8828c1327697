 /*
  * Wraps a System.Web.UI.Design.HierarchicalDataSourceDesigner as an IClrObject. It exposes the
  * designer's own members together with those it inherits from ControlDesigner,
  * HtmlControlDesigner and ComponentDesigner, under consecutive dispatch ids. Calls forward to the
  * one held designer, upcasting it to the class that declares each inherited member, and convert
  * wrapper types in and out through ClrUtils or casts. The DataSourceChanged and SchemaRefreshed
  * events take three kinds of subscriber: a managed handler kept in ClrEventCallbacks so it can be
  * detached later, or an object pointer paired with either a function pointer or a delegate,
  * registered by event name. Implicit operators convert between the wrapper, the framework
  * designer and ClrObject, with null mapping to null.
  */
 using System;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design
{
   	public class HierarchicalDataSourceDesigner : IClrObject
	{
		/// <summary>
		/// The designer every forwarding member acts on; only the constructors assign it.
		/// </summary>
		private System.Web.UI.Design.HierarchicalDataSourceDesigner _HierarchicalDataSourceDesigner;

		/// <summary>
		/// Adopts the given designer by reference; the ControlDesigner constructor below ends up
		/// here too.
		/// </summary>
		public HierarchicalDataSourceDesigner( System.Web.UI.Design.HierarchicalDataSourceDesigner hierarchicalDataSourceDesigner )
		{
			_HierarchicalDataSourceDesigner = hierarchicalDataSourceDesigner;
		}
		
		public HierarchicalDataSourceDesigner( )
		{
			// Creates a designer with no component; Initialize has to supply one before members
			// that read the component are usable.
			_HierarchicalDataSourceDesigner = new System.Web.UI.Design.HierarchicalDataSourceDesigner( );
		}
		
		/// <summary>
		/// Pulls the framework designer out of a ControlDesigner wrapper with ClrUtils.UnWrap typed
		/// as the hierarchical designer, then adopts it, so both wrappers share one designer. That
		/// control designer must therefore hold a HierarchicalDataSourceDesigner.
		/// </summary>
		public HierarchicalDataSourceDesigner( ControlDesigner controldesigner ) : this( ClrUtils.UnWrap<System.Web.UI.Design.HierarchicalDataSourceDesigner>( controldesigner ) )
		{
		}
		
		/// <summary>
		/// A new wrapper is allocated per conversion, so wrapper references differ even for one
		/// designer; Equals compares the held designers instead.
		/// </summary>
		public static implicit operator HierarchicalDataSourceDesigner( System.Web.UI.Design.HierarchicalDataSourceDesigner hierarchicalDataSourceDesigner )
		{
			if ( hierarchicalDataSourceDesigner != null )
				return new HierarchicalDataSourceDesigner( hierarchicalDataSourceDesigner );
			else
				return null;
		}
		
		/// <summary>
		/// Returns the held reference itself, not a copy.
		/// </summary>
		public static implicit operator System.Web.UI.Design.HierarchicalDataSourceDesigner( HierarchicalDataSourceDesigner hierarchicalDataSourceDesigner )
		{
			if ( hierarchicalDataSourceDesigner != null )
				return hierarchicalDataSourceDesigner._HierarchicalDataSourceDesigner;
			else
				return null;
		}
		
		/// <summary>
		/// Null is tested with ClrObject's == operator. The unwrapped value is cast to the
		/// framework type, so a ClrObject holding any other type fails the cast.
		/// </summary>
		public static implicit operator HierarchicalDataSourceDesigner( ClrObject rObject )
		{
			if ( !( rObject == (ClrObject)null ) )
				return new HierarchicalDataSourceDesigner( (System.Web.UI.Design.HierarchicalDataSourceDesigner)ClrUtils.UnwrapObject( (ClrObject)rObject ) );
			else
				return null;
		}
		
		public static implicit operator ClrObject( HierarchicalDataSourceDesigner hierarchicalDataSourceDesigner )
		{
			if ( hierarchicalDataSourceDesigner != null )
				return ClrUtils.AsClrObject( (System.Web.UI.Design.HierarchicalDataSourceDesigner)hierarchicalDataSourceDesigner._HierarchicalDataSourceDesigner );
			else
				return null;
		}
		
		/// <summary>
		/// ActionLists is virtual, so the upcast to ComponentDesigner still runs the held
		/// designer's override. The cast to the wrapper collection type relies on a conversion from
		/// the framework collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 0 )]
		public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
		{
			get
			{				
				return (VallaRel.ComponentModel.Design.DesignerActionListCollection)((System.ComponentModel.Design.ComponentDesigner)_HierarchicalDataSourceDesigner).ActionLists;
			}
		}
				
		[System.Runtime.InteropServices.DispId( 1 )]
		public bool CanConfigure
		{
			get
			{				
				// Read straight from the framework designer; callers check it before calling
				// Configure.
				return (bool)_HierarchicalDataSourceDesigner.CanConfigure;
			}
		}
				
		[System.Runtime.InteropServices.DispId( 2 )]
		public bool CanRefreshSchema
		{
			get
			{				
				// Read straight through; callers check it before calling RefreshSchema.
				return (bool)_HierarchicalDataSourceDesigner.CanRefreshSchema;
			}
		}
				
		/// <summary>
		/// Inherited members like this one are reached by upcasting to the class that declares
		/// them; virtual members still dispatch to the held designer's overrides.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 3 )]
		public bool AllowResize
		{
			get
			{				
				return (bool)((System.Web.UI.Design.ControlDesigner)_HierarchicalDataSourceDesigner).AllowResize;
			}
		}
				
		[System.Runtime.InteropServices.DispId( 4 )]
		public DesignerAutoFormatCollection AutoFormats
		{
			get
			{				
				return (DesignerAutoFormatCollection)((System.Web.UI.Design.ControlDesigner)_HierarchicalDataSourceDesigner).AutoFormats;
			}
		}
				
		/// <summary>
		/// Both get and set go straight to the held designer; the wrapper caches nothing.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 5 )]
		public string ID
		{
			get
			{				
				return (string)((System.Web.UI.Design.ControlDesigner)_HierarchicalDataSourceDesigner).ID;
			}
			 set
			{				
				((System.Web.UI.Design.ControlDesigner)_HierarchicalDataSourceDesigner).ID = value;
			}
		}
				
		[System.Runtime.InteropServices.DispId( 6 )]
		public bool ViewControlCreated
		{
			get
			{				
				return (bool)((System.Web.UI.Design.ControlDesigner)_HierarchicalDataSourceDesigner).ViewControlCreated;
			}
			 set
			{				
				((System.Web.UI.Design.ControlDesigner)_HierarchicalDataSourceDesigner).ViewControlCreated = value;
			}
		}
				
		[System.Runtime.InteropServices.DispId( 7 )]
		public TemplateGroupCollection TemplateGroups
		{
			get
			{				
				return (TemplateGroupCollection)((System.Web.UI.Design.ControlDesigner)_HierarchicalDataSourceDesigner).TemplateGroups;
			}
		}
				
		[System.Runtime.InteropServices.DispId( 8 )]
		public Control ViewControl
		{
			get
			{				
				return (Control)((System.Web.UI.Design.ControlDesigner)_HierarchicalDataSourceDesigner).ViewControl;
			}
			 // The setter converts the wrapper Control back to a System.Web.UI.Control before
			 // storing it on the designer.
			 set
			{				
				((System.Web.UI.Design.ControlDesigner)_HierarchicalDataSourceDesigner).ViewControl = (System.Web.UI.Control)value;
			}
		}
				
		/// <summary>
		/// Declared on HtmlControlDesigner, hence that upcast rather than ControlDesigner.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 9 )]
		public DataBindingCollection DataBindings
		{
			get
			{				
				return (DataBindingCollection)((System.Web.UI.Design.HtmlControlDesigner)_HierarchicalDataSourceDesigner).DataBindings;
			}
		}
				
		[System.Runtime.InteropServices.DispId( 10 )]
		public ExpressionBindingCollection Expressions
		{
			get
			{				
				return (ExpressionBindingCollection)((System.Web.UI.Design.HtmlControlDesigner)_HierarchicalDataSourceDesigner).Expressions;
			}
		}
				
		[System.Runtime.InteropServices.DispId( 11 )]
		public VallaRel.Collections.ICollection AssociatedComponents
		{
			get
			{				
				// Wrapped through ClrUtils.Wrap into the wrapper collection interface instead of a
				// plain cast.
				return (VallaRel.Collections.ICollection)ClrUtils.Wrap<VallaRel.Collections.ICollection>( (System.Collections.ICollection)((System.ComponentModel.Design.ComponentDesigner)_HierarchicalDataSourceDesigner).AssociatedComponents ) ;
			}
		}
				
		[System.Runtime.InteropServices.DispId( 12 )]
		public VallaRel.ComponentModel.IComponent Component
		{
			get
			{				
				return (VallaRel.ComponentModel.IComponent)ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>( (System.ComponentModel.IComponent)((System.ComponentModel.Design.ComponentDesigner)_HierarchicalDataSourceDesigner).Component ) ;
			}
		}
				
		[System.Runtime.InteropServices.DispId( 13 )]
		public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
		{
			get
			{				
				return (VallaRel.ComponentModel.Design.DesignerVerbCollection)((System.ComponentModel.Design.ComponentDesigner)_HierarchicalDataSourceDesigner).Verbs;
			}
		}
		
		/// <summary>
		/// Managed subscription. The wrapper handler is adapted into a System.EventHandler closure,
		/// which is passed to ClrEventCallbacks.KeepHandler keyed by the event name, the held
		/// designer and Event; whatever KeepHandler returns is what gets attached to the designer's
		/// event.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 14 )]
			public void Add_DataSourceChanged(EventHandler Event)
			{
				// A null handler is ignored: nothing is stored and nothing is attached.
				if (Event != null)
				{
					_HierarchicalDataSourceDesigner.DataSourceChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataSourceChanged", _HierarchicalDataSourceDesigner, Event, (delegate(System.Object sender, System.EventArgs e)
					{
						// Forwards the original sender unchanged and converts e to the EventArgs
						// type visible in this namespace.
						Event(sender, (EventArgs)e);
					}));
				}
			}
		
			/// <summary>
			/// Detaching only works if TakeHandler returns the delegate attached earlier for the
			/// same name, designer and Event. The closure built here is a new instance and would
			/// never equal the earlier one on its own.
			/// </summary>
			[System.Runtime.InteropServices.DispId( 15 )]
			public void Remove_DataSourceChanged(EventHandler Event)
			{
				if (Event != null)
				{
					_HierarchicalDataSourceDesigner.DataSourceChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataSourceChanged", _HierarchicalDataSourceDesigner, Event, (delegate(System.Object sender, System.EventArgs e)
					{
						Event(sender, (EventArgs)e);
					}));
				}
			}
		
			/// <summary>
			/// Pointer subscription. Both pointers are passed as given to ClrEventCallbacks under
			/// the event name and held designer; this method itself does not touch the designer's
			/// event.
			/// </summary>
			[System.Runtime.InteropServices.DispId( 16 )]
			public void Add_DataSourceChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
			{
				VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", _HierarchicalDataSourceDesigner, DelphiObject, FunctionPointer);
			}
		
			/// <summary>
			/// Takes only the function pointer, not the object pointer supplied at registration,
			/// together with the same name and designer.
			/// </summary>
			[System.Runtime.InteropServices.DispId( 17 )]
			public void Remove_DataSourceChanged(System.IntPtr FunctionPointer)
			{
				VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", _HierarchicalDataSourceDesigner, FunctionPointer);
			}
		
			/// <summary>
			/// Same as the pointer overload, but the callback is a managed delegate.
			/// </summary>
			[System.Runtime.InteropServices.DispId( 18 )]
			public void Add_DataSourceChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
			{
				VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", _HierarchicalDataSourceDesigner, DelphiObject, ADelegate);
			}
		
			/// <summary>
			/// Removal is keyed by the delegate given at registration.
			/// </summary>
			[System.Runtime.InteropServices.DispId( 19 )]
			public void Remove_DataSourceChanged(System.Delegate ADelegate)
			{
				VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", _HierarchicalDataSourceDesigner, ADelegate);
			}
			
			/// <summary>
			/// Mirrors the DataSourceChanged handler path. The name string passed here must match
			/// the one used in Remove_SchemaRefreshed for the kept handler to be found.
			/// </summary>
			[System.Runtime.InteropServices.DispId( 20 )]
			public void Add_SchemaRefreshed(EventHandler Event)
			{
				if (Event != null)
				{
					// Whatever KeepHandler returns is attached, so Remove_SchemaRefreshed must get
					// that same delegate back from TakeHandler.
					_HierarchicalDataSourceDesigner.SchemaRefreshed += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SchemaRefreshed", _HierarchicalDataSourceDesigner, Event, (delegate(System.Object sender, System.EventArgs e)
					{
						Event(sender, (EventArgs)e);
					}));
				}
			}
		
			/// <summary>
			/// Ignores null. Otherwise it detaches whatever TakeHandler finds for this name,
			/// designer and Event.
			/// </summary>
			[System.Runtime.InteropServices.DispId( 21 )]
			public void Remove_SchemaRefreshed(EventHandler Event)
			{
				if (Event != null)
				{
					_HierarchicalDataSourceDesigner.SchemaRefreshed -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SchemaRefreshed", _HierarchicalDataSourceDesigner, Event, (delegate(System.Object sender, System.EventArgs e)
					{
						Event(sender, (EventArgs)e);
					}));
				}
			}
		
			/// <summary>
			/// Registers the pointer pair with ClrEventCallbacks; the designer's event is not
			/// touched here.
			/// </summary>
			[System.Runtime.InteropServices.DispId( 22 )]
			public void Add_SchemaRefreshed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
			{
				VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SchemaRefreshed", _HierarchicalDataSourceDesigner, DelphiObject, FunctionPointer);
			}
		
			/// <summary>
			/// Removal needs only the function pointer.
			/// </summary>
			[System.Runtime.InteropServices.DispId( 23 )]
			public void Remove_SchemaRefreshed(System.IntPtr FunctionPointer)
			{
				VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SchemaRefreshed", _HierarchicalDataSourceDesigner, FunctionPointer);
			}
		
			/// <summary>
			/// Delegate variant of the pointer registration above.
			/// </summary>
			[System.Runtime.InteropServices.DispId( 24 )]
			public void Add_SchemaRefreshed(System.IntPtr DelphiObject, System.Delegate ADelegate)
			{
				VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SchemaRefreshed", _HierarchicalDataSourceDesigner, DelphiObject, ADelegate);
			}
		
			/// <summary>
			/// Removes by the delegate given to Add_SchemaRefreshed.
			/// </summary>
			[System.Runtime.InteropServices.DispId( 25 )]
			public void Remove_SchemaRefreshed(System.Delegate ADelegate)
			{
				VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SchemaRefreshed", _HierarchicalDataSourceDesigner, ADelegate);
			}
				
   		
   		[System.Runtime.InteropServices.DispId( 26 )]
		public void Configure(  )
		{
			 // Forwards to the framework designer; CanConfigure tells callers whether this is
			 // supported.
			 _HierarchicalDataSourceDesigner.Configure( );
		}
			
		[System.Runtime.InteropServices.DispId( 27 )]
		public string GetDesignTimeHtml(  )
		{
			 return (string)((System.Web.UI.Design.ControlDesigner)_HierarchicalDataSourceDesigner).GetDesignTimeHtml( );
		}
			
		/// <summary>
		/// The view is looked up by viewPath on the framework designer, and the result is cast to
		/// the wrapper view type.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 28 )]
		public DesignerHierarchicalDataSourceView GetView( string viewPath )
		{
			 return (DesignerHierarchicalDataSourceView)_HierarchicalDataSourceDesigner.GetView( viewPath );
		}
			
		[System.Runtime.InteropServices.DispId( 29 )]
		public void RefreshSchema( bool preferSilent )
		{
			 // preferSilent is passed through unchanged; CanRefreshSchema tells callers whether a
			 // refresh is supported.
			 _HierarchicalDataSourceDesigner.RefreshSchema( preferSilent );
		}
			
		[System.Runtime.InteropServices.DispId( 30 )]
		public void ResumeDataSourceEvents(  )
		{
			 // Pairs with SuppressDataSourceEvents; calls are meant to be balanced.
			 _HierarchicalDataSourceDesigner.ResumeDataSourceEvents( );
		}
			
		[System.Runtime.InteropServices.DispId( 31 )]
		public void SuppressDataSourceEvents(  )
		{
			 _HierarchicalDataSourceDesigner.SuppressDataSourceEvents( );
		}
			
		[System.Runtime.InteropServices.DispId( 32 )]
		public VallaRel.Drawing.Rectangle GetBounds(  )
		{
			 return (VallaRel.Drawing.Rectangle)((System.Web.UI.Design.ControlDesigner)_HierarchicalDataSourceDesigner).GetBounds( );
		}
			
		/// <summary>
		/// The regions collection is cast to the framework type before the call, so the designer
		/// fills that converted collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 33 )]
		public string GetDesignTimeHtml( DesignerRegionCollection regions )
		{
			 return (string)((System.Web.UI.Design.ControlDesigner)_HierarchicalDataSourceDesigner).GetDesignTimeHtml( (System.Web.UI.Design.DesignerRegionCollection)regions );
		}
			
		[System.Runtime.InteropServices.DispId( 34 )]
		public string GetEditableDesignerRegionContent( EditableDesignerRegion region )
		{
			 return (string)((System.Web.UI.Design.ControlDesigner)_HierarchicalDataSourceDesigner).GetEditableDesignerRegionContent( (System.Web.UI.Design.EditableDesignerRegion)region );
		}
			
		[System.Runtime.InteropServices.DispId( 35 )]
		public string GetPersistenceContent(  )
		{
			 return (string)((System.Web.UI.Design.ControlDesigner)_HierarchicalDataSourceDesigner).GetPersistenceContent( );
		}
			
		/// <summary>
		/// The resource writer is unwrapped to the framework interface with ClrUtils.UnWrap, not
		/// cast.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 36 )]
		public void Localize( IDesignTimeResourceWriter resourceWriter )
		{
			 ((System.Web.UI.Design.ControlDesigner)_HierarchicalDataSourceDesigner).Localize( (System.Web.UI.Design.IDesignTimeResourceWriter)ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>( resourceWriter ) );
		}
			
		[System.Runtime.InteropServices.DispId( 37 )]
		public ViewRendering GetViewRendering(  )
		{
			 return (ViewRendering)((System.Web.UI.Design.ControlDesigner)_HierarchicalDataSourceDesigner).GetViewRendering( );
		}
			
		/// <summary>
		/// Unwraps the component to the framework IComponent; this is the step a designer built
		/// with the parameterless constructor needs.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 38 )]
		public void Initialize( VallaRel.ComponentModel.IComponent component )
		{
			 ((System.ComponentModel.Design.ComponentDesigner)_HierarchicalDataSourceDesigner).Initialize( (System.ComponentModel.IComponent)ClrUtils.UnWrap<System.ComponentModel.IComponent>( component ) );
		}
			
		[System.Runtime.InteropServices.DispId( 39 )]
		public void Invalidate(  )
		{
			 ((System.Web.UI.Design.ControlDesigner)_HierarchicalDataSourceDesigner).Invalidate( );
		}
			
		/// <summary>
		/// The wrapper rectangle is converted to System.Drawing.Rectangle before the call.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 40 )]
		public void Invalidate( VallaRel.Drawing.Rectangle rectangle )
		{
			 ((System.Web.UI.Design.ControlDesigner)_HierarchicalDataSourceDesigner).Invalidate( (System.Drawing.Rectangle)rectangle );
		}
			
		[System.Runtime.InteropServices.DispId( 41 )]
		public void OnAutoFormatApplied( DesignerAutoFormat appliedAutoFormat )
		{
			 ((System.Web.UI.Design.ControlDesigner)_HierarchicalDataSourceDesigner).OnAutoFormatApplied( (System.Web.UI.Design.DesignerAutoFormat)appliedAutoFormat );
		}
			
		/// <summary>
		/// The two overloads differ only in the static type of sender; both unwrap it the same way.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 42 )]
		public void OnComponentChanged( object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce )
		{
			 ((System.Web.UI.Design.ControlDesigner)_HierarchicalDataSourceDesigner).OnComponentChanged( (object)ClrUtils.UnwrapObject( sender ) , (System.ComponentModel.Design.ComponentChangedEventArgs)ce );
		}
			
		[System.Runtime.InteropServices.DispId( 43 )]
		public void OnComponentChanged( VallaRel.ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce )
		{
			 ((System.Web.UI.Design.ControlDesigner)_HierarchicalDataSourceDesigner).OnComponentChanged( (object)ClrUtils.UnwrapObject( sender ) , (System.ComponentModel.Design.ComponentChangedEventArgs)ce );
		}
			
		[System.Runtime.InteropServices.DispId( 44 )]
		public void OnComponentChanging( object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce )
		{
			 ((System.Web.UI.Design.ControlDesigner)_HierarchicalDataSourceDesigner).OnComponentChanging( (object)ClrUtils.UnwrapObject( sender ) , (System.ComponentModel.Design.ComponentChangingEventArgs)ce );
		}
			
		[System.Runtime.InteropServices.DispId( 45 )]
		public void OnComponentChanging( VallaRel.ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce )
		{
			 ((System.Web.UI.Design.ControlDesigner)_HierarchicalDataSourceDesigner).OnComponentChanging( (object)ClrUtils.UnwrapObject( sender ) , (System.ComponentModel.Design.ComponentChangingEventArgs)ce );
		}
			
		/// <summary>
		/// Both objects are unwrapped independently before being registered.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 46 )]
		public void RegisterClone( object original, object clone )
		{
			 ((System.Web.UI.Design.ControlDesigner)_HierarchicalDataSourceDesigner).RegisterClone( (object)ClrUtils.UnwrapObject( original ) , (object)ClrUtils.UnwrapObject( clone ) );
		}
			
		[System.Runtime.InteropServices.DispId( 47 )]
		public void RegisterClone( VallaRel.ClrObject original, VallaRel.ClrObject clone )
		{
			 ((System.Web.UI.Design.ControlDesigner)_HierarchicalDataSourceDesigner).RegisterClone( (object)ClrUtils.UnwrapObject( original ) , (object)ClrUtils.UnwrapObject( clone ) );
		}
			
		[System.Runtime.InteropServices.DispId( 48 )]
		public void SetEditableDesignerRegionContent( EditableDesignerRegion region, string content )
		{
			 ((System.Web.UI.Design.ControlDesigner)_HierarchicalDataSourceDesigner).SetEditableDesignerRegionContent( (System.Web.UI.Design.EditableDesignerRegion)region, (string)content );
		}
			
		[System.Runtime.InteropServices.DispId( 49 )]
		public void UpdateDesignTimeHtml(  )
		{
			 ((System.Web.UI.Design.ControlDesigner)_HierarchicalDataSourceDesigner).UpdateDesignTimeHtml( );
		}
			
		/// <summary>
		/// Declared on HtmlControlDesigner, so it is reached through that upcast.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 50 )]
		public void OnSetParent(  )
		{
			 ((System.Web.UI.Design.HtmlControlDesigner)_HierarchicalDataSourceDesigner).OnSetParent( );
		}
			
		/// <summary>
		/// Disposes the held designer; any other wrapper that shares it sees the disposed designer
		/// as well.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 51 )]
		public void Dispose(  )
		{
			 ((System.ComponentModel.Design.ComponentDesigner)_HierarchicalDataSourceDesigner).Dispose( );
		}
			
		[System.Runtime.InteropServices.DispId( 52 )]
		public void DoDefaultAction(  )
		{
			 ((System.ComponentModel.Design.ComponentDesigner)_HierarchicalDataSourceDesigner).DoDefaultAction( );
		}
			
		[System.Runtime.InteropServices.DispId( 53 )]
		public void InitializeExistingComponent( VallaRel.Collections.IDictionary defaultValues )
		{
			 ((System.ComponentModel.Design.ComponentDesigner)_HierarchicalDataSourceDesigner).InitializeExistingComponent( (System.Collections.IDictionary)ClrUtils.UnWrap<System.Collections.IDictionary>( defaultValues ) );
		}
			
		[System.Runtime.InteropServices.DispId( 54 )]
		public void InitializeNewComponent( VallaRel.Collections.IDictionary defaultValues )
		{
			 ((System.ComponentModel.Design.ComponentDesigner)_HierarchicalDataSourceDesigner).InitializeNewComponent( (System.Collections.IDictionary)ClrUtils.UnWrap<System.Collections.IDictionary>( defaultValues ) );
		}
			
		[System.Runtime.InteropServices.DispId( 55 )]
		public override string ToString(  )
		{
			 return (string)((object)_HierarchicalDataSourceDesigner).ToString( );
		}
			
		[System.Runtime.InteropServices.DispId( 56 )]
		public override bool Equals( object obj )
		{
			 // The argument is passed through ClrUtils.UnwrapObject and compared with the held
			 // designer's Equals, so equality follows the framework designer.
			 return (bool)((object)_HierarchicalDataSourceDesigner).Equals( (object)ClrUtils.UnwrapObject( obj ) );
		}
			
		[System.Runtime.InteropServices.DispId( 57 )]
		public bool Equals( VallaRel.ClrObject obj )
		{
			 return (bool)((object)_HierarchicalDataSourceDesigner).Equals( (object)ClrUtils.UnwrapObject( obj ) );
		}
			
		[System.Runtime.InteropServices.DispId( 58 )]
		public override int GetHashCode(  )
		{
			 // Taken from the held designer so it stays consistent with Equals.
			 return (int)((object)_HierarchicalDataSourceDesigner).GetHashCode( );
		}
			
		[System.Runtime.InteropServices.DispId( 59 )]
		public ControlDesigner AsControlDesigner(  )
		{
			 // Wraps the same held designer as a ControlDesigner, the opposite direction of the
			 // constructor that takes a ControlDesigner.
			 return (ControlDesigner)ClrUtils.Wrap<ControlDesigner>( _HierarchicalDataSourceDesigner );
		}
			
		[System.Runtime.InteropServices.DispId( 60 )]
		public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner(  )
		{
			 // Each As method hands the same held designer to ClrUtils.Wrap under one interface
			 // type.
			 return (VallaRel.ComponentModel.Design.ITreeDesigner)ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>( _HierarchicalDataSourceDesigner );
		}
			
		[System.Runtime.InteropServices.DispId( 61 )]
		public VallaRel.ComponentModel.Design.IDesigner AsIDesigner(  )
		{
			 return (VallaRel.ComponentModel.Design.IDesigner)ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>( _HierarchicalDataSourceDesigner );
		}
			
		[System.Runtime.InteropServices.DispId( 62 )]
		public System.IDisposable AsIDisposable(  )
		{
			 return (System.IDisposable)ClrUtils.Wrap<System.IDisposable>( _HierarchicalDataSourceDesigner );
		}
			
		[System.Runtime.InteropServices.DispId( 63 )]
		public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter(  )
		{
			 return (VallaRel.ComponentModel.Design.IDesignerFilter)ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>( _HierarchicalDataSourceDesigner );
		}
			
		[System.Runtime.InteropServices.DispId( 64 )]
		public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer(  )
		{
			 return (VallaRel.ComponentModel.Design.IComponentInitializer)ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>( _HierarchicalDataSourceDesigner );
		}
			
		[System.Runtime.InteropServices.DispId( 65 )]
		public IHierarchicalDataSourceDesigner AsIHierarchicalDataSourceDesigner(  )
		{
			 return (IHierarchicalDataSourceDesigner)ClrUtils.Wrap<IHierarchicalDataSourceDesigner>( _HierarchicalDataSourceDesigner );
		}
			
		[System.Runtime.InteropServices.DispId( 66 )]
		public VallaRel.Type GetType(  )
		{
			 // Hides object.GetType for calls typed as this class and reports the held designer's
			 // runtime type; a call made through object still reports the wrapper.
			 return (System.Type)((object)_HierarchicalDataSourceDesigner).GetType( );
		}
			
		[System.Runtime.InteropServices.DispId( 67 )]
		public System.Type GetWrappedType(  )
		{
			 // base.GetType() is object.GetType on the wrapper, so this returns the wrapper's own
			 // class.
			 return base.GetType( );
		}
			
		[System.Runtime.InteropServices.DispId( 68 )]
		public object Unwrap(  )
		{
			 // Returns the held framework designer itself.
			 return (object)_HierarchicalDataSourceDesigner;
		}
			
		[System.Runtime.InteropServices.DispId( 69 )]
		public VallaRel.IntPtr AsPointer(  )
		{
			 return ClrUtils.AsPointer( _HierarchicalDataSourceDesigner );
		}
			
		[System.Runtime.InteropServices.DispId( 70 )]
		public VallaRel.ClrObject AsClrObject(  )
		{
			 return ClrUtils.AsClrObject( _HierarchicalDataSourceDesigner );
		}
		
	}
}
