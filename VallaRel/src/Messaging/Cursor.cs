using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Messaging
{
	/// <summary>
	/// Exposes a System.Messaging.Cursor to a dispatch-based host. It holds the cursor by reference
	/// and has no constructor of its own, because cursors come from a queue.
	/// </summary>
	public class Cursor : IClrObject
	{
		private System.Messaging.Cursor _Cursor;
		public Cursor(System.Messaging.Cursor cursor)
		{
			_Cursor = cursor;
		}
		public static implicit operator Cursor(System.Messaging.Cursor cursor)
		{
			// Null maps to null, so a missing cursor is never wrapped.
			if ((object)cursor != null)
				return new Cursor(cursor);
			return (Cursor)null;
		}
		public static implicit operator System.Messaging.Cursor(Cursor cursor)
		{
			if (cursor != (Cursor)null)
				return cursor._Cursor;
			return (System.Messaging.Cursor)null;
		}
		public static implicit operator Cursor(ClrObject rObject)
		{
			// A ClrObject holding anything other than a Cursor makes this cast throw.
			if (!(rObject == (ClrObject)null))
				return new Cursor((System.Messaging.Cursor)ClrUtils.UnwrapObject(rObject));
			return (Cursor)null;
		}
		public static implicit operator ClrObject(Cursor cursor)
		{
			if (cursor != (Cursor)null)
				return ClrUtils.AsClrObject(cursor._Cursor);
			return (ClrObject)null;
		}
		/// <summary>
		/// Frees the resources associated with the 
		/// <see cref="T:System.Messaging.Cursor" /><see cref="T:System.Object" />.
		/// </summary>
		[DispId(0)]
		public void Close()
		{
			// Closes the shared cursor, so every holder of the library object sees it closed.
			_Cursor.Close();
		}
		/// <summary>
		/// Releases all resources used by the 
		/// <see cref="T:System.Messaging.Cursor" /><see cref="T:System.Object" />.
		/// </summary>
		[DispId(1)]
		public void Dispose()
		{
			// Disposes the underlying cursor, but the wrapper stays reachable. Calls made through
			// it afterwards act on a disposed cursor.
			_Cursor.Dispose();
		}
		/// <summary>
		/// Returns a <see cref="T:System.String" /> that represents the current <see cref="T:System.Messaging.Cursor" /><see cref="T:System.Object" />.
		/// </summary>
		/// 
		/// <returns>
		/// A <see cref="T:System.String" /> that represents the current <see cref="T:System.Messaging.Cursor" /> object.
		/// </returns>
		[DispId(2)]
		public override string ToString()
		{
			return this._Cursor.ToString();
		}
		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object" /> is 
		/// equal to the current <see cref="T:System.Messaging.Cursor" /><see cref="T:System.Object" />.
		/// </summary>
		/// 
		/// <returns>
		/// true if the specified <see cref="T:System.Object" /> is equal to the current 
		/// <see cref="T:System.Messaging.Cursor" /><see cref="T:System.Object" />; otherwise, false.
		/// </returns>
		/// <param name="obj">The <see cref="T:System.Object" /> to compare with the current <see cref="T:System.Object" />.</param>
		[DispId(3)]
		public override bool Equals(Object obj)
		{
			// The argument is unwrapped first, so a wrapper and its own cursor compare as the
			// wrapped cursor decides.
			return _Cursor.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _Cursor.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// 
		/// <returns>
		/// A hash code for the current <see cref="T:System.Messaging.Cursor" /><see cref="T:System.Object" />.
		/// </returns>
		[DispId(5)]
		public override int GetHashCode()
		{
			return _Cursor.GetHashCode();
		}
		[DispId(6)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_Cursor);
		}
		/// <summary>
		/// Gets the <see cref="T:System.Type" /> of the current instance.
		/// </summary>
		/// <returns>
		/// The exact runtime type of the current instance.
		/// </returns>
		[DispId(7)]
		public new Type GetType()
		{
			return (Type)this._Cursor.GetType();
		}
		[DispId(8)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[DispId(9)]
		public object Unwrap()
		{
			return _Cursor;
		}
		[DispId(10)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_Cursor);
		}
		[DispId(11)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_Cursor);
		}
	}
}
