 /*
  * Wraps a framework System.ComponentModel.Design.ComponentDesigner so it can be passed around as
  * an IClrObject and called through numbered dispatch members. A wrapper either adopts a designer
  * handed to it or creates a new one. Its members forward to that one held instance, turning
  * wrapper arguments back into framework objects with ClrUtils.UnWrap or UnwrapObject and wrapping
  * results with ClrUtils.Wrap or casts. Implicit operators convert between the wrapper, the
  * framework designer and ClrObject, and null maps to null in every direction.
  */
 using System;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Design
{
   	public class ComponentDesigner : IClrObject
	{
		/// <summary>
		/// The single designer the forwarding members act on; only the constructors assign it.
		/// </summary>
		private System.ComponentModel.Design.ComponentDesigner _ComponentDesigner;

		/// <summary>
		/// Adopts the designer by reference. A null argument is stored as is, and members that
		/// dereference the field then throw NullReferenceException.
		/// </summary>
		public ComponentDesigner( System.ComponentModel.Design.ComponentDesigner componentDesigner )
		{
			_ComponentDesigner = componentDesigner;
		}
		
		/// <summary>
		/// Creates its own designer that has no component yet; Initialize supplies one before
		/// Component and the members that depend on it return anything useful.
		/// </summary>
		public ComponentDesigner( )
		{
			_ComponentDesigner = new System.ComponentModel.Design.ComponentDesigner( );
		}
		
		/// <summary>
		/// Allocates a fresh wrapper on each conversion, so two conversions of one designer give
		/// different references; compare them with Equals, which compares the held designers.
		/// </summary>
		public static implicit operator ComponentDesigner( System.ComponentModel.Design.ComponentDesigner componentDesigner )
		{
			if ( componentDesigner != null )
				return new ComponentDesigner( componentDesigner );
			else
				return null;
		}
		
		/// <summary>
		/// Gives back the held designer itself, so changes made through either side are shared.
		/// </summary>
		public static implicit operator System.ComponentModel.Design.ComponentDesigner( ComponentDesigner componentDesigner )
		{
			if ( componentDesigner != null )
				return componentDesigner._ComponentDesigner;
			else
				return null;
		}
		
		/// <summary>
		/// The null test goes through ClrObject's own == operator. A non-null value is unwrapped
		/// and cast, so a ClrObject holding a different type fails the cast.
		/// </summary>
		public static implicit operator ComponentDesigner( ClrObject rObject )
		{
			if ( !( rObject == (ClrObject)null ) )
				return new ComponentDesigner( (System.ComponentModel.Design.ComponentDesigner)ClrUtils.UnwrapObject( (ClrObject)rObject ) );
			else
				return null;
		}
		
		public static implicit operator ClrObject( ComponentDesigner componentDesigner )
		{
			if ( componentDesigner != null )
				return ClrUtils.AsClrObject( (System.ComponentModel.Design.ComponentDesigner)componentDesigner._ComponentDesigner );
			else
				return null;
		}
		
		/// <summary>
		/// Dispatch ids are explicit and consecutive from 0; callers that bind by id rely on them,
		/// so renumbering breaks those callers.
		/// </summary>
		[System.Runtime.InteropServices.DispId( 0 )]
		public DesignerActionListCollection ActionLists
		{
			get
			{				
				return (DesignerActionListCollection)_ComponentDesigner.ActionLists;
			}
		}
				
		[System.Runtime.InteropServices.DispId( 1 )]
		public VallaRel.Collections.ICollection AssociatedComponents
		{
			get
			{				
				// Routed through ClrUtils.Wrap into the wrapper collection interface rather than
				// cast like ActionLists and Verbs.
				return (VallaRel.Collections.ICollection)ClrUtils.Wrap<VallaRel.Collections.ICollection>( (System.Collections.ICollection)_ComponentDesigner.AssociatedComponents ) ;
			}
		}
				
		[System.Runtime.InteropServices.DispId( 2 )]
		public IComponent Component
		{
			get
			{				
				return (IComponent)ClrUtils.Wrap<IComponent>( (System.ComponentModel.IComponent)_ComponentDesigner.Component ) ;
			}
		}
				
		[System.Runtime.InteropServices.DispId( 3 )]
		public DesignerVerbCollection Verbs
		{
			get
			{				
				return (DesignerVerbCollection)_ComponentDesigner.Verbs;
			}
		}
		
   		
   		[System.Runtime.InteropServices.DispId( 4 )]
		public void Dispose(  )
		{
			 _ComponentDesigner.Dispose( );
		}
			
		[System.Runtime.InteropServices.DispId( 5 )]
		public void DoDefaultAction(  )
		{
			 _ComponentDesigner.DoDefaultAction( );
		}
			
		[System.Runtime.InteropServices.DispId( 6 )]
		public void Initialize( IComponent component )
		{
			 _ComponentDesigner.Initialize( (System.ComponentModel.IComponent)ClrUtils.UnWrap<System.ComponentModel.IComponent>( component ) );
		}
			
		[System.Runtime.InteropServices.DispId( 7 )]
		public void InitializeExistingComponent( VallaRel.Collections.IDictionary defaultValues )
		{
			 _ComponentDesigner.InitializeExistingComponent( (System.Collections.IDictionary)ClrUtils.UnWrap<System.Collections.IDictionary>( defaultValues ) );
		}
			
		[System.Runtime.InteropServices.DispId( 8 )]
		public void InitializeNewComponent( VallaRel.Collections.IDictionary defaultValues )
		{
			 _ComponentDesigner.InitializeNewComponent( (System.Collections.IDictionary)ClrUtils.UnWrap<System.Collections.IDictionary>( defaultValues ) );
		}
			
		[System.Runtime.InteropServices.DispId( 9 )]
		public override string ToString(  )
		{
			 return (string)((object)_ComponentDesigner).ToString( );
		}
			
		[System.Runtime.InteropServices.DispId( 10 )]
		public override bool Equals( object obj )
		{
			 // The argument is passed through ClrUtils.UnwrapObject and then to the held
			 // designer's Equals, so the result follows that designer's equality, not the
			 // wrapper's.
			 return (bool)((object)_ComponentDesigner).Equals( (object)ClrUtils.UnwrapObject( obj ) );
		}
			
		[System.Runtime.InteropServices.DispId( 11 )]
		public bool Equals( VallaRel.ClrObject obj )
		{
			 return (bool)((object)_ComponentDesigner).Equals( (object)ClrUtils.UnwrapObject( obj ) );
		}
			
		[System.Runtime.InteropServices.DispId( 12 )]
		public override int GetHashCode(  )
		{
			 // Taken from the held designer to stay consistent with Equals.
			 return (int)((object)_ComponentDesigner).GetHashCode( );
		}
			
		[System.Runtime.InteropServices.DispId( 13 )]
		public ITreeDesigner AsITreeDesigner(  )
		{
			 // Each As method passes the same held designer to ClrUtils.Wrap under one interface
			 // type, so all these views share one designer.
			 return (ITreeDesigner)ClrUtils.Wrap<ITreeDesigner>( _ComponentDesigner );
		}
			
		[System.Runtime.InteropServices.DispId( 14 )]
		public IDesigner AsIDesigner(  )
		{
			 return (IDesigner)ClrUtils.Wrap<IDesigner>( _ComponentDesigner );
		}
			
		[System.Runtime.InteropServices.DispId( 15 )]
		public System.IDisposable AsIDisposable(  )
		{
			 return (System.IDisposable)ClrUtils.Wrap<System.IDisposable>( _ComponentDesigner );
		}
			
		[System.Runtime.InteropServices.DispId( 16 )]
		public IDesignerFilter AsIDesignerFilter(  )
		{
			 return (IDesignerFilter)ClrUtils.Wrap<IDesignerFilter>( _ComponentDesigner );
		}
			
		[System.Runtime.InteropServices.DispId( 17 )]
		public IComponentInitializer AsIComponentInitializer(  )
		{
			 return (IComponentInitializer)ClrUtils.Wrap<IComponentInitializer>( _ComponentDesigner );
		}
			
		[System.Runtime.InteropServices.DispId( 18 )]
		public VallaRel.Type GetType(  )
		{
			 // Hides object.GetType for calls typed as this class and reports the held designer's
			 // runtime type; a call made through object still reports the wrapper class.
			 return (System.Type)((object)_ComponentDesigner).GetType( );
		}
			
		[System.Runtime.InteropServices.DispId( 19 )]
		public System.Type GetWrappedType(  )
		{
			 // base.GetType() is object.GetType on the wrapper, so this returns the wrapper's own
			 // class, not the held designer's.
			 return base.GetType( );
		}
			
		[System.Runtime.InteropServices.DispId( 20 )]
		public object Unwrap(  )
		{
			 return (object)_ComponentDesigner;
		}
			
		[System.Runtime.InteropServices.DispId( 21 )]
		public VallaRel.IntPtr AsPointer(  )
		{
			 return ClrUtils.AsPointer( _ComponentDesigner );
		}
			
		[System.Runtime.InteropServices.DispId( 22 )]
		public VallaRel.ClrObject AsClrObject(  )
		{
			 return ClrUtils.AsClrObject( _ComponentDesigner );
		}
		
	}
}
