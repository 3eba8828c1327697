/*
 * Exposes a System.Windows.Forms.ComboBox.ChildAccessibleObject through this library's types.
 * Accessibility properties and navigation, selection, hit-test and help calls are all forwarded to
 * one held instance. Value is the only writable property. Results typed as framework classes such
 * as Rectangle or ObjRef are returned as the library's matching types. The object can also be
 * viewed as AccessibleObject or IReflect, or moved to and from ClrObject through implicit
 * operators that keep null as null.
 */
using System;
using System.Windows.Forms;
using VallaRel.Common;
using System.Runtime.InteropServices;
namespace VallaRel.Windows.Forms
{
	//<Class>ChildAccessibleObject</Class>
	public class ComboBox_ChildAccessibleObject:IClrObject
	{
		/// <summary>
		/// All forwarding goes through this reference and none of it checks for null, so a wrapper
		/// around null throws NullReferenceException on first use.
		/// </summary>
		private System.Windows.Forms.ComboBox.ChildAccessibleObject _ChildAccessibleObject;
		
		public ComboBox_ChildAccessibleObject(System.Windows.Forms.ComboBox.ChildAccessibleObject comboBox_ChildAccessibleObject) 
		{
			_ChildAccessibleObject=comboBox_ChildAccessibleObject;
		}
		
		/// <summary>
		/// Creates a new framework child accessible object from the owner and the window handle,
		/// then wraps it.
		/// </summary>
		public ComboBox_ChildAccessibleObject(ComboBox owner, IntPtr handle) 
			:this(new System.Windows.Forms.ComboBox.ChildAccessibleObject(owner, handle))
		{
		}
		/// <summary>
		/// Accepts an AccessibleObject and extracts the ComboBox.ChildAccessibleObject inside it
		/// with ClrUtils.UnWrap.
		/// </summary>
		public ComboBox_ChildAccessibleObject(AccessibleObject accessibleobject) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.ComboBox.ChildAccessibleObject>(accessibleobject))
		{
		}
		
		/// <summary>
		/// A new wrapper is allocated on each conversion, and null converts to null.
		/// </summary>
		public static implicit operator ComboBox_ChildAccessibleObject(System.Windows.Forms.ComboBox.ChildAccessibleObject comboBox_ChildAccessibleObject) 
		{
			return comboBox_ChildAccessibleObject!=null ? new ComboBox_ChildAccessibleObject(comboBox_ChildAccessibleObject): null;
		}
		public static implicit operator System.Windows.Forms.ComboBox.ChildAccessibleObject(ComboBox_ChildAccessibleObject comboBox_ChildAccessibleObject) 
		{
			return comboBox_ChildAccessibleObject!=null ? comboBox_ChildAccessibleObject._ChildAccessibleObject: null;
		}
		public static implicit operator ComboBox_ChildAccessibleObject(ClrObject rObject)
		{
			return rObject==null? null: new ComboBox_ChildAccessibleObject((System.Windows.Forms.ComboBox.ChildAccessibleObject)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(ComboBox_ChildAccessibleObject comboBox_ChildAccessibleObject)
		{
			return comboBox_ChildAccessibleObject!=null? VallaRel.Common.ClrUtils.AsClrObject(comboBox_ChildAccessibleObject._ChildAccessibleObject): null;
		}

		[DispId(0)] // System.String Name
		public string Name
		{
			get
			{
				return _ChildAccessibleObject.Name;
			}
		}
		
		/// <summary>
		/// The framework getter returns a System.Drawing.Rectangle, and the return statement yields
		/// it as the VallaRel.Drawing.Rectangle declared here.
		/// </summary>
		[DispId(1)] // System.Drawing.Rectangle Bounds
		public VallaRel.Drawing.Rectangle Bounds
		{
			get
			{
				return _ChildAccessibleObject.Bounds;
			}
		}
		
		[DispId(2)] // System.String DefaultAction
		public string DefaultAction
		{
			get
			{
				return _ChildAccessibleObject.DefaultAction;
			}
		}
		
		[DispId(3)] // System.String Description
		public string Description
		{
			get
			{
				return _ChildAccessibleObject.Description;
			}
		}
		
		[DispId(4)] // System.String Help
		public string Help
		{
			get
			{
				return _ChildAccessibleObject.Help;
			}
		}
		
		[DispId(5)] // System.String KeyboardShortcut
		public string KeyboardShortcut
		{
			get
			{
				return _ChildAccessibleObject.KeyboardShortcut;
			}
		}
		
		[DispId(6)] // System.Windows.Forms.AccessibleObject Parent
		public AccessibleObject Parent
		{
			get
			{
				return _ChildAccessibleObject.Parent;
			}
		}
		
		[DispId(7)] // System.Windows.Forms.AccessibleRole Role
		public System.Windows.Forms.AccessibleRole Role
		{
			get
			{
				return _ChildAccessibleObject.Role;
			}
		}
		
		[DispId(8)] // System.Windows.Forms.AccessibleStates State
		public System.Windows.Forms.AccessibleStates State
		{
			get
			{
				return _ChildAccessibleObject.State;
			}
		}
		
		/// <summary>
		/// The setter writes into the wrapped framework object, so the new value is what that
		/// object then reports.
		/// </summary>
		[DispId(9)] // System.String Value
		public string Value
		{
			get
			{
				return _ChildAccessibleObject.Value;
			}
			set
			{
				_ChildAccessibleObject.Value=value;
			}
		}
		
		/// <summary>
		/// The index is passed through unchanged, so range handling is whatever the framework
		/// object does with it.
		/// </summary>
		[DispId(10)] // System.Windows.Forms.AccessibleObject GetChild(System.Int32 index)
		public AccessibleObject GetChild(int index) 
		{
			return _ChildAccessibleObject.GetChild(index);
		}

		[DispId(11)] // System.Int32 GetChildCount()
		public int GetChildCount() 
		{
			return _ChildAccessibleObject.GetChildCount();
		}

		[DispId(12)] // System.Windows.Forms.AccessibleObject GetFocused()
		public AccessibleObject GetFocused() 
		{
			return _ChildAccessibleObject.GetFocused();
		}

		/// <summary>
		/// Returns the topic number and hands back the file name through the out parameter, both
		/// taken from the wrapped object.
		/// </summary>
		[DispId(13)] // System.Int32 GetHelpTopic(out System.String fileName)
		public int GetHelpTopic(out string fileName) 
		{
			return _ChildAccessibleObject.GetHelpTopic(out fileName);
		}

		[DispId(14)] // System.Windows.Forms.AccessibleObject GetSelected()
		public AccessibleObject GetSelected() 
		{
			return _ChildAccessibleObject.GetSelected();
		}

		/// <summary>
		/// The x and y values are forwarded as given, without conversion.
		/// </summary>
		[DispId(15)] // System.Windows.Forms.AccessibleObject HitTest(System.Int32 x, System.Int32 y)
		public AccessibleObject HitTest(int x, int y) 
		{
			return _ChildAccessibleObject.HitTest(x, y);
		}

		[DispId(16)] // System.Void DoDefaultAction()
		public void DoDefaultAction() 
		{
			_ChildAccessibleObject.DoDefaultAction();
		}

		[DispId(17)] // System.Windows.Forms.AccessibleObject Navigate(System.Windows.Forms.AccessibleNavigation navdir)
		public AccessibleObject Navigate(System.Windows.Forms.AccessibleNavigation navdir) 
		{
			return _ChildAccessibleObject.Navigate(navdir);
		}

		[DispId(18)] // System.Void Select(System.Windows.Forms.AccessibleSelection flags)
		public void Select(System.Windows.Forms.AccessibleSelection flags) 
		{
			_ChildAccessibleObject.Select(flags);
		}

		/// <summary>
		/// Returns the raw object from the wrapped instance. GetLifetimeService_ returns the same
		/// call's result as a ClrObject, for callers that only handle ClrObject.
		/// </summary>
		[DispId(19)] // System.Object GetLifetimeService()
		public new object GetLifetimeService() 
		{
			return _ChildAccessibleObject.GetLifetimeService();
		}
		
		[DispId(20)] // ClrObject GetLifetimeService_()
		public ClrObject GetLifetimeService_() 
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ChildAccessibleObject.GetLifetimeService());
		}
		
