/*
 * Holds one framework JSON writer initializer and forwards each call to it. The implicit operators
 * convert between this wrapper and the host's ClrObject, and map null to null in both directions.
 * SetOutput passes straight through to the wrapped instance, and the remaining members hand out
 * that instance, its runtime type or its pointer form.
 */
using VallaRel.Common;

namespace VallaRel.Runtime.Serialization.Json
{
	/// <summary>
	/// Wraps an IXmlJsonWriterInitializer so a COM host can redirect an existing JSON writer to a
	/// new stream.
	/// </summary>
	public class IXmlJsonWriterInitializer: IClrObject
	{
		/// <summary>
		/// The single wrapped instance that every member reads. The constructor stores it as given.
		/// </summary>
		System.Runtime.Serialization.Json.IXmlJsonWriterInitializer _IXmlJsonWriterInitializer;

		public IXmlJsonWriterInitializer(System.Runtime.Serialization.Json.IXmlJsonWriterInitializer iXmlJsonWriterInitializer)
		{
			_IXmlJsonWriterInitializer = iXmlJsonWriterInitializer;
		}

		public static implicit operator IXmlJsonWriterInitializer(ClrObject rObject)
		{
			// The unwrapped object must implement the framework interface, or the cast throws
			// InvalidCastException.
			return rObject != (ClrObject)null ? new IXmlJsonWriterInitializer((System.Runtime.Serialization.Json.IXmlJsonWriterInitializer)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(IXmlJsonWriterInitializer iXmlJsonWriterInitializer)
		{
			return iXmlJsonWriterInitializer != null ? ClrUtils.AsClrObject(iXmlJsonWriterInitializer._IXmlJsonWriterInitializer) : null;
		}

		internal System.Runtime.Serialization.Json.IXmlJsonWriterInitializer AsObject
		{
			get { return _IXmlJsonWriterInitializer; }
		}
		#region IXmlJsonWriterInitializer( VallaRel )
		#region Methods

		/// <summary>
		/// The stream and encoding reach the framework call through implicit conversions from the
		/// wrapper types.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public void SetOutput(VallaRel.IO.Stream stream, VallaRel.Text.Encoding encoding, bool ownsStream)
		{
			// With ownsStream true, the writer closes the stream when the writer itself is closed.
			_IXmlJsonWriterInitializer.SetOutput(stream, encoding, ownsStream);
		}

		[System.Runtime.InteropServices.DispId(1)]
		new public Type GetType()
		{
			// Reports the wrapped object's runtime type, whereas GetWrappedType reports this
			// wrapper's own class.
			return _IXmlJsonWriterInitializer.GetType();
		}

		[System.Runtime.InteropServices.DispId(2)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(3)]
		public object Unwrap()
		{
			return _IXmlJsonWriterInitializer;
		}

		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IXmlJsonWriterInitializer);
		}

		[System.Runtime.InteropServices.DispId(5)]
		public ClrObject AsClrObject()
		{
			// Converts the wrapped instance, not this wrapper.
			return ClrUtils.AsClrObject(_IXmlJsonWriterInitializer);
		}

		#endregion
		#endregion
		#region IXmlJsonWriterInitializer( .NET 4.5.2 )
		#endregion
	}
}
