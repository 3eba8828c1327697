/*
 * Wraps a System.Runtime.InteropServices._MemberInfo and forwards each property and method to it,
 * giving every member a fixed DispId from 0 to 19. Implicit conversions turn the wrapper into a
 * ClrObject and back through ClrUtils. Methods that take another object run it through
 * ClrUtils.UnwrapObject before they hand it to the wrapped instance.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices
{
	public class _MemberInfo : IClrObject
	{
		/// <summary>
		/// The wrapped instance is set once in the constructor, and every forwarding member reads
		/// it.
		/// </summary>
		private System.Runtime.InteropServices._MemberInfo __MemberInfo;
		public _MemberInfo(System.Runtime.InteropServices._MemberInfo _MemberInfo)
		{
			__MemberInfo = _MemberInfo;
		}
        /// <summary>
        /// A null ClrObject becomes a null wrapper. Any other value is unwrapped and cast to the
        /// interface, so an object that does not implement _MemberInfo fails at this cast.
        /// </summary>
        public static implicit operator _MemberInfo(ClrObject rObject) { return rObject == null ? null : new _MemberInfo((System.Runtime.InteropServices._MemberInfo)ClrUtils.UnwrapObject(rObject)); }
		/// <summary>
		/// Converts the held instance, not the wrapper itself, so converting back through the other
		/// operator builds a new wrapper around the same instance.
		/// </summary>
		public static implicit operator ClrObject(_MemberInfo _MemberInfo) { return _MemberInfo == null ? null : ClrUtils.AsClrObject(_MemberInfo.__MemberInfo); }
   		internal System.Runtime.InteropServices._MemberInfo AsObject { get { return __MemberInfo; } }

		[System.Runtime.InteropServices.DispId(0)]
		public System.Reflection.MemberTypes MemberType  { get { return __MemberInfo.MemberType; } }
		[System.Runtime.InteropServices.DispId(1)]
		public string Name  { get { return __MemberInfo.Name; } } 
		[System.Runtime.InteropServices.DispId(2)]
		public Type  DeclaringType { get { return __MemberInfo.DeclaringType; } }
		[System.Runtime.InteropServices.DispId(3)]
		public Type  ReflectedType { get { return __MemberInfo.ReflectedType; } }
		[System.Runtime.InteropServices.DispId(4)]
		public void GetTypeInfoCount(out System.UInt32 pcTInfo)
		{
			__MemberInfo.GetTypeInfoCount(out pcTInfo);
		}
		[System.Runtime.InteropServices.DispId(5)]
		public void GetTypeInfo(System.UInt32 iTInfo, System.UInt32 lcid, IntPtr ppTInfo)
		{
			__MemberInfo.GetTypeInfo(iTInfo, lcid, ppTInfo);
		}
		[System.Runtime.InteropServices.DispId(6)]
		public void GetIDsOfNames(ref Guid riid, IntPtr rgszNames, System.UInt32 cNames, System.UInt32 lcid, IntPtr rgDispId)
		{
			// riid is copied into a local, passed by reference and then written back, so any
			// change the wrapped call makes to it reaches the caller.
			System.Guid _riidLocal = (System.Guid)(riid);
			__MemberInfo.GetIDsOfNames(ref _riidLocal, rgszNames, cNames, lcid, rgDispId);
			riid = (Guid)_riidLocal;
		}
		[System.Runtime.InteropServices.DispId(7)]
		public void Invoke(System.UInt32 dispIdMember, ref Guid riid, System.UInt32 lcid, System.Int16 wFlags, IntPtr pDispParams, IntPtr pVarResult, IntPtr pExcepInfo, IntPtr puArgErr)
		{
			System.Guid _riidLocal = (System.Guid)(riid);
			__MemberInfo.Invoke(dispIdMember, ref _riidLocal, lcid, wFlags, pDispParams, pVarResult, pExcepInfo, puArgErr);
			riid = (Guid)_riidLocal;
		}
		[System.Runtime.InteropServices.DispId(8)]
		public override string ToString()
		{
			return __MemberInfo.ToString();
		}
		[System.Runtime.InteropServices.DispId(9)]
		public override bool Equals(object other)
		{
			// Equality is decided by the wrapped instance, compared against what
			// ClrUtils.UnwrapObject returns for other.
			return __MemberInfo.Equals(ClrUtils.UnwrapObject(other));
		}
		[System.Runtime.InteropServices.DispId(10)]
		public bool Equals(ClrObject other)
		{
			return __MemberInfo.Equals(ClrUtils.UnwrapObject(other));
		}
		[System.Runtime.InteropServices.DispId(11)]
		public override int GetHashCode()
		{
			return __MemberInfo.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(12)]
		public ObjectArray GetCustomAttributes(Type  attributeType, bool inherit)
		{
			// The object[] returned by the wrapped call is converted to ObjectArray by this cast.
			return (ObjectArray)__MemberInfo.GetCustomAttributes(attributeType, inherit);
		}
		[System.Runtime.InteropServices.DispId(13)]
		public ObjectArray GetCustomAttributes(bool inherit)
		{
			return (ObjectArray)__MemberInfo.GetCustomAttributes(inherit);
		}
		[System.Runtime.InteropServices.DispId(14)]
		public bool IsDefined(Type  attributeType, bool inherit)
		{
			return __MemberInfo.IsDefined(attributeType, inherit);
		}
		[System.Runtime.InteropServices.DispId(15)]
		public new Type  GetType()
		{
			// Hides object.GetType, so callers get the runtime type of the wrapped instance rather
			// than of the wrapper.
			return __MemberInfo.GetType();
		}
		/// <summary>
		/// base.GetType bypasses the hiding GetType above and returns this wrapper class's own
		/// runtime type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public Type GetWrappedType() { return base.GetType(); }
		
		/// <summary>
		/// Returns the same reference the internal AsObject property exposes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public object Unwrap() { return __MemberInfo; }
		
		[System.Runtime.InteropServices.DispId(18)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(__MemberInfo); }
		
		[System.Runtime.InteropServices.DispId(19)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(__MemberInfo); }
	}
}
