/*
 * Wraps a platform WS-Trust endpoint reference for dispatch callers, and adds a helper that parses
 * one from XML. Each wrapper holds one platform instance and forwards every member to it,
 * converting arguments and results between wrapper and platform types by cast. Implicit operators
 * turn platform objects and ClrObject handles into wrappers and back, mapping null to null.
 * EndpointReferenceHelper's results pass through that same operator.
 */
using System;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.IdentityModel;
using VallaRel.IdentityModel.Tokens;
using VallaRel.Xml;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Protocols.WSTrust
{	
	public class EndpointReference : IClrObject
	{		
		/// <summary>
		/// All members read through this platform object, so it must be non-null for any of them to
		/// work.
		/// </summary>
		private System.IdentityModel.Protocols.WSTrust.EndpointReference _EndpointReference;
		
		public EndpointReference(System.IdentityModel.Protocols.WSTrust.EndpointReference endpointReference)
		{
			_EndpointReference = endpointReference;
		}
		
		public EndpointReference(string uri)
		{
			_EndpointReference = new System.IdentityModel.Protocols.WSTrust.EndpointReference(uri);
		}
		
		/// <summary>
		/// Builds a fresh wrapper on each call, so converting the same platform object twice gives
		/// two distinct wrappers that still compare equal through Equals.
		/// </summary>
		public static implicit operator EndpointReference(System.IdentityModel.Protocols.WSTrust.EndpointReference endpointReference)
		{
			if(endpointReference != null)
			{
				return new EndpointReference(endpointReference);
			}
			
			return null;
		}
		
		public static implicit operator System.IdentityModel.Protocols.WSTrust.EndpointReference(EndpointReference endpointReference)
		{
			if(endpointReference != null)
			{
				return endpointReference._EndpointReference;
			}
			
			return null;
		}
		
		/// <summary>
		/// Casts what ClrUtils.UnwrapObject returns to the platform type; the cast throws
		/// InvalidCastException when the handle holds another kind of object.
		/// </summary>
		public static implicit operator EndpointReference(ClrObject rObject)
		{
			if(rObject != null)
			{
				return new EndpointReference((System.IdentityModel.Protocols.WSTrust.EndpointReference)ClrUtils.UnwrapObject(rObject));
			}
			
			return null;
		}
		
		public static implicit operator ClrObject(EndpointReference endpointReference)
		{
			if(endpointReference != null)
			{
				return ClrUtils.AsClrObject(endpointReference._EndpointReference);
			}
			
			return null;
		}
		
		/// <summary>
		/// DispId values are the identifiers late-bound callers bind to, so renumbering them
		/// changes which member a call reaches.
		/// </summary>
		[DispId(0)]
		public GenericCollection Details
		{
			get
			{
				return ClrUtils.Wrap<GenericCollection>(_EndpointReference.Details);
			}
		}
		
		[DispId(1)]
		public Uri Uri
		{
			get
			{
				return (Uri)_EndpointReference.Uri;
			}
		}
		
		[DispId(2)]
		public void WriteTo(XmlWriter writer)
		{
			_EndpointReference.WriteTo((System.Xml.XmlWriter)writer);
		}

		[DispId(3)]
		public override string ToString()
		{
			return _EndpointReference.ToString();
		}
		
		/// <summary>
		/// Equality is decided by the wrapped object's own Equals after the argument passes through
		/// ClrUtils.UnwrapObject, not by wrapper identity.
		/// </summary>
		[DispId(4)]
		public override bool Equals(object obj)
		{
			return _EndpointReference.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _EndpointReference.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public override int GetHashCode()
		{
			return _EndpointReference.GetHashCode();
		}
		
		[DispId(7)]
		public Type GetType()
		{
			return (Type)_EndpointReference.GetType();
		}

		#region IClrObject Members

		[DispId(8)]
		public Type GetWrappedType() 
		{
			return (Type) base.GetType();
		}

		[DispId(9)]
		public object Unwrap() 
		{
			return _EndpointReference;
		}
	
		[DispId(10)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._EndpointReference);
		}

		[DispId(11)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._EndpointReference);
		}
		#endregion
	}
	
	/// <summary>
	/// Exposes the platform's static ReadFrom as instance methods so parsing can be reached through
	/// dispatch.
	/// </summary>
	public class EndpointReferenceHelper
	{
		[DispId(0)]
		public EndpointReference ReadFrom(XmlReader reader)
		{
			return (EndpointReference)System.IdentityModel.Protocols.WSTrust.EndpointReference.ReadFrom((System.Xml.XmlReader)reader);
		}
		
		[DispId(1)]
		public EndpointReference ReadFrom(XmlDictionaryReader reader)
		{
			return (EndpointReference)System.IdentityModel.Protocols.WSTrust.EndpointReference.ReadFrom((System.Xml.XmlDictionaryReader)reader);
		}
	}
}
