namespace VallaRel.ComponentModel
{
	/// <summary>
	/// Gives scripts the static DataObjectAttribute fields as instance properties, since COM
	/// callers cannot reach static members.
	/// </summary>
	public class DataObjectAttributeHelper
	{
		/// <summary>
		/// Gets a predefined attribute that specifies that the type is a modifiable data
		/// object.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.ComponentModel.DataObjectAttribute DataObject
		{
			get
			{
				// Each access builds a new wrapper around the shared static native instance, so
				// compare with Equals rather than by reference.
				return (VallaRel.ComponentModel.DataObjectAttribute)System.ComponentModel.DataObjectAttribute.DataObject;
			}
		}

		/// <summary>
		/// Gets a predefined attribute that specifies that the type is not a data object.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.ComponentModel.DataObjectAttribute NonDataObject
		{
			get
			{
				return (VallaRel.ComponentModel.DataObjectAttribute)System.ComponentModel.DataObjectAttribute.NonDataObject;
			}
		}

		/// <summary>
		/// Gets the default value of the attribute.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.ComponentModel.DataObjectAttribute Default_
		{
			get
			{
				// Named Default_ with a trailing underscore; it returns the native Default
				// attribute.
				return (VallaRel.ComponentModel.DataObjectAttribute)System.ComponentModel.DataObjectAttribute.Default;
			}
		}
	}
}
