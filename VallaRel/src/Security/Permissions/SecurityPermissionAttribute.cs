/*
 * Wraps one System.Security.Permissions.SecurityPermissionAttribute for late-bound callers. The
 * attribute's state is a single SecurityPermissionFlag value plus the Unrestricted and Action
 * settings. Flags reads or writes the whole value, while each bool property reads or writes one
 * bit of it inside the framework attribute. CreatePermission turns that state into a
 * SecurityPermission wrapped as IPermission, so the properties must be set before it is called.
 * Values cross the boundary through ClrUtils, and the implicit operators map null to null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Security;
using System.Security.Permissions;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Security.Permissions
{
	//
	// CLR Platform Namesapce member: VallaRel.Security.Permissions.SecurityPermissionAttribute
	// Exposes <System.Security.Permissions.SecurityPermissionAttribute> to <VBA, DCOM>.
	public class SecurityPermissionAttribute : IClrObject
	{
		/// <summary>
		/// The one attribute every member reads or writes. The conversion to the framework type
		/// hands out this same reference, so changes made through the setters are seen through it.
		/// </summary>
		private System.Security.Permissions.SecurityPermissionAttribute _SecurityPermissionAttribute;

		public SecurityPermissionAttribute(System.Security.Permissions.SecurityPermissionAttribute securityPermissionAttribute)
		{
			_SecurityPermissionAttribute = securityPermissionAttribute;
		}

		/// <summary>
		/// Starts from the given SecurityAction, with every flag bit clear until it is set through
		/// Flags or a bool property.
		/// </summary>
		public SecurityPermissionAttribute(System.Security.Permissions.SecurityAction action)
		{
			_SecurityPermissionAttribute = new System.Security.Permissions.SecurityPermissionAttribute(action);
		}

		/// <summary>
		/// Chains to the wrapping constructor, passing what ClrUtils.UnWrap returns for the
		/// framework SecurityPermissionAttribute type.
		/// </summary>
		public SecurityPermissionAttribute(CodeAccessSecurityAttribute codeaccesssecurityattribute)
			: this(ClrUtils.UnWrap<System.Security.Permissions.SecurityPermissionAttribute>(codeaccesssecurityattribute))
		{
		}

		public static implicit operator SecurityPermissionAttribute(System.Security.Permissions.SecurityPermissionAttribute securityPermissionAttribute)
		{
			return securityPermissionAttribute != null ? new SecurityPermissionAttribute(securityPermissionAttribute) : null;
		}

		public static implicit operator System.Security.Permissions.SecurityPermissionAttribute(SecurityPermissionAttribute securityPermissionAttribute)
		{
			return securityPermissionAttribute?._SecurityPermissionAttribute;
		}

		public static implicit operator SecurityPermissionAttribute(ClrObject rObject)
		{
			// The cast throws InvalidCastException when the unwrapped object is not a
			// SecurityPermissionAttribute.
			return rObject != null ? new SecurityPermissionAttribute((System.Security.Permissions.SecurityPermissionAttribute)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(SecurityPermissionAttribute securityPermissionAttribute)
		{
			return securityPermissionAttribute != null ? ClrUtils.AsClrObject(securityPermissionAttribute._SecurityPermissionAttribute) : null;
		}

		/// <summary>
		/// Flags and the bool properties share one value in the framework attribute. Example: with
		/// Flags = Execution, setting UnmanagedCode = true leaves Flags = Execution |
		/// UnmanagedCode, and Execution still reads true. Setting Execution = false then clears
		/// only that bit.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public System.Security.Permissions.SecurityPermissionFlag Flags 
		{
			get { return _SecurityPermissionAttribute.Flags; }
			set { _SecurityPermissionAttribute.Flags = value; }
		}

		/// <summary>
		/// Assertion through BindingRedirects each map to the SecurityPermissionFlag member of the
		/// same name. A getter returns true whenever that bit is set, whatever other bits Flags
		/// holds.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public bool Assertion
		{
			get { return _SecurityPermissionAttribute.Assertion; }
			set { _SecurityPermissionAttribute.Assertion = value; }
		}

		/// <summary>
		/// Setting false clears this bit alone and keeps any other bit that was set earlier through
		/// Flags or the sibling properties.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public bool UnmanagedCode
		{
			get { return _SecurityPermissionAttribute.UnmanagedCode; }
			set { _SecurityPermissionAttribute.UnmanagedCode = value; }
		}

		[System.Runtime.InteropServices.DispId(3)]
		public bool SkipVerification
		{
			get { return _SecurityPermissionAttribute.SkipVerification; }
			set { _SecurityPermissionAttribute.SkipVerification = value; }
		}

		[System.Runtime.InteropServices.DispId(4)]
		public bool Execution
		{
			get { return _SecurityPermissionAttribute.Execution; }
			set { _SecurityPermissionAttribute.Execution = value; }
		}

		[System.Runtime.InteropServices.DispId(5)]
		public bool ControlThread
		{
			get { return _SecurityPermissionAttribute.ControlThread; }
			set { _SecurityPermissionAttribute.ControlThread = value; }
		}

		[System.Runtime.InteropServices.DispId(6)]
		public bool ControlEvidence
		{
			get { return _SecurityPermissionAttribute.ControlEvidence; }
			set { _SecurityPermissionAttribute.ControlEvidence = value; }
		}

		[System.Runtime.InteropServices.DispId(7)]
		public bool ControlPolicy
		{
			get { return _SecurityPermissionAttribute.ControlPolicy; }
			set { _SecurityPermissionAttribute.ControlPolicy = value; }
		}

		/// <summary>
		/// Assigning the same value twice leaves Flags unchanged, since setting a bit that is
		/// already set, or clearing one that is already clear, has no effect.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public bool SerializationFormatter
		{
			get { return _SecurityPermissionAttribute.SerializationFormatter; }
			set { _SecurityPermissionAttribute.SerializationFormatter = value; }
		}

		[System.Runtime.InteropServices.DispId(9)]
		public bool ControlDomainPolicy
		{
			get { return _SecurityPermissionAttribute.ControlDomainPolicy; }
			set { _SecurityPermissionAttribute.ControlDomainPolicy = value; }
		}

		[System.Runtime.InteropServices.DispId(10)]
		public bool ControlPrincipal
		{
			get { return _SecurityPermissionAttribute.ControlPrincipal; }
			set { _SecurityPermissionAttribute.ControlPrincipal = value; }
		}

		[System.Runtime.InteropServices.DispId(11)]
		public bool ControlAppDomain
		{
			get { return _SecurityPermissionAttribute.ControlAppDomain; }
			set { _SecurityPermissionAttribute.ControlAppDomain = value; }
		}

		[System.Runtime.InteropServices.DispId(12)]
		public bool RemotingConfiguration
		{
			get { return _SecurityPermissionAttribute.RemotingConfiguration; }
			set { _SecurityPermissionAttribute.RemotingConfiguration = value; }
		}

		[System.Runtime.InteropServices.DispId(13)]
		public bool Infrastructure
		{
			get { return _SecurityPermissionAttribute.Infrastructure; }
			set { _SecurityPermissionAttribute.Infrastructure = value; }
		}

		/// <summary>
		/// AllFlags includes this bit and every bit above it, so Flags = AllFlags makes each of
		/// these getters return true.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public bool BindingRedirects
		{
			get { return _SecurityPermissionAttribute.BindingRedirects; }
			set { _SecurityPermissionAttribute.BindingRedirects = value; }
		}

		/// <summary>
		/// Holds the SecurityAction from the constructor, which this setter can still change before
		/// a permission is created.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public System.Security.Permissions.SecurityAction Action
		{
			get { return _SecurityPermissionAttribute.Action; }
			set { _SecurityPermissionAttribute.Action = value; }
		}

		/// <summary>
		/// Stored apart from Flags. When it is true, the framework's CreatePermission yields an
		/// unrestricted permission whatever bits Flags holds.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public bool Unrestricted
		{
			get { return _SecurityPermissionAttribute.Unrestricted; }
			set { _SecurityPermissionAttribute.Unrestricted = value; }
		}

		[System.Runtime.InteropServices.DispId(17)]
		public object TypeId
		{
			get
			{
				return _SecurityPermissionAttribute.TypeId;
			}
		}

		/// <summary>
		/// Returns the same value as TypeId, passed through ClrUtils.AsClrObject for callers that
		/// need a ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public ClrObject TypeId_
		{
			get
			{
				return ClrUtils.AsClrObject(_SecurityPermissionAttribute.TypeId);
			}
		}

		/// <summary>
		/// Reads Flags and Unrestricted at call time into a new SecurityPermission, so later
		/// property changes do not reach a permission that has already been created.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public IPermission CreatePermission()
		{
			return ClrUtils.Wrap<IPermission>(_SecurityPermissionAttribute.CreatePermission());
		}

		/// <summary>
		/// Equality is decided by the inner attribute, after the argument passes through
		/// ClrUtils.UnwrapObject. GetHashCode delegates in the same way.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public override bool Equals(object obj)
		{
			return _SecurityPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(21)]
		public bool Equals(ClrObject obj)
		{
			return _SecurityPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(22)]
		public override int GetHashCode()
		{
			return _SecurityPermissionAttribute.GetHashCode();
		}

		/// <summary>
		/// Both Match overloads follow the unwrap-then-delegate pattern used by Equals.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public bool Match(object obj)
		{
			return _SecurityPermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(24)]
		public bool Match(ClrObject obj)
		{
			return _SecurityPermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(25)]
		public bool IsDefaultAttribute()
		{
			return _SecurityPermissionAttribute.IsDefaultAttribute();
		}

		[System.Runtime.InteropServices.DispId(26)]
		public override string ToString()
		{
			return _SecurityPermissionAttribute.ToString();
		}

		/// <summary>
		/// Hands the same inner attribute to ClrUtils.Wrap, typed as the base attribute class.
		/// AsIAttribute does the same for the attribute interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]
		public CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute()
		{
			return ClrUtils.Wrap<CodeAccessSecurityAttribute>(_SecurityPermissionAttribute);
		}

		[System.Runtime.InteropServices.DispId(28)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_SecurityPermissionAttribute);
		}

		/// <summary>
		/// Hides the non-virtual object.GetType and reports the inner framework type. A call
		/// through an object reference, like GetWrappedType, gives the wrapper's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public Type GetType()
		{
			return _SecurityPermissionAttribute.GetType();
		}

		[System.Runtime.InteropServices.DispId(30)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the field itself, the same reference that the implicit conversion to the
		/// framework type yields.
		/// </summary>
		[System.Runtime.InteropServices.DispId(31)]
		public object Unwrap()
		{
			return _SecurityPermissionAttribute;
		}

		[System.Runtime.InteropServices.DispId(32)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SecurityPermissionAttribute);
		}

		/// <summary>
		/// Unlike the implicit conversion to ClrObject, this method is called on an existing
		/// wrapper and has no null branch.
		/// </summary>
		[System.Runtime.InteropServices.DispId(33)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SecurityPermissionAttribute);
		}
	}
}
