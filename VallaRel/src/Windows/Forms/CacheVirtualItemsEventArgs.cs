/*
 * Wraps a Windows Forms CacheVirtualItemsEventArgs, the event data naming the index range a
 * virtual list should cache, so it can be handled as an IClrObject. Every member forwards to the
 * one inner instance set at construction. Implicit operators convert between the wrapper, the raw
 * object and ClrObject, turning null into null. DispId attributes fix the dispatch IDs each member
 * exposes to late-bound COM callers.
 */
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Collections;
using VallaRel.ComponentModel;

namespace VallaRel.Windows.Forms
{
	public class CacheVirtualItemsEventArgs : IClrObject
	{
		private System.Windows.Forms.CacheVirtualItemsEventArgs _CacheVirtualItemsEventArgs;

		public CacheVirtualItemsEventArgs (System.Windows.Forms.CacheVirtualItemsEventArgs cacheVirtualItemsEventArgs)
		{
			_CacheVirtualItemsEventArgs = cacheVirtualItemsEventArgs;
		}

		/// <summary>
		/// Builds a fresh inner object from the range, which StartIndex and EndIndex later read
		/// back, so (5, 20) gives StartIndex 5 and EndIndex 20.
		/// </summary>
		public CacheVirtualItemsEventArgs (int startIndex, int endIndex):
          this(new System.Windows.Forms.CacheVirtualItemsEventArgs(startIndex, endIndex))
		{}

		/// <summary>
		/// Takes the general event-args wrapper given to an event handler, recovers the specific
		/// inner object through ClrUtils.UnWrap, then reuses the first constructor.
		/// </summary>
		public CacheVirtualItemsEventArgs(EventArgs eventargs):
          this(ClrUtils.UnWrap<System.Windows.Forms.CacheVirtualItemsEventArgs>(eventargs))
		{}


		public static implicit operator CacheVirtualItemsEventArgs (System.Windows.Forms.CacheVirtualItemsEventArgs cacheVirtualItemsEventArgs)
		{
			if (cacheVirtualItemsEventArgs != null)
				return new CacheVirtualItemsEventArgs(cacheVirtualItemsEventArgs);
			return null;
		}

		public static implicit operator System.Windows.Forms.CacheVirtualItemsEventArgs (CacheVirtualItemsEventArgs cacheVirtualItemsEventArgs)
		{
			if (cacheVirtualItemsEventArgs != null)
			   return cacheVirtualItemsEventArgs._CacheVirtualItemsEventArgs;
			return null;
		}

		/// <summary>
		/// The cast after UnwrapObject throws InvalidCastException if the ClrObject holds anything
		/// other than a CacheVirtualItemsEventArgs.
		/// </summary>
		public static implicit operator CacheVirtualItemsEventArgs (ClrObject rObject)
		{
			if (rObject != null)
			  return new CacheVirtualItemsEventArgs((System.Windows.Forms.CacheVirtualItemsEventArgs)ClrUtils.UnwrapObject(rObject));
			return  null;
		}

		public static implicit operator ClrObject (CacheVirtualItemsEventArgs cacheVirtualItemsEventArgs)
		{
			if (cacheVirtualItemsEventArgs != null)
			  return ClrUtils.AsClrObject(cacheVirtualItemsEventArgs._CacheVirtualItemsEventArgs);
			return  null;
		}
	
		[System.Runtime.InteropServices.DispId(0)]
		public int StartIndex 
		{
			get { return _CacheVirtualItemsEventArgs.StartIndex;}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public int EndIndex 
		{
			get { return _CacheVirtualItemsEventArgs.EndIndex;}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public override System.String ToString()
		{
			return _CacheVirtualItemsEventArgs.ToString();
		}

		/// <summary>
		/// Unwrapping obj first lets a wrapper compare equal to another wrapper, or to the raw
		/// object, that holds the same inner instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public override bool Equals (System.Object obj)
		{
			return _CacheVirtualItemsEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(4)]
		public bool Equals (ClrObject obj)
		{
			return _CacheVirtualItemsEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(5)]
		public override int GetHashCode()
		{
			return _CacheVirtualItemsEventArgs.GetHashCode();
		}

		/// <summary>
		/// Re-wraps the same inner object under the general EventArgs wrapper type, for code that
		/// takes any event data.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public EventArgs AsEventArgs ()
		{
			return ClrUtils.Wrap<EventArgs>(_CacheVirtualItemsEventArgs);
		}

		/// <summary>
		/// Hides object.GetType so callers see the inner Windows Forms type, while GetWrappedType
		/// below returns the wrapper's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public new Type GetType ()
		{
			return _CacheVirtualItemsEventArgs.GetType();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public Type GetWrappedType ()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public object Unwrap ()
		{
			return _CacheVirtualItemsEventArgs;
		}

		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.IntPtr AsPointer ()
		{
			return ClrUtils.AsPointer(_CacheVirtualItemsEventArgs);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public  ClrObject AsClrObject ()
		{
			return  ClrUtils.AsClrObject(_CacheVirtualItemsEventArgs);
		}

	}
}
