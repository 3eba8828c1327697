/*
 * Wraps a System.Diagnostics.Design.ProcessModuleDesigner so VallaRel code can drive it through
 * VallaRel types. One private field holds the framework instance. Each property and method unwraps
 * VallaRel arguments with ClrUtils.UnWrap, calls the same member on that instance and rewraps any
 * result with ClrUtils.Wrap or a conversion cast. Implicit operators convert among this wrapper,
 * the framework designer and VallaRel.ClrObject, returning null for null input. The As methods
 * hand out the same inner object under other designer interfaces.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace VallaRel.Diagnostics.Design
{
    public class ProcessModuleDesigner : VallaRel.IClrObject
	{ 
	    /// <summary>
	    /// Set only by a constructor and never replaced, so every view and conversion taken from
	    /// this wrapper shares one framework object.
	    /// </summary>
	    private System.Diagnostics.Design.ProcessModuleDesigner _ProcessModuleDesigner;
		
		/// <summary>
		/// Stores the argument as given, with no null check.
		/// </summary>
		public ProcessModuleDesigner(System.Diagnostics.Design.ProcessModuleDesigner processModuleDesigner)
		{ 
			_ProcessModuleDesigner = processModuleDesigner; 
		}
		
		public ProcessModuleDesigner()
		{ 
		  _ProcessModuleDesigner = new System.Diagnostics.Design.ProcessModuleDesigner();
		}

		/// <summary>
		/// Accepts the designer under its base-class wrapper; UnWrap is asked for the concrete type
		/// so the chained constructor receives a ProcessModuleDesigner.
		/// </summary>
		public ProcessModuleDesigner(VallaRel.ComponentModel.Design.ComponentDesigner componentdesigner) : this(VallaRel.Common.ClrUtils.UnWrap<System.Diagnostics.Design.ProcessModuleDesigner>(componentdesigner))
		{ 
		}
		
		public static implicit operator ProcessModuleDesigner(System.Diagnostics.Design.ProcessModuleDesigner processModuleDesigner) 
		{ 
			// The object cast keeps the null test a plain reference comparison, whatever operators
			// the framework class defines.
			if((object)processModuleDesigner != null) 
			{ 
				return new ProcessModuleDesigner(processModuleDesigner); 
			} 
			return null; 
		}
		
		public static implicit operator System.Diagnostics.Design.ProcessModuleDesigner(ProcessModuleDesigner processModuleDesigner) 
		{ 
			if(processModuleDesigner != null) 
			{ 
				// Hands back the very instance held, so changes made through the result are seen
				// by this wrapper.
				return (System.Diagnostics.Design.ProcessModuleDesigner) processModuleDesigner._ProcessModuleDesigner; 
			} 
			return null; 
		}
		
		public static implicit operator ProcessModuleDesigner(VallaRel.ClrObject rObject) 
		{ 
			if(rObject != null) 
			{ 
				// A ClrObject holding something other than a ProcessModuleDesigner makes this cast
				// throw InvalidCastException.
				return new ProcessModuleDesigner((System.Diagnostics.Design.ProcessModuleDesigner) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			} 
			return null; 
		}
		
		public static implicit operator VallaRel.ClrObject(ProcessModuleDesigner processModuleDesigner)
		{ 
			if(processModuleDesigner != null) 
			{ 
				return VallaRel.Common.ClrUtils.AsClrObject(processModuleDesigner._ProcessModuleDesigner); 
			} 
			return null; 
		}
		
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
		{
			get
			{
				return (VallaRel.ComponentModel.Design.DesignerActionListCollection) _ProcessModuleDesigner.ActionLists;
			}
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Collections.ICollection AssociatedComponents
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ProcessModuleDesigner.AssociatedComponents);
			}
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.ComponentModel.IComponent Component
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ProcessModuleDesigner.Component);
			}
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
		{
			get
			{
				return (VallaRel.ComponentModel.Design.DesignerVerbCollection) _ProcessModuleDesigner.Verbs;
			}
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public void Dispose()
		{
			// Disposes the inner designer while the wrapper keeps its reference, so members called
			// afterwards still reach the disposed object.
			_ProcessModuleDesigner.Dispose();
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public void DoDefaultAction()
		{
			_ProcessModuleDesigner.DoDefaultAction();
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public void Initialize(VallaRel.ComponentModel.IComponent component)
		{
			_ProcessModuleDesigner.Initialize(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
		{
			// The dictionary is unwrapped to System.Collections.IDictionary before the framework
			// call; InitializeExistingComponent and InitializeNewComponent differ only in the
			// framework method they reach.
			_ProcessModuleDesigner.InitializeExistingComponent(VallaRel.Common.ClrUtils.UnWrap<IDictionary>(defaultValues));
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
		{
			_ProcessModuleDesigner.InitializeNewComponent(VallaRel.Common.ClrUtils.UnWrap<IDictionary>(defaultValues));
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public override string ToString()
		{
			return _ProcessModuleDesigner.ToString();
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so comparing with either a wrapper or a raw
			// framework object can match, depending on what UnwrapObject returns for each.
			return _ProcessModuleDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			// Overload for ClrObject arguments, taking the same unwrap-then-compare path as the
			// object overload.
			return _ProcessModuleDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public override int GetHashCode()
		{
			return _ProcessModuleDesigner.GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.ComponentModel.Design.ComponentDesigner AsComponentDesigner()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ComponentDesigner>(_ProcessModuleDesigner);
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_ProcessModuleDesigner);
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_ProcessModuleDesigner);
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public IDisposable AsIDisposable()
		{
			// Exposes the inner designer as IDisposable; disposing through the result affects the
			// same object as Dispose here.
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_ProcessModuleDesigner);
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_ProcessModuleDesigner);
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_ProcessModuleDesigner);
		}
		
		[System.Runtime.InteropServices.DispId(19)]
		public new Type GetType()
		{
			// new hides object.GetType only for calls made through this static type; the result is
			// the framework designer's type.
			return (Type) _ProcessModuleDesigner.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(20)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(21)]
		public object Unwrap()
		{
			// Returns the raw framework object typed as object, with no wrapping.
			return _ProcessModuleDesigner;
		}
	
		[System.Runtime.InteropServices.DispId(22)]
		public IntPtr AsPointer()
		{
		  return VallaRel.Common.ClrUtils.AsPointer(_ProcessModuleDesigner);
		}
	    
		[System.Runtime.InteropServices.DispId(23)]
		public VallaRel.ClrObject AsClrObject()
		{
		  // Gives the same result as the ClrObject implicit conversion on a non-null wrapper.
		  return VallaRel.Common.ClrUtils.AsClrObject(_ProcessModuleDesigner);
		}
	}
}
