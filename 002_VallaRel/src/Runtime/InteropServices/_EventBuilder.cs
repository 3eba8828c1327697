using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
namespace VallaRel.Runtime.InteropServices
{
	/// <seealso cref="System::Runtime::InteropServices::_EventBuilder"/>
	/// <remarks>Interface wrapper for _EventBuilder</remarks>
	public class _EventBuilder : IClrObject
	{
		//Constructor
		private System.Runtime.InteropServices._EventBuilder __EventBuilder=null;
		public _EventBuilder(System.Runtime.InteropServices._EventBuilder _EventBuilder)
		{
			this.__EventBuilder = _EventBuilder;
		}
		
		//Conversion
		public static implicit operator _EventBuilder(ClrObject rObject)
		{
			return rObject==null ? null : new _EventBuilder((System.Runtime.InteropServices._EventBuilder)ClrUtils.UnwrapObject(rObject));
		}
		
		public static implicit operator ClrObject(_EventBuilder _EventBuilder)
		{
			return _EventBuilder==null ? null : ClrUtils.AsClrObject(_EventBuilder.__EventBuilder);
		}
		
		//Methods
		internal System.Runtime.InteropServices._EventBuilder AsObject
		{
			get
			{
				return this.__EventBuilder;
			}
		}
		
		///<seealso cref="System::Object::GetType"/>
		[DispId(4)]
		public Type GetType()
		{
			return (Type)(System.Type)this.__EventBuilder.GetType();
		}
		
		/// <seealso cref="IClrObject::Unwrap"/>
		[DispId(6)]
		public object Unwrap()
		{
			return this.__EventBuilder;
		}

		/// <seealso cref="IClrObject::AsPointer"/>
		[DispId(7)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this.__EventBuilder);
		}

		/// <seealso cref="IClrObject::AsClrObject"/>
		[DispId(8)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this.__EventBuilder);
		}
	}
}
