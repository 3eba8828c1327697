/*
 * Presents a System.Runtime.InteropServices._ConstructorBuilder reference as an IClrObject,
 * forwarding its four IDispatch-style members as they are and providing conversions to and from
 * ClrObject. The constructor sets the one field, and every later member only reads it, so each
 * call reaches the same underlying object.
 */
using System;
using VallaRel.Common;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace VallaRel.Runtime.InteropServices
{
	/// <seealso cref="System::Runtime::InteropServices::_ConstructorBuilder"/>
	/// <remarks>Interface wrapper for _ConstructorBuilder</remarks>
	public class _ConstructorBuilder : IClrObject
	{
		//Constructor
		private System.Runtime.InteropServices._ConstructorBuilder __ConstructorBuilder=null;
		/// <summary>
		/// Keeps the given reference without checking it; a null reference makes the forwarding
		/// members throw NullReferenceException.
		/// </summary>
		public _ConstructorBuilder(System.Runtime.InteropServices._ConstructorBuilder _ConstructorBuilder)
		{
			this.__ConstructorBuilder = _ConstructorBuilder;
		}
		
		//Conversion
		/// <seealso cref="System::Runtime::InteropServices::_ConstructorBuilder"/>
		/// <remarks>Implicit cast __ConstructorBuilder</remarks>
		public static implicit operator _ConstructorBuilder(ClrObject rObject)
		{
			// The cast after ClrUtils.UnwrapObject throws InvalidCastException when the object is
			// not a _ConstructorBuilder; null maps to null.
			return rObject==null ? null : new _ConstructorBuilder((System.Runtime.InteropServices._ConstructorBuilder)ClrUtils.UnwrapObject(rObject));
		}
		
		/// <seealso cref="System::Runtime::InteropServices::_ConstructorBuilder"/>
		/// <remarks>Implicit cast __ConstructorBuilder</remarks>
		public static implicit operator ClrObject(_ConstructorBuilder _ConstructorBuilder)
		{
			// Produces a ClrObject for the inner reference rather than for this wrapper, so
			// converting back creates a new wrapper over the same object.
			return _ConstructorBuilder==null ? null : ClrUtils.AsClrObject(_ConstructorBuilder.__ConstructorBuilder);
		}
		
		//Methods
		internal System.Runtime.InteropServices._ConstructorBuilder AsObject
		{
			get
			{
				// Internal access to the raw interface for library code that has to pass it on to
				// System APIs.
				return this.__ConstructorBuilder;
			}
		}
		
		///<seealso cref="System::Runtime::InteropServices::_ConstructorBuilder::GetTypeInfoCount"/>
		[DispId(0)]
		public void GetTypeInfoCount(out uint pcTInfo)
		{
			
			this.__ConstructorBuilder.GetTypeInfoCount(out pcTInfo);
		}
		
		///<seealso cref="System::Runtime::InteropServices::_ConstructorBuilder::GetTypeInfo"/>
		[DispId(1)]
		public void GetTypeInfo(uint iTInfo, uint lcid, IntPtr ppTInfo)
		{
			
			this.__ConstructorBuilder.GetTypeInfo(iTInfo, lcid, (System.IntPtr)ppTInfo);
		}
		
		///<seealso cref="System::Runtime::InteropServices::_ConstructorBuilder::GetIDsOfNames"/>
		[DispId(2)]
		public void GetIDsOfNames(ref Guid riid, IntPtr rgszNames, uint cNames, uint lcid, IntPtr rgDispId)
		{
			// Because ref needs a variable of the exact parameter type, riid is copied into a
			// System.Guid local, passed by ref, and the possibly updated value is copied back.
			System.Guid a = (System.Guid)riid;
			this.__ConstructorBuilder.GetIDsOfNames(ref a, (System.IntPtr)rgszNames, cNames, lcid, (System.IntPtr)rgDispId);
			riid = (Guid)a;
		}
		
		///<seealso cref="System::Runtime::InteropServices::_ConstructorBuilder::Invoke"/>
		[DispId(3)]
		public void Invoke(uint dispIdMember, ref Guid riid, uint lcid, short wFlags, IntPtr pDispParams, IntPtr pVarResult, IntPtr pExcepInfo, IntPtr puArgErr)
		{
			// Same copy-in, copy-back of riid as in GetIDsOfNames.
			System.Guid a = (System.Guid)riid;
			this.__ConstructorBuilder.Invoke(dispIdMember, ref a, lcid, wFlags, (System.IntPtr)pDispParams, (System.IntPtr)pVarResult, (System.IntPtr)pExcepInfo, (System.IntPtr)puArgErr);
			riid = (Guid)a;
		}
		
		///<seealso cref="System::Object::GetType"/>
		[DispId(4)]
		public Type GetType()
		{
			
			// Returns the runtime type of the wrapped object, not of this wrapper, which
			// GetWrappedType reports.
			return (Type)(System.Type)this.__ConstructorBuilder.GetType();
		}
		
		/// <seealso cref="IClrObject::GetWrappedType"/>
		[DispId(5)]
		public Type GetWrappedType()
		{
			// base.GetType() skips the hiding GetType above and yields this wrapper's own class.
			return (Type)(System.Type)base.GetType();
		}
		
		/// <seealso cref="IClrObject::Unwrap"/>
		[DispId(6)]
        public object Unwrap()
        {
            // Returns the interface reference stored by the constructor.
            return this.__ConstructorBuilder;
        }

        /// <seealso cref="IClrObject::AsPointer"/>
        [DispId(7)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this.__ConstructorBuilder);
        }

        /// <seealso cref="IClrObject::AsClrObject"/>
        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this.__ConstructorBuilder);
        }
	}
}
