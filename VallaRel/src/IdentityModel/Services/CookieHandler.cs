/*
 * Exposes a framework cookie handler to COM clients by holding one instance and forwarding its
 * properties and its Delete, Read, Write and path-matching calls to it. Implicit conversions move
 * between the wrapper, the framework type and the generic ClrObject handle, mapping null to null
 * in each direction. Byte payloads travel as ByteArray and request contexts as the library's
 * HttpContext, and each is converted implicitly at the forwarded call.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IdentityModel.Services;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Web;

namespace VallaRel.IdentityModel.Services
{
	/// <summary>
	/// COM-visible wrapper around the framework CookieHandler base class; all members forward to
	/// the wrapped instance.
	/// </summary>
	[global::System.CLSCompliant(false)]
	[Guid("ff2cd24d-927d-4aa7-a431-0c39a56734e8")]
	[ComVisible(true)]
	public class CookieHandler : IClrObject
	{
		/// <summary>
		/// The single wrapped handler. The constructor stores it without a null check, so each
		/// forwarding member dereferences it and a wrapper built over null fails on first use.
		/// </summary>
		private System.IdentityModel.Services.CookieHandler _CookieHandler;

		/// <summary>
		/// No parameterless constructor exists because the wrapped base class cannot be created
		/// directly; wrap an existing handler.
		/// </summary>
		public CookieHandler(System.IdentityModel.Services.CookieHandler cookieHandler)
		{
			_CookieHandler = cookieHandler;
		}

		/// <summary>
		/// Each conversion allocates a fresh wrapper, so converting one handler twice yields two
		/// distinct wrapper references; Equals compares the wrapped handlers instead.
		/// </summary>
		public static implicit operator CookieHandler(System.IdentityModel.Services.CookieHandler cookieHandler)
		{
			if (cookieHandler != null)
				return new CookieHandler(cookieHandler);
			else
				return null;
		}

		/// <summary>
		/// Returns the stored handler itself, so changes made through either side affect the same
		/// object.
		/// </summary>
		public static implicit operator System.IdentityModel.Services.CookieHandler(CookieHandler cookieHandler)
		{
			if (cookieHandler != null)
				return cookieHandler._CookieHandler;
			else
				return null;
		}

		/// <summary>
		/// Throws InvalidCastException if the unwrapped object is not a CookieHandler.
		/// </summary>
		public static implicit operator CookieHandler(ClrObject rObject)
		{
			// Casting null to ClrObject selects ClrObject's own inequality operator for the test;
			// a null handle yields a null wrapper instead of reaching the unwrap and cast.
			if (rObject != (ClrObject)null)
				return new CookieHandler((System.IdentityModel.Services.CookieHandler)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}

		/// <summary>
		/// Wraps the inner handler rather than this wrapper, so the resulting handle unwraps
		/// straight to the framework object.
		/// </summary>
		public static implicit operator ClrObject(CookieHandler cookieHandler)
		{
			if (cookieHandler != null)
				return ClrUtils.AsClrObject(cookieHandler._CookieHandler);
			else
				return null;
		}

		[DispId(0)]
		public System.String Domain
		{
			get
			{
				return _CookieHandler.Domain;
			}
			set
			{
				_CookieHandler.Domain = value;
			}
		}

		[DispId(1)]
		public System.Boolean HideFromClientScript
		{
			get
			{
				return _CookieHandler.HideFromClientScript;
			}
			set
			{
				_CookieHandler.HideFromClientScript = value;
			}
		}

		[DispId(2)]
		public System.String Name
		{
			get
			{
				return _CookieHandler.Name;
			}
			set
			{
				_CookieHandler.Name = value;
			}
		}

		[DispId(3)]
		public System.String Path
		{
			get
			{
				return _CookieHandler.Path;
			}
			set
			{
				_CookieHandler.Path = value;
			}
		}

		/// <summary>
		/// The nullable TimeSpan is carried as GenericNullable across COM; empty means unset.
		/// </summary>
		[DispId(4)]
		public GenericNullable PersistentSessionLifetime
		{
			get
			{
				// Wrap turns a TimeSpan or null into the COM-friendly holder, and UnWrap in the
				// setter turns it back into a nullable TimeSpan.
				return ClrUtils.Wrap<GenericNullable>(_CookieHandler.PersistentSessionLifetime);
			}
			set
			{
				_CookieHandler.PersistentSessionLifetime = ClrUtils.UnWrap<System.Nullable<System.TimeSpan>>(value);
			}
		}

		[DispId(5)]
		public System.Boolean RequireSsl
		{
			get
			{
				return _CookieHandler.RequireSsl;
			}
			set
			{
				_CookieHandler.RequireSsl = value;
			}
		}

		/// <summary>
		/// DispIds are numbered per class and differ from ChunkedCookieHandler's, so script code
		/// must not reuse IDs between the two.
		/// </summary>
		[DispId(6)]
		public void Delete()
		{
			_CookieHandler.Delete();
		}

		/// <summary>
		/// Each overload carries its own DispId because late-bound COM callers pick a member by its
		/// ID, not by its parameter types.
		/// </summary>
		[DispId(7)]
		public void Delete(System.String name)
		{
			_CookieHandler.Delete(name);
		}

		[DispId(8)]
		public void Delete(HttpContext context)
		{
			// The library HttpContext is converted implicitly to the framework context type at
			// this call, as in every overload that takes a context.
			_CookieHandler.Delete(context);
		}

		[DispId(9)]
		public void Delete(System.String name, HttpContext context)
		{
			_CookieHandler.Delete(name, context);
		}

		[DispId(10)]
		public void Delete(System.String name, System.String path, System.String domain, HttpContext context)
		{
			_CookieHandler.Delete(name, path, domain, context);
		}

		[DispId(11)]
		public ByteArray Read()
		{
			// The framework returns a byte array, which is converted implicitly to ByteArray on
			// return; the Write overloads convert ByteArray back the other way.
			return _CookieHandler.Read();
		}

		[DispId(12)]
		public ByteArray Read(System.String name)
		{
			return _CookieHandler.Read(name);
		}

		[DispId(13)]
		public ByteArray Read(HttpContext context)
		{
			return _CookieHandler.Read(context);
		}

		[DispId(14)]
		public ByteArray Read(System.String name, HttpContext context)
		{
			return _CookieHandler.Read(name, context);
		}

		[DispId(15)]
		public void Write(ByteArray value, System.Boolean isPersistent, System.DateTime tokenExpirationTime)
		{
			_CookieHandler.Write(value, isPersistent, tokenExpirationTime);
		}

		[DispId(16)]
		public void Write(ByteArray value, string name, System.DateTime expirationTime)
		{
			_CookieHandler.Write(value, name, expirationTime);
		}

		[DispId(17)]
		public void Write(ByteArray value, System.String name, System.DateTime expirationTime, HttpContext context)
		{
			_CookieHandler.Write(value, name, expirationTime, context);
		}

		[DispId(18)]
		public void Write(ByteArray value, System.String name, System.String path, System.String domain, System.DateTime expirationTime, System.Boolean requiresSsl, System.Boolean hideFromClientScript, HttpContext context)
		{
			_CookieHandler.Write(value, name, path, domain, expirationTime, requiresSsl, hideFromClientScript, context);
		}

		[DispId(19)]
		public System.String MatchCookiePath(Uri baseUri, Uri targetUri)
		{
			return _CookieHandler.MatchCookiePath(baseUri, targetUri);
		}

		[DispId(20)]
		public override System.String ToString()
		{
			// Reports the wrapped handler's text, so COM callers see the framework object's string
			// rather than the wrapper's.
			return _CookieHandler.ToString();
		}

		[DispId(21)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped so two wrappers over one handler compare equal.
			return _CookieHandler.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(22)]
		public bool Equals(ClrObject obj)
		{
			return _CookieHandler.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(23)]
		public override int GetHashCode()
		{
			// Hashes the wrapped handler, so wrappers that compare equal through Equals also share
			// a hash code.
			return _CookieHandler.GetHashCode();
		}

		#region IClrObject members

		/// <summary>
		/// Hides object.GetType rather than overriding it, so a call through a variable typed as
		/// object still reports the wrapper's type, while this member reports the wrapped handler's
		/// type.
		/// </summary>
		[DispId(24)]
		public Type GetType()
		{
			return _CookieHandler.GetType();
		}

		[DispId(25)]
		public Type GetWrappedType()
		{
			// base.GetType reaches object.GetType and therefore returns this wrapper class's own
			// runtime type.
			return base.GetType();
		}

		[DispId(26)]
		public object Unwrap()
		{
			// Hands back the same inner handler that the implicit conversion to the framework type
			// returns.
			return _CookieHandler;
		}

		[DispId(27)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_CookieHandler);
		}

		[DispId(28)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_CookieHandler);
		}

		#endregion
	}
}
