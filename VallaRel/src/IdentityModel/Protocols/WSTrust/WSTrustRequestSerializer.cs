/*
 * Wraps a System.IdentityModel WS-Trust request serializer so that callers using this library's
 * wrapper types, including late-bound COM clients that dispatch by DispId, can read, write, create
 * and validate RequestSecurityToken messages. Each instance holds one System serializer, and the
 * members forward to it: arguments are cast to their System types on the way in, and results are
 * cast back to wrapper types on the way out. Implicit conversions link the wrapper, the System
 * object and ClrObject, and each of them returns null for a null input.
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
	public class WSTrustRequestSerializer : IClrObject
	{
		private System.IdentityModel.Protocols.WSTrust.WSTrustRequestSerializer _WSTrustRequestSerializer;

		/// <summary>
		/// Stores the given serializer as it is, with no null check, so a wrapper built from null
		/// throws NullReferenceException on its first forwarded call.
		/// </summary>
		public WSTrustRequestSerializer(System.IdentityModel.Protocols.WSTrust.WSTrustRequestSerializer wSTrustRequestSerializer)
		{
			_WSTrustRequestSerializer = wSTrustRequestSerializer;
		}

		/// <summary>
		/// Creates a new wrapper on each conversion, so converting one System serializer twice
		/// gives two distinct wrappers over the same object.
		/// </summary>
		public static implicit operator WSTrustRequestSerializer(System.IdentityModel.Protocols.WSTrust.WSTrustRequestSerializer wSTrustRequestSerializer)
		{
			if (wSTrustRequestSerializer != null)
			{
				return new WSTrustRequestSerializer(wSTrustRequestSerializer);
			}

			return null;
		}

		/// <summary>
		/// Returns the held instance itself, so the wrapper and the result share one serializer.
		/// </summary>
		public static implicit operator System.IdentityModel.Protocols.WSTrust.WSTrustRequestSerializer(WSTrustRequestSerializer wSTrustRequestSerializer)
		{
			if (wSTrustRequestSerializer != null)
			{
				return wSTrustRequestSerializer._WSTrustRequestSerializer;
			}

			return null;
		}

		/// <summary>
		/// Passes the ClrObject through ClrUtils.UnwrapObject and casts the result to the System
		/// serializer type; the cast throws InvalidCastException if the unwrapped object is of
		/// another type.
		/// </summary>
		public static implicit operator WSTrustRequestSerializer(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new WSTrustRequestSerializer((System.IdentityModel.Protocols.WSTrust.WSTrustRequestSerializer)ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(WSTrustRequestSerializer wSTrustRequestSerializer)
		{
			if (wSTrustRequestSerializer != null)
			{
				return ClrUtils.AsClrObject(wSTrustRequestSerializer._WSTrustRequestSerializer);
			}

			return null;
		}

		/// <summary>
		/// The DispId values number the members from 0 to 17 in declaration order, and these ids
		/// are what late-bound COM callers invoke. Inserting or reordering members means
		/// renumbering them, which breaks any client that holds the old ids.
		/// </summary>
		[DispId(0)]
		public RequestSecurityToken ReadXml(Xml.XmlReader reader, WSTrustSerializationContext context)
		{
			return (RequestSecurityToken)_WSTrustRequestSerializer.ReadXml((System.Xml.XmlReader)reader, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)context);
		}

		[DispId(1)]
		public void ReadXmlElement(Xml.XmlReader reader, RequestSecurityToken requestSecurityToken, WSTrustSerializationContext context)
		{
			_WSTrustRequestSerializer.ReadXmlElement((System.Xml.XmlReader)reader, (System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)requestSecurityToken, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)context);
		}

		[DispId(2)]
		public void WriteKnownRequestElement(RequestSecurityToken requestSecurityToken, Xml.XmlWriter writer, WSTrustSerializationContext context)
		{
			_WSTrustRequestSerializer.WriteKnownRequestElement((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)requestSecurityToken, (System.Xml.XmlWriter)writer, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)context);
		}

		[DispId(3)]
		public void WriteXml(RequestSecurityToken request, Xml.XmlWriter writer, WSTrustSerializationContext context)
		{
			_WSTrustRequestSerializer.WriteXml((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)request, (System.Xml.XmlWriter)writer, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)context);
		}

		[DispId(4)]
		public void WriteXmlElement(Xml.XmlWriter writer, String elementName, Object elementValue, RequestSecurityToken requestSecurityToken, WSTrustSerializationContext context)
		{
			_WSTrustRequestSerializer.WriteXmlElement((System.Xml.XmlWriter)writer, (String)elementName, ClrUtils.UnwrapObject(elementValue), (System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)requestSecurityToken, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)context);
		}

		/// <summary>
		/// Does the same forwarding as the Object overload above. A ClrObject argument binds here
		/// as the more specific match, and both overloads send the value through
		/// ClrUtils.UnwrapObject before it reaches the System serializer.
		/// </summary>
		[DispId(5)]
		public void WriteXmlElement(Xml.XmlWriter writer, String elementName, ClrObject elementValue, RequestSecurityToken requestSecurityToken, WSTrustSerializationContext context)
		{
			_WSTrustRequestSerializer.WriteXmlElement((System.Xml.XmlWriter)writer, (String)elementName, ClrUtils.UnwrapObject(elementValue), (System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)requestSecurityToken, (System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)context);
		}

		[DispId(6)]
		public RequestSecurityToken CreateRequestSecurityToken()
		{
			return (RequestSecurityToken)_WSTrustRequestSerializer.CreateRequestSecurityToken();
		}

		[DispId(7)]
		public void Validate(RequestSecurityToken requestSecurityToken)
		{
			_WSTrustRequestSerializer.Validate((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)requestSecurityToken);
		}

		[DispId(8)]
		public bool CanRead(Xml.XmlReader reader)
		{
			return _WSTrustRequestSerializer.CanRead((System.Xml.XmlReader)reader);
		}

		[DispId(9)]
		public override string ToString()
		{
			return _WSTrustRequestSerializer.ToString();
		}

		[DispId(10)]
		public override bool Equals(Object obj)
		{
			return _WSTrustRequestSerializer.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(11)]
		public bool Equals(ClrObject obj)
		{
			return _WSTrustRequestSerializer.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
		public override int GetHashCode()
		{
			return _WSTrustRequestSerializer.GetHashCode();
		}

		/// <summary>
		/// Hides object.GetType with new and reports the type of the held serializer. A call made
		/// through an object-typed reference still reaches object.GetType and returns the wrapper's
		/// own type.
		/// </summary>
		[DispId(13)]
		public new Type GetType()
		{
			return (Type)_WSTrustRequestSerializer.GetType();
		}

		/// <summary>
		/// base.GetType() is object.GetType, so this returns the runtime type of the wrapper
		/// itself, which is the reverse of what GetType above reports.
		/// </summary>
		[DispId(14)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(15)]
		public Object Unwrap()
		{
			return _WSTrustRequestSerializer;
		}

		[DispId(16)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_WSTrustRequestSerializer);
		}

		[DispId(17)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_WSTrustRequestSerializer);
		}
	}
}
