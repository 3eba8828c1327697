/*
 * Gives COM clients the framework's chunked cookie handler through a wrapper that holds one
 * framework instance and forwards every property and method to it. Instances come from the
 * constructors or from implicit conversions, which map to and from the framework type and
 * ClrObject and turn null into null. Arguments and results such as ByteArray, HttpContext and
 * GenericNullable cross between wrapper and framework types through implicit conversions or
 * ClrUtils calls. The IClrObject members return the inner object as itself, as a pointer or as a
 * ClrObject.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IdentityModel.Services;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.Web;

namespace VallaRel.IdentityModel.Services
{
	/// <summary>
	/// The Guid is the fixed class id used for COM registration. Each member below has its own
	/// DispId, so COM callers reach overloads such as Delete and Read by distinct ids. Renumbering
	/// them changes what late-bound callers bind to.
	/// </summary>
	[Guid("a88f7cd0-3f9b-4b28-afcb-60c05542e7c8")]
	[ComVisible(true)]
	public class ChunkedCookieHandler : IClrObject
	{
		/// <summary>
		/// Every member dereferences this handler, so a wrapper built over null throws
		/// NullReferenceException on its first use.
		/// </summary>
		private System.IdentityModel.Services.ChunkedCookieHandler _ChunkedCookieHandler;

		public ChunkedCookieHandler(System.IdentityModel.Services.ChunkedCookieHandler chunkedCookieHandler)
		{
			_ChunkedCookieHandler = chunkedCookieHandler;
		}

		/// <summary>
		/// Creates a framework handler with its default chunk size, the same value that
		/// ChunkedCookieHandlerHelper.DefaultChunkSize reports.
		/// </summary>
		public ChunkedCookieHandler()
		{
			_ChunkedCookieHandler = new System.IdentityModel.Services.ChunkedCookieHandler();
		}

		/// <summary>
		/// The framework constructor rejects a chunkSize below MinimumChunkSize. After construction
		/// the size is fixed, and ChunkSize below only reads it back.
		/// </summary>
		public ChunkedCookieHandler(System.Int32 chunkSize)
		{
			_ChunkedCookieHandler = new System.IdentityModel.Services.ChunkedCookieHandler(chunkSize);
		}

		/// <summary>
		/// Turns a CookieHandler wrapper into this type by unwrapping it through ClrUtils and
		/// reusing the wrapping constructor. AsCookieHandler goes the other way.
		/// </summary>
		public ChunkedCookieHandler(CookieHandler cookiehandler)
			: this(ClrUtils.UnWrap<System.IdentityModel.Services.ChunkedCookieHandler>(cookiehandler))
		{

		}

		/// <summary>
		/// Null converts to null instead of to a wrapper over null, so this conversion never yields
		/// a wrapper whose members would fail.
		/// </summary>
		public static implicit operator ChunkedCookieHandler(System.IdentityModel.Services.ChunkedCookieHandler chunkedCookieHandler)
		{
			if (chunkedCookieHandler != null)
				return new ChunkedCookieHandler(chunkedCookieHandler);
			else
				return null;
		}

		public static implicit operator System.IdentityModel.Services.ChunkedCookieHandler(ChunkedCookieHandler chunkedCookieHandler)
		{
			if (chunkedCookieHandler != null)
				return chunkedCookieHandler._ChunkedCookieHandler;
			else
				return null;
		}

		/// <summary>
		/// The unwrapped object is cast to the framework type, so a ClrObject that holds any other
		/// type throws InvalidCastException here.
		/// </summary>
		public static implicit operator ChunkedCookieHandler(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
				return new ChunkedCookieHandler((System.IdentityModel.Services.ChunkedCookieHandler)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}

		public static implicit operator ClrObject(ChunkedCookieHandler chunkedCookieHandler)
		{
			if (chunkedCookieHandler != null)
				return ClrUtils.AsClrObject(chunkedCookieHandler._ChunkedCookieHandler);
			else
				return null;
		}

		[DispId(0)]
		public System.Int32 ChunkSize
		{
			get
			{
				return _ChunkedCookieHandler.ChunkSize;
			}
		}

		[DispId(1)]
		public System.String Domain
		{
			get
			{
				return _ChunkedCookieHandler.Domain;
			}
			set
			{
				_ChunkedCookieHandler.Domain = value;
			}
		}

		[DispId(2)]
		public System.Boolean HideFromClientScript
		{
			get
			{
				return _ChunkedCookieHandler.HideFromClientScript;
			}
			set
			{
				_ChunkedCookieHandler.HideFromClientScript = value;
			}
		}

		[DispId(3)]
		public System.String Name
		{
			get
			{
				return _ChunkedCookieHandler.Name;
			}
			set
			{
				_ChunkedCookieHandler.Name = value;
			}
		}

		[DispId(4)]
		public System.String Path
		{
			get
			{
				return _ChunkedCookieHandler.Path;
			}
			set
			{
				_ChunkedCookieHandler.Path = value;
			}
		}

		/// <summary>
		/// The TimeSpan? lifetime crosses COM as a GenericNullable. The getter wraps it through
		/// ClrUtils, and the setter unwraps it back to Nullable&lt;TimeSpan&gt;.
		/// </summary>
		[DispId(5)]
		public GenericNullable PersistentSessionLifetime
		{
			get
			{
				return ClrUtils.Wrap<GenericNullable>(_ChunkedCookieHandler.PersistentSessionLifetime);
			}
			set
			{
				_ChunkedCookieHandler.PersistentSessionLifetime = ClrUtils.UnWrap<System.Nullable<System.TimeSpan>>(value);
			}
		}

		[DispId(6)]
		public System.Boolean RequireSsl
		{
			get
			{
				return _ChunkedCookieHandler.RequireSsl;
			}
			set
			{
				_ChunkedCookieHandler.RequireSsl = value;
			}
		}

		[DispId(7)]
		public void Delete()
		{
			_ChunkedCookieHandler.Delete();
		}

		[DispId(8)]
		public void Delete(System.String name)
		{
			_ChunkedCookieHandler.Delete(name);
		}

		/// <summary>
		/// The VallaRel HttpContext argument reaches the framework call through an implicit
		/// conversion to the type the framework method takes.
		/// </summary>
		[DispId(9)]
		public void Delete(HttpContext context)
		{
			_ChunkedCookieHandler.Delete(context);
		}

		[DispId(10)]
		public void Delete(System.String name, HttpContext context)
		{
			_ChunkedCookieHandler.Delete(name, context);
		}

		[DispId(11)]
		public void Delete(System.String name, System.String path, System.String domain, HttpContext context)
		{
			_ChunkedCookieHandler.Delete(name, path, domain, context);
		}

		/// <summary>
		/// The framework's byte[] result becomes a ByteArray through an implicit conversion.
		/// Overloads without a name or context leave those to the framework handler, which uses its
		/// Name and the current request.
		/// </summary>
		[DispId(12)]
		public ByteArray Read()
		{
			return _ChunkedCookieHandler.Read();
		}

		[DispId(13)]
		public ByteArray Read(System.String name)
		{
			return _ChunkedCookieHandler.Read(name);
		}

		[DispId(14)]
		public ByteArray Read(HttpContext context)
		{
			return _ChunkedCookieHandler.Read(context);
		}

		[DispId(15)]
		public ByteArray Read(System.String name, HttpContext context)
		{
			return _ChunkedCookieHandler.Read(name, context);
		}

		/// <summary>
		/// Each Write overload passes value through an implicit ByteArray-to-byte[] conversion. The
		/// widest overload below lets a caller set path, domain, SSL and script visibility for one
		/// call instead of through the properties.
		/// </summary>
		[DispId(16)]
		public void Write(ByteArray value, System.Boolean isPersistent, System.DateTime tokenExpirationTime)
		{
			_ChunkedCookieHandler.Write(value, isPersistent, tokenExpirationTime);
		}

		[DispId(17)]
		public void Write(ByteArray value, System.String name, System.DateTime expirationTime)
		{
			_ChunkedCookieHandler.Write(value, name, expirationTime);
		}

		[DispId(18)]
		public void Write(ByteArray value, System.String name, System.DateTime expirationTime, HttpContext context)
		{
			_ChunkedCookieHandler.Write(value, name, expirationTime, context);
		}

		[DispId(19)]
		public void Write(ByteArray value, System.String name, System.String path, System.String domain, System.DateTime expirationTime, System.Boolean requiresSsl, System.Boolean hideFromClientScript, HttpContext context)
		{
			_ChunkedCookieHandler.Write(value, name, path, domain, expirationTime, requiresSsl, hideFromClientScript, context);
		}

		[DispId(20)]
		public System.String MatchCookiePath(Uri baseUri, Uri targetUri)
		{
			return _ChunkedCookieHandler.MatchCookiePath(baseUri, targetUri);
		}

		[DispId(21)]
		public override System.String ToString()
		{
			return _ChunkedCookieHandler.ToString();
		}

		/// <summary>
		/// The argument is unwrapped before comparing, so a wrapper and a raw framework object are
		/// both accepted. GetHashCode delegates to the same inner handler, which keeps it in line
		/// with Equals.
		/// </summary>
		[DispId(22)]
		public override bool Equals(object obj)
		{
			return _ChunkedCookieHandler.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(23)]
		public bool Equals(ClrObject obj)
		{
			return _ChunkedCookieHandler.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(24)]
		public override int GetHashCode()
		{
			return _ChunkedCookieHandler.GetHashCode();
		}

		/// <summary>
		/// Returns the same inner handler under the base CookieHandler wrapper. The CookieHandler
		/// constructor above reverses this.
		/// </summary>
		[DispId(25)]
		public CookieHandler AsCookieHandler()
		{
			return ClrUtils.Wrap<CookieHandler>(_ChunkedCookieHandler);
		}

		#region IClrObject members

		/// <summary>
		/// Reports the inner framework object's type, hiding object.GetType. GetWrappedType below
		/// calls object.GetType on this instance and so reports the wrapper class.
		/// </summary>
		[DispId(26)]
		public Type GetType()
		{
			return _ChunkedCookieHandler.GetType();
		}

		[DispId(27)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the inner instance itself, so changes made through it also show through this
		/// wrapper.
		/// </summary>
		[DispId(28)]
		public object Unwrap()
		{
			return _ChunkedCookieHandler;
		}

		[DispId(29)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ChunkedCookieHandler);
		}

		[DispId(30)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ChunkedCookieHandler);
		}

		#endregion
	}
}
