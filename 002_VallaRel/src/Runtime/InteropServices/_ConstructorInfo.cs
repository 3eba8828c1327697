using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
namespace VallaRel.Runtime.InteropServices
{
	/// <seealso cref="System::Runtime::InteropServices::_ConstructorInfo"/>
	/// <remarks>Interface wrapper for _ConstructorInfo</remarks>
	public class _ConstructorInfo : IClrObject
	{
		//Constructor
		private System.Runtime.InteropServices._ConstructorInfo __ConstructorInfo=null;
		public _ConstructorInfo(System.Runtime.InteropServices._ConstructorInfo _ConstructorInfo)
		{
			this.__ConstructorInfo = _ConstructorInfo;
		}
		
		//Conversion
		public static implicit operator _ConstructorInfo(ClrObject rObject)
		{
			return rObject==null ? null : new _ConstructorInfo((System.Runtime.InteropServices._ConstructorInfo)ClrUtils.UnwrapObject(rObject));
		}
		
		public static implicit operator ClrObject(_ConstructorInfo _ConstructorInfo)
		{
			return _ConstructorInfo==null ? null : ClrUtils.AsClrObject(_ConstructorInfo.__ConstructorInfo);
		}
		
		//Methods
		internal System.Runtime.InteropServices._ConstructorInfo AsObject
		{
			get
			{
				return this.__ConstructorInfo;
			}
		}
		
		///<seealso cref="System::Object::GetType"/>
		[DispId(4)]
		public Type GetType()
		{
			return (Type)(System.Type)this.__ConstructorInfo.GetType();
		}
		
		/// <seealso cref="IClrObject::Unwrap"/>
		[DispId(6)]
		public object Unwrap()
		{
			return this.__ConstructorInfo;
		}

		/// <seealso cref="IClrObject::AsPointer"/>
		[DispId(7)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this.__ConstructorInfo);
		}

		/// <seealso cref="IClrObject::AsClrObject"/>
		[DispId(8)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this.__ConstructorInfo);
		}
	}
}
