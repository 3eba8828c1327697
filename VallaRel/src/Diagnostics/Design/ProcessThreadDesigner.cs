/*
 * Gives VallaRel callers a ProcessThreadDesigner from System.Diagnostics.Design by keeping one
 * framework instance and relaying each member to it. Incoming VallaRel values pass through
 * ClrUtils.UnWrap, and outgoing framework values pass through ClrUtils.Wrap or a conversion cast.
 * The implicit operators move between the wrapper, the framework type and VallaRel.ClrObject, with
 * null mapped to null. A designer made with the parameterless constructor has no component until
 * Initialize runs; after that, InitializeNewComponent or InitializeExistingComponent pass default
 * values to it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace VallaRel.Diagnostics.Design
{
    public class ProcessThreadDesigner : VallaRel.IClrObject
	{ 
	    /// <summary>
	    /// Only constructors assign this, and all forwarding members dereference it directly.
	    /// </summary>
	    private System.Diagnostics.Design.ProcessThreadDesigner _ProcessThreadDesigner;
		
		public ProcessThreadDesigner(System.Diagnostics.Design.ProcessThreadDesigner processThreadDesigner)
		{ 
			_ProcessThreadDesigner = processThreadDesigner; 
		}
		
		/// <summary>
		/// Builds a new framework designer rather than wrapping an existing one, so this wrapper is
		/// its only holder at that point.
		/// </summary>
		public ProcessThreadDesigner()
		{ 
		  _ProcessThreadDesigner = new System.Diagnostics.Design.ProcessThreadDesigner();
		}

		/// <summary>
		/// Chains to the storing constructor with the ProcessThreadDesigner that UnWrap extracts
		/// from the base-class wrapper.
		/// </summary>
		public ProcessThreadDesigner(VallaRel.ComponentModel.Design.ComponentDesigner componentdesigner) : this(VallaRel.Common.ClrUtils.UnWrap<System.Diagnostics.Design.ProcessThreadDesigner>(componentdesigner))
		{ 
		}
		
		public static implicit operator ProcessThreadDesigner(System.Diagnostics.Design.ProcessThreadDesigner processThreadDesigner) 
		{ 
			// Reference comparison through object; a null framework designer yields a null
			// wrapper, not a wrapper around null.
			if((object)processThreadDesigner != null) 
			{ 
				return new ProcessThreadDesigner(processThreadDesigner); 
			} 
			return null; 
		}
		
		public static implicit operator System.Diagnostics.Design.ProcessThreadDesigner(ProcessThreadDesigner processThreadDesigner) 
		{ 
			if(processThreadDesigner != null) 
			{ 
				return (System.Diagnostics.Design.ProcessThreadDesigner) processThreadDesigner._ProcessThreadDesigner; 
			} 
			return null; 
		}
		
		public static implicit operator ProcessThreadDesigner(VallaRel.ClrObject rObject) 
		{ 
			if(rObject != null) 
			{ 
				// Unlike the conversion from the framework type, a non-null ClrObject whose
				// content unwraps to null still produces a non-null wrapper whose field is null.
				return new ProcessThreadDesigner((System.Diagnostics.Design.ProcessThreadDesigner) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			} 
			return null; 
		}
		
		public static implicit operator VallaRel.ClrObject(ProcessThreadDesigner processThreadDesigner)
		{ 
			if(processThreadDesigner != null) 
			{ 
				return VallaRel.Common.ClrUtils.AsClrObject(processThreadDesigner._ProcessThreadDesigner); 
			} 
			return null; 
		}
		
		/// <summary>
		/// Each member name carries the same dispatch id here as in the process and module designer
		/// wrappers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
		{
			get
			{
				return (VallaRel.ComponentModel.Design.DesignerActionListCollection) _ProcessThreadDesigner.ActionLists;
			}
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Collections.ICollection AssociatedComponents
		{
			get
			{
				// Returned through ClrUtils.Wrap as a VallaRel collection, whereas ActionLists and
				// Verbs use conversion casts.
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ProcessThreadDesigner.AssociatedComponents);
			}
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.ComponentModel.IComponent Component
		{
			get
			{
				// Reports the component passed to Initialize; before that call the framework
				// designer has no component to return.
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ProcessThreadDesigner.Component);
			}
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
		{
			get
			{
				return (VallaRel.ComponentModel.Design.DesignerVerbCollection) _ProcessThreadDesigner.Verbs;
			}
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public void Dispose()
		{
			_ProcessThreadDesigner.Dispose();
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public void DoDefaultAction()
		{
			_ProcessThreadDesigner.DoDefaultAction();
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public void Initialize(VallaRel.ComponentModel.IComponent component)
		{
			_ProcessThreadDesigner.Initialize(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
		{
			_ProcessThreadDesigner.InitializeExistingComponent(VallaRel.Common.ClrUtils.UnWrap<IDictionary>(defaultValues));
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
		{
			_ProcessThreadDesigner.InitializeNewComponent(VallaRel.Common.ClrUtils.UnWrap<IDictionary>(defaultValues));
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public override string ToString()
		{
			return _ProcessThreadDesigner.ToString();
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public override bool Equals(object obj)
		{
			// Compares the inner designer with the unwrapped argument. For example, a second
			// wrapper over the same framework object counts as equal when UnwrapObject yields that
			// object.
			return _ProcessThreadDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _ProcessThreadDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public override int GetHashCode()
		{
			// Must keep hashing the inner designer for as long as Equals compares inner objects,
			// or equal wrappers could hash differently.
			return _ProcessThreadDesigner.GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.ComponentModel.Design.ComponentDesigner AsComponentDesigner()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ComponentDesigner>(_ProcessThreadDesigner);
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
		{
			// Each As method wraps the same inner designer under another interface; none of them
			// creates a new designer.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_ProcessThreadDesigner);
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_ProcessThreadDesigner);
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_ProcessThreadDesigner);
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_ProcessThreadDesigner);
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_ProcessThreadDesigner);
		}
		
		[System.Runtime.InteropServices.DispId(19)]
		public new Type GetType()
		{
			return (Type) _ProcessThreadDesigner.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(20)]
		public Type GetWrappedType()
		{
			// Returns the wrapper class's type via object.GetType, which the hiding GetType member
			// does not affect.
			return (Type) base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(21)]
		public object Unwrap()
		{
			return _ProcessThreadDesigner;
		}
	
		[System.Runtime.InteropServices.DispId(22)]
		public IntPtr AsPointer()
		{
		  // The pointer is taken from the inner framework designer, not from this wrapper.
		  return VallaRel.Common.ClrUtils.AsPointer(_ProcessThreadDesigner);
		}
	    
		[System.Runtime.InteropServices.DispId(23)]
		public VallaRel.ClrObject AsClrObject()
		{
		  // Makes the same call as the ClrObject conversion operator does for a non-null wrapper.
		  return VallaRel.Common.ClrUtils.AsClrObject(_ProcessThreadDesigner);
		}
	}
}
