/*
 * Wraps a System.Windows.Forms.ColumnReorderedEventArgs for COM clients, forwarding the display
 * indexes, header and Cancel flag to one inner instance. Implicit operators convert both ways
 * between wrapper, raw object and ClrObject, and map null to null.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml.XPath;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("41234D22-CDC3-4c6b-BDA9-2688CB9DA225")]
	[SuppressMessage("Microsoft.Structure", "CA1040:AvoidEmptyInterfaces")]
	[ComVisible(true)]
	[ProgId("BeldaTec.ColumnReorderedEventArgs")]
	public class ColumnReorderedEventArgs : IClrObject
	{

		private System.Windows.Forms.ColumnReorderedEventArgs _ColumnReorderedEventArgs;

		public ColumnReorderedEventArgs(System.Windows.Forms.ColumnReorderedEventArgs columnReorderedEventArgs)
		{
			_ColumnReorderedEventArgs = columnReorderedEventArgs;
		}

        public ColumnReorderedEventArgs(int oldDisplayIndex, int newDisplayIndex, ColumnHeader header)
		{
			// The header is converted to System.Windows.Forms.ColumnHeader before the framework
			// object is built.
			_ColumnReorderedEventArgs = new System.Windows.Forms.ColumnReorderedEventArgs(oldDisplayIndex, newDisplayIndex, (System.Windows.Forms.ColumnHeader)header);
		}

		/// <summary>
		/// Takes the inner object out of a CancelEventArgs wrapper with ClrUtils.UnWrap, typed as
		/// ColumnReorderedEventArgs, and then wraps it through the first constructor.
		/// </summary>
		public ColumnReorderedEventArgs(VallaRel.ComponentModel.CancelEventArgs canceleventargs)
            : this(ClrUtils.UnWrap<System.Windows.Forms.ColumnReorderedEventArgs>(canceleventargs))
		{
		}
        
		public static implicit operator ColumnReorderedEventArgs (System.Windows.Forms.ColumnReorderedEventArgs columnReorderedEventArgs)
		{
			if (columnReorderedEventArgs != null)
			return new ColumnReorderedEventArgs(columnReorderedEventArgs);
			return null;
		}

		public static implicit operator System.Windows.Forms.ColumnReorderedEventArgs(ColumnReorderedEventArgs columnReorderedEventArgs)
		{
			if (columnReorderedEventArgs != null)
			return columnReorderedEventArgs._ColumnReorderedEventArgs;
			return null;
		}
        
		public static implicit operator ColumnReorderedEventArgs (ClrObject rObject)
		{
			// The unwrapped object is cast, so a ClrObject holding anything other than a
			// ColumnReorderedEventArgs throws InvalidCastException.
			if (rObject != null)
			return new ColumnReorderedEventArgs((System.Windows.Forms.ColumnReorderedEventArgs)ClrUtils.UnwrapObject(rObject));
			return null;
		}
        
		public static implicit operator ClrObject(ColumnReorderedEventArgs columnReorderedEventArgs)
		{
			// Wraps the inner framework object, not this wrapper.
			if (columnReorderedEventArgs != null)
			return ClrUtils.AsClrObject(columnReorderedEventArgs._ColumnReorderedEventArgs);
			return null;
		}

		#region Properties
		
		[DispId(0)]
		public int OldDisplayIndex
		{
			get {
				 return  _ColumnReorderedEventArgs.OldDisplayIndex;
			}
		}

		[DispId(1)]
		public int NewDisplayIndex
		{
			get {
				 return  _ColumnReorderedEventArgs.NewDisplayIndex;
			}
		}

		[DispId(2)]
		public ColumnHeader Header
		{
			get {
				 return (ColumnHeader)_ColumnReorderedEventArgs.Header;
			}
		}

		[DispId(3)]
		public bool Cancel
		{
			get {
				 return  _ColumnReorderedEventArgs.Cancel;
			}
			set {
			// Writes straight to the wrapped args, so any code holding the same framework object
			// sees the new value.
			_ColumnReorderedEventArgs.Cancel = value;
			}
		}
		#endregion

		#region Methods
		
		[DispId(4)]
		public override string ToString()
		{
			return _ColumnReorderedEventArgs.ToString();
		}
		
		[DispId(5)]
		public override bool Equals(Object obj)
		{
			// The argument passes through ClrUtils.UnwrapObject and the inner object's Equals
			// decides; GetHashCode also delegates, so equal values hash alike.
			return (_ColumnReorderedEventArgs.Equals(ClrUtils.UnwrapObject(obj)));
		}
		
		[DispId(6)]
		public bool Equals(ClrObject obj)
		{
			return (_ColumnReorderedEventArgs.Equals(ClrUtils.UnwrapObject(obj)));
		}
		
		[DispId(7)]
		public override int GetHashCode()
		{
			return (_ColumnReorderedEventArgs.GetHashCode());
		}
		
		[DispId(8)]
		public VallaRel.ComponentModel.CancelEventArgs AsCancelEventArgs()
		{
			// Passes the same inner object to ClrUtils.Wrap, typed as its CancelEventArgs base.
			return ClrUtils.Wrap<VallaRel.ComponentModel.CancelEventArgs>(_ColumnReorderedEventArgs);
		}
		#endregion

		#region IClrObject Members

		[DispId(9)]
		public new Type GetType()
		{
			// Reports the inner framework type; GetWrappedType gives the wrapper's type.
			return (_ColumnReorderedEventArgs.GetType());
		}

		[DispId(10)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(11)]
		public Object Unwrap()
		{
			return (_ColumnReorderedEventArgs);
		}

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ColumnReorderedEventArgs);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ColumnReorderedEventArgs);
        }

		#endregion
	}
}
