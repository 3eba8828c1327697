/*
 * Wraps a System.IdentityModel.Metadata.RoleDescriptor, the library's base type for metadata
 * roles, behind IClrObject members with fixed COM dispatch IDs. The only constructor adopts an
 * existing descriptor, so wrappers come from the implicit conversions or from code that already
 * holds one. Null converts to null in every direction. The collection properties are read-only
 * here and return ClrUtils wrappers over the descriptor's own collections. ErrorUrl, Organization
 * and ValidUntil read and write the descriptor directly or through casts.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IdentityModel;
using System.IdentityModel.Claims;
using System.IdentityModel.Metadata;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.Runtime.InteropServices;
using System.Security.Cryptography.Xml;
using System.ServiceModel;
using System.ServiceModel.Security.Tokens;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Collections.Generic;

namespace VallaRel.IdentityModel.Metadata
{
	public class RoleDescriptor : IClrObject
	{
		/// <summary>
		/// The adopted descriptor. It is set once in the constructor and never replaced.
		/// </summary>
		private System.IdentityModel.Metadata.RoleDescriptor _RoleDescriptor;

		/// <summary>
		/// There is no null check. Wrapping null yields an object whose property reads throw
		/// NullReferenceException.
		/// </summary>
		public RoleDescriptor(System.IdentityModel.Metadata.RoleDescriptor roleDescriptor)
		{
			_RoleDescriptor = roleDescriptor;
		}

		public static implicit operator RoleDescriptor(System.IdentityModel.Metadata.RoleDescriptor roleDescriptor)
		{
			if (roleDescriptor != null)
			{
				return new RoleDescriptor(roleDescriptor);
			}

			return null;
		}
		public static implicit operator System.IdentityModel.Metadata.RoleDescriptor(RoleDescriptor roleDescriptor)
		{
			if (roleDescriptor != null)
			{
				return roleDescriptor._RoleDescriptor;
			}
			return null;
		}
		/// <summary>
		/// A non-null ClrObject is unwrapped by ClrUtils.UnwrapObject and cast to the system
		/// RoleDescriptor before it is adopted.
		/// </summary>
		public static implicit operator RoleDescriptor(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
			{

				return new RoleDescriptor((System.IdentityModel.Metadata.RoleDescriptor)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(RoleDescriptor roleDescriptor)
		{
			if (roleDescriptor != null) 
			{
				return VallaRel.Common.ClrUtils.AsClrObject(roleDescriptor._RoleDescriptor);
			}

			return null;
		}
		/// <summary>
		/// Contacts, Keys and ProtocolsSupported have no setter, so callers change the contents of
		/// the returned collection instead of replacing it. Each read calls ClrUtils.Wrap again.
		/// </summary>
		[DispId(0)]public VallaRel.Collections.Generic.GenericICollection Contacts
		{
			get 
			{ 
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(this._RoleDescriptor.Contacts);
			} 
		}
		/// <summary>
		/// Both directions cast between Uri and System.Uri, so the descriptor always stores a
		/// System.Uri.
		/// </summary>
		[DispId(1)]public Uri ErrorUrl
		{
			get 
			{ 
				return (Uri)this._RoleDescriptor.ErrorUrl;
			} 
			set
			{ 
				this._RoleDescriptor.ErrorUrl = (System.Uri)value;
			} 
		}
		[DispId(2)]public VallaRel.Collections.Generic.GenericICollection Keys
		{
			get 
			{ 
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(this._RoleDescriptor.Keys);
			} 
		}
		[DispId(3)]public Organization Organization
		{
			get 
			{ 
				return (Organization)this._RoleDescriptor.Organization;
			} 
			set
			{ 
				this._RoleDescriptor.Organization = (System.IdentityModel.Metadata.Organization)value;
			} 
		}
		[DispId(4)]public VallaRel.Collections.Generic.GenericICollection ProtocolsSupported
		{
			get 
			{ 
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(this._RoleDescriptor.ProtocolsSupported);
			} 
		}
		[DispId(5)]public System.DateTime ValidUntil
		{
			get 
			{ 
				return this._RoleDescriptor.ValidUntil;
			} 
			set
			{ 
				this._RoleDescriptor.ValidUntil = value;
			} 
		}
		[DispId(6)]public override string ToString()
		{
			return this._RoleDescriptor.ToString();
		}
		/// <summary>
		/// Unwraps obj before comparing, so a wrapper and the descriptor it holds are judged by the
		/// descriptor's own Equals.
		/// </summary>
		[DispId(7)]public override bool Equals(object obj)
		{
			return this._RoleDescriptor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(8)]public bool Equals(ClrObject obj)
		{
			return this._RoleDescriptor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(9)]public override int GetHashCode()
		{
			return this._RoleDescriptor.GetHashCode();
		}
		/// <summary>
		/// Reports the inner descriptor's type. GetWrappedType below returns this wrapper's own
		/// runtime type through base.GetType().
		/// </summary>
		[DispId(10)]public new Type GetType()
		{
			return (Type)_RoleDescriptor.GetType();
		}
		[DispId(11)]public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[DispId(12)]public object Unwrap()
		{
			return _RoleDescriptor;
		}
		[DispId(13)]public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_RoleDescriptor);
		}
		[DispId(14)]public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_RoleDescriptor);
		}
	}
}
