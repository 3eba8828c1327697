/*
 * Exposes a System.Runtime.InteropServices._AssemblyName reference through the IClrObject
 * contract, passing the four IDispatch-style calls straight through and converting to and from
 * ClrObject. The field is assigned once by the constructor and read by every other member.
 */
using System;
using VallaRel.Common;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace VallaRel.Runtime.InteropServices
{
	/// <seealso cref="System::Runtime::InteropServices::_AssemblyName"/>
	/// <remarks>Interface wrapper for _AssemblyName</remarks>
	public class _AssemblyName : IClrObject
	{
		//Constructor
		private System.Runtime.InteropServices._AssemblyName __AssemblyName=null;
		/// <summary>
		/// No null check is made here; a null reference surfaces later as NullReferenceException
		/// from the forwarding calls.
		/// </summary>
		public _AssemblyName(System.Runtime.InteropServices._AssemblyName _AssemblyName)
		{
			this.__AssemblyName = _AssemblyName;
		}
		
		//Conversion
		/// <seealso cref="System::Runtime::InteropServices::_AssemblyName"/>
		/// <remarks>Implicit cast __AssemblyName</remarks>
		public static implicit operator _AssemblyName(ClrObject rObject)
		{
			// The unwrapped object must implement _AssemblyName, or the cast throws
			// InvalidCastException; a null ClrObject converts to null.
			return rObject==null ? null : new _AssemblyName((System.Runtime.InteropServices._AssemblyName)ClrUtils.UnwrapObject(rObject));
		}
		
		/// <seealso cref="System::Runtime::InteropServices::_AssemblyName"/>
		/// <remarks>Implicit cast __AssemblyName</remarks>
		public static implicit operator ClrObject(_AssemblyName _AssemblyName)
		{
			// Converts the inner reference, not the wrapper, so converting back yields a new
			// wrapper around the same object.
			return _AssemblyName==null ? null : ClrUtils.AsClrObject(_AssemblyName.__AssemblyName);
		}
		
		//Methods
		internal System.Runtime.InteropServices._AssemblyName AsObject
		{
			get
			{
				// Internal route to the raw interface for library code that must hand it to System
				// APIs.
				return this.__AssemblyName;
			}
		}
		
		///<seealso cref="System::Runtime::InteropServices::_AssemblyName::GetTypeInfoCount"/>
		[DispId(0)]
		public void GetTypeInfoCount(out uint pcTInfo)
		{
			
			this.__AssemblyName.GetTypeInfoCount(out pcTInfo);
		}
		
		///<seealso cref="System::Runtime::InteropServices::_AssemblyName::GetTypeInfo"/>
		[DispId(1)]
		public void GetTypeInfo(uint iTInfo, uint lcid, IntPtr ppTInfo)
		{
			
			this.__AssemblyName.GetTypeInfo(iTInfo, lcid, (System.IntPtr)ppTInfo);
		}
		
		///<seealso cref="System::Runtime::InteropServices::_AssemblyName::GetIDsOfNames"/>
		[DispId(2)]
		public void GetIDsOfNames(ref Guid riid, IntPtr rgszNames, uint cNames, uint lcid, IntPtr rgDispId)
		{
			// ref requires a variable of the exact parameter type, so the Guid goes through a
			// System.Guid local, and whatever GetIDsOfNames leaves in it is written back to riid.
			System.Guid a = (System.Guid)riid;
			this.__AssemblyName.GetIDsOfNames(ref a, (System.IntPtr)rgszNames, cNames, lcid, (System.IntPtr)rgDispId);
			riid = (Guid)a;
		}
		
		///<seealso cref="System::Runtime::InteropServices::_AssemblyName::Invoke"/>
		[DispId(3)]
		public void Invoke(uint dispIdMember, ref Guid riid, uint lcid, short wFlags, IntPtr pDispParams, IntPtr pVarResult, IntPtr pExcepInfo, IntPtr puArgErr)
		{
			// Same copy-in, copy-back of riid as GetIDsOfNames, for the same reason.
			System.Guid a = (System.Guid)riid;
			this.__AssemblyName.Invoke(dispIdMember, ref a, lcid, wFlags, (System.IntPtr)pDispParams, (System.IntPtr)pVarResult, (System.IntPtr)pExcepInfo, (System.IntPtr)puArgErr);
			riid = (Guid)a;
		}
		
		///<seealso cref="System::Object::GetType"/>
		[DispId(4)]
		public Type GetType()
		{
			
			// Gives the wrapped object's runtime type; the wrapper's own class comes from
			// GetWrappedType.
			return (Type)(System.Type)this.__AssemblyName.GetType();
		}
		
		/// <seealso cref="IClrObject::GetWrappedType"/>
		[DispId(5)]
		public Type GetWrappedType()
		{
			return (Type)(System.Type)base.GetType();
		}
		
		/// <seealso cref="IClrObject::Unwrap"/>
		[DispId(6)]
        public object Unwrap()
        {
            // Hands back the same interface reference the constructor stored.
            return this.__AssemblyName;
        }

        /// <seealso cref="IClrObject::AsPointer"/>
        [DispId(7)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this.__AssemblyName);
        }

        /// <seealso cref="IClrObject::AsClrObject"/>
        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this.__AssemblyName);
        }
	}
}
