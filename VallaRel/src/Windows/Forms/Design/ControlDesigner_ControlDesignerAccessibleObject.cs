/*
 * Wraps the accessibility object that a platform ControlDesigner supplies for a designed control.
 * Late-bound callers can use it to read the control's name, bounds, role and state and to move
 * through the accessibility tree. Each member forwards to one private platform object. Accessible
 * objects returned by navigation come back through the library's AccessibleObject conversion,
 * while platform enums such as AccessibleRole pass through unchanged. The lifetime-service pairs
 * return the same platform result either as a plain object or as a ClrObject, and the As methods
 * expose the same instance as its base class or as IReflect.
 */
using System;
using System.Windows.Forms;
using VallaRel.Drawing;
using VallaRel.Reflection;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Windows.Forms.Design
{
	/// <summary>
	/// Wraps a <see cref='System.Windows.Forms.Design.ControlDesigner.ControlDesignerAccessibleObject'/>.
	/// </summary>
	public class ControlDesigner_ControlDesignerAccessibleObject : VallaRel.IClrObject
	{
		/// <summary>
		/// Assigned only by the constructors; every read and action below goes to this instance.
		/// </summary>
		private System.Windows.Forms.Design.ControlDesigner.ControlDesignerAccessibleObject _ControlDesignerAccessibleObject;

		/// <summary>
		/// Initializes an instance of a <see cref='VallaRel.Windows.Forms.Design.ControlDesigner_ControlDesignerAccessibleObject'/>
		/// class.
		/// </summary>
		public ControlDesigner_ControlDesignerAccessibleObject(System.Windows.Forms.Design.ControlDesigner.ControlDesignerAccessibleObject controlDesigner_ControlDesignerAccessibleObject)
		{
			_ControlDesignerAccessibleObject = controlDesigner_ControlDesignerAccessibleObject;
		}
		/// <summary>
		/// Both wrappers are converted to platform types before the platform object is built for
		/// that designer and control. ControlDesigner's operator turns a null designer into null
		/// before the platform constructor sees it.
		/// </summary>
		public ControlDesigner_ControlDesignerAccessibleObject(ControlDesigner designer, Control control)
		{
			_ControlDesignerAccessibleObject = new System.Windows.Forms.Design.ControlDesigner.ControlDesignerAccessibleObject((System.Windows.Forms.Design.ControlDesigner)designer, (System.Windows.Forms.Control)control);
		}
		/// <summary>
		/// Chains to the wrapping constructor with the platform object unwrapped from a general
		/// AccessibleObject wrapper, which reverses AsAccessibleObject.
		/// </summary>
		public ControlDesigner_ControlDesignerAccessibleObject( AccessibleObject accessibleobject)
			:this(Common.ClrUtils.UnWrap<System.Windows.Forms.Design.ControlDesigner.ControlDesignerAccessibleObject>(accessibleobject))
		{
		}

		public static implicit operator ControlDesigner_ControlDesignerAccessibleObject(System.Windows.Forms.Design.ControlDesigner.ControlDesignerAccessibleObject controlDesigner_ControlDesignerAccessibleObject)
		{
			if( controlDesigner_ControlDesignerAccessibleObject != null )
				return new ControlDesigner_ControlDesignerAccessibleObject( controlDesigner_ControlDesignerAccessibleObject );

			return null;
		}

		public static implicit operator System.Windows.Forms.Design.ControlDesigner.ControlDesignerAccessibleObject(ControlDesigner_ControlDesignerAccessibleObject controlDesigner_ControlDesignerAccessibleObject)
		{
			if( controlDesigner_ControlDesignerAccessibleObject != null )
				return controlDesigner_ControlDesignerAccessibleObject._ControlDesignerAccessibleObject;

			return null;
		}

		/// <summary>
		/// The unwrapped value is cast to the platform type, so a ClrObject holding any other
		/// object fails with InvalidCastException.
		/// </summary>
		public static implicit operator ControlDesigner_ControlDesignerAccessibleObject(VallaRel.ClrObject rObject)
		{
			if( rObject != null )
				return new ControlDesigner_ControlDesignerAccessibleObject((System.Windows.Forms.Design.ControlDesigner.ControlDesignerAccessibleObject)Common.ClrUtils.UnwrapObject( rObject ) );

			return null;
		}

		public static implicit operator VallaRel.ClrObject(ControlDesigner_ControlDesignerAccessibleObject controlDesigner_ControlDesignerAccessibleObject)
		{
			if( controlDesigner_ControlDesignerAccessibleObject != null )
				return Common.ClrUtils.AsClrObject( controlDesigner_ControlDesignerAccessibleObject._ControlDesignerAccessibleObject );

			return null;
		}

		/// <summary>
		/// Converted from the platform Rectangle by the library Rectangle's conversion. Accessible
		/// bounds are given in screen coordinates.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Drawing.Rectangle Bounds{get
		{
			
return _ControlDesignerAccessibleObject.Bounds;
		}
}

		/// <summary>
		/// The string properties return the platform values as they are, so a null from the
		/// platform object reaches the caller as null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public string Description{get
		{
			
return _ControlDesignerAccessibleObject.Description;
		}
}

		[System.Runtime.InteropServices.DispId(2)]
		public string DefaultAction{get
		{
			
return _ControlDesignerAccessibleObject.DefaultAction;
		}
}

		[System.Runtime.InteropServices.DispId(3)]
		public string Name{get
		{
			
return _ControlDesignerAccessibleObject.Name;
		}
}

		/// <summary>
		/// Converted to the library AccessibleObject wrapper by its implicit conversion, as are the
		/// results of GetChild, GetFocused, GetSelected, HitTest and Navigate below.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Windows.Forms.AccessibleObject Parent{get
		{
			
return _ControlDesignerAccessibleObject.Parent;
		}
}

		/// <summary>
		/// Role and State keep the platform enum types, so callers combine AccessibleStates flags
		/// with the platform values directly.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public System.Windows.Forms.AccessibleRole Role{get
		{
			
return _ControlDesignerAccessibleObject.Role;
		}
}

		[System.Runtime.InteropServices.DispId(6)]
		public System.Windows.Forms.AccessibleStates State{get
		{
			
return _ControlDesignerAccessibleObject.State;
		}
}

		[System.Runtime.InteropServices.DispId(7)]
		public string Value{get
		{
			
return _ControlDesignerAccessibleObject.Value;
		}
}

		[System.Runtime.InteropServices.DispId(8)]
		public string Help{get
		{
			
return _ControlDesignerAccessibleObject.Help;
		}
}

		[System.Runtime.InteropServices.DispId(9)]
		public string KeyboardShortcut{get
		{
			
return _ControlDesignerAccessibleObject.KeyboardShortcut;
		}
}

		/// <summary>
		/// Valid indexes run from 0 to GetChildCount minus one; for example, with 3 children,
		/// GetChild(2) is the last one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public AccessibleObject GetChild(int index)
		{
			
return _ControlDesignerAccessibleObject.GetChild(index);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public int GetChildCount()
		{
			
return _ControlDesignerAccessibleObject.GetChildCount();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public AccessibleObject GetFocused()
		{
			
return _ControlDesignerAccessibleObject.GetFocused();
		}

		[System.Runtime.InteropServices.DispId(13)]
		public AccessibleObject GetSelected()
		{
			
return _ControlDesignerAccessibleObject.GetSelected();
		}

		/// <summary>
		/// x and y are screen coordinates, as in the platform AccessibleObject.HitTest.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public AccessibleObject HitTest(int x, int y)
		{
			
return _ControlDesignerAccessibleObject.HitTest(x, y);
		}

		/// <summary>
		/// The help topic id is the return value, and the help file path comes back through
		/// fileName, both straight from the platform object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public int GetHelpTopic(out string fileName)
		{
			
return _ControlDesignerAccessibleObject.GetHelpTopic(out fileName);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public void DoDefaultAction()
		{
			
_ControlDesignerAccessibleObject.DoDefaultAction();
		}

		[System.Runtime.InteropServices.DispId(17)]
		public AccessibleObject Navigate(System.Windows.Forms.AccessibleNavigation navdir)
		{
			
return _ControlDesignerAccessibleObject.Navigate(navdir);
		}

		/// <summary>
		/// The AccessibleSelection flags pass unchanged to the platform object, which applies them
		/// to the control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public void Select(System.Windows.Forms.AccessibleSelection flags)
		{
			
_ControlDesignerAccessibleObject.Select(flags);
		}

		/// <summary>
		/// Returns the platform remoting lifetime object as a plain object. GetLifetimeService_
		/// gives the same result wrapped as a ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public object GetLifetimeService()
		{
			
return _ControlDesignerAccessibleObject.GetLifetimeService();
		}

		[System.Runtime.InteropServices.DispId(20)]
		public VallaRel.ClrObject GetLifetimeService_()
		{
			return Common.ClrUtils.AsClrObject(_ControlDesignerAccessibleObject.GetLifetimeService());
		}

		/// <summary>
		/// Follows the same split as the pair above: this method returns the raw platform result,
		/// and InitializeLifetimeService_ returns it as a ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public object InitializeLifetimeService()
		{
			
return _ControlDesignerAccessibleObject.InitializeLifetimeService();
		}

		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.ClrObject InitializeLifetimeService_()
		{
			return Common.ClrUtils.AsClrObject(_ControlDesignerAccessibleObject.InitializeLifetimeService());
		}

		/// <summary>
		/// requestedType goes to the platform object unchanged, and the platform ObjRef it returns
		/// is converted to the library ObjRef wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			
return _ControlDesignerAccessibleObject.CreateObjRef(requestedType);
		}


		[System.Runtime.InteropServices.DispId(24)]
		public override string ToString()
		{
			return _ControlDesignerAccessibleObject.ToString();
		}

		/// <summary>
		/// The argument is unwrapped first, so this wrapper equals another wrapper over the same
		/// platform object and also the platform object itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]
		public override bool Equals(object obj)
		{
			return _ControlDesignerAccessibleObject.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(26)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _ControlDesignerAccessibleObject.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Hashes the inner object so that the hash agrees with Equals across wrappers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]
		public override int GetHashCode()
		{
			return _ControlDesignerAccessibleObject.GetHashCode();
		}




		/// <summary>
		/// Wraps the same platform object as its base AccessibleObject; the constructor that takes
		/// an AccessibleObject reverses this.
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]
		public VallaRel.Windows.Forms.AccessibleObject AsAccessibleObject()
		{
			return Common.ClrUtils.Wrap<VallaRel.Windows.Forms.AccessibleObject>( _ControlDesignerAccessibleObject );
		}
		[System.Runtime.InteropServices.DispId(29)]
		public VallaRel.Reflection.IReflect AsIReflect()
		{
			return Common.ClrUtils.Wrap<VallaRel.Reflection.IReflect>( _ControlDesignerAccessibleObject );
		}

		/// <summary>
		/// Reports the platform object's runtime type; GetWrappedType reports this wrapper's own
		/// type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public Type GetType()
		{
			return _ControlDesignerAccessibleObject.GetType();
		}

		[System.Runtime.InteropServices.DispId(31)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the live platform object itself, so callers can pass it directly to platform
		/// APIs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public object Unwrap()
		{
			return _ControlDesignerAccessibleObject;
		}

		[System.Runtime.InteropServices.DispId(33)]
		public IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer( _ControlDesignerAccessibleObject );
		}

		[System.Runtime.InteropServices.DispId(34)]
		public VallaRel.ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject( _ControlDesignerAccessibleObject );
		}
	}
}
