/*
 * Wraps a System.Configuration.ConfigurationErrorsException so that its message, file location and
 * error list can be read through dispatch IDs. Most constructors build a fresh inner exception:
 * they cast the library's Exception, XmlNode or XmlReader arguments to their System types and call
 * the matching System constructor. The constructor taking the System exception, the one taking a
 * ConfigurationException wrapper, and the implicit conversions adopt an existing instance instead,
 * and null converts to null. The wrapper implements only IClrObject and does not derive from
 * System.Exception, so it cannot be thrown directly. Converting it to the System type yields the
 * inner exception, which can be thrown.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Xml;
using System;
using System.Configuration;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration
{
	public class ConfigurationErrorsException : IClrObject
	{
		/// <summary>
		/// The inner exception; Message, Filename, Line, Errors and the other members all read from
		/// it, so they describe that one instance.
		/// </summary>
		private System.Configuration.ConfigurationErrorsException _ConfigurationErrorsException;


		public ConfigurationErrorsException(System.Configuration.ConfigurationErrorsException configurationErrorsException) => _ConfigurationErrorsException = configurationErrorsException;


		/// <summary>
		/// The filename and line are stored on the inner exception and come back through Filename
		/// and Line; Message then includes that location, while BareMessage returns the text alone.
		/// </summary>
		public ConfigurationErrorsException(string message, Exception inner, string filename, int line) => _ConfigurationErrorsException = new System.Configuration.ConfigurationErrorsException(message, (System.Exception)inner, filename, line);


		public ConfigurationErrorsException() => _ConfigurationErrorsException = new System.Configuration.ConfigurationErrorsException();


		public ConfigurationErrorsException(string message) => _ConfigurationErrorsException = new System.Configuration.ConfigurationErrorsException(message);


		public ConfigurationErrorsException(string message, Exception inner) => _ConfigurationErrorsException = new System.Configuration.ConfigurationErrorsException(message, (System.Exception)inner);


		public ConfigurationErrorsException(string message, string filename, int line) => _ConfigurationErrorsException = new System.Configuration.ConfigurationErrorsException(message, filename, line);


		/// <summary>
		/// The node is cast to System.Xml.XmlNode so that the inner constructor can take the file
		/// name and line from it rather than from explicit arguments.
		/// </summary>
		public ConfigurationErrorsException(string message, XmlNode node) => _ConfigurationErrorsException = new System.Configuration.ConfigurationErrorsException(message, (System.Xml.XmlNode)node);


		public ConfigurationErrorsException(string message, Exception inner, XmlNode node) => _ConfigurationErrorsException = new System.Configuration.ConfigurationErrorsException(message, (System.Exception)inner, (System.Xml.XmlNode)node);


		/// <summary>
		/// Works like the XmlNode form, but the location comes from the reader's current position
		/// after the cast to System.Xml.XmlReader.
		/// </summary>
		public ConfigurationErrorsException(string message, XmlReader reader) => _ConfigurationErrorsException = new System.Configuration.ConfigurationErrorsException(message, (System.Xml.XmlReader)reader);


		public ConfigurationErrorsException(string message, Exception inner, XmlReader reader) => _ConfigurationErrorsException = new System.Configuration.ConfigurationErrorsException(message, (System.Exception)inner, (System.Xml.XmlReader)reader);


		/// <summary>
		/// Rewraps a ConfigurationException wrapper: ClrUtils.UnWrap pulls out its inner object as
		/// a ConfigurationErrorsException, and the adopting constructor stores it.
		/// </summary>
		public ConfigurationErrorsException(ConfigurationException configurationexception) : this(ClrUtils.UnWrap<System.Configuration.ConfigurationErrorsException>(configurationexception)) { }


		public static implicit operator ConfigurationErrorsException(System.Configuration.ConfigurationErrorsException configurationErrorsException) { if (configurationErrorsException != null) return new ConfigurationErrorsException(configurationErrorsException); return null; }


		public static implicit operator System.Configuration.ConfigurationErrorsException(ConfigurationErrorsException configurationErrorsException) { if (configurationErrorsException != null) return configurationErrorsException._ConfigurationErrorsException; return null; }


		/// <summary>
		/// A plain cast follows UnwrapObject, so a ClrObject that holds a different exception type
		/// throws InvalidCastException instead of converting.
		/// </summary>
		public static implicit operator ConfigurationErrorsException(ClrObject rObject) { if (rObject != null) return new ConfigurationErrorsException((System.Configuration.ConfigurationErrorsException)ClrUtils.UnwrapObject(rObject)); return null; }


		public static implicit operator ClrObject(ConfigurationErrorsException configurationErrorsException) { if (configurationErrorsException != null) return ClrUtils.AsClrObject(configurationErrorsException._ConfigurationErrorsException); return null; }


		[DispId(0)]
		public string Message { get { return _ConfigurationErrorsException.Message; } }


		[DispId(1)]
		public string BareMessage { get { return _ConfigurationErrorsException.BareMessage; } }


		[DispId(2)]
		public string Filename { get { return _ConfigurationErrorsException.Filename; } }


		[DispId(3)]
		public int Line { get { return _ConfigurationErrorsException.Line; } }


		/// <summary>
		/// Errors is wrapped as the library's ICollection, so callers enumerate it through that
		/// wrapper rather than through the System collection.
		/// </summary>
		[DispId(4)]
		public ICollection Errors { get { return ClrUtils.Wrap<ICollection>(_ConfigurationErrorsException.Errors); } }


		[DispId(5)]
		public IDictionary Data { get { return ClrUtils.Wrap<IDictionary>(_ConfigurationErrorsException.Data); } }


		/// <summary>
		/// Each read casts the inner exception's InnerException into the library's Exception type;
		/// TargetSite below is handled the same way with MethodBase.
		/// </summary>
		[DispId(6)]
		public Exception InnerException { get { return (Exception)_ConfigurationErrorsException.InnerException; } }


		[DispId(7)]
		public MethodBase TargetSite { get { return (MethodBase)_ConfigurationErrorsException.TargetSite; } }


		[DispId(8)]
		public string StackTrace { get { return _ConfigurationErrorsException.StackTrace; } }


		[DispId(9)]
		public string HelpLink { get { return _ConfigurationErrorsException.HelpLink; } set { _ConfigurationErrorsException.HelpLink = value; } }


		[DispId(10)]
		public string Source { get { return _ConfigurationErrorsException.Source; } set { _ConfigurationErrorsException.Source = value; } }


		/// <summary>
		/// Read-only here, while HelpLink and Source above write through to the inner exception.
		/// </summary>
		[DispId(11)]
		public int HResult { get { return _ConfigurationErrorsException.HResult; } }


		// 例外に関する情報を SerializationInfo に設定します。
		[DispId(12)]
		public void GetObjectData(SerializationInfo info, StreamingContext context) => _ConfigurationErrorsException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);


		[DispId(13)]
		public Exception GetBaseException() => (Exception)_ConfigurationErrorsException.GetBaseException();


		[DispId(14)]
		public override string ToString() => _ConfigurationErrorsException.ToString();


		[DispId(15)]
		public override bool Equals(object obj) => _ConfigurationErrorsException.Equals(ClrUtils.UnwrapObject(obj));


		[DispId(16)]
		public bool Equals(ClrObject obj) => _ConfigurationErrorsException.Equals(ClrUtils.UnwrapObject(obj));


		[DispId(17)]
		public override int GetHashCode() => _ConfigurationErrorsException.GetHashCode();


		/// <summary>
		/// AsConfigurationException, AsISerializable and AsIException each pass the same inner
		/// exception to ClrUtils.Wrap, typed as its base class or one of its interfaces.
		/// </summary>
		[DispId(18)]
		public ConfigurationException AsConfigurationException() => ClrUtils.Wrap<ConfigurationException>(_ConfigurationErrorsException);


		[DispId(19)]
		public ISerializable AsISerializable() => ClrUtils.Wrap<ISerializable>(_ConfigurationErrorsException);


		[DispId(20)]
		public VallaRel.Runtime.InteropServices._Exception AsIException() => ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_ConfigurationErrorsException);


		/// <summary>
		/// Hides object.GetType and reports the inner exception's type; GetWrappedType reports this
		/// wrapper's own type through base.GetType.
		/// </summary>
		[DispId(21)]
		public Type GetType() => (Type)_ConfigurationErrorsException.GetType();


		[DispId(22)]
		public Type GetWrappedType() => (Type)base.GetType();


		[DispId(23)]
		public object Unwrap() => _ConfigurationErrorsException;


		[DispId(24)]
		public IntPtr AsPointer() => ClrUtils.AsPointer(_ConfigurationErrorsException);


		[DispId(25)]
		public ClrObject AsClrObject() => ClrUtils.AsClrObject(_ConfigurationErrorsException);
	}

}
