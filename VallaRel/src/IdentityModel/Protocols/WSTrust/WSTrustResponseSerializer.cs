/*
 * Wraps a System.IdentityModel WS-Trust response serializer so that callers using this library's
 * wrapper types and COM dispatch ids can read, write, create and validate
 * RequestSecurityTokenResponse messages. It has the same shape as the request serializer wrapper
 * in this document: one held System serializer that the members forward to. Arguments are cast to
 * System types on the way in and results are cast back to wrapper types on the way out. Its
 * conversions to and from the System type and ClrObject each return null for a null input.
 */
using System;
using System.IdentityModel.Protocols.WSTrust;
using System.Runtime.InteropServices;
using System.Xml;

using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Xml;

namespace VallaRel.IdentityModel.Protocols.WSTrust
{
	public class WSTrustResponseSerializer : IClrObject
	{
		private System.IdentityModel.Protocols.WSTrust.WSTrustResponseSerializer _WSTrustResponseSerializer;

		public WSTrustResponseSerializer(System.IdentityModel.Protocols.WSTrust.WSTrustResponseSerializer wSTrustResponseSerializer)
		{
			_WSTrustResponseSerializer = wSTrustResponseSerializer;
		}

		public static implicit operator WSTrustResponseSerializer(System.IdentityModel.Protocols.WSTrust.WSTrustResponseSerializer wSTrustResponseSerializer)
		{
			if (wSTrustResponseSerializer != null)
			{
				return new WSTrustResponseSerializer(wSTrustResponseSerializer);
			}

			return null;
		}

		public static implicit operator System.IdentityModel.Protocols.WSTrust.WSTrustResponseSerializer(WSTrustResponseSerializer wSTrustResponseSerializer)
		{
			if (wSTrustResponseSerializer != null)
			{
				return wSTrustResponseSerializer._WSTrustResponseSerializer;
			}

			return null;
		}

		/// <summary>
		/// Passes the ClrObject through ClrUtils.UnwrapObject and then casts; an unwrapped object
		/// of another type makes the cast throw InvalidCastException.
		/// </summary>
		public static implicit operator WSTrustResponseSerializer(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new WSTrustResponseSerializer((System.IdentityModel.Protocols.WSTrust.WSTrustResponseSerializer)ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		/// <summary>
		/// Converts the held serializer, not the wrapper, through ClrUtils.AsClrObject, which
		/// matches what AsClrObject at the end of the class returns.
		/// </summary>
		public static implicit operator ClrObject(WSTrustResponseSerializer wSTrustResponseSerializer)
		{
			if (wSTrustResponseSerializer != null)
			{
				return ClrUtils.AsClrObject(wSTrustResponseSerializer._WSTrustResponseSerializer);
			}

			return null;
		}

		[DispId(0)]
		public RequestSecurityTokenResponse ReadXml(Xml.XmlReader reader, WSTrustSerializationContext context)
		{
			return (RequestSecurityTokenResponse)_WSTrustResponseSerializer.ReadXml((System.Xml.XmlReader)reader, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)context);
		}

		[DispId(1)]
		public void ReadXmlElement(Xml.XmlReader reader, RequestSecurityTokenResponse requestSecurityTokenResponse, WSTrustSerializationContext context)
		{
			_WSTrustResponseSerializer.ReadXmlElement((System.Xml.XmlReader)reader, (System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)requestSecurityTokenResponse, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)context);
		}

		[DispId(2)]
		public void WriteKnownResponseElement(RequestSecurityTokenResponse requestSecurityTokenResponse, Xml.XmlWriter writer, WSTrustSerializationContext context)
		{
			_WSTrustResponseSerializer.WriteKnownResponseElement((System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)requestSecurityTokenResponse, (System.Xml.XmlWriter)writer, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)context);
		}

		[DispId(3)]
		public void WriteXml(RequestSecurityTokenResponse response, Xml.XmlWriter writer, WSTrustSerializationContext context)
		{
			_WSTrustResponseSerializer.WriteXml((System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)response, (System.Xml.XmlWriter)writer, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)context);
		}

		/// <summary>
		/// Object overload. The value passes through ClrUtils.UnwrapObject, so either a wrapper or
		/// a plain CLR value can be given. A ClrObject argument binds to the overload below
		/// instead, as the closer match.
		/// </summary>
		[DispId(4)]
		public void WriteXmlElement(Xml.XmlWriter writer, String elementName, Object elementValue, RequestSecurityTokenResponse requestSecurityTokenResponse, WSTrustSerializationContext context)
		{
			_WSTrustResponseSerializer.WriteXmlElement((System.Xml.XmlWriter)writer, (String)elementName, ClrUtils.UnwrapObject(elementValue), (System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)requestSecurityTokenResponse, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)context);
		}

		[DispId(5)]
		public void WriteXmlElement(Xml.XmlWriter writer, String elementName, ClrObject elementValue, RequestSecurityTokenResponse requestSecurityTokenResponse, WSTrustSerializationContext context)
		{
			_WSTrustResponseSerializer.WriteXmlElement((System.Xml.XmlWriter)writer, (String)elementName, ClrUtils.UnwrapObject(elementValue), (System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)requestSecurityTokenResponse, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)context);
		}

		/// <summary>
		/// Asks the System serializer for a new response instance and casts it to the wrapper type;
		/// it is the response counterpart of CreateRequestSecurityToken in the request wrapper.
		/// </summary>
		[DispId(6)]
		public RequestSecurityTokenResponse CreateInstance()
		{
			return (RequestSecurityTokenResponse)_WSTrustResponseSerializer.CreateInstance();
		}

		/// <summary>
		/// Forwards validation to the System serializer. Nothing here catches, so any exception it
		/// throws reaches the caller unchanged.
		/// </summary>
		[DispId(7)]
		public void Validate(RequestSecurityTokenResponse requestSecurityTokenResponse)
		{
			_WSTrustResponseSerializer.Validate((System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse)requestSecurityTokenResponse);
		}

		/// <summary>
		/// Converts the reader to System.Xml.XmlReader and returns the System serializer's answer
		/// without change.
		/// </summary>
		[DispId(8)]
		public bool CanRead(Xml.XmlReader reader)
		{
			return _WSTrustResponseSerializer.CanRead((System.Xml.XmlReader)reader);
		}

		[DispId(9)]
		public override string ToString()
		{
			return _WSTrustResponseSerializer.ToString();
		}

		/// <summary>
		/// Compares the held serializer with whatever ClrUtils.UnwrapObject yields for the
		/// argument, so the result comes from the held object rather than from the wrapper.
		/// </summary>
		[DispId(10)]
		public override bool Equals(Object obj)
		{
			return _WSTrustResponseSerializer.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(11)]
		public bool Equals(ClrObject obj)
		{
			return _WSTrustResponseSerializer.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Comes from the held serializer, as Equals does, so two wrappers over one serializer hash
		/// alike.
		/// </summary>
		[DispId(12)]
		public override int GetHashCode()
		{
			return _WSTrustResponseSerializer.GetHashCode();
		}

		[DispId(13)]
		public new Type GetType()
		{
			return (Type)_WSTrustResponseSerializer.GetType();
		}

		/// <summary>
		/// Returns the runtime type of the wrapper, because base.GetType() is object.GetType, while
		/// GetType above reports the held serializer's type.
		/// </summary>
		[DispId(14)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(15)]
		public Object Unwrap()
		{
			return _WSTrustResponseSerializer;
		}

		[DispId(16)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_WSTrustResponseSerializer);
		}

		[DispId(17)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_WSTrustResponseSerializer);
		}
	}
}
