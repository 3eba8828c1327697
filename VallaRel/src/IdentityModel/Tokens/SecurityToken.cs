/*
 * Exposes a System.IdentityModel security token to COM clients, with most members forwarding
 * straight to the held token. The generic CreateKeyIdentifierClause family instead goes through
 * _instance, a ClrObject made by AsClrObject on first use and cached, so the type argument can
 * arrive at run time as a Type. Implicit operators convert between the wrapper, the raw token and
 * ClrObject, each mapping null to null.
 */
using System;
using System.Runtime.InteropServices;
using ComAlias = System.Runtime.InteropServices.ComAliasNameAttribute;
using System.IdentityModel.Tokens;

using VallaRel.Common;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.IdentityModel.Tokens
{	
	/// <summary>
	/// Represents a security token.
	/// </summary>
	[Guid("16ACB29D-D589-4F42-AC6D-6B4A05698A51")]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId(ClrInfo.ProgIdPrefix + "SecurityToken")]
	public class SecurityToken : IClrObject
	{
		[DispId(0)]
		public string Id
		{ 
			get { return _SecurityToken.Id; }
		}

		[DispId(1)]
		[return: ComAlias("VallaRel.Collections.ObjectModel.GenericReadOnlyCollection")]
		public GenericReadOnlyCollection SecurityKeys
		{ 
			get { return ClrUtils.Wrap<GenericReadOnlyCollection>(_SecurityToken.SecurityKeys); }
		}

		[DispId(2)]
		public System.DateTime ValidFrom
		{ 
			get { return _SecurityToken.ValidFrom; }
		}

		[DispId(3)]
		public System.DateTime ValidTo
		{ 
			get { return _SecurityToken.ValidTo; }
		}

		[DispId(4)]
		public bool CanCreateKeyIdentifierClause(Type T)
		{ 
			// The target method is generic in CLR terms, so it is invoked by name on _instance
			// with T packed into a type array as the generic argument; for example passing
			// typeof(X) calls CanCreateKeyIdentifierClause<X>() on the token.
			return _instance.InvokeGenericMethod<bool>("CanCreateKeyIdentifierClause", 
				ClrUtils.CreateTypeArray(T));
		}

		[DispId(5)]
		public object CreateKeyIdentifierClause(Type T)
		{ 
			return _instance.InvokeGenericMethod<object>("CreateKeyIdentifierClause", 
				ClrUtils.CreateTypeArray(T));
		}

		[DispId(6)]
		[return: ComAlias("System.Object")]
		public ClrObject CreateKeyIdentifierClause_(Type T)
		{ 
			return _instance.InvokeGenericMethod<ClrObject>("CreateKeyIdentifierClause",
				ClrUtils.CreateTypeArray(T), (TypeArray)null);
		}

		[DispId(7)]
		public bool MatchesKeyIdentifierClause(SecurityKeyIdentifierClause keyIdentifierClause)
		{ 
			return _SecurityToken.MatchesKeyIdentifierClause(keyIdentifierClause);
		}

		[DispId(8)]
		[return: ComAlias("VallaRel.IdentityModel.Tokens.SecurityKey")]
		public SecurityKey ResolveKeyIdentifierClause(SecurityKeyIdentifierClause keyIdentifierClause)
		{ 
			return _SecurityToken.ResolveKeyIdentifierClause(keyIdentifierClause);
		}

		[DispId(9)]
		public override string ToString()
		{ 
			return _SecurityToken.ToString();
		}

		[DispId(10)]
		public override bool Equals(object obj)
		{ 
			// The argument is unwrapped first, so passing another wrapper compares the two
			// underlying tokens rather than the wrapper objects.
			return _SecurityToken.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(11)]
		public bool Equals(ClrObject obj)
		{ 
			return _SecurityToken.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
		public override int GetHashCode()
		{ 
			return _SecurityToken.GetHashCode();
		}

		[DispId(13)]
		[return: ComAlias("System.Type")]
		public new Type GetType()
		{ 
			return _SecurityToken.GetType();
		}

		[DispId(14)]
		[return: ComAlias("System.Type")]
		public Type GetWrappedType()
		{ 
			// GetType is hidden with new above, so base.GetType reaches Object.GetType and returns
			// this wrapper's own runtime type, not the token's.
			return base.GetType();
		}

		[DispId(15)]
		[return: ComAlias("System.Object")]
		public object Unwrap()
		{ 
			return _SecurityToken;
		}

		[DispId(16)]
		[return: ComAlias("System.IntPtr")]
		public IntPtr AsPointer()
		{ 
			return ClrUtils.AsPointer(_SecurityToken);
		}

		[DispId(17)]
		[return: ComAlias("System.Object")]
		public ClrObject AsClrObject()
		{ 
			return ClrUtils.AsClrObject(_SecurityToken);
		}

		private System.IdentityModel.Tokens.SecurityToken _SecurityToken;
		public SecurityToken(System.IdentityModel.Tokens.SecurityToken securityToken)
		{ 
			_SecurityToken = securityToken;
		}

		public static implicit operator SecurityToken(System.IdentityModel.Tokens.SecurityToken securityToken)
		{ 
			if (securityToken != null)
				return new SecurityToken(securityToken);
			return null;
		}

		public static implicit operator System.IdentityModel.Tokens.SecurityToken(SecurityToken securityToken)
		{ 
			if (securityToken != null)
				return securityToken._SecurityToken;
			return null;
		}

		public static implicit operator SecurityToken(ClrObject rObject)
		{ 
			// The unwrapped object is cast directly, so a ClrObject holding anything other than a
			// security token throws InvalidCastException here.
			if (rObject != null)
				return new SecurityToken((System.IdentityModel.Tokens.SecurityToken)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(SecurityToken securityToken)
		{ 
			if (securityToken != null)
				return ClrUtils.AsClrObject(securityToken._SecurityToken);
			return null;
		}

		private ClrObject _Instance;

		/// <summary>
		/// Represents the object this class is wrapping as a ClrObject.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		internal ClrObject _instance
		{
			get
			{
				if (_Instance == null)
					_Instance = AsClrObject();
				return _Instance;
			}
		}
	}
}
