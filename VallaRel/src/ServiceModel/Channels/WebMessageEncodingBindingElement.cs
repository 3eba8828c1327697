using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Resources;
using VallaRel.Text;
using VallaRel.Xml;
using VallaRel.IO;
using VallaRel.IO.Compression;
using VallaRel.Xml.Schema;
using VallaRel.Xml.XPath;
using VallaRel.Xml.XmlConfiguration;
using VallaRel.Xml.Serialization;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.ServiceModel;
using VallaRel.ServiceModel.Channels;
using System.ServiceModel.Channels;
using VallaRel.Runtime.Serialization;
using VallaRel.Common;


namespace VallaRel.ServiceModel.Channels
{
	/// <summary>
	/// Represents the wrapper for Clr <see cref="WebMessageEncodingBindingElement" />.
	/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/system.servicemodel.channels.webmessageencodingbindingelement(v=vs.110).aspx">MSDN</a>.</para>
	/// </summary>
	[ComVisible(true), ProgId("VallaRel.ServiceModel.WebMessageEncodingBindingElement")]
	public class WebMessageEncodingBindingElement : IClrObject
	{

		/// <summary>
		/// Clr object of type <see cref="WebMessageEncodingBindingElement" />.
		/// </summary>
		private System.ServiceModel.Channels.WebMessageEncodingBindingElement _WebMessageEncodingBindingElement;
		/// <summary>
		/// Cached ClrObject view of the wrapped element, filled lazily by the _instance property;
		/// default until first use.
		/// </summary>
		ClrObject _Instance;


		/// <summary>
		/// Initializes a new instance of <see cref="WebMessageEncodingBindingElement" />.
		/// </summary>
		/// <param name="webMessageEncodingBindingElement"><see cref="System.ServiceModel.Channels.WebMessageEncodingBindingElement" /> underlying object.</param>
		public WebMessageEncodingBindingElement(System.ServiceModel.Channels.WebMessageEncodingBindingElement webMessageEncodingBindingElement)
		{
			// Stored as given with no null check; the constructor taking a
			// MessageEncodingBindingElement also ends here with whatever the unwrap produced.
			_WebMessageEncodingBindingElement = webMessageEncodingBindingElement;
		}


		/// <summary>
		/// Initializes a new instance of <see cref="WebMessageEncodingBindingElement" />.
		/// </summary>
		public WebMessageEncodingBindingElement()
		{
			_WebMessageEncodingBindingElement = new System.ServiceModel.Channels.WebMessageEncodingBindingElement();
		}


		/// <summary>
		/// Initializes a new instance of <see cref="WebMessageEncodingBindingElement" />.
		/// </summary>
		/// <param name="writeEncoding"><see cref="VallaRel.Text.Encoding" /> object.</param>
		public WebMessageEncodingBindingElement(VallaRel.Text.Encoding writeEncoding)
		{
			// The encoding is passed on to the framework constructor, which does its own
			// validation of the argument.
			_WebMessageEncodingBindingElement = new System.ServiceModel.Channels.WebMessageEncodingBindingElement(writeEncoding);
		}

		/// <summary>
		/// Initializes a new instance of <see cref="WebMessageEncodingBindingElement" />.
		/// </summary>
		/// <param name="messageencodingbindingelement"><see cref="MessageEncodingBindingElement" /> object.</param>
		public WebMessageEncodingBindingElement(MessageEncodingBindingElement messageencodingbindingelement)
			: this(ClrUtils.UnWrap<System.ServiceModel.Channels.WebMessageEncodingBindingElement>(messageencodingbindingelement))
		{ }




		/// <summary>
		/// Converts a <see cref="WebMessageEncodingBindingElement" /> object to a System.ServiceModel.Channels.WebMessageEncodingBindingElement object.
		/// </summary>
		/// <param name="webMessageEncodingBindingElement"><see cref="WebMessageEncodingBindingElement" /> object.</param>
		public static implicit operator WebMessageEncodingBindingElement(System.ServiceModel.Channels.WebMessageEncodingBindingElement webMessageEncodingBindingElement)
		{
			// Null in gives null out, so callers can convert optional framework values without a
			// separate check.
			return (webMessageEncodingBindingElement != null) ? new WebMessageEncodingBindingElement(webMessageEncodingBindingElement) : default(WebMessageEncodingBindingElement);
		}


