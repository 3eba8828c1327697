/*
 * Exposes a Windows Forms LabelEditEventArgs to COM through a wrapper that forwards each property
 * and method to the native object kept in one field. It can be built from an item index,
 * optionally with the new label text, from an existing native instance, or from a general
 * EventArgs. Implicit conversions move it to and from the native type and ClrObject, and a null
 * input becomes null.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

/*Base Classes
  - EventArgs
*/
namespace VallaRel.Windows.Forms
{
	[Guid("65F38346-7924-4936-B6E6-D9C9B8793F82")]
	[ProgId("SyraLio.Windows.Forms.LabelEditEventArgs")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class LabelEditEventArgs : IClrObject
	{
		private System.Windows.Forms.LabelEditEventArgs _LabelEditEventArgs;
		public LabelEditEventArgs(System.Windows.Forms.LabelEditEventArgs labelEditEventArgs)
		{
			_LabelEditEventArgs = labelEditEventArgs;
		}
		/// <summary>
		/// With only an index, the native args are created without label text, so Label reads as
		/// null.
		/// </summary>
		public LabelEditEventArgs(int item)
		{
			_LabelEditEventArgs = new System.Windows.Forms.LabelEditEventArgs(item);
		}
		public LabelEditEventArgs(int item, string label)
		{
			_LabelEditEventArgs = new System.Windows.Forms.LabelEditEventArgs(item, label);
		}
		/// <summary>
		/// Chains to the native-object constructor with the native args obtained from UnWrap. This
		/// lets a caller holding only the general EventArgs reach the label-edit data.
		/// </summary>
		public LabelEditEventArgs(EventArgs eventargs):this(eventargs.UnWrap<System.Windows.Forms.LabelEditEventArgs>())
		{}
		public static implicit operator LabelEditEventArgs(System.Windows.Forms.LabelEditEventArgs labelEditEventArgs)
		{ return (labelEditEventArgs != null) ? new LabelEditEventArgs(labelEditEventArgs) : null;}
		public static implicit operator System.Windows.Forms.LabelEditEventArgs(LabelEditEventArgs labelEditEventArgs)
		{ return (labelEditEventArgs != null) ? labelEditEventArgs._LabelEditEventArgs : null;}
		public static implicit operator LabelEditEventArgs(ClrObject rObject)
		{ return (rObject != null) ? (LabelEditEventArgs)new LabelEditEventArgs((System.Windows.Forms.LabelEditEventArgs)rObject.UnwrapObject()): null;}
		public static implicit operator ClrObject(LabelEditEventArgs labelEditEventArgs)
		{ return (labelEditEventArgs != null) ? labelEditEventArgs._LabelEditEventArgs.AsClrObject() : null;}
		#region "Properties"
		[DispId(0)]
		public string Label
		{ get { return _LabelEditEventArgs.Label; } }
		[DispId(1)]
		public int Item
		{ get { return _LabelEditEventArgs.Item; } }
		/// <summary>
		/// The setter writes straight to the native args. When the wrapper holds the object a
		/// ListView passed to its label-edit event, setting true reaches that ListView and cancels
		/// the edit.
		/// </summary>
		[DispId(2)]
		public bool CancelEdit
		{ get { return _LabelEditEventArgs.CancelEdit; } 
		  set{ _LabelEditEventArgs.CancelEdit = value; } }
		#endregion
		#region "Methods"
		[DispId(3)]
		public override string ToString()
		{ return _LabelEditEventArgs.ToString();}
		[DispId(4)]
		public override bool Equals(object obj)
		{ return _LabelEditEventArgs.Equals(obj.UnwrapObject());}
		[DispId(5)]
		public bool Equals(ClrObject obj)
		{ return _LabelEditEventArgs.Equals(obj.UnwrapObject());}
		[DispId(6)]
		public override int GetHashCode()
		{ return _LabelEditEventArgs.GetHashCode();}
		[DispId(7)]
		public EventArgs AsEventArgs()
		{ return _LabelEditEventArgs.Wrap<EventArgs>();}
		/// <summary>
		/// Hides object.GetType and reports the wrapped native object's type. The wrapper's own
		/// runtime type comes from GetWrappedType through base.GetType().
		/// </summary>
		[DispId(8)]
		public Type GetType()
		{ return _LabelEditEventArgs.GetType();}
		[DispId(9)]
		public Type GetWrappedType()
		{ return base.GetType();}
		[DispId(10)]
		public object Unwrap()
		{ return _LabelEditEventArgs;}
		[DispId(11)]
		public IntPtr AsPointer()
		{ return _LabelEditEventArgs.AsPointer();}
		[DispId(12)]
		public ClrObject AsClrObject()
		{ return _LabelEditEventArgs.AsClrObject();}
		#endregion
	};
}
