/*
 * Exposes a platform Windows Forms ControlDesigner through a wrapper whose properties and methods
 * forward to one private designer instance. Arguments in the library's wrapper types are unwrapped
 * to platform types before each call. Platform results come back as wrappers, either through
 * implicit conversions or through ClrUtils.Wrap. A designer built with the parameterless
 * constructor gains a component only through Initialize, so Component and Control are null on the
 * platform side until then. Dispose releases the platform designer while this wrapper keeps
 * referring to it.
 */
using System;
using System.Windows.Forms;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Reflection;
using System.Security.Permissions;


namespace VallaRel.Windows.Forms.Design
{
	/// <summary>
	/// Supports the use of a <see cref='System.Windows.Forms.Design.ControlDesigner'/> in a design environment.
	/// </summary>
	public class ControlDesigner : VallaRel.IClrObject
	{
		/// <summary>
		/// The platform designer used by every forwarding member. Only the constructors assign it,
		/// and it is shared with whoever handed it to the wrapping constructor or conversion.
		/// </summary>
		private System.Windows.Forms.Design.ControlDesigner _ControlDesigner;

		/// <summary>
		/// Initializes an instance of a <see cref='VallaRel.Windows.Forms.Design.ControlDesigner'/>
		/// class.
		/// </summary>
		public ControlDesigner(System.Windows.Forms.Design.ControlDesigner controlDesigner)
		{
			_ControlDesigner = controlDesigner;
		}
		public ControlDesigner()
		{
			// Creates a designer bound to no component; until Initialize runs, Component and
			// Control are null on the platform side.
			_ControlDesigner = new System.Windows.Forms.Design.ControlDesigner();
		}
		/// <summary>
		/// Chains to the wrapping constructor with the unwrapped platform designer, so the view
		/// returned by AsComponentDesigner can be turned back into this type without building a new
		/// platform designer here.
		/// </summary>
		public ControlDesigner(VallaRel.ComponentModel.Design.ComponentDesigner componentdesigner)
			:this(Common.ClrUtils.UnWrap<System.Windows.Forms.Design.ControlDesigner>(componentdesigner))
		{
		}

		public static implicit operator ControlDesigner(System.Windows.Forms.Design.ControlDesigner controlDesigner)
		{
			if( controlDesigner != null )
				return new ControlDesigner( controlDesigner );

			return null;
		}

		public static implicit operator System.Windows.Forms.Design.ControlDesigner(ControlDesigner controlDesigner)
		{
			if( controlDesigner != null )
				return controlDesigner._ControlDesigner;

			return null;
		}

		/// <summary>
		/// The unwrapped value is cast to the platform designer type, so a ClrObject holding any
		/// other object fails with InvalidCastException.
		/// </summary>
		public static implicit operator ControlDesigner(VallaRel.ClrObject rObject)
		{
			if( rObject != null )
				return new ControlDesigner((System.Windows.Forms.Design.ControlDesigner)Common.ClrUtils.UnwrapObject( rObject ) );

			return null;
		}

		public static implicit operator VallaRel.ClrObject(ControlDesigner controlDesigner)
		{
			if( controlDesigner != null )
				return Common.ClrUtils.AsClrObject( controlDesigner._ControlDesigner );

			return null;
		}