		/// <summary>
		/// Converts a <see cref="WebMessageEncodingBindingElement" /> object to a <see cref="System.ServiceModel.Channels.WebMessageEncodingBindingElement" /> object.
		/// </summary>
		/// <param name="webMessageEncodingBindingElement"><see cref="WebMessageEncodingBindingElement" /> object.</param>
		public static implicit operator System.ServiceModel.Channels.WebMessageEncodingBindingElement(WebMessageEncodingBindingElement webMessageEncodingBindingElement)
		{
			// Hands back the held framework instance itself, so settings changed on it later are
			// visible through this wrapper.
			return (webMessageEncodingBindingElement != null) ? webMessageEncodingBindingElement._WebMessageEncodingBindingElement : null;
		}


		/// <summary>
		/// Converts a <see cref="ClrObject" /> object to a <see cref="WebMessageEncodingBindingElement" /> object.
		/// </summary>
		/// <param name="rObject"><see cref="ClrObject" /> object.</param>
		public static implicit operator WebMessageEncodingBindingElement(ClrObject rObject)
		{
			// Casts the unwrapped value, so a ClrObject around a different type throws an invalid
			// cast exception.
			return (rObject != default(ClrObject)) ? new WebMessageEncodingBindingElement((System.ServiceModel.Channels.WebMessageEncodingBindingElement)rObject.Unwrap()) : default(WebMessageEncodingBindingElement);
		}


		/// <summary>
		/// Converts a <see cref="WebMessageEncodingBindingElement" /> object to a <see cref="ClrObject" /> object.
		/// </summary>
		/// <param name="webMessageEncodingBindingElement"><see cref="WebMessageEncodingBindingElement" /> object.</param>
		public static implicit operator ClrObject(WebMessageEncodingBindingElement webMessageEncodingBindingElement)
		{
			return (webMessageEncodingBindingElement != null) ? webMessageEncodingBindingElement._WebMessageEncodingBindingElement.AsClrObject() : default(ClrObject);
		}
		/// <summary>
		/// Lazily builds and caches the ClrObject used for the reflective generic calls below, so
		/// the conversion happens once per wrapper.
		/// </summary>
		internal ClrObject _instance
		{
			get
			{
				// Compared against the default ClrObject, so if AsClrObject ever returned that
				// default the conversion would simply be retried on the next access.
				if (_Instance == default(ClrObject))
				{
					_Instance = AsClrObject();
				}
				return _Instance;
			}
		}


		/// <summary>
		/// Gets or sets the content type mapper.
		/// </summary>
		[DispId(0)]
		public WebContentTypeMapper ContentTypeMapper
		{
			get { return _WebMessageEncodingBindingElement.ContentTypeMapper; }
			// Setters write straight into the framework element, so any range checks come only
			// from the framework property.
			set { _WebMessageEncodingBindingElement.ContentTypeMapper = value; }
		}


		/// <summary>
		/// Gets or sets the maximum pool size that contains <see cref="VallaRel.Xml.XmlReader" /> instances.
		/// 	<para>Visibility: Public.</para>
		/// </summary>
		[DispId(1)]
		public int MaxReadPoolSize
		{
			get { return _WebMessageEncodingBindingElement.MaxReadPoolSize; }
			set { _WebMessageEncodingBindingElement.MaxReadPoolSize = value; }
		}


		/// <summary>
		/// Gets or sets the maximum pool size that contains <see cref="VallaRel.Xml.XmlWriter" /> instances.
		/// 	<para>Visibility: Public.</para>
		/// </summary>
		[DispId(2)]
		public int MaxWritePoolSize
		{
			get { return _WebMessageEncodingBindingElement.MaxWritePoolSize; }
			set { _WebMessageEncodingBindingElement.MaxWritePoolSize = value; }
		}


		/// <summary>
		/// Gets or sets the <see cref="MessageVersion"/>
		/// </summary>
		[DispId(3)]
		public MessageVersion MessageVersion
		{
			get { return _WebMessageEncodingBindingElement.MessageVersion; }
			set { _WebMessageEncodingBindingElement.MessageVersion = value; }
		}


		/// <summary>
		/// Gets the <see cref="VallaRel.Xml.XmlDictionaryReaderQuotas" />.
		/// 	<para>Visibility: Public.</para>
		/// </summary>
		[DispId(4)]
		public VallaRel.Xml.XmlDictionaryReaderQuotas ReaderQuotas
		{
			// Read-only here; quota values are changed on the returned object rather than by
			// replacing it.
			get { return _WebMessageEncodingBindingElement.ReaderQuotas; }
		}


