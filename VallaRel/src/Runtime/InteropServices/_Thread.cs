using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices
{
	/// <summary>
	/// Exposes the public members of the <see cref="VallaRel.Threading.Thread" /> class to unmanaged code.
	/// </summary>
	public class _Thread : IClrObject
	{
		/// <summary>
		/// Holds the COM-visible _Thread interface of a thread. Every member forwards to it without
		/// checking for null.
		/// </summary>
		private System.Runtime.InteropServices._Thread __Thread;

		public _Thread(System.Runtime.InteropServices._Thread _Thread)
		{
			__Thread = _Thread;
		}

		public static implicit operator _Thread(VallaRel.ClrObject rObject)
		{
			if (!(rObject == null))
			{
				// The cast throws when the unwrapped object does not implement
				// System.Runtime.InteropServices._Thread.
				return new _Thread((System.Runtime.InteropServices._Thread)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator VallaRel.ClrObject(_Thread _Thread)
		{
			if (_Thread != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(_Thread.__Thread);
			}
			return null;
		}

		/// <summary>
		/// Internal accessor so other wrappers in this assembly can reach the raw interface without
		/// going through the object-typed Unwrap.
		/// </summary>
		internal System.Runtime.InteropServices._Thread AsObject
		{
			get
			{
				return __Thread;
			}
		}

		/// <summary>
		/// Retrieves the number of type information interfaces that an object provides (either 0 or 1).
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public void GetTypeInfoCount(out uint pcTInfo)
		{
			__Thread.GetTypeInfoCount(out pcTInfo);
		}

		/// <summary>
		/// Retrieves the type information for an object, which can then be used to get the type information for an interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public void GetTypeInfo(uint iTInfo, uint lcid, VallaRel.IntPtr ppTInfo)
		{
			// Only the pointer value crosses this call. The wrapper neither reads nor frees the
			// memory it points to.
			__Thread.GetTypeInfo(iTInfo, lcid, (System.IntPtr)ppTInfo);
		}

		/// <summary>
		/// Maps a set of names to a corresponding set of dispatch identifiers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public void GetIDsOfNames(ref VallaRel.Guid riid, VallaRel.IntPtr rgszNames, uint cNames, uint lcid, VallaRel.IntPtr rgDispId)
		{
			// A ref argument cannot be converted in place between the two Guid types, so the value
			// is copied into a local. It is copied back afterwards so any change the callee makes
			// reaches the caller.
			System.Guid tmp_riid = (System.Guid)riid;
			__Thread.GetIDsOfNames(ref tmp_riid, (System.IntPtr)rgszNames, cNames, lcid, (System.IntPtr)rgDispId);
			riid = (VallaRel.Guid)tmp_riid;
		}

		/// <summary>
		/// Provides access to properties and methods exposed by an object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public void Invoke(uint dispIdMember, ref VallaRel.Guid riid, uint lcid, short wFlags, VallaRel.IntPtr pDispParams, VallaRel.IntPtr pVarResult, VallaRel.IntPtr pExcepInfo, VallaRel.IntPtr puArgErr)
		{
			// Same copy-in, copy-out of riid as in GetIDsOfNames. The raw pointers pass straight
			// through, and the callee writes results and errors through them.
			System.Guid tmp_riid = (System.Guid)riid;
			__Thread.Invoke(dispIdMember, ref tmp_riid, lcid, wFlags, (System.IntPtr)pDispParams, (System.IntPtr)pVarResult, (System.IntPtr)pExcepInfo, (System.IntPtr)puArgErr);
			riid = (VallaRel.Guid)tmp_riid;
		}

		/// <summary>
		/// Gets the type of the current instance.
		/// </summary>
		/// <returns>The exact runtime type of the current instance.</returns>
		[System.Runtime.InteropServices.DispId(4)]
		public new VallaRel.Type GetType()
		{
			return __Thread.GetType();
		}

		/// <summary>
		/// Gets the wrapped object type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Gets the underlying raw object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public object Unwrap()
		{
			return __Thread;
		}

		/// <summary>
		/// Gets object pointer.
		/// </summary>
		/// <returns>A new object pointer</returns>
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(__Thread);
		}

		/// <summary>
		/// Gets the underlying object as <see cref="VallaRel.ClrObject">ClrObject</see>.
		/// </summary>
		/// <returns>A object that contains the object's type and value.</returns>
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(__Thread);
		}
	}
}
