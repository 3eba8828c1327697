/*
 * Wraps a System.Windows.Forms.ToolStripPanelRow and exposes its properties, methods and Disposed
 * event under fixed dispatch ids. Each call converts arguments and results between the VallaRel
 * types and the System types. The single private field holds the wrapped row, and every member
 * except GetWrappedType reads or calls through it, so wrappers built over the same row share all
 * of its state. Implicit operators convert to and from the System row and ClrObject, mapping null
 * to null. The Disposed members either keep managed handlers or register native callbacks through
 * the shared ClrEventCallbacks instance.
 */
using System;
using System.Windows.Forms;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.Drawing;
using VallaRel.Runtime.Remoting;
using VallaRel.Windows.Forms;
using VallaRel.Windows.Forms.Layout;
using VallaRel.Common;
namespace VallaRel.Windows.Forms
{
	public class ToolStripPanelRow : IClrObject
	{
		private global::System.Windows.Forms.ToolStripPanelRow _ToolStripPanelRow;
		public ToolStripPanelRow(global::System.Windows.Forms.ToolStripPanelRow toolStripPanelRow)
		{
			_ToolStripPanelRow = toolStripPanelRow;
		}
		/// <summary>
		/// Creates a new row on the given panel. The VallaRel panel becomes the System panel
		/// through that type's implicit conversion before the row constructor runs.
		/// </summary>
		public ToolStripPanelRow(ToolStripPanel parent)
		{
			_ToolStripPanelRow = new global::System.Windows.Forms.ToolStripPanelRow(parent);
		}
		public ToolStripPanelRow(VallaRel.ComponentModel.Component component)
			: this(VallaRel.Common.ClrUtils.UnWrap<global::System.Windows.Forms.ToolStripPanelRow>(component))
		{
		}
		/// <summary>
		/// Each conversion builds a new wrapper, so converting the same row twice gives two
		/// distinct objects, and comparing them by reference is false.
		/// </summary>
		public static implicit operator ToolStripPanelRow(global::System.Windows.Forms.ToolStripPanelRow toolStripPanelRow)
		{
			if (toolStripPanelRow != null)
			{
				return new ToolStripPanelRow(toolStripPanelRow);
			}
			return null;
		}
		/// <summary>
		/// Returns the wrapped row itself. Explicit casts, such as those in the row collection
		/// wrapper, therefore pass the underlying object, and a null wrapper becomes null.
		/// </summary>
		public static implicit operator global::System.Windows.Forms.ToolStripPanelRow(ToolStripPanelRow toolStripPanelRow)
		{
			if (toolStripPanelRow != null)
			{
				return toolStripPanelRow._ToolStripPanelRow;
			}
			return null;
		}
		/// <summary>
		/// Casts the result of UnwrapObject to the System row, so a ClrObject holding another type
		/// makes the cast throw InvalidCastException.
		/// </summary>
		public static implicit operator ToolStripPanelRow(ClrObject rObject)
		{
			if (!(rObject == (ClrObject)null))
			{
				return new ToolStripPanelRow((global::System.Windows.Forms.ToolStripPanelRow)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		public static implicit operator ClrObject(ToolStripPanelRow toolStripPanelRow)
		{
			if (toolStripPanelRow != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(toolStripPanelRow._ToolStripPanelRow);
			}
			return null;
		}
		/// <summary>
		/// DispId values number the members from 0 upward and are the ids that late-bound callers
		/// dispatch on. Inserting or renumbering a member changes the ids those callers bound to.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public global::VallaRel.Drawing.Rectangle Bounds
		{
			get
			{
				// Returns the System rectangle, converted by the VallaRel rectangle's implicit
				// conversion. DisplayRectangle, Controls, LayoutEngine and ToolStripPanel convert
				// their results the same way, while Orientation is returned as the System enum.
				return _ToolStripPanelRow.Bounds;
			}
		}
		[System.Runtime.InteropServices.DispId(1)]
		public global::VallaRel.Windows.Forms.ControlArray Controls
		{
			get
			{
				return _ToolStripPanelRow.Controls;
			}
		}
		[System.Runtime.InteropServices.DispId(2)]
		public global::VallaRel.Drawing.Rectangle DisplayRectangle
		{
			get
			{
				return _ToolStripPanelRow.DisplayRectangle;
			}
		}
		[System.Runtime.InteropServices.DispId(3)]
		public global::VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine
		{
			get
			{
				return _ToolStripPanelRow.LayoutEngine;
			}
		}
		[System.Runtime.InteropServices.DispId(4)]
		public Padding Margin
		{
			get
			{
				// Padding resolves to the VallaRel type here, so the getter and setter cast
				// explicitly between it and System Padding. The Padding property below does the
				// same.
				return (Padding)_ToolStripPanelRow.Margin;
			}
			set
			{
				_ToolStripPanelRow.Margin = (global::System.Windows.Forms.Padding)value;
			}
		}
		[System.Runtime.InteropServices.DispId(5)]
		public Padding Padding
		{
			get
			{
				return (Padding)_ToolStripPanelRow.Padding;
			}
			set
			{
				_ToolStripPanelRow.Padding = (global::System.Windows.Forms.Padding)value;
			}
		}
		[System.Runtime.InteropServices.DispId(6)]
		public global::VallaRel.Windows.Forms.ToolStripPanel ToolStripPanel
		{
			get
			{
				return _ToolStripPanelRow.ToolStripPanel;
			}
		}
		[System.Runtime.InteropServices.DispId(7)]
		public global::System.Windows.Forms.Orientation Orientation
		{
			get
			{
				return _ToolStripPanelRow.Orientation;
			}
		}
		[System.Runtime.InteropServices.DispId(8)]
		public global::VallaRel.ComponentModel.ISite Site
		{
			get
			{
				// The getter wraps the row's System site as the VallaRel ISite. The setter unwraps
				// the VallaRel ISite back to the System interface before assigning it, and
				// Container wraps the same way.
				return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.ComponentModel.ISite>(_ToolStripPanelRow.Site);
			}
			set
			{
				_ToolStripPanelRow.Site = VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ISite>(value);
			}
		}
		[System.Runtime.InteropServices.DispId(9)]
		public global::VallaRel.ComponentModel.IContainer Container
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.ComponentModel.IContainer>(_ToolStripPanelRow.Container);
			}
		}
		[System.Runtime.InteropServices.DispId(10)]
		public void Add_Disposed(EventHandler Event)
		{
			// A null handler is ignored. The lambda converts the sender and the System EventArgs
			// to the VallaRel types before calling Event. KeepHandler, keyed by the event name,
			// the row and Event, supplies the System delegate that gets subscribed.
			if (Event != null)
			{
				_ToolStripPanelRow.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ToolStripPanelRow, Event, delegate(object sender, global::System.EventArgs e)
				{
					Event((global::System.Object)sender, (global::VallaRel.EventArgs)e);
					return;
				});
			}
		}
		/// <summary>
		/// ClrEventCallbacks hands back the delegate that Add_Disposed subscribed for this handler,
		/// so this detaches it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public void Remove_Disposed(EventHandler Event)
		{
			// Ignores null as Add_Disposed does. The event name, row and Event given here must
			// match those given to Add_Disposed.
			if (Event != null)
			{
				_ToolStripPanelRow.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ToolStripPanelRow, Event, delegate(object sender, global::System.EventArgs e)
				{
					Event((global::System.Object)sender, (global::VallaRel.EventArgs)e);
					return;
				});
			}
		}
		[System.Runtime.InteropServices.DispId(12)]
		public void Add_Disposed(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", (object)_ToolStripPanelRow, DelphiObject, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(13)]
		public void Remove_Disposed(global::System.IntPtr FunctionPointer)
		{
			// Removal takes only the function pointer, so the FunctionPointer given to
			// Add_Disposed alone identifies the registration to drop.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", (object)_ToolStripPanelRow, FunctionPointer);
		}
		[System.Runtime.InteropServices.DispId(14)]
		public void Add_Disposed(global::System.IntPtr DelphiObject, global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", (object)_ToolStripPanelRow, DelphiObject, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(15)]
		public void Remove_Disposed(global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", (object)_ToolStripPanelRow, ADelegate);
		}
		[System.Runtime.InteropServices.DispId(16)]
		public global::System.Boolean CanMove(global::VallaRel.Windows.Forms.ToolStrip toolStripToDrag)
		{
			return _ToolStripPanelRow.CanMove((global::System.Windows.Forms.ToolStrip)toolStripToDrag);
		}
		[System.Runtime.InteropServices.DispId(17)]
		public void Dispose()
		{
			// Disposes the wrapped row, which raises Disposed for the handlers added above. The
			// wrapper itself holds nothing but this reference.
			_ToolStripPanelRow.Dispose();
		}
		[System.Runtime.InteropServices.DispId(18)]
		public override System.String ToString()
		{
			return _ToolStripPanelRow.ToString();
		}
		[System.Runtime.InteropServices.DispId(19)]
		public object GetLifetimeService()
		{
			// The plain variants return the lifetime object as it is, and the variants ending in
			// an underscore return it as a ClrObject via AsClrObject.
			return _ToolStripPanelRow.GetLifetimeService();
		}
		[System.Runtime.InteropServices.DispId(20)]
		public VallaRel.ClrObject GetLifetimeService_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ToolStripPanelRow.GetLifetimeService());
		}
		[System.Runtime.InteropServices.DispId(21)]
		public object InitializeLifetimeService()
		{
			return _ToolStripPanelRow.InitializeLifetimeService();
		}
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.ClrObject InitializeLifetimeService_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ToolStripPanelRow.InitializeLifetimeService());
		}
		[System.Runtime.InteropServices.DispId(23)]
		public global::VallaRel.Runtime.Remoting.ObjRef CreateObjRef(global::VallaRel.Type requestedType)
		{
			return _ToolStripPanelRow.CreateObjRef((global::System.Type)requestedType);
		}
		[System.Runtime.InteropServices.DispId(24)]
		public override System.Boolean Equals(System.Object obj)
		{
			// Passes the argument through UnwrapObject, so the comparison runs on the wrapped
			// row's own Equals.
			return _ToolStripPanelRow.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(25)]
		public System.Boolean Equals(ClrObject obj)
		{
			return _ToolStripPanelRow.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(26)]
		public override System.Int32 GetHashCode()
		{
			// Delegates to the row, so hashing follows the same object that Equals compares.
			return _ToolStripPanelRow.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(27)]
		public VallaRel.ComponentModel.Component AsComponent()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Component>(_ToolStripPanelRow);
		}
		[System.Runtime.InteropServices.DispId(28)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ToolStripPanelRow);
		}
		[System.Runtime.InteropServices.DispId(29)]
		public IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_ToolStripPanelRow);
		}
		[System.Runtime.InteropServices.DispId(30)]
		public VallaRel.Type GetType()
		{
			// Hides object.GetType and returns the wrapped row's runtime type as a VallaRel Type.
			// GetWrappedType returns this wrapper class's own type through object.GetType instead.
			return _ToolStripPanelRow.GetType();
		}
		[System.Runtime.InteropServices.DispId(31)]
		public VallaRel.Type GetWrappedType()
		{
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispId(32)]
		public object Unwrap()
		{
			return _ToolStripPanelRow;
		}
		[System.Runtime.InteropServices.DispId(33)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_ToolStripPanelRow);
		}
		[System.Runtime.InteropServices.DispId(34)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ToolStripPanelRow);
		}
	}
}
