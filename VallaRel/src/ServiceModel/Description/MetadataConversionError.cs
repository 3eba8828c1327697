/*
 * Wraps a WCF metadata conversion error, a message plus a warning flag, so it can be created, read
 * and compared through dispatch-numbered members. The framework object lives in
 * _MetadataConversionError. The constructors either adopt an existing one or build one from a
 * message, and the properties and methods forward to it. The implicit conversions move between the
 * wrapper, the framework type and ClrObject, mapping null to null.
 */
namespace VallaRel.ServiceModel.Description
{
	#region CLASS: MetadataConversionError
	public class MetadataConversionError : VallaRel.IClrObject
	{
		#region FIELDS
		private System.ServiceModel.Description.MetadataConversionError _MetadataConversionError;
		#endregion
		#region CONSTRUCTORS
		/// <summary>
		/// Adopts the given object as it is; if it is null, the forwarding members fail later.
		/// </summary>
		public MetadataConversionError(System.ServiceModel.Description.MetadataConversionError metadataConversionError)
		{
			_MetadataConversionError = metadataConversionError;
		}
		public MetadataConversionError(string message)
		{
			_MetadataConversionError = new System.ServiceModel.Description.MetadataConversionError(message);
		}
		public MetadataConversionError(string message, bool isWarning)
		{
			_MetadataConversionError = new System.ServiceModel.Description.MetadataConversionError(message, isWarning);
		}
		#endregion
		#region OPERATORS
		public static implicit operator MetadataConversionError(System.ServiceModel.Description.MetadataConversionError metadataConversionError)
		{ return metadataConversionError == null? null : new MetadataConversionError(metadataConversionError); }
		public static implicit operator System.ServiceModel.Description.MetadataConversionError(MetadataConversionError metadataConversionError)
		{ return metadataConversionError == null? null : (System.ServiceModel.Description.MetadataConversionError)metadataConversionError._MetadataConversionError; }
		/// <summary>
		/// The ClrObject is unwrapped and cast, so it must hold a framework
		/// MetadataConversionError; any other object throws InvalidCastException.
		/// </summary>
		public static implicit operator MetadataConversionError(VallaRel.ClrObject rObject)
		{ return rObject == null? null : new MetadataConversionError((System.ServiceModel.Description.MetadataConversionError)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }
		/// <summary>
		/// Passes the inner framework object, not this wrapper, to ClrUtils.AsClrObject.
		/// </summary>
		public static implicit operator VallaRel.ClrObject(MetadataConversionError metadataConversionError)
		{ return metadataConversionError == null? null : VallaRel.Common.ClrUtils.AsClrObject(metadataConversionError._MetadataConversionError); }
		#endregion
		#region PROPERTIES
		[System.Runtime.InteropServices.DispId(0)]
		public string Message
		{ get{ return _MetadataConversionError.Message; } }
		[System.Runtime.InteropServices.DispId(1)]
		public bool IsWarning
		{ get{ return _MetadataConversionError.IsWarning; } }
		#endregion
		#region METHODS
		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject before the inner Equals sees it, so the
		/// comparison uses the unwrapped value. GetHashCode also forwards to the inner object,
		/// which keeps the two consistent.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public override bool Equals(object obj)
		{ return _MetadataConversionError.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
		[System.Runtime.InteropServices.DispId(3)]
		public bool Equals(VallaRel.ClrObject obj)
		{ return _MetadataConversionError.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
		[System.Runtime.InteropServices.DispId(4)]
		public override int GetHashCode()
		{ return _MetadataConversionError.GetHashCode(); }
		[System.Runtime.InteropServices.DispId(5)]
		public override string ToString()
		{ return _MetadataConversionError.ToString(); }
		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Type GetType()
		{ return _MetadataConversionError.GetType(); }
		/// <summary>
		/// Returns the wrapper class's type, whereas GetType reports the inner framework type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public System.Type GetWrappedType()
		{ return base.GetType(); }
		[System.Runtime.InteropServices.DispId(8)]
		public object Unwrap()
		{ return _MetadataConversionError; }
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.IntPtr AsPointer()
		{ return VallaRel.Common.ClrUtils.AsPointer(_MetadataConversionError); }
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.ClrObject AsClrObject()
		{ return VallaRel.Common.ClrUtils.AsClrObject(_MetadataConversionError); }
		#endregion
	}
	#endregion
}
