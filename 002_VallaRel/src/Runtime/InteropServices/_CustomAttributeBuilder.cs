using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
namespace VallaRel.Runtime.InteropServices
{
	/// <seealso cref="System::Runtime::InteropServices::_CustomAttributeBuilder"/>
	/// <remarks>Interface wrapper for _CustomAttributeBuilder</remarks>
	public class _CustomAttributeBuilder : IClrObject
	{
		//Constructor
		private System.Runtime.InteropServices._CustomAttributeBuilder __CustomAttributeBuilder=null;
		public _CustomAttributeBuilder(System.Runtime.InteropServices._CustomAttributeBuilder _CustomAttributeBuilder)
		{
			this.__CustomAttributeBuilder = _CustomAttributeBuilder;
		}
		
		//Conversion
		public static implicit operator _CustomAttributeBuilder(ClrObject rObject)
		{
			return rObject==null ? null : new _CustomAttributeBuilder((System.Runtime.InteropServices._CustomAttributeBuilder)ClrUtils.UnwrapObject(rObject));
		}
		
		public static implicit operator ClrObject(_CustomAttributeBuilder _CustomAttributeBuilder)
		{
			return _CustomAttributeBuilder==null ? null : ClrUtils.AsClrObject(_CustomAttributeBuilder.__CustomAttributeBuilder);
		}
		
		//Methods
		internal System.Runtime.InteropServices._CustomAttributeBuilder AsObject
		{
			get
			{
				return this.__CustomAttributeBuilder;
			}
		}
		
		///<seealso cref="System::Object::GetType"/>
		[DispId(4)]
		public Type GetType()
		{
			return (Type)(System.Type)this.__CustomAttributeBuilder.GetType();
		}
		
		/// <seealso cref="IClrObject::Unwrap"/>
		[DispId(6)]
		public object Unwrap()
		{
			return this.__CustomAttributeBuilder;
		}

		/// <seealso cref="IClrObject::AsPointer"/>
		[DispId(7)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this.__CustomAttributeBuilder);
		}

		/// <seealso cref="IClrObject::AsClrObject"/>
		[DispId(8)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this.__CustomAttributeBuilder);
		}
	}
}
