using System;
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
	/// Represents the wrapper for Clr <see cref="WebSocketMessageProperty" />.
	/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/system.servicemodel.channels.websocketmessageproperty(v=vs.110).aspx">MSDN</a>.</para>
	/// </summary>
	[ComVisible(true), ProgId("VallaRel.ServiceModel.WebSocketMessageProperty")]
	public class WebSocketMessageProperty : IClrObject
	{

		/// <summary>
		/// Clr object of type <see cref="WebSocketMessageProperty" />.
		/// </summary>
		private System.ServiceModel.Channels.WebSocketMessageProperty _WebSocketMessageProperty;



		/// <summary>
		/// Initializes a new instance of <see cref="WebSocketMessageProperty" />.
		/// </summary>
		/// <param name="webSocketMessageProperty"><see cref="System.ServiceModel.Channels.WebSocketMessageProperty" /> underlying object.</param>
		public WebSocketMessageProperty(System.ServiceModel.Channels.WebSocketMessageProperty webSocketMessageProperty)
		{
			// Stored as given; a null argument leaves the forwarding members failing with a null
			// reference.
			_WebSocketMessageProperty = webSocketMessageProperty;
		}


		/// <summary>
		/// Initializes a new instance of <see cref="WebSocketMessageProperty" />.
		/// </summary>
		public WebSocketMessageProperty()
		{
			// Creates an empty framework property owned by this wrapper.
			_WebSocketMessageProperty = new System.ServiceModel.Channels.WebSocketMessageProperty();
		}




		/// <summary>
		/// Converts a <see cref="WebSocketMessageProperty" /> object to a System.ServiceModel.Channels.WebSocketMessageProperty object.
		/// </summary>
		/// <param name="webSocketMessageProperty"><see cref="WebSocketMessageProperty" /> object.</param>
		public static implicit operator WebSocketMessageProperty(System.ServiceModel.Channels.WebSocketMessageProperty webSocketMessageProperty)
		{
			// Null maps to a null wrapper, keeping null stable across conversions.
			return (webSocketMessageProperty != null) ? new WebSocketMessageProperty(webSocketMessageProperty) : default(WebSocketMessageProperty);
		}


		/// <summary>
		/// Converts a <see cref="WebSocketMessageProperty" /> object to a <see cref="System.ServiceModel.Channels.WebSocketMessageProperty" /> object.
		/// </summary>
		/// <param name="webSocketMessageProperty"><see cref="WebSocketMessageProperty" /> object.</param>
		public static implicit operator System.ServiceModel.Channels.WebSocketMessageProperty(WebSocketMessageProperty webSocketMessageProperty)
		{
			// Returns the held framework instance, not a copy.
			return (webSocketMessageProperty != null) ? webSocketMessageProperty._WebSocketMessageProperty : null;
		}


		/// <summary>
		/// Converts a <see cref="ClrObject" /> object to a <see cref="WebSocketMessageProperty" /> object.
		/// </summary>
		/// <param name="rObject"><see cref="ClrObject" /> object.</param>
		public static implicit operator WebSocketMessageProperty(ClrObject rObject)
		{
			// Direct cast of the unwrapped value; a ClrObject around another type throws an
			// invalid cast exception.
			return (rObject != default(ClrObject)) ? new WebSocketMessageProperty((System.ServiceModel.Channels.WebSocketMessageProperty)rObject.Unwrap()) : default(WebSocketMessageProperty);
		}


		/// <summary>
		/// Converts a <see cref="WebSocketMessageProperty" /> object to a <see cref="ClrObject" /> object.
		/// </summary>
		/// <param name="webSocketMessageProperty"><see cref="WebSocketMessageProperty" /> object.</param>
		public static implicit operator ClrObject(WebSocketMessageProperty webSocketMessageProperty)
		{
			return (webSocketMessageProperty != null) ? webSocketMessageProperty._WebSocketMessageProperty.AsClrObject() : default(ClrObject);
		}


		/// <summary>
		/// Gets the web socket context.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/system.servicemodel.channels.websocketmessageproperty.websocketcontext(v=vs.110).aspx">MSDN</a>.</para>
		/// </summary>
		[DispId(0)]
		public VallaRel.Net.WebSockets.WebSocketContext WebSocketContext
		{
			get { return _WebSocketMessageProperty.WebSocketContext; }
		}


		/// <summary>
		/// Gets the sub protocol.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/system.servicemodel.channels.websocketmessageproperty.subprotocol(v=vs.110).aspx">MSDN</a>.</para>
		/// </summary>
		[DispId(1)]
		public string SubProtocol
		{
			get { return _WebSocketMessageProperty.SubProtocol; }
		}


		/// <summary>
		/// Gets or sets the message type.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/system.servicemodel.channels.websocketmessageproperty.messagetype(v=vs.110).aspx">MSDN</a>.</para>
		/// </summary>
		[DispId(2)]
		public System.Net.WebSockets.WebSocketMessageType MessageType
		{
			get { return _WebSocketMessageProperty.MessageType; }
			// Assignment goes straight to the framework property, which applies its own checks on
			// the value.
			set { _WebSocketMessageProperty.MessageType = value; }
		}


		/// <summary>
		/// Gets the websocket opening handshake properties.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/system.servicemodel.channels.websocketmessageproperty.openinghandshakeproperties(v=vs.110).aspx">MSDN</a>.</para>
		/// </summary>
		[DispId(3)]
		public GenericReadOnlyDictionary OpeningHandshakeProperties
		{
			// The framework dictionary is wrapped on every read, so each access yields a new
			// wrapper over the same underlying dictionary.
			get { return _WebSocketMessageProperty.OpeningHandshakeProperties.Wrap<GenericReadOnlyDictionary>(); }
		}



		/// <summary>
		/// The ToString method returns a CorString that represents the current ClrObject.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/zdee4b7y(v=vs.110).aspx">MSDN</a>.</para>
		/// </summary>
		/// <returns>A ClrString that represents the current ClrObject.</returns>
		[DispId(4)]
		public override string ToString()
		{
			return _WebSocketMessageProperty.ToString();
		}


		/// <summary>
		/// The Equals method determines whether the specified object is equal to the current object.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/8fkdh7sz(v=vs.110).aspx">MSDN</a>.</para>
		/// </summary>
		/// <param name="obj">The object to compare with the current object.</param>
		/// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
		[DispId(5)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument so equality compares framework objects rather than wrapper
			// instances.
			return _WebSocketMessageProperty.Equals(ClrUtils.UnwrapObject(obj));
		}


		/// <summary>
		/// The Equals method determines whether the specified object is equal to the current object.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/8fkdh7sz(v=vs.110).aspx">MSDN</a>.</para>
		/// </summary>
		/// <param name="obj">The object to compare with the current object.</param>
		/// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
		[DispId(6)]
		public bool Equals(ClrObject obj)
		{
			return _WebSocketMessageProperty.Equals(ClrUtils.UnwrapObject(obj));
		}


		/// <summary>
		/// The GetHashCode method serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures such as a hash table.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/473e4764(v=vs.110).aspx">MSDN</a>.</para>
		/// </summary>
		/// <returns>A hash code for the current Object.</returns>
		[DispId(7)]
		public override int GetHashCode()
		{
			return _WebSocketMessageProperty.GetHashCode();
		}


		/// <summary>
		/// The GetType method gets the runtime Type of the current instance.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/zabwt2ca(v=vs.110).aspx">MSDN</a>.</para>
		/// </summary>
		/// <returns>The exact runtime Type of the current instance.</returns>
		[DispId(8)]
		public new Type GetType()
		{
			// Hides object.GetType and reports the framework type.
			return _WebSocketMessageProperty.GetType();
		}


		/// <summary>
		/// The GetType method gets the runtime Type of the wrapped object.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/zabwt2ca.aspx?cs-save-lang=1&cs-lang=csharp#Anchor_5">MSDN</a>.</para>
		/// </summary>
		/// <returns>The exact runtime Type of the current instance.</returns>
		[DispId(9)]
		public Type GetWrappedType()
		{
			// base.GetType gives the wrapper class, bypassing the hiding member above.
			return base.GetType();
		}


		/// <summary>
		/// Unwraps this instance and returns the underlying Clr <see cref="WebSocketMessageProperty" />.
		/// </summary>
		/// <returns>Clr object of type <see cref="WebSocketMessageProperty" />.</returns>
		[DispId(10)]
		public object Unwrap()
		{
			return _WebSocketMessageProperty;
		}


		/// <summary>
		/// Returns the underlying Clr object pointer.
		/// </summary>
		/// <returns>Pointer to the Clr object.</returns>
		[DispId(11)]
		public IntPtr AsPointer()
		{
			return _WebSocketMessageProperty.AsPointer();
		}


		/// <summary>
		/// Converts the Clr object to a wrapped <see cref="ClrObject" /> object.
		/// </summary>
		/// <returns><see cref="ClrObject" /> object.</returns>
		[DispId(12)]
		public ClrObject AsClrObject()
		{
			return _WebSocketMessageProperty.AsClrObject();
		}



	}
}
