/*
 * Wraps one framework Control.ControlAccessibleObject in a VallaRel object that forwards its
 * accessibility properties and methods to it, and gives each member an explicit COM dispatch ID.
 * Instances come from the constructors or from the implicit conversions, and every conversion
 * turns null into null. Framework results reach the VallaRel types the members declare. Unwrap,
 * the As... methods and the conversions hand the same stored instance out again, either raw,
 * rewrapped or as a ClrObject.
 */
using System;
using System.Linq;
using VallaRel.Common;

using System.Windows.Forms;

using VallaRel.Runtime.Remoting;
using VallaRel.Reflection;

namespace VallaRel.Windows.Forms
{
	public class Control_ControlAccessibleObject: IClrObject
	{
		
		/// <summary>
		/// The one wrapped instance. Only the constructors assign it, and no member checks it for
		/// null.
		/// </summary>
		private System.Windows.Forms.Control.ControlAccessibleObject _ControlAccessibleObject;
		public Control_ControlAccessibleObject(System.Windows.Forms.Control.ControlAccessibleObject control_ControlAccessibleObject)
		{
			_ControlAccessibleObject = control_ControlAccessibleObject;
		}
		
		/// <summary>
		/// Builds a new framework accessible object for ownerControl instead of adopting an
		/// existing one, so two wrappers made this way for the same control hold distinct framework
		/// instances.
		/// </summary>
		public Control_ControlAccessibleObject(Control ownerControl)
		{
			_ControlAccessibleObject = new System.Windows.Forms.Control.ControlAccessibleObject(ownerControl);
		}
		
		/// <summary>
		/// Gets the framework object out of a VallaRel AccessibleObject with UnWrap and chains to
		/// the first constructor, which stores whatever UnWrap returns.
		/// </summary>
		public Control_ControlAccessibleObject(AccessibleObject accessibleobject)
			: this(accessibleobject.UnWrap<System.Windows.Forms.Control.ControlAccessibleObject>()) {}
		
		/// <summary>
		/// Null maps to null rather than to a wrapper around null. The reverse conversion below
		/// does the same, so nulls survive round trips.
		/// </summary>
		public static implicit operator Control_ControlAccessibleObject(System.Windows.Forms.Control.ControlAccessibleObject control_ControlAccessibleObject) {
			if (control_ControlAccessibleObject != null)
				return new Control_ControlAccessibleObject(control_ControlAccessibleObject);
			else
				return null;
		}
		
		public static implicit operator System.Windows.Forms.Control.ControlAccessibleObject(Control_ControlAccessibleObject control_ControlAccessibleObject) {
			if (control_ControlAccessibleObject != null)
				return control_ControlAccessibleObject._ControlAccessibleObject;
			else
				return null;
		}
		
		/// <summary>
		/// The result of UnwrapObject is cast explicitly, so a ClrObject that holds anything other
		/// than a ControlAccessibleObject throws InvalidCastException here.
		/// </summary>
		public static implicit operator Control_ControlAccessibleObject(ClrObject rObject) {
			if (rObject != null)
				return new Control_ControlAccessibleObject((System.Windows.Forms.Control.ControlAccessibleObject)rObject.UnwrapObject());
			else
				return null;
		}
		
		public static implicit operator ClrObject(Control_ControlAccessibleObject control_ControlAccessibleObject) {
			if (control_ControlAccessibleObject != null)
				return control_ControlAccessibleObject._ControlAccessibleObject.AsClrObject();
			else
				return null;
		}
		
