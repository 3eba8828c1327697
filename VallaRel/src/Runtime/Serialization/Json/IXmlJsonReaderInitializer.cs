/*
 * Wraps a framework IXmlJsonReaderInitializer so a host can point an existing JSON reader at new
 * input, either a byte range or a stream. Both SetInput overloads forward to the held initializer
 * after adapting the host close callback, and the remaining members expose the held object, its
 * type or a pointer to it.
 */
using VallaRel.Common;

namespace VallaRel.Runtime.Serialization.Json
{
	public class IXmlJsonReaderInitializer: IClrObject
	{
		System.Runtime.Serialization.Json.IXmlJsonReaderInitializer _IXmlJsonReaderInitializer;

		public IXmlJsonReaderInitializer(System.Runtime.Serialization.Json.IXmlJsonReaderInitializer iXmlJsonReaderInitializer)
		{
			_IXmlJsonReaderInitializer = iXmlJsonReaderInitializer;
		}

		public static implicit operator IXmlJsonReaderInitializer(ClrObject rObject)
		{
			// A null ClrObject yields null; any other value is unwrapped and cast, throwing
			// InvalidCastException when it does not implement the framework interface.
			return rObject != (ClrObject)null ? new IXmlJsonReaderInitializer((System.Runtime.Serialization.Json.IXmlJsonReaderInitializer)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(IXmlJsonReaderInitializer iXmlJsonReaderInitializer)
		{
			return iXmlJsonReaderInitializer != null ? ClrUtils.AsClrObject(iXmlJsonReaderInitializer._IXmlJsonReaderInitializer) : null;
		}

		/// <summary>
		/// Only in-assembly code can reach the held initializer this way, as this class has no
		/// implicit conversion to the framework type.
		/// </summary>
		internal System.Runtime.Serialization.Json.IXmlJsonReaderInitializer AsObject
		{
			get { return _IXmlJsonReaderInitializer; }
		}
		#region IXmlJsonReaderInitializer( VallaRel )
		#region Methods

		/// <summary>
		/// offset and count pick the bytes of buffer to read and are not checked here, so range
		/// errors surface from the framework call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public void SetInput(ByteArray buffer, int offset, int count, VallaRel.Text.Encoding encoding, VallaRel.Xml.XmlDictionaryReaderQuotas quotas, VallaRel.Xml.OnXmlDictionaryReaderClose onClose)
		{
			// The host callback is adapted to the framework close delegate; onClose is invoked
			// only when the reader closes, and a null onClose is skipped.
			_IXmlJsonReaderInitializer.SetInput(buffer, offset, count, encoding, quotas, (System.Xml.XmlDictionaryReader reader) => { onClose?.Invoke(reader); });
		}

		[System.Runtime.InteropServices.DispId(1)]
		public void SetInput(VallaRel.IO.Stream stream, VallaRel.Text.Encoding encoding, VallaRel.Xml.XmlDictionaryReaderQuotas quotas, VallaRel.Xml.OnXmlDictionaryReaderClose onClose)
		{
			// Same callback adaptation as the buffer overload; stream, encoding and quotas rely on
			// conversions from the host types to the framework ones.
			_IXmlJsonReaderInitializer.SetInput(stream, encoding, quotas, (System.Xml.XmlDictionaryReader reader) => { onClose?.Invoke(reader); });
		}

		[System.Runtime.InteropServices.DispId(2)]
		new public Type GetType()
		{
			return _IXmlJsonReaderInitializer.GetType();
		}

		[System.Runtime.InteropServices.DispId(3)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(4)]
		public object Unwrap()
		{
			return _IXmlJsonReaderInitializer;
		}

		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IXmlJsonReaderInitializer);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IXmlJsonReaderInitializer);
		}

		#endregion
		#endregion
		#region IXmlJsonReaderInitializer( .NET 4.5.2 )
		#endregion
	}
}
