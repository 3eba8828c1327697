/*
 * Wraps a System.Management.PropertyData so that one WMI property's name, value, CIM type and
 * qualifiers can be read, and its value written, through IClrObject and late-bound calls. Every
 * member forwards to the single wrapped object set by the constructor, and the implicit
 * conversions move between the wrapper, the platform type and ClrObject, mapping null to null.
 */
namespace VallaRel.Management
{
	using CimType			= System.Management.CimType;
	using DispId			= System.Runtime.InteropServices.DispIdAttribute;

	public class PropertyData :
		IClrObject
	{
		private System.Management.PropertyData _PropertyData;

		public
		PropertyData(System.Management.PropertyData propertyData)
		{
			this._PropertyData	= propertyData;
		}

		public static implicit
		operator
		PropertyData(System.Management.PropertyData propertyData)
		{
			if (propertyData != null)
				return new PropertyData(propertyData);
			return null;
		}

		public static implicit
		operator
		System.Management.PropertyData(PropertyData propertyData)
		{
			if (propertyData != null)
				return propertyData._PropertyData;
			return null;
		}

		public static implicit
		operator
		PropertyData(ClrObject rObject)
		{
			if (rObject != null)
				return new PropertyData((System.Management.PropertyData) Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit
		operator
		ClrObject(PropertyData propertyData)
		{
			if (propertyData != null)
				return Common.ClrUtils.AsClrObject(propertyData._PropertyData);
			return null;
		}

		[DispId(0)]
		public string Name
		{
			get { return _PropertyData.Name;}
		}

		[DispId(1)]
		public System.Object Value
		{
			get { return _PropertyData.Value; }
			// Writes go into the wrapped PropertyData itself, so other holders of the same
			// platform object see the new value.
			set { _PropertyData.Value = value; }
		}

		[DispId(2)]
		public ClrObject Value_
		{
			// Reads and writes the same underlying Value as the Value property, passing it through
			// ClrUtils.AsClrObject on the way out and ClrUtils.UnwrapObject on the way in.
			get { return Common.ClrUtils.AsClrObject(_PropertyData.Value); }
			set { _PropertyData.Value = Common.ClrUtils.UnwrapObject(value); }
		}

		[DispId(3)]
		public CimType Type
		{
			get { return _PropertyData.Type; }
		}

		[DispId(4)]
		public bool IsLocal
		{
			get { return _PropertyData.IsLocal; }
		}

		[DispId(5)]
		public bool IsArray
		{
			get { return _PropertyData.IsArray; }
		}

		[DispId(6)]
		public string Origin
		{
			get	{ return _PropertyData.Origin; }
		}

		[DispId(7)]
		public QualifierDataCollection Qualifiers
		{
			get	{ return _PropertyData.Qualifiers; }
		}

		[DispId(8)]
		public override string
		ToString()
		{
			return _PropertyData.ToString();
		}

		[DispId(9)]
		public override bool
		Equals(object obj)
		{
			return _PropertyData.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(10)]
		public bool
		Equals(ClrObject obj)
		{
			return _PropertyData.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(11)]
		public override int
		GetHashCode()
		{
			return _PropertyData.GetHashCode();
		}

		[DispId(12)]
		public Type
		GetType()
		{
			return _PropertyData.GetType();
		}

		[DispId(13)]
		public Type
		GetWrappedType()
		{
			// GetType reports the wrapped PropertyData's type, while this returns the wrapper's
			// own runtime type.
			return base.GetType();
		}

		[DispId(14)]
		public System.Object
		Unwrap()
		{
			return _PropertyData;
		}

		[DispId(15)]
		public IntPtr
		AsPointer()
		{
			return Common.ClrUtils.AsPointer(_PropertyData);
		}
 
		[DispId(16)]
		public ClrObject
		AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_PropertyData);
		}
	}
}