		/// <summary>
		/// Dispatch ids count from 0 in declaration order within this class. Each wrapper class
		/// numbers its own members from 0, independently of the others.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Collections.ICollection AssociatedComponents{get
		{
			
return Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ControlDesigner.AssociatedComponents);
		}
}

		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Windows.Forms.AccessibleObject AccessibilityObject{get
		{
			
return _ControlDesigner.AccessibilityObject;
		}
}

		/// <summary>
		/// Converted from the platform Control by the library's implicit conversion. On the
		/// platform side this value is the component cast to Control, so it is null before
		/// Initialize.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Windows.Forms.Control Control{get
		{
			
return _ControlDesigner.Control;
		}
}

		[System.Runtime.InteropServices.DispId(3)]
		public bool ParticipatesWithSnapLines{get
		{
			
return _ControlDesigner.ParticipatesWithSnapLines;
		}
}

		[System.Runtime.InteropServices.DispId(4)]
		public bool AutoResizeHandles{get
		{
			
return _ControlDesigner.AutoResizeHandles;
		}
		set{
			_ControlDesigner.AutoResizeHandles = value;
		}
}

		/// <summary>
		/// The platform SelectionRules flags pass through unchanged, with no wrapper type for the
		/// enum.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public System.Windows.Forms.Design.SelectionRules SelectionRules{get
		{
			
return _ControlDesigner.SelectionRules;
		}
}

		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Collections.IList SnapLines{get
		{
			
return Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_ControlDesigner.SnapLines);
		}
}

		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists{get
		{
			
return _ControlDesigner.ActionLists;
		}
}

		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.ComponentModel.IComponent Component{get
		{
			
return Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ControlDesigner.Component);
		}
}

		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs{get
		{
			
return _ControlDesigner.Verbs;
		}
}

		/// <summary>
		/// Together with InternalControlDesigner, this lets a caller walk inner designers by index,
		/// from 0 up to this count minus one. The platform base class reports 0.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public int NumberOfInternalControlDesigners()
		{
			
return _ControlDesigner.NumberOfInternalControlDesigners();
		}

		/// <summary>
		/// The platform result converts through this class's implicit operator, so a null designer
		/// comes back as null and any other designer is wrapped without being copied.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Windows.Forms.Design.ControlDesigner InternalControlDesigner(int internalControlIndex)
		{
			
return _ControlDesigner.InternalControlDesigner(internalControlIndex);
		}

		/// <summary>
		/// The parent designer is unwrapped to the platform IDesigner before the platform check
		/// decides whether this control may be placed inside it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public bool CanBeParentedTo(VallaRel.ComponentModel.Design.IDesigner parentDesigner)
		{
			
return _ControlDesigner.CanBeParentedTo(Common.ClrUtils.UnWrap<System.ComponentModel.Design.IDesigner>(parentDesigner));
		}

		/// <summary>
		/// The platform result is wrapped by GlyphCollection's implicit operator, which shares the
		/// same list. Glyphs added to the returned wrapper therefore land in the collection the
		/// platform designer produced, and a null result stays null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.Windows.Forms.Design.Behavior.GlyphCollection GetGlyphs(System.Windows.Forms.Design.Behavior.GlyphSelectionType selectionType)
		{
			
return _ControlDesigner.GetGlyphs(selectionType);
		}

		/// <summary>
		/// Binds the platform designer to the unwrapped component, which is what makes Component
		/// and Control non-null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public void Initialize(VallaRel.ComponentModel.IComponent component)
		{
			
_ControlDesigner.Initialize(Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
		}

		/// <summary>
		/// Both initializer methods take a dictionary of default values, unwrapped to the platform
		/// IDictionary, and apply to the component bound by Initialize.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
		{
			
_ControlDesigner.InitializeExistingComponent(Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}

		[System.Runtime.InteropServices.DispId(16)]
		public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
		{
			
_ControlDesigner.InitializeNewComponent(Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}

		/// <summary>
		/// Disposes only the platform designer. This wrapper keeps its reference, so members called
		/// afterwards reach a disposed designer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public void Dispose()
		{
			
_ControlDesigner.Dispose();
		}

		[System.Runtime.InteropServices.DispId(18)]
		public void DoDefaultAction()
		{
			
_ControlDesigner.DoDefaultAction();
		}


		[System.Runtime.InteropServices.DispId(19)]
		public override string ToString()
		{
			return _ControlDesigner.ToString();
		}

		/// <summary>
		/// The argument is unwrapped first, so equality holds against another wrapper over the same
		/// designer or against the platform designer itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public override bool Equals(object obj)
		{
			return _ControlDesigner.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(21)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _ControlDesigner.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Hashes the inner designer to agree with Equals, so wrappers over one designer hash
		/// alike.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public override int GetHashCode()
		{
			return _ControlDesigner.GetHashCode();
		}




		/// <summary>
		/// These views wrap the same designer behind each base class or interface it implements,
		/// letting late-bound callers choose a view. The ComponentDesigner view can be passed back
		/// to the matching constructor above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public VallaRel.ComponentModel.Design.ComponentDesigner AsComponentDesigner()
		{
			return Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ComponentDesigner>( _ControlDesigner );
		}
		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
		{
			return Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>( _ControlDesigner );
		}
		[System.Runtime.InteropServices.DispId(25)]
		public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
		{
			return Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>( _ControlDesigner );
		}
		[System.Runtime.InteropServices.DispId(26)]
		public IDisposable AsIDisposable()
		{
			return Common.ClrUtils.Wrap<IDisposable>( _ControlDesigner );
		}
		[System.Runtime.InteropServices.DispId(27)]
		public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
		{
			return Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>( _ControlDesigner );
		}
		[System.Runtime.InteropServices.DispId(28)]
		public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
		{
			return Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>( _ControlDesigner );
		}

		/// <summary>
		/// Returns the platform designer's runtime type; GetWrappedType returns this wrapper's own
		/// type instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public Type GetType()
		{
			return _ControlDesigner.GetType();
		}

		[System.Runtime.InteropServices.DispId(30)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the live platform designer, not a copy, so changes made through it are seen by
		/// this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(31)]
		public object Unwrap()
		{
			return _ControlDesigner;
		}

		[System.Runtime.InteropServices.DispId(32)]
		public IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer( _ControlDesigner );
		}

		[System.Runtime.InteropServices.DispId(33)]
		public VallaRel.ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject( _ControlDesigner );
		}
	}
}