		/// <summary>
		/// Gets or sets the text encoding to use when writing the http envelope.
		/// 	<para>Visibility: Public.</para>
		/// </summary>
		[DispId(5)]
		public VallaRel.Text.Encoding WriteEncoding
		{
			get { return _WebMessageEncodingBindingElement.WriteEncoding; }
			set { _WebMessageEncodingBindingElement.WriteEncoding = value; }
		}


		/// <summary>
		/// Gets or sets a value indicating whether cross domain script access is allowed.
		/// </summary>
		[DispId(6)]
		public bool CrossDomainScriptAccessEnabled
		{
			get { return _WebMessageEncodingBindingElement.CrossDomainScriptAccessEnabled; }
			set { _WebMessageEncodingBindingElement.CrossDomainScriptAccessEnabled = value; }
		}




		/// <summary>
		/// Builds the channel factory for the given channel type.
		/// </summary>
		/// <param name="TChannel">Type Channel.</param>
		/// <param name="context"><see cref="BindingContext" />.</param>
		/// <returns><see cref="GenericIChannelFactory" />.</returns>
		[DispId(7)]
		public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingContext context)
		{
			// Generic framework methods cannot be called through COM with a type argument, so the
			// channel type is passed as a Type and the call is made reflectively by name, with the
			// BindingContext parameter type given to pick the right overload.
			return _instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
		}


		/// <summary>
		/// Builds the channel listener for the given channel type.
		/// </summary>
		/// <param name="TChannel">Type Channel.</param>
		/// <param name="context"><see cref="BindingContext" />.</param>
		/// <returns>T</returns>
		[DispId(8)]
		public GenericIChannelListener BuildChannelListener(Type TChannel, BindingContext context)
		{
			// Same reflective call pattern as BuildChannelFactory; the method name string must
			// match the framework member exactly or the lookup fails at run time.
			return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
		}


		/// <summary>
		/// Returns a bool representing the ability to construct a listener factory.
		/// </summary>
		/// <param name="TChannel">Type Channel.</param>
		/// <param name="context"><see cref="BindingContext" />.</param>
		/// <returns><see cref="bool" />.</returns>
		[DispId(9)]
		public bool CanBuildChannelListener(Type TChannel, BindingContext context)
		{
			return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
		}


		/// <summary>
		/// Returns a copy.
		/// </summary>
		/// <returns><see cref="BindingElement" />.</returns>
		[DispId(10)]
		public BindingElement Clone()
		{
			// The framework clone is returned through the implicit conversion to the
			// BindingElement wrapper, giving a separate element with its own settings.
			return _WebMessageEncodingBindingElement.Clone();
		}


		/// <summary>
		/// Returns a factory for building component encoders of the given type.
		/// </summary>
		/// <returns><see cref="MessageEncoderFactory" />.</returns>
		[DispId(11)]
		public MessageEncoderFactory CreateMessageEncoderFactory()
		{
			return _WebMessageEncodingBindingElement.CreateMessageEncoderFactory();
		}


		/// <summary>
		/// Returns an object containing the given type.
		/// </summary>
		/// <param name="T">Type.</param>
		/// <param name="context"><see cref="BindingContext" />.</param>
		/// <returns>T.</returns>
		[DispId(12)]
		public object GetProperty(Type T, BindingContext context)
		{
			// Returns the framework result as a plain object; GetProperty_ below returns the same
			// call wrapped as a ClrObject for clients that need the wrapper form.
			return _instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
		}


		/// <summary>
		/// Returns an object containing the given type.
		/// </summary>
		/// <param name="T">Type.</param>
		/// <param name="context"><see cref="BindingContext" />.</param>
		/// <returns>T.</returns>
		[DispId(13)]
		public ClrObject GetProperty_(Type T, BindingContext context)
		{
			// A separate name is needed because COM cannot tell overloads apart when only the
			// return type differs.
			return _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
		}


