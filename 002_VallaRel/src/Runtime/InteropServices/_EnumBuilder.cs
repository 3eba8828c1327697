using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
namespace VallaRel.Runtime.InteropServices
{
	/// <seealso cref="System::Runtime::InteropServices::_EnumBuilder"/>
	/// <remarks>Interface wrapper for _EnumBuilder</remarks>
	public class _EnumBuilder : IClrObject
	{
		//Constructor
		private System.Runtime.InteropServices._EnumBuilder __EnumBuilder=null;
		public _EnumBuilder(System.Runtime.InteropServices._EnumBuilder _EnumBuilder)
		{
			this.__EnumBuilder = _EnumBuilder;
		}
		
		//Conversion
		public static implicit operator _EnumBuilder(ClrObject rObject)
		{
			return rObject==null ? null : new _EnumBuilder((System.Runtime.InteropServices._EnumBuilder)ClrUtils.UnwrapObject(rObject));
		}
		
		public static implicit operator ClrObject(_EnumBuilder _EnumBuilder)
		{
			return _EnumBuilder==null ? null : ClrUtils.AsClrObject(_EnumBuilder.__EnumBuilder);
		}
		
		//Methods
		internal System.Runtime.InteropServices._EnumBuilder AsObject
		{
			get
			{
				return this.__EnumBuilder;
			}
		}
		
		///<seealso cref="System::Object::GetType"/>
		[DispId(4)]
		public Type GetType()
		{
			return (Type)(System.Type)this.__EnumBuilder.GetType();
		}
		
		/// <seealso cref="IClrObject::Unwrap"/>
		[DispId(6)]
		public object Unwrap()
		{
			return this.__EnumBuilder;
		}

		/// <seealso cref="IClrObject::AsPointer"/>
		[DispId(7)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this.__EnumBuilder);
		}

		/// <seealso cref="IClrObject::AsClrObject"/>
		[DispId(8)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this.__EnumBuilder);
		}
	}
}
