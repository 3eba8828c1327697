/*
 * Wraps a framework serialization IFieldInfo object so a host can reach it through the IClrObject
 * surface. Conversions to and from ClrObject, forwarding properties, and methods that hand out the
 * held object, its type or a pointer to it all read or write the one held field, so the wrapper
 * keeps no state of its own.
 */
using VallaRel.Common;

namespace VallaRel.Runtime.Serialization.Formatters
{
	public class IFieldInfo: IClrObject
	{
		System.Runtime.Serialization.Formatters.IFieldInfo _IFieldInfo;

		public IFieldInfo(System.Runtime.Serialization.Formatters.IFieldInfo iFieldInfo)
		{
			_IFieldInfo = iFieldInfo;
		}

		public static implicit operator IFieldInfo(ClrObject rObject)
		{
			// A null ClrObject gives a null wrapper; any other value is unwrapped and cast, which
			// throws InvalidCastException when it does not implement the framework IFieldInfo.
			return rObject != (ClrObject)null ? new IFieldInfo((System.Runtime.Serialization.Formatters.IFieldInfo)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(IFieldInfo iFieldInfo)
		{
			return iFieldInfo != null ? ClrUtils.AsClrObject(iFieldInfo._IFieldInfo) : null;
		}

		/// <summary>
		/// Gives code in this assembly the held object, since this class, unlike the settings and
		/// importer wrappers, has no implicit conversion to the framework type.
		/// </summary>
		internal System.Runtime.Serialization.Formatters.IFieldInfo AsObject
		{
			get { return _IFieldInfo; }
		}
		#region IFieldInfo( .NET 4.5.2 )
		#region Properties

		[System.Runtime.InteropServices.DispId(0)]
		public StringArray FieldNames
		{
			// Relies on conversions between the host StringArray and the framework string array in
			// both directions.
			get { return _IFieldInfo.FieldNames; }
			set { _IFieldInfo.FieldNames = value; }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public TypeArray FieldTypes
		{
			get { return _IFieldInfo.FieldTypes; }
			set { _IFieldInfo.FieldTypes = value; }
		}

		#endregion
		#endregion
		#region IFieldInfo( VallaRel )
		#region Methods

		[System.Runtime.InteropServices.DispId(2)]
		new public Type GetType()
		{
			return _IFieldInfo.GetType();
		}

		[System.Runtime.InteropServices.DispId(3)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(4)]
		public object Unwrap()
		{
			return _IFieldInfo;
		}

		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IFieldInfo);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IFieldInfo);
		}

		#endregion
		#endregion
	}
}