		/// <summary>
		/// Returns a bool representing the ability to construct a channel factory.
		/// </summary>
		/// <param name="TChannel">Type Channel Interface.</param>
		/// <param name="context"><see cref="BindingContext" />.</param>
		/// <returns>Returns <see cref="global::System.Boolean" />.</returns>
		[DispId(14)]
		public bool CanBuildChannelFactory(Type TChannel, BindingContext context)
		{
			return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), context);
		}



		/// <summary>
		/// The ToString method returns a CorString that represents the current ClrObject.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/zdee4b7y(v=vs.110).aspx">MSDN</a>.</para>
		/// </summary>
		/// <returns>A ClrString that represents the current ClrObject.</returns>
		[DispId(15)]
		public override string ToString()
		{
			return _WebMessageEncodingBindingElement.ToString();
		}


		/// <summary>
		/// The Equals method determines whether the specified object is equal to the current object.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/8fkdh7sz(v=vs.110).aspx">MSDN</a>.</para>
		/// </summary>
		/// <param name="obj">The object to compare with the current object.</param>
		/// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
		[DispId(16)]
		public override bool Equals(object obj)
		{
			return _WebMessageEncodingBindingElement.Equals(ClrUtils.UnwrapObject(obj));
		}


		/// <summary>
		/// The Equals method determines whether the specified object is equal to the current object.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/8fkdh7sz(v=vs.110).aspx">MSDN</a>.</para>
		/// </summary>
		/// <param name="obj">The object to compare with the current object.</param>
		/// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
		[DispId(17)]
		public bool Equals(ClrObject obj)
		{
			return _WebMessageEncodingBindingElement.Equals(ClrUtils.UnwrapObject(obj));
		}


		/// <summary>
		/// The GetHashCode method serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures such as a hash table.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/473e4764(v=vs.110).aspx">MSDN</a>.</para>
		/// </summary>
		/// <returns>A hash code for the current Object.</returns>
		[DispId(18)]
		public override int GetHashCode()
		{
			return _WebMessageEncodingBindingElement.GetHashCode();
		}


		/// <summary>
		/// Convert the <see cref="WebMessageEncodingBindingElement" /> to a <see cref="MessageEncodingBindingElement" />.
		/// </summary>
		/// <returns><see cref="MessageEncodingBindingElement" />.</returns>
		[DispId(19)]
		public MessageEncodingBindingElement AsMessageEncodingBindingElement()
		{
			// Wraps the same framework instance under the base-class wrapper; no copy is made.
			return _WebMessageEncodingBindingElement.Wrap<MessageEncodingBindingElement>();
		}


		/// <summary>
		/// Convert the <see cref="WebMessageEncodingBindingElement" /> to a <see cref="VallaRel.ServiceModel.Description.IWsdlExportExtension" />.
		/// </summary>
		/// <returns><see cref="VallaRel.ServiceModel.Description.IWsdlExportExtension" />.</returns>
		[DispId(20)]
		public VallaRel.ServiceModel.Description.IWsdlExportExtension AsIWsdlExportExtension()
		{
			return _WebMessageEncodingBindingElement.Wrap<VallaRel.ServiceModel.Description.IWsdlExportExtension>();
		}


		/// <summary>
		/// The GetType method gets the runtime Type of the current instance.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/zabwt2ca(v=vs.110).aspx">MSDN</a>.</para>
		/// </summary>
		/// <returns>The exact runtime Type of the current instance.</returns>
		[DispId(21)]
		public new Type GetType()
		{
			// Hides object.GetType to report the framework type to COM clients.
			return _WebMessageEncodingBindingElement.GetType();
		}


		/// <summary>
		/// The GetType method gets the runtime Type of the wrapped object.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/zabwt2ca.aspx?cs-save-lang=1&cs-lang=csharp#Anchor_5">MSDN</a>.</para>
		/// </summary>
		/// <returns>The exact runtime Type of the current instance.</returns>
		[DispId(22)]
		public Type GetWrappedType()
		{
			// Reports the wrapper class itself, since base.GetType skips the hiding member above.
			return base.GetType();
		}


		/// <summary>
		/// Unwraps this instance and returns the underlying Clr <see cref="WebMessageEncodingBindingElement" />.
		/// </summary>
		/// <returns>Clr object of type <see cref="WebMessageEncodingBindingElement" />.</returns>
		[DispId(23)]
		public object Unwrap()
		{
			return _WebMessageEncodingBindingElement;
		}


		/// <summary>
		/// Returns the underlying Clr object pointer.
		/// </summary>
		/// <returns>Pointer to the Clr object.</returns>
		[DispId(24)]
		public IntPtr AsPointer()
		{
			return _WebMessageEncodingBindingElement.AsPointer();
		}


		/// <summary>
		/// Converts the Clr object to a wrapped <see cref="ClrObject" /> object.
		/// </summary>
		/// <returns><see cref="ClrObject" /> object.</returns>
		[DispId(25)]
		public ClrObject AsClrObject()
		{
			return _WebMessageEncodingBindingElement.AsClrObject();
		}



	}
}