		/// <summary>
		/// Dispatch IDs run from 0 through 39 in declaration order. Callers that bind by ID depend
		/// on these numbers, so inserting or renumbering a member changes which member such a call
		/// reaches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string DefaultAction
		{
			get { return _ControlAccessibleObject.DefaultAction; }
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public string Description
		{
			get { return _ControlAccessibleObject.Description; }
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public IntPtr Handle
		{
			get { return _ControlAccessibleObject.Handle; }
			set { _ControlAccessibleObject.Handle = value; }
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public string Help
		{
			get { return _ControlAccessibleObject.Help; }
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public string KeyboardShortcut
		{
			get { return _ControlAccessibleObject.KeyboardShortcut; }
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public string Name
		{
			get { return _ControlAccessibleObject.Name; }
			set { _ControlAccessibleObject.Name = value; }
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public AccessibleObject Parent
		{
			get { return _ControlAccessibleObject.Parent; }
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public Control Owner
		{
			get { return _ControlAccessibleObject.Owner; }
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public System.Windows.Forms.AccessibleRole Role
		{
			get { return _ControlAccessibleObject.Role; }
		}
		
		/// <summary>
		/// The framework returns its own rectangle type, and this getter relies on an implicit
		/// conversion to VallaRel.Drawing.Rectangle on every read.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Drawing.Rectangle Bounds
		{
			get { return _ControlAccessibleObject.Bounds; }
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public System.Windows.Forms.AccessibleStates State
		{
			get { return _ControlAccessibleObject.State; }
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public string Value
		{
			get { return _ControlAccessibleObject.Value; }
			set { _ControlAccessibleObject.Value = value; }
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public int GetHelpTopic(out string fileName)
		{
			return _ControlAccessibleObject.GetHelpTopic(out fileName);
		}
		
		/// <summary>
		/// The three NotifyClients overloads have separate IDs (13, 14, 15), so a caller that binds
		/// by ID picks one exact overload. Each overload passes its arguments unchanged to the
		/// matching framework overload.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void NotifyClients(System.Windows.Forms.AccessibleEvents accEvent)
		{
			_ControlAccessibleObject.NotifyClients(accEvent);
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public void NotifyClients(System.Windows.Forms.AccessibleEvents accEvent, int childID)
		{
			_ControlAccessibleObject.NotifyClients(accEvent, childID);
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public void NotifyClients(System.Windows.Forms.AccessibleEvents accEvent, int objectID, int childID)
		{
			_ControlAccessibleObject.NotifyClients(accEvent, objectID, childID);
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public override string ToString()
		{
			return _ControlAccessibleObject.ToString();
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public AccessibleObject GetChild(int index)
		{
			return _ControlAccessibleObject.GetChild(index);
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public int GetChildCount()
		{
			return _ControlAccessibleObject.GetChildCount();
		}
		
		[System.Runtime.InteropServices.DispId(19)]
		public AccessibleObject GetFocused()
		{
			return _ControlAccessibleObject.GetFocused();
		}
		
		[System.Runtime.InteropServices.DispId(20)]
		public AccessibleObject GetSelected()
		{
			return _ControlAccessibleObject.GetSelected();
		}
		
		[System.Runtime.InteropServices.DispId(21)]
		public AccessibleObject HitTest(int x, int y)
		{
			return _ControlAccessibleObject.HitTest(x, y);
		}
		
		[System.Runtime.InteropServices.DispId(22)]
		public void DoDefaultAction()
		{
			_ControlAccessibleObject.DoDefaultAction();
		}
		
		[System.Runtime.InteropServices.DispId(23)]
		public AccessibleObject Navigate(System.Windows.Forms.AccessibleNavigation navdir)
		{
			return _ControlAccessibleObject.Navigate(navdir);
		}
		
		[System.Runtime.InteropServices.DispId(24)]
		public void Select(System.Windows.Forms.AccessibleSelection flags)
		{
			_ControlAccessibleObject.Select(flags);
		}
		
		[System.Runtime.InteropServices.DispId(25)]
		public object GetLifetimeService()
		{
			return _ControlAccessibleObject.GetLifetimeService();
		}
		
		/// <summary>
		/// Makes the same call as GetLifetimeService but passes the result to AsClrObject. The
		/// trailing underscore is needed because C# cannot overload two parameterless methods that
		/// differ only in return type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public ClrObject GetLifetimeService_()
		{
			return _ControlAccessibleObject.GetLifetimeService().AsClrObject();
		}
		
		[System.Runtime.InteropServices.DispId(27)]
		public object InitializeLifetimeService()
		{
			return _ControlAccessibleObject.InitializeLifetimeService();
		}
		
		[System.Runtime.InteropServices.DispId(28)]
		public ClrObject InitializeLifetimeService_()
		{
			return _ControlAccessibleObject.InitializeLifetimeService().AsClrObject();
		}
		
		/// <summary>
		/// The framework ObjRef reaches the VallaRel.Runtime.Remoting.ObjRef return type through an
		/// implicit conversion.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			return _ControlAccessibleObject.CreateObjRef(requestedType);
		}
		
		/// <summary>
		/// The argument goes through UnwrapObject before it reaches the wrapped object's Equals.
		/// Equality is therefore decided by the framework instance against whatever UnwrapObject
		/// yields, not by wrapper identity. GetHashCode below also delegates, so both work on the
		/// same object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public override bool Equals(object obj)
		{
			return _ControlAccessibleObject.Equals(obj.UnwrapObject());
		}
		
		[System.Runtime.InteropServices.DispId(31)]
		public bool Equals(ClrObject obj)
		{
			return _ControlAccessibleObject.Equals(obj.UnwrapObject());
		}
		
		[System.Runtime.InteropServices.DispId(32)]
		public override int GetHashCode()
		{
			return _ControlAccessibleObject.GetHashCode();
		}
		
		/// <summary>
		/// Passes the stored framework instance to Wrap and asks for the base-type AccessibleObject
		/// view instead of this subclass wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(33)]
		public AccessibleObject AsAccessibleObject()
		{
			return _ControlAccessibleObject.Wrap<AccessibleObject>();
		}
		
		[System.Runtime.InteropServices.DispId(34)]
		public VallaRel.Reflection.IReflect AsIReflect()
		{
			return _ControlAccessibleObject.Wrap<VallaRel.Reflection.IReflect>();
		}
		
		/// <summary>
		/// Hides object.GetType and reports the wrapped framework object's runtime type.
		/// GetWrappedType below returns this wrapper's own type through base.GetType() instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(35)]
		public Type GetType()
		{
			return _ControlAccessibleObject.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(36)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(37)]
		public object Unwrap()
		{
			return _ControlAccessibleObject;
		}
		
		[System.Runtime.InteropServices.DispId(38)]
		public IntPtr AsPointer()
		{
			return _ControlAccessibleObject.AsPointer();
		}
		
		[System.Runtime.InteropServices.DispId(39)]
		public ClrObject AsClrObject()
		{
			return _ControlAccessibleObject.AsClrObject();
		}
	}
}
