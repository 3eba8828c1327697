/*
 * Wraps a System.IdentityModel WSTrustSerializationContext, the context that the serializer
 * wrappers in this document take on their read and write calls. It exposes the context's token
 * resolvers and handler collection manager as read-write properties, plus a read-only handler
 * collection. It can wrap an existing context, or build a new one from nothing, from a handler
 * collection manager, or from that manager plus two resolvers. The properties read and write the
 * one held System context, so a change made here is seen by any code that holds that same context.
 */
using System;
using System.IdentityModel.Protocols.WSTrust;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IdentityModel.Tokens;

namespace VallaRel.IdentityModel.Protocols.WSTrust
{
	public class WSTrustSerializationContext : IClrObject
	{
		/// <summary>
		/// Holds the context that the members read and write; every constructor except the first
		/// builds it afresh.
		/// </summary>
		private System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext _WSTrustSerializationContext;

		public WSTrustSerializationContext(System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext wSTrustSerializationContext)
		{
			_WSTrustSerializationContext = wSTrustSerializationContext;
		}

		/// <summary>
		/// Builds a new System context with its parameterless constructor, so its initial settings
		/// are whatever that constructor gives.
		/// </summary>
		public WSTrustSerializationContext()
		{
			_WSTrustSerializationContext = new System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext();
		}

		public WSTrustSerializationContext(SecurityTokenHandlerCollectionManager securityTokenHandlerCollectionManager)
		{
			_WSTrustSerializationContext = new System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext((System.IdentityModel.Tokens.SecurityTokenHandlerCollectionManager)securityTokenHandlerCollectionManager);
		}

		/// <summary>
		/// Casts each argument from its wrapper type to the System type before the System
		/// constructor sees it, in the order manager, resolver, use-key resolver.
		/// </summary>
		public WSTrustSerializationContext(SecurityTokenHandlerCollectionManager securityTokenHandlerCollectionManager, SecurityTokenResolver securityTokenResolver, SecurityTokenResolver useKeyTokenResolver)
		{
			_WSTrustSerializationContext = new System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext((System.IdentityModel.Tokens.SecurityTokenHandlerCollectionManager)securityTokenHandlerCollectionManager, (System.IdentityModel.Selectors.SecurityTokenResolver)securityTokenResolver, (System.IdentityModel.Selectors.SecurityTokenResolver)useKeyTokenResolver);
		}

		public static implicit operator WSTrustSerializationContext(System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext wSTrustSerializationContext)
		{
			if (wSTrustSerializationContext != null)
			{
				return new WSTrustSerializationContext(wSTrustSerializationContext);
			}

			return null;
		}

		public static implicit operator System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext(WSTrustSerializationContext wSTrustSerializationContext)
		{
			if (wSTrustSerializationContext != null)
			{
				return wSTrustSerializationContext._WSTrustSerializationContext;
			}

			return null;
		}

		/// <summary>
		/// Passes the ClrObject through ClrUtils.UnwrapObject and then casts to the System context;
		/// an object of another type makes the cast throw InvalidCastException.
		/// </summary>
		public static implicit operator WSTrustSerializationContext(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new WSTrustSerializationContext((System.IdentityModel.Protocols.WSTrust.WSTrustSerializationContext)ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(WSTrustSerializationContext wSTrustSerializationContext)
		{
			if (wSTrustSerializationContext != null)
			{
				return ClrUtils.AsClrObject(wSTrustSerializationContext._WSTrustSerializationContext);
			}

			return null;
		}

		/// <summary>
		/// The getter and setter both go straight to the held context. Because the conversion to
		/// the System type hands over that same held context, a resolver set here is on the object
		/// that a serializer receives when this wrapper is passed to it.
		/// </summary>
		[DispId(0)]
		public SecurityTokenResolver TokenResolver
		{
			get
			{
				return (SecurityTokenResolver)_WSTrustSerializationContext.TokenResolver;
			}
			set
			{
				_WSTrustSerializationContext.TokenResolver = (System.IdentityModel.Selectors.SecurityTokenResolver)value;
			}
		}

		[DispId(1)]
		public SecurityTokenResolver UseKeyTokenResolver
		{
			get
			{
				return (SecurityTokenResolver)_WSTrustSerializationContext.UseKeyTokenResolver;
			}
			set
			{
				_WSTrustSerializationContext.UseKeyTokenResolver = (System.IdentityModel.Selectors.SecurityTokenResolver)value;
			}
		}

		[DispId(2)]
		public SecurityTokenHandlerCollectionManager SecurityTokenHandlerCollectionManager
		{
			get
			{
				return (SecurityTokenHandlerCollectionManager)_WSTrustSerializationContext.SecurityTokenHandlerCollectionManager;
			}
			set
			{
				_WSTrustSerializationContext.SecurityTokenHandlerCollectionManager = (System.IdentityModel.Tokens.SecurityTokenHandlerCollectionManager)value;
			}
		}

		/// <summary>
		/// Read-only here, since no setter is exposed; each read casts the System handler
		/// collection to the wrapper type.
		/// </summary>
		[DispId(3)]
		public SecurityTokenHandlerCollection SecurityTokenHandlers
		{
			get
			{
				return (SecurityTokenHandlerCollection)_WSTrustSerializationContext.SecurityTokenHandlers;
			}
		}

		[DispId(4)]
		public override string ToString()
		{
			return _WSTrustSerializationContext.ToString();
		}

		[DispId(5)]
		public override bool Equals(Object obj)
		{
			return _WSTrustSerializationContext.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public bool Equals(ClrObject obj)
		{
			return _WSTrustSerializationContext.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public override int GetHashCode()
		{
			return _WSTrustSerializationContext.GetHashCode();
		}

		[DispId(8)]
		public new Type GetType()
		{
			return (Type)_WSTrustSerializationContext.GetType();
		}

		[DispId(9)]
		public Type GetWrappedType()
		{
			// Returns the wrapper's own runtime type through object.GetType, unlike GetType above,
			// which reports the held context's type.
			return (Type)base.GetType();
		}

		[DispId(10)]
		public Object Unwrap()
		{
			return _WSTrustSerializationContext;
		}

		[DispId(11)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_WSTrustSerializationContext);
		}

		[DispId(12)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_WSTrustSerializationContext);
		}
	}
}
