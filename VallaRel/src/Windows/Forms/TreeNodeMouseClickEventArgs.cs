/*
 * Wraps a Windows Forms TreeNodeMouseClickEventArgs so its data can be read through VallaRel types
 * such as TreeNode and Point. The one private field holds the inner object, and every property and
 * method reads from it, converting a result where the VallaRel type differs. The implicit
 * operators let code pass the wrapper, the raw WinForms object or a ClrObject in place of one
 * another, and each operator maps null to null. DispId attributes give each public member a fixed
 * COM dispatch number from 0 to 16.
 */
using win = System.Windows.Forms; 
using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Drawing;
using VallaRel.Drawing.Design;

namespace VallaRel.Windows.Forms
{
	using Point = VallaRel.Drawing.Point;
	public class TreeNodeMouseClickEventArgs : IClrObject
	{
		/// <summary>
		/// Holds the wrapped WinForms object. It is set only in the first constructor, and the
		/// other constructors and the conversion operators all reach it through that constructor.
		/// </summary>
		private win.TreeNodeMouseClickEventArgs _TreeNodeMouseClickEventArgs;
		
		public TreeNodeMouseClickEventArgs(win.TreeNodeMouseClickEventArgs treeNodeMouseClickEventArgs)
		{
			// A null argument is stored as it is. The implicit operators return null before
			// reaching this constructor.
			_TreeNodeMouseClickEventArgs = treeNodeMouseClickEventArgs;
		}
		 
		/// <summary>
		/// Builds the WinForms args first, converting the VallaRel TreeNode to its WinForms
		/// counterpart, and then wraps the result.
		/// </summary>
		public TreeNodeMouseClickEventArgs(TreeNode node, win.MouseButtons button, int clicks, int x, int y) : this(new win.TreeNodeMouseClickEventArgs((win.TreeNode)node, button, clicks, x, y)) {}
		
		/// <summary>
		/// Reuses the object inside a MouseEventArgs wrapper, asking ClrUtils to unwrap it as the
		/// tree-node click type.
		/// </summary>
		public TreeNodeMouseClickEventArgs(MouseEventArgs mouseeventargs) : this(ClrUtils.UnWrap<win.TreeNodeMouseClickEventArgs>(mouseeventargs)) {}
		
	
		public static implicit operator TreeNodeMouseClickEventArgs(win.TreeNodeMouseClickEventArgs treeNodeMouseClickEventArgs)
		{
			if(treeNodeMouseClickEventArgs != null)
			return new TreeNodeMouseClickEventArgs(treeNodeMouseClickEventArgs);
			return null;
		}		
		
		public static implicit operator win.TreeNodeMouseClickEventArgs(TreeNodeMouseClickEventArgs treeNodeMouseClickEventArgs)
		{
			if(treeNodeMouseClickEventArgs != null)
			return treeNodeMouseClickEventArgs._TreeNodeMouseClickEventArgs;
			return null;			
		}		
		
		public static implicit operator TreeNodeMouseClickEventArgs(ClrObject rObject)
		{
			if(rObject != null)
			return new TreeNodeMouseClickEventArgs((win.TreeNodeMouseClickEventArgs)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		
		public static implicit operator ClrObject(TreeNodeMouseClickEventArgs treeNodeMouseClickEventArgs)
		{
			if(treeNodeMouseClickEventArgs != null)
			return ClrUtils.AsClrObject(treeNodeMouseClickEventArgs._TreeNodeMouseClickEventArgs);
			return null;
		}
		
		[System.Runtime.InteropServices.DispId(0)]
		public TreeNode Node {
			get {
				// Converts the inner WinForms node to the VallaRel TreeNode type on each read.
				return (TreeNode)_TreeNodeMouseClickEventArgs.Node;
			}
		}
			
		[System.Runtime.InteropServices.DispId(1)]
		public win.MouseButtons Button {
			get {
				return _TreeNodeMouseClickEventArgs.Button;
			}
		}
			
		[System.Runtime.InteropServices.DispId(2)]
		public int Clicks {
			get {
				return _TreeNodeMouseClickEventArgs.Clicks;
			}
		}
			
		[System.Runtime.InteropServices.DispId(3)]
		public int X {
			get {
				return _TreeNodeMouseClickEventArgs.X;
			}
		}
			
		[System.Runtime.InteropServices.DispId(4)]
		public int Y {
			get {
				return _TreeNodeMouseClickEventArgs.Y;
			}
		}
			
		[System.Runtime.InteropServices.DispId(5)]
		public int Delta {
			get {
				return _TreeNodeMouseClickEventArgs.Delta;
			}
		}
			
		[System.Runtime.InteropServices.DispId(6)]
		public Point Location {
			get {
				return (Point)_TreeNodeMouseClickEventArgs.Location;
			}
		}
			
		[System.Runtime.InteropServices.DispId(7)]
		public override string ToString() {
			return _TreeNodeMouseClickEventArgs.ToString();
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public override bool Equals(object obj) {
			// Passes the argument through ClrUtils.UnwrapObject first, so the inner object is
			// compared with the unwrapped form of obj rather than with a wrapper.
			return _TreeNodeMouseClickEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public bool Equals(ClrObject obj) {
			return _TreeNodeMouseClickEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public override int GetHashCode() {
			return _TreeNodeMouseClickEventArgs.GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public MouseEventArgs AsMouseEventArgs() {
			// Presents the same inner object as the more general mouse-event wrapper. This works
			// because the WinForms tree-node click args derive from MouseEventArgs.
			return ClrUtils.Wrap<MouseEventArgs>(_TreeNodeMouseClickEventArgs);
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public new Type GetType() {
			// Reports the inner WinForms object's type, not this wrapper's type. GetWrappedType
			// below returns the wrapper class's own runtime type instead.
			return (Type)_TreeNodeMouseClickEventArgs.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public object Unwrap()
		{
			return _TreeNodeMouseClickEventArgs;
		}

		[System.Runtime.InteropServices.DispId(15)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_TreeNodeMouseClickEventArgs);
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_TreeNodeMouseClickEventArgs);
		}
	}
}
