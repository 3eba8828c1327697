/*
 * Adapts a System.Runtime.InteropServices._AssemblyBuilder reference to the IClrObject contract,
 * forwarding its four IDispatch-style members unchanged and converting to and from ClrObject. The
 * single field is set once by the constructor and only read afterwards. Every forwarding member
 * calls straight through to that reference, so the wrapper holds no state of its own.
 */
using System;
using VallaRel.Common;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace VallaRel.Runtime.InteropServices
{
	/// <seealso cref="System::Runtime::InteropServices::_AssemblyBuilder"/>
	/// <remarks>Interface wrapper for _AssemblyBuilder</remarks>
	public class _AssemblyBuilder : IClrObject
	{
		//Constructor
		private System.Runtime.InteropServices._AssemblyBuilder __AssemblyBuilder=null;
		/// <summary>
		/// Stores the reference as given, with no null check; with a null reference the forwarding
		/// members throw NullReferenceException.
		/// </summary>
		public _AssemblyBuilder(System.Runtime.InteropServices._AssemblyBuilder _AssemblyBuilder)
		{
			this.__AssemblyBuilder = _AssemblyBuilder;
		}
		
		//Conversion
		/// <seealso cref="System::Runtime::InteropServices::_AssemblyBuilder"/>
		/// <remarks>Implicit cast __AssemblyBuilder</remarks>
		public static implicit operator _AssemblyBuilder(ClrObject rObject)
		{
			// Unwraps the ClrObject and casts the result to the interface, throwing
			// InvalidCastException when the underlying object does not implement it; null stays
			// null.
			return rObject==null ? null : new _AssemblyBuilder((System.Runtime.InteropServices._AssemblyBuilder)ClrUtils.UnwrapObject(rObject));
		}
		
		/// <seealso cref="System::Runtime::InteropServices::_AssemblyBuilder"/>
		/// <remarks>Implicit cast __AssemblyBuilder</remarks>
		public static implicit operator ClrObject(_AssemblyBuilder _AssemblyBuilder)
		{
			// Wraps the inner interface object, not this wrapper, so a round trip through
			// ClrObject produces a fresh wrapper around the same reference.
			return _AssemblyBuilder==null ? null : ClrUtils.AsClrObject(_AssemblyBuilder.__AssemblyBuilder);
		}
		
		//Methods
		internal System.Runtime.InteropServices._AssemblyBuilder AsObject
		{
			get
			{
				// Gives other library code the raw interface when it must pass it to System APIs.
				return this.__AssemblyBuilder;
			}
		}
		
		///<seealso cref="System::Runtime::InteropServices::_AssemblyBuilder::GetTypeInfoCount"/>
		[DispId(0)]
		public void GetTypeInfoCount(out uint pcTInfo)
		{
			
			this.__AssemblyBuilder.GetTypeInfoCount(out pcTInfo);
		}
		
		///<seealso cref="System::Runtime::InteropServices::_AssemblyBuilder::GetTypeInfo"/>
		[DispId(1)]
		public void GetTypeInfo(uint iTInfo, uint lcid, IntPtr ppTInfo)
		{
			
			this.__AssemblyBuilder.GetTypeInfo(iTInfo, lcid, (System.IntPtr)ppTInfo);
		}
		
		///<seealso cref="System::Runtime::InteropServices::_AssemblyBuilder::GetIDsOfNames"/>
		[DispId(2)]
		public void GetIDsOfNames(ref Guid riid, IntPtr rgszNames, uint cNames, uint lcid, IntPtr rgDispId)
		{
			// A ref argument needs a variable of the exact parameter type, so riid is copied into
			// a System.Guid local, passed by ref, and any change the callee makes is copied back
			// afterwards.
			System.Guid a = (System.Guid)riid;
			this.__AssemblyBuilder.GetIDsOfNames(ref a, (System.IntPtr)rgszNames, cNames, lcid, (System.IntPtr)rgDispId);
			riid = (Guid)a;
		}
		
		///<seealso cref="System::Runtime::InteropServices::_AssemblyBuilder::Invoke"/>
		[DispId(3)]
		public void Invoke(uint dispIdMember, ref Guid riid, uint lcid, short wFlags, IntPtr pDispParams, IntPtr pVarResult, IntPtr pExcepInfo, IntPtr puArgErr)
		{
			System.Guid a = (System.Guid)riid;
			this.__AssemblyBuilder.Invoke(dispIdMember, ref a, lcid, wFlags, (System.IntPtr)pDispParams, (System.IntPtr)pVarResult, (System.IntPtr)pExcepInfo, (System.IntPtr)puArgErr);
			riid = (Guid)a;
		}
		
		///<seealso cref="System::Object::GetType"/>
		[DispId(4)]
		public Type GetType()
		{
			
			// Reports the runtime type of the wrapped object, not of this wrapper; GetWrappedType
			// below returns the wrapper's own class.
			return (Type)(System.Type)this.__AssemblyBuilder.GetType();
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
            // Returns the interface reference itself, so callers reach the same underlying object.
            return this.__AssemblyBuilder;
        }

        /// <seealso cref="IClrObject::AsPointer"/>
        [DispId(7)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this.__AssemblyBuilder);
        }

        /// <seealso cref="IClrObject::AsClrObject"/>
        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this.__AssemblyBuilder);
        }
	}
}
