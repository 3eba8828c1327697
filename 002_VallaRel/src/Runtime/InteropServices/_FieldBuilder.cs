using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
namespace VallaRel.Runtime.InteropServices
{
	/// <seealso cref="System::Runtime::InteropServices::_FieldBuilder"/>
	/// <remarks>Interface wrapper for _FieldBuilder</remarks>
	public class _FieldBuilder : IClrObject
	{
		//Constructor
		private System.Runtime.InteropServices._FieldBuilder __FieldBuilder=null;
		public _FieldBuilder(System.Runtime.InteropServices._FieldBuilder _FieldBuilder)
		{
			this.__FieldBuilder = _FieldBuilder;
		}
		
		//Conversion
		public static implicit operator _FieldBuilder(ClrObject rObject)
		{
			return rObject==null ? null : new _FieldBuilder((System.Runtime.InteropServices._FieldBuilder)ClrUtils.UnwrapObject(rObject));
		}
		
		public static implicit operator ClrObject(_FieldBuilder _FieldBuilder)
		{
			return _FieldBuilder==null ? null : ClrUtils.AsClrObject(_FieldBuilder.__FieldBuilder);
		}
		
		//Methods
		internal System.Runtime.InteropServices._FieldBuilder AsObject
		{
			get
			{
				return this.__FieldBuilder;
			}
		}
		
		///<seealso cref="System::Object::GetType"/>
		[DispId(4)]
		public Type GetType()
		{
			return (Type)(System.Type)this.__FieldBuilder.GetType();
		}
		
		/// <seealso cref="IClrObject::Unwrap"/>
		[DispId(6)]
		public object Unwrap()
		{
			return this.__FieldBuilder;
		}

		/// <seealso cref="IClrObject::AsPointer"/>
		[DispId(7)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this.__FieldBuilder);
		}

		/// <seealso cref="IClrObject::AsClrObject"/>
		[DispId(8)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this.__FieldBuilder);
		}
	}
}
