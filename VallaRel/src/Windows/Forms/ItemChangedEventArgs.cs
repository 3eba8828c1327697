/*
 * Wraps one framework ItemChangedEventArgs so its Index, ToString, equality and hashing can be
 * reached through VallaRel types. Implicit conversions move between the wrapper, the framework
 * type and ClrObject, and null stays null. The framework instance is fixed at construction and
 * Unwrap returns it unchanged. AsEventArgs and AsClrObject hand it out again through Wrap and
 * AsClrObject.
 */
using System;
using VallaRel.Common;

using System.Windows.Forms;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Windows.Forms
{
	public class ItemChangedEventArgs: IClrObject
	{
		
		private System.Windows.Forms.ItemChangedEventArgs _ItemChangedEventArgs;
		public ItemChangedEventArgs(System.Windows.Forms.ItemChangedEventArgs itemChangedEventArgs)
		{
			_ItemChangedEventArgs = itemChangedEventArgs;
		}
		
		/// <summary>
		/// Gets the framework args out of a VallaRel EventArgs with UnWrap and chains to the first
		/// constructor with the result.
		/// </summary>
		public ItemChangedEventArgs(EventArgs eventargs)
			: this(eventargs.UnWrap<System.Windows.Forms.ItemChangedEventArgs>()) {}
		
		public static implicit operator ItemChangedEventArgs(System.Windows.Forms.ItemChangedEventArgs itemChangedEventArgs) {
			if (itemChangedEventArgs != null)
				return new ItemChangedEventArgs(itemChangedEventArgs);
			else
				return null;
		}
		
		public static implicit operator System.Windows.Forms.ItemChangedEventArgs(ItemChangedEventArgs itemChangedEventArgs) {
			if (itemChangedEventArgs != null)
				return itemChangedEventArgs._ItemChangedEventArgs;
			else
				return null;
		}
		
		/// <summary>
		/// The cast after UnwrapObject throws InvalidCastException when the ClrObject holds some
		/// other type.
		/// </summary>
		public static implicit operator ItemChangedEventArgs(ClrObject rObject) {
			if (rObject != null)
				return new ItemChangedEventArgs((System.Windows.Forms.ItemChangedEventArgs)rObject.UnwrapObject());
			else
				return null;
		}
		
		public static implicit operator ClrObject(ItemChangedEventArgs itemChangedEventArgs) {
			if (itemChangedEventArgs != null)
				return itemChangedEventArgs._ItemChangedEventArgs.AsClrObject();
			else
				return null;
		}
		
		[System.Runtime.InteropServices.DispId(0)]
		public int Index
		{
			// Read from the framework args on each access, with no range check or adjustment here.
			get { return _ItemChangedEventArgs.Index; }
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public override string ToString()
		{
			return _ItemChangedEventArgs.ToString();
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public override bool Equals(object obj)
		{
			return _ItemChangedEventArgs.Equals(obj.UnwrapObject());
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _ItemChangedEventArgs.Equals(obj.UnwrapObject());
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public override int GetHashCode()
		{
			return _ItemChangedEventArgs.GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public EventArgs AsEventArgs()
		{
			return _ItemChangedEventArgs.Wrap<EventArgs>();
		}
		
		/// <summary>
		/// Hides object.GetType to report the framework args' runtime type. GetWrappedType returns
		/// this wrapper's own type through base.GetType().
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public Type GetType()
		{
			return _ItemChangedEventArgs.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public object Unwrap()
		{
			return _ItemChangedEventArgs;
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public IntPtr AsPointer()
		{
			return _ItemChangedEventArgs.AsPointer();
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public ClrObject AsClrObject()
		{
			return _ItemChangedEventArgs.AsClrObject();
		}
	}
}
