/*
 * Wraps one System.IdentityModel.Configuration.IdentityModelCaches object so it can be used
 * through IClrObject, with every member given a DispId and forwarding to the single instance in
 * _IdentityModelCaches. Implicit conversions move between the wrapper, the raw library type and
 * ClrObject, and each maps null to null rather than to an empty wrapper. The two cache properties
 * pass values straight through, relying on implicit conversions between the VallaRel token cache
 * types and the library types.
 */
using System;
using System.IdentityModel;
using System.IdentityModel.Configuration;
using System.IdentityModel.Protocols.WSTrust;
using System.IdentityModel.Metadata;
using System.IdentityModel.Selectors;
using System.IdentityModel.Claims;
using System.IdentityModel.Tokens;
using System.Speech.Recognition;
using System.Speech.Synthesis;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Messaging;
using VallaRel.Net;
using VallaRel.Printing;
using VallaRel.IdentityModel.Tokens;

namespace VallaRel.IdentityModel.Configuration
{
	public class IdentityModelCaches: IClrObject
	{
		/// <summary>
		/// The one wrapped instance; every member reads or writes through it, so two wrappers built
		/// around the same instance see each other's cache changes.
		/// </summary>
		private System.IdentityModel.Configuration.IdentityModelCaches _IdentityModelCaches;

		/// <summary>
		/// Stores the given reference without copying it, so changes made through the raw object
		/// and through this wrapper are visible to both.
		/// </summary>
		public IdentityModelCaches(System.IdentityModel.Configuration.IdentityModelCaches identityModelCaches)
		{
			_IdentityModelCaches = identityModelCaches;
		}

		/// <summary>
		/// Creates a fresh library caches object for callers that have none to wrap.
		/// </summary>
		public IdentityModelCaches()
		{
			_IdentityModelCaches = new System.IdentityModel.Configuration.IdentityModelCaches();
		}


		public static implicit operator IdentityModelCaches(System.IdentityModel.Configuration.IdentityModelCaches identityModelCaches)
		{
			// A null source gives a null wrapper, so conversions can be chained without creating
			// wrappers around nothing.
			return (identityModelCaches != null) ? new IdentityModelCaches(identityModelCaches) : null;
		}

		public static implicit operator System.IdentityModel.Configuration.IdentityModelCaches(IdentityModelCaches identityModelCaches)
		{
			// Hands back the same underlying instance, not a copy.
			return (identityModelCaches != null) ? identityModelCaches._IdentityModelCaches : null;
		}

		public static implicit operator IdentityModelCaches(ClrObject rObject)
		{
			// The unwrapped value is cast directly, so a ClrObject holding any other type makes
			// this conversion throw InvalidCastException.
			return (rObject != (ClrObject)null) ? new IdentityModelCaches((System.IdentityModel.Configuration.IdentityModelCaches)rObject.UnwrapObject()) : null;
		}

		public static implicit operator ClrObject(IdentityModelCaches identityModelCaches)
		{
			// Builds the ClrObject from the underlying library object, not from this wrapper.
			return (identityModelCaches != null) ? identityModelCaches._IdentityModelCaches.AsClrObject() : null;
		}

		[DispId(0)]
		public VallaRel.IdentityModel.Tokens.TokenReplayCache TokenReplayCache { get { return _IdentityModelCaches.TokenReplayCache; } set { _IdentityModelCaches.TokenReplayCache = value; } }

		[DispId(1)]
		public VallaRel.IdentityModel.Tokens.SessionSecurityTokenCache SessionSecurityTokenCache { get { return _IdentityModelCaches.SessionSecurityTokenCache; } set { _IdentityModelCaches.SessionSecurityTokenCache = value; } }

		[DispId(2)]
		public override String ToString() { return _IdentityModelCaches.ToString(); }

		/// <summary>
		/// The argument is passed through UnwrapObject before the underlying Equals is called.
		/// </summary>
		[DispId(3)]
		public override bool Equals(object obj) { return _IdentityModelCaches.Equals(obj.UnwrapObject()); }

		[DispId(4)]
		public bool Equals(ClrObject obj) { return _IdentityModelCaches.Equals(obj.UnwrapObject()); }

		[DispId(5)]
		public override int GetHashCode() { return _IdentityModelCaches.GetHashCode(); }

		/// <summary>
		/// Reports the library type of the wrapped object, while GetWrappedType below returns this
		/// wrapper class's own type through base.GetType.
		/// </summary>
		[DispId(6)]
		public new Type GetType() { return _IdentityModelCaches.GetType(); }

		[DispId(7)]
		public Type GetWrappedType() { return base.GetType(); }

		[DispId(8)]
		public object Unwrap() { return _IdentityModelCaches; }

		[DispId(9)]
		public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_IdentityModelCaches); }

		[DispId(10)]
		public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_IdentityModelCaches); }

	}
}