		/// <summary>
		/// InitializeLifetimeService_ is the ClrObject counterpart of this method.
		/// </summary>
		[DispId(21)] // System.Object InitializeLifetimeService()
		public new object InitializeLifetimeService() 
		{
			return _ChildAccessibleObject.InitializeLifetimeService();
		}
		
		[DispId(22)] // ClrObject InitializeLifetimeService_()
		public ClrObject InitializeLifetimeService_() 
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ChildAccessibleObject.InitializeLifetimeService());
		}
		
		/// <summary>
		/// The framework ObjRef result is returned as the VallaRel.Runtime.Remoting.ObjRef declared
		/// here.
		/// </summary>
		[DispId(23)] // System.Runtime.Remoting.ObjRef CreateObjRef(System.Type requestedType)
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) 
		{
			return _ChildAccessibleObject.CreateObjRef(requestedType);
		}

		[DispId(24)] // System.String ToString()
		public override string ToString()
		{
			return _ChildAccessibleObject.ToString(); 
		}

		/// <summary>
		/// The argument passes through ClrUtils.UnwrapObject before the wrapped instance's Equals
		/// decides the result.
		/// </summary>
		[DispId(25)] // System.Boolean Equals(System.Object obj)
		public override bool Equals(object obj)
		{
			return _ChildAccessibleObject.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); 
		}
		
		[DispId(26)] // System.Boolean Equals(ClrObject obj)
		public bool Equals(ClrObject obj)
		{
			return _ChildAccessibleObject.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); 
		}

		/// <summary>
		/// Forwarded so it stays consistent with Equals on the same inner object.
		/// </summary>
		[DispId(27)] // System.Int32 GetHashCode()
		public override int GetHashCode()
		{
			return _ChildAccessibleObject.GetHashCode(); 
		}

		/// <summary>
		/// Both As methods rewrap the same inner object under another type, so no new framework
		/// object is created.
		/// </summary>
		[DispId(28)] // System.Windows.Forms.AccessibleObject AsAccessibleObject()
		public AccessibleObject AsAccessibleObject() 
		{
			return VallaRel.Common.ClrUtils.Wrap<AccessibleObject>(_ChildAccessibleObject);
		}

		[DispId(29)] // System.Reflection.IReflect AsIReflect()
		public VallaRel.Reflection.IReflect AsIReflect() 
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Reflection.IReflect>(_ChildAccessibleObject);
		}

		/// <summary>
		/// Gives the wrapped object's runtime type. GetWrappedType gives this wrapper class's type
		/// instead.
		/// </summary>
		[DispId(30)]
		public new Type GetType()
		{
			return _ChildAccessibleObject.GetType();
		}
		
		[DispId(31)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		
		[DispId(32)]
		public Object Unwrap()
		{
			return _ChildAccessibleObject;
		}
		
		/// <summary>
		/// The pointer is produced from the inner framework object, not from this wrapper.
		/// </summary>
		[DispId(33)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_ChildAccessibleObject);
		}
		
		[DispId(34)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ChildAccessibleObject);
		}
	} // End ComboBox_ChildAccessibleObject
} // End VallaRel.Windows.Forms namespace
