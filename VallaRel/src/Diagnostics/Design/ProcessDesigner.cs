/*
 * Exposes a System.Diagnostics.Design.ProcessDesigner to VallaRel callers by holding one inner
 * instance and forwarding every property and method to it. VallaRel arguments are turned into
 * framework types with ClrUtils.UnWrap before each call. Framework results come back through
 * ClrUtils.Wrap or a conversion cast, so callers only touch the framework object through Unwrap or
 * the implicit conversions. The four implicit operators let the wrapper, the framework designer
 * and a VallaRel.ClrObject stand in for each other, and each maps null to null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace VallaRel.Diagnostics.Design
{
    public class ProcessDesigner : VallaRel.IClrObject
	{ 
	    /// <summary>
	    /// The single wrapped designer. Members read it without a null check, so a wrapper built
	    /// from null fails with NullReferenceException on first use.
	    /// </summary>
	    private System.Diagnostics.Design.ProcessDesigner _ProcessDesigner;
		
		public ProcessDesigner(System.Diagnostics.Design.ProcessDesigner processDesigner)
		{ 
			_ProcessDesigner = processDesigner; 
		}
		
		/// <summary>
		/// Creates a fresh framework designer that this wrapper alone holds; Component stays unset
		/// until Initialize is called.
		/// </summary>
		public ProcessDesigner()
		{ 
		  _ProcessDesigner = new System.Diagnostics.Design.ProcessDesigner();
		}

		/// <summary>
		/// Unwraps a base-class designer wrapper to this concrete type and chains to the storing
		/// constructor, so both wrappers point at whatever inner object UnWrap returns.
		/// </summary>
		public ProcessDesigner(VallaRel.ComponentModel.Design.ComponentDesigner componentdesigner) : this(VallaRel.Common.ClrUtils.UnWrap<System.Diagnostics.Design.ProcessDesigner>(componentdesigner))
		{ 
		}
		
		public static implicit operator ProcessDesigner(System.Diagnostics.Design.ProcessDesigner processDesigner) 
		{ 
			// Casting to object forces a plain reference test, skipping any == overload the
			// framework type might declare.
			if((object)processDesigner != null) 
			{ 
				return new ProcessDesigner(processDesigner); 
			} 
			return null; 
		}
		
		public static implicit operator System.Diagnostics.Design.ProcessDesigner(ProcessDesigner processDesigner) 
		{ 
			if(processDesigner != null) 
			{ 
				return (System.Diagnostics.Design.ProcessDesigner) processDesigner._ProcessDesigner; 
			} 
			return null; 
		}
		
		public static implicit operator ProcessDesigner(VallaRel.ClrObject rObject) 
		{ 
			if(rObject != null) 
			{ 
				// The cast throws InvalidCastException when the unwrapped object is another type,
				// for example a ProcessThreadDesigner. A null result passes through and yields a
				// wrapper around null.
				return new ProcessDesigner((System.Diagnostics.Design.ProcessDesigner) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			} 
			return null; 
		}
		
		public static implicit operator VallaRel.ClrObject(ProcessDesigner processDesigner)
		{ 
			if(processDesigner != null) 
			{ 
				return VallaRel.Common.ClrUtils.AsClrObject(processDesigner._ProcessDesigner); 
			} 
			return null; 
		}
		
		/// <summary>
		/// DispId values 0 to 23 fix the dispatch identifiers that late-bound COM clients call by,
		/// so renumbering or reusing one changes which member such a client reaches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
		{
			get
			{
				// Uses a user-defined conversion between the two collection types rather than
				// ClrUtils.Wrap; Verbs takes the same route.
				return (VallaRel.ComponentModel.Design.DesignerActionListCollection) _ProcessDesigner.ActionLists;
			}
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Collections.ICollection AssociatedComponents
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ProcessDesigner.AssociatedComponents);
			}
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.ComponentModel.IComponent Component
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ProcessDesigner.Component);
			}
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
		{
			get
			{
				return (VallaRel.ComponentModel.Design.DesignerVerbCollection) _ProcessDesigner.Verbs;
			}
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public void Dispose()
		{
			_ProcessDesigner.Dispose();
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public void DoDefaultAction()
		{
			_ProcessDesigner.DoDefaultAction();
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public void Initialize(VallaRel.ComponentModel.IComponent component)
		{
			// The VallaRel component is unwrapped first because the framework Initialize takes
			// System.ComponentModel.IComponent; the component set here is what Component later
			// returns.
			_ProcessDesigner.Initialize(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
		{
			_ProcessDesigner.InitializeExistingComponent(VallaRel.Common.ClrUtils.UnWrap<IDictionary>(defaultValues));
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
		{
			_ProcessDesigner.InitializeNewComponent(VallaRel.Common.ClrUtils.UnWrap<IDictionary>(defaultValues));
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public override string ToString()
		{
			return _ProcessDesigner.ToString();
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public override bool Equals(object obj)
		{
			return _ProcessDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _ProcessDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public override int GetHashCode()
		{
			// Hashes by the inner designer to stay consistent with Equals, which also compares
			// through the inner object.
			return _ProcessDesigner.GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.ComponentModel.Design.ComponentDesigner AsComponentDesigner()
		{
			// Returns a view of the same inner designer typed as its base class; no second
			// designer is created.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ComponentDesigner>(_ProcessDesigner);
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_ProcessDesigner);
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_ProcessDesigner);
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_ProcessDesigner);
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_ProcessDesigner);
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_ProcessDesigner);
		}
		
		[System.Runtime.InteropServices.DispId(19)]
		public new Type GetType()
		{
			// Hides object.GetType with new. A call through this class reports the inner framework
			// type, while a call through an object reference still reports the wrapper.
			return (Type) _ProcessDesigner.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(20)]
		public Type GetWrappedType()
		{
			// base.GetType() is object.GetType, giving this wrapper class's own type, the reverse
			// of GetType above.
			return (Type) base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(21)]
		public object Unwrap()
		{
			return _ProcessDesigner;
		}
	
		[System.Runtime.InteropServices.DispId(22)]
		public IntPtr AsPointer()
		{
		  // Delegates to ClrUtils with the inner designer, not with this wrapper.
		  return VallaRel.Common.ClrUtils.AsPointer(_ProcessDesigner);
		}
	    
		[System.Runtime.InteropServices.DispId(23)]
		public VallaRel.ClrObject AsClrObject()
		{
		  return VallaRel.Common.ClrUtils.AsClrObject(_ProcessDesigner);
		}
	}
}
