/*
 * Wraps one System.Security.Permissions.RegistryPermissionAttribute so that late-bound callers can
 * read and set its registry path lists and its security action through members with fixed DispIds.
 * Every member forwards to the single inner field. Values cross the boundary through ClrUtils:
 * arguments are unwrapped before they reach the framework attribute, and framework results are
 * wrapped before they are returned. The four implicit operators move between this wrapper, the
 * framework type and ClrObject, and each of them maps null to null. Nothing is cached, so each
 * property read goes to the inner attribute.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Security;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Security.Permissions;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Security.Permissions
{
	//
	// CLR Platform Namesapce member: VallaRel.Security.Permissions.RegistryPermissionAttribute
	// Exposes <System.Security.Permissions.RegistryPermissionAttribute> to <VBA, DCOM>.
	public class RegistryPermissionAttribute : IClrObject
	{
		/// <summary>
		/// The one wrapped instance that every member reads or writes. The conversion to the
		/// framework type hands out this same reference, so a holder of that reference sees any
		/// later setter calls made through the wrapper.
		/// </summary>
		private System.Security.Permissions.RegistryPermissionAttribute _RegistryPermissionAttribute;

		/// <summary>
		/// Stores the argument without checking it. A wrapper built around null throws
		/// NullReferenceException from any member that touches the field.
		/// </summary>
		public RegistryPermissionAttribute(System.Security.Permissions.RegistryPermissionAttribute registryPermissionAttribute)
		{
			_RegistryPermissionAttribute = registryPermissionAttribute;
		}

		public RegistryPermissionAttribute(System.Security.Permissions.SecurityAction action)
		{
			_RegistryPermissionAttribute = new System.Security.Permissions.RegistryPermissionAttribute(action);
		}

		/// <summary>
		/// Accepts the base-class wrapper and chains to the wrapping constructor, passing what
		/// ClrUtils.UnWrap returns for the framework RegistryPermissionAttribute type.
		/// </summary>
		public RegistryPermissionAttribute(CodeAccessSecurityAttribute codeaccesssecurityattribute)
			: this(ClrUtils.UnWrap<System.Security.Permissions.RegistryPermissionAttribute>(codeaccesssecurityattribute))
		{
		}

		public static implicit operator RegistryPermissionAttribute(System.Security.Permissions.RegistryPermissionAttribute registryPermissionAttribute)
		{
			// Each conversion creates a new wrapper, so two wrappers can share one inner attribute
			// and see each other's changes.
			return registryPermissionAttribute != null ? new RegistryPermissionAttribute(registryPermissionAttribute) : null;
		}

		public static implicit operator System.Security.Permissions.RegistryPermissionAttribute(RegistryPermissionAttribute registryPermissionAttribute)
		{
			return registryPermissionAttribute?._RegistryPermissionAttribute;
		}

		public static implicit operator RegistryPermissionAttribute(ClrObject rObject)
		{
			// The cast throws InvalidCastException when the object unwrapped from the ClrObject is
			// not a RegistryPermissionAttribute.
			return rObject != null ? new RegistryPermissionAttribute((System.Security.Permissions.RegistryPermissionAttribute)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(RegistryPermissionAttribute registryPermissionAttribute)
		{
			return registryPermissionAttribute != null ? ClrUtils.AsClrObject(registryPermissionAttribute._RegistryPermissionAttribute) : null;
		}

		/// <summary>
		/// DispIds fix the number by which each member is dispatched, so renumbering changes which
		/// member a caller that binds by id reaches. Read, Write, Create and the access-control
		/// properties pass their path strings through unchanged, to be parsed by the framework
		/// attribute.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string Read 
		{
			get { return _RegistryPermissionAttribute.Read; }
			set { _RegistryPermissionAttribute.Read = value; }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public string Write
		{
			get { return _RegistryPermissionAttribute.Write; }
			set { _RegistryPermissionAttribute.Write = value; }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public string Create
		{
			get { return _RegistryPermissionAttribute.Create; }
			set { _RegistryPermissionAttribute.Create = value; }
		}

		[System.Runtime.InteropServices.DispId(3)]
		public string ViewAccessControl
		{
			get { return _RegistryPermissionAttribute.ViewAccessControl; }
			set { _RegistryPermissionAttribute.ViewAccessControl = value; }
		}

		[System.Runtime.InteropServices.DispId(4)]
		public string ChangeAccessControl
		{
			get { return _RegistryPermissionAttribute.ChangeAccessControl; }
			set { _RegistryPermissionAttribute.ChangeAccessControl = value; }
		}

		[System.Runtime.InteropServices.DispId(5)]
		public string ViewAndModify
		{
			get { return _RegistryPermissionAttribute.ViewAndModify; }
			set { _RegistryPermissionAttribute.ViewAndModify = value; }
		}

		/// <summary>
		/// Holds the SecurityAction given to the action constructor, and this setter can still
		/// change it afterwards.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public System.Security.Permissions.SecurityAction Action
		{
			get { return _RegistryPermissionAttribute.Action; }
			set { _RegistryPermissionAttribute.Action = value; }
		}

		[System.Runtime.InteropServices.DispId(7)]
		public bool Unrestricted
		{
			get { return _RegistryPermissionAttribute.Unrestricted; }
			set { _RegistryPermissionAttribute.Unrestricted = value; }
		}

		/// <summary>
		/// TypeId and TypeId_ return the same inner value. TypeId_ passes it through
		/// ClrUtils.AsClrObject for callers that need a ClrObject rather than a plain object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public object TypeId
		{
			get
			{
				return _RegistryPermissionAttribute.TypeId;
			}
		}

		[System.Runtime.InteropServices.DispId(9)]
		public ClrObject TypeId_
		{
			get
			{
				return ClrUtils.AsClrObject(_RegistryPermissionAttribute.TypeId);
			}
		}

		/// <summary>
		/// The framework builds the permission from the attribute's state at the moment of the
		/// call, so the path properties must be set first. The new permission is returned wrapped
		/// as IPermission.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public IPermission CreatePermission()
		{
			return ClrUtils.Wrap<IPermission>(_RegistryPermissionAttribute.CreatePermission());
		}

		/// <summary>
		/// Equality and hashing both defer to the inner attribute, and the argument is first passed
		/// through ClrUtils.UnwrapObject. Keep GetHashCode delegating in the same way so that the
		/// two stay consistent.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public override bool Equals(object obj)
		{
			return _RegistryPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// A ClrObject argument binds to this overload at compile time instead of Equals(object).
		/// Both overloads end in the same unwrap-and-compare step.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _RegistryPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(13)]
		public override int GetHashCode()
		{
			return _RegistryPermissionAttribute.GetHashCode();
		}

		/// <summary>
		/// Follows the same unwrap-then-delegate pattern as Equals, with the comparison decided by
		/// the inner attribute.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public bool Match(object obj)
		{
			return _RegistryPermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(15)]
		public bool Match(ClrObject obj)
		{
			return _RegistryPermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(16)]
		public bool IsDefaultAttribute()
		{
			return _RegistryPermissionAttribute.IsDefaultAttribute();
		}

		[System.Runtime.InteropServices.DispId(17)]
		public override string ToString()
		{
			return _RegistryPermissionAttribute.ToString();
		}

		/// <summary>
		/// Both As methods hand the same inner attribute to ClrUtils.Wrap under a different target
		/// type. The result is typed as the base attribute or as the attribute interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute()
		{
			return ClrUtils.Wrap<CodeAccessSecurityAttribute>(_RegistryPermissionAttribute);
		}

		[System.Runtime.InteropServices.DispId(19)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_RegistryPermissionAttribute);
		}

		/// <summary>
		/// Hides the non-virtual object.GetType. A call through this class reports the inner
		/// framework type. A call made through an object reference still returns the wrapper's
		/// type, which GetWrappedType also gives by way of base.GetType().
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public Type GetType()
		{
			return _RegistryPermissionAttribute.GetType();
		}

		[System.Runtime.InteropServices.DispId(21)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the field itself, the same reference that the implicit conversion to the
		/// framework type yields.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public object Unwrap()
		{
			return _RegistryPermissionAttribute;
		}

		[System.Runtime.InteropServices.DispId(23)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_RegistryPermissionAttribute);
		}

		/// <summary>
		/// AsPointer and AsClrObject both hand the inner attribute to ClrUtils, not this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_RegistryPermissionAttribute);
		}
	}
}
