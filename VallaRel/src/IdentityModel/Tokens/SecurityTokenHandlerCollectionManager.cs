/*
 * Wraps a System.IdentityModel SecurityTokenHandlerCollectionManager, which holds token handler
 * collections keyed by a usage string and carries a service name, for callers using this library's
 * wrapper types and COM dispatch ids. A manager is either wrapped as given or built from a service
 * name. Its count, service name, collection sequence and keyed lookup are forwarded to the held
 * object, with collections converted to wrapper types on the way out.
 */
using System;
using System.IdentityModel.Tokens;
using System.Runtime.InteropServices;
using System.Web;

using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.IdentityModel.Tokens;

namespace VallaRel.IdentityModel.Tokens
{
	public class SecurityTokenHandlerCollectionManager : IClrObject
	{
		private System.IdentityModel.Tokens.SecurityTokenHandlerCollectionManager _SecurityTokenHandlerCollectionManager;

		public SecurityTokenHandlerCollectionManager(System.IdentityModel.Tokens.SecurityTokenHandlerCollectionManager securityTokenHandlerCollectionManager)
		{
			_SecurityTokenHandlerCollectionManager = securityTokenHandlerCollectionManager;
		}

		/// <summary>
		/// Builds a new System manager from the service name, passing the string through unchanged.
		/// </summary>
		public SecurityTokenHandlerCollectionManager(String serviceName)
		{
			_SecurityTokenHandlerCollectionManager = new System.IdentityModel.Tokens.SecurityTokenHandlerCollectionManager((String)serviceName);
		}

		public static implicit operator SecurityTokenHandlerCollectionManager(System.IdentityModel.Tokens.SecurityTokenHandlerCollectionManager securityTokenHandlerCollectionManager)
		{
			if (securityTokenHandlerCollectionManager != null)
			{
				return new SecurityTokenHandlerCollectionManager(securityTokenHandlerCollectionManager);
			}

			return null;
		}

		public static implicit operator System.IdentityModel.Tokens.SecurityTokenHandlerCollectionManager(SecurityTokenHandlerCollectionManager securityTokenHandlerCollectionManager)
		{
			if (securityTokenHandlerCollectionManager != null)
			{
				return securityTokenHandlerCollectionManager._SecurityTokenHandlerCollectionManager;
			}

			return null;
		}

		/// <summary>
		/// Passes the ClrObject through ClrUtils.UnwrapObject and casts the result; an object that
		/// is not a System manager makes the cast throw InvalidCastException.
		/// </summary>
		public static implicit operator SecurityTokenHandlerCollectionManager(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new SecurityTokenHandlerCollectionManager((System.IdentityModel.Tokens.SecurityTokenHandlerCollectionManager)ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(SecurityTokenHandlerCollectionManager securityTokenHandlerCollectionManager)
		{
			if (securityTokenHandlerCollectionManager != null)
			{
				return ClrUtils.AsClrObject(securityTokenHandlerCollectionManager._SecurityTokenHandlerCollectionManager);
			}

			return null;
		}

		[DispId(0)]
		public Int32 Count
		{
			get
			{
				return (Int32)_SecurityTokenHandlerCollectionManager.Count;
			}
		}

		[DispId(1)]
		public String ServiceName
		{
			get
			{
				return (String)_SecurityTokenHandlerCollectionManager.ServiceName;
			}
		}

		/// <summary>
		/// Each read calls ClrUtils.Wrap again to present the System sequence of collections as a
		/// GenericIEnumerable.
		/// </summary>
		[DispId(2)]
		public GenericIEnumerable SecurityTokenHandlerCollections
		{
			get
			{
				return ClrUtils.Wrap<GenericIEnumerable>(_SecurityTokenHandlerCollectionManager.SecurityTokenHandlerCollections);
			}
		}

		/// <summary>
		/// Keyed by a usage string. The getter passes the key through and casts the System
		/// collection to the wrapper type. The setter casts the wrapper value back to the System
		/// collection before storing it on the held manager.
		/// </summary>
		[DispId(3)]
		public SecurityTokenHandlerCollection this[String usage]
		{
			get
			{
				return (SecurityTokenHandlerCollection)_SecurityTokenHandlerCollectionManager[usage];
			}
			set
			{
				_SecurityTokenHandlerCollectionManager[(String)usage] = (System.IdentityModel.Tokens.SecurityTokenHandlerCollection)value;
			}
		}

		/// <summary>
		/// Tests the held manager for a usage key, which lets a caller check a key before reading
		/// it through the indexer above.
		/// </summary>
		[DispId(4)]
		public bool ContainsKey(String usage)
		{
			return (bool)_SecurityTokenHandlerCollectionManager.ContainsKey((String)usage);
		}

		[DispId(5)]
		public override string ToString()
		{
			return _SecurityTokenHandlerCollectionManager.ToString();
		}

		[DispId(6)]
		public override bool Equals(Object obj)
		{
			return _SecurityTokenHandlerCollectionManager.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public bool Equals(ClrObject obj)
		{
			return _SecurityTokenHandlerCollectionManager.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public override int GetHashCode()
		{
			return _SecurityTokenHandlerCollectionManager.GetHashCode();
		}

		/// <summary>
		/// Hides object.GetType with new and reports the held manager's type; a call through an
		/// object-typed reference still returns the wrapper's own type.
		/// </summary>
		[DispId(9)]
		public new Type GetType()
		{
			return (Type)_SecurityTokenHandlerCollectionManager.GetType();
		}

		[DispId(10)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(11)]
		public Object Unwrap()
		{
			return _SecurityTokenHandlerCollectionManager;
		}

		[DispId(12)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SecurityTokenHandlerCollectionManager);
		}

		[DispId(13)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SecurityTokenHandlerCollectionManager);
		}
	}
}
