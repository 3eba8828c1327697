/*
 * Wraps a System.Messaging.MessageQueuePermissionAttribute so it can be built and read through the
 * IClrObject surface. One framework attribute sits in a private field. Each property and method
 * forwards to it, and ClrUtils converts arguments on the way in and results on the way out.
 * Implicit operators convert between this wrapper, the framework type and ClrObject, with null
 * mapping to null. CreatePermission reads whatever values the setters have already written to the
 * held attribute.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Messaging
{
	public class MessageQueuePermissionAttribute : IClrObject		{
		
		/// <summary>
		/// Held by reference, so a setter here changes the attribute for every other holder of the
		/// same object. The storing constructor does not check for null, so a wrapper built around
		/// null throws NullReferenceException on first member access.
		/// </summary>
		private System.Messaging.MessageQueuePermissionAttribute	_MessageQueuePermissionAttribute;
		public MessageQueuePermissionAttribute(System.Messaging.MessageQueuePermissionAttribute		messageQueuePermissionAttribute		) { _MessageQueuePermissionAttribute = messageQueuePermissionAttribute; }
		public MessageQueuePermissionAttribute(System.Security.Permissions.SecurityAction			action								) { _MessageQueuePermissionAttribute = new System.Messaging.MessageQueuePermissionAttribute(action); }
		/// <summary>
		/// Asks ClrUtils.UnWrap for the framework object behind a VallaRel
		/// CodeAccessSecurityAttribute, then chains to the storing constructor.
		/// </summary>
		public MessageQueuePermissionAttribute(VallaRel.Security.Permissions.CodeAccessSecurityAttribute	codeaccesssecurityattribute		) : this(VallaRel.Common.ClrUtils.UnWrap<System.Messaging.MessageQueuePermissionAttribute>(codeaccesssecurityattribute)) {}

        /// <summary>
        /// Every conversion allocates a new wrapper, so converting one attribute twice gives two
        /// distinct wrappers over the same object.
        /// </summary>
        public static implicit operator MessageQueuePermissionAttribute(System.Messaging.MessageQueuePermissionAttribute	messageQueuePermissionAttribute	) { return messageQueuePermissionAttribute != null ? new MessageQueuePermissionAttribute(messageQueuePermissionAttribute) : null; }
        public static implicit operator System.Messaging.MessageQueuePermissionAttribute(MessageQueuePermissionAttribute	messageQueuePermissionAttribute	) { return messageQueuePermissionAttribute != null ? messageQueuePermissionAttribute._MessageQueuePermissionAttribute : null; }
        /// <summary>
        /// A null ClrObject gives null. Any other object is unwrapped and cast directly, so one
        /// holding a different type throws InvalidCastException.
        /// </summary>
        public static implicit operator MessageQueuePermissionAttribute(ClrObject	rObject												) { return rObject == (ClrObject)null ? null : new MessageQueuePermissionAttribute((System.Messaging.MessageQueuePermissionAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(MessageQueuePermissionAttribute	messageQueuePermissionAttribute	) { return messageQueuePermissionAttribute != null ? VallaRel.Common.ClrUtils.AsClrObject(messageQueuePermissionAttribute._MessageQueuePermissionAttribute) : null; }

		/// <summary>
		/// DispId fixes the COM dispatch identifier of each member. Late-bound callers may depend
		/// on these numbers, so renumbering or reordering changes what they reach.
		/// </summary>
		[DispId(0)]
		public string Category
		{
			get { return _MessageQueuePermissionAttribute.Category; }
			set { _MessageQueuePermissionAttribute.Category = value; }
		}

		[DispId(1)]
		public string Label
		{
			get { return _MessageQueuePermissionAttribute.Label; }
			set { _MessageQueuePermissionAttribute.Label = value; }
		}

		[DispId(2)]
		public string MachineName
		{
			get { return _MessageQueuePermissionAttribute.MachineName; }
			set { _MessageQueuePermissionAttribute.MachineName = value; }
		}

		[DispId(3)]
		public string Path
		{
			get { return _MessageQueuePermissionAttribute.Path; }
			set { _MessageQueuePermissionAttribute.Path = value; }
		}

		[DispId(4)]
		public System.Messaging.MessageQueuePermissionAccess PermissionAccess
		{
			get { return _MessageQueuePermissionAttribute.PermissionAccess; }
			set { _MessageQueuePermissionAttribute.PermissionAccess = value; }
		}

		[DispId(5)]
		public System.Security.Permissions.SecurityAction Action
		{
			get { return ((System.Security.Permissions.SecurityAttribute)_MessageQueuePermissionAttribute).Action; }
			set { ((System.Security.Permissions.SecurityAttribute)_MessageQueuePermissionAttribute).Action = value; }
		}

		[DispId(6)]
		public bool Unrestricted
		{
			get { return ((System.Security.Permissions.SecurityAttribute)_MessageQueuePermissionAttribute).Unrestricted; }
			set { ((System.Security.Permissions.SecurityAttribute)_MessageQueuePermissionAttribute).Unrestricted = value; }
		}

		[DispId(7)]
		public object TypeId
		{
			get { return ((System.Attribute)_MessageQueuePermissionAttribute).TypeId; }
		}

		/// <summary>
		/// Returns the same TypeId as the previous property, passed through ClrUtils.AsClrObject
		/// for callers that need a ClrObject.
		/// </summary>
		[DispId(8)]
		public ClrObject TypeId_
		{
			get { return VallaRel.Common.ClrUtils.AsClrObject(((System.Attribute)_MessageQueuePermissionAttribute).TypeId); }
		}

		[DispId(9)]
		public VallaRel.Security.IPermission CreatePermission()
		{
			// The framework builds the permission from the values held in the attribute at the
			// moment of the call. The result is then wrapped as the VallaRel IPermission
			// interface.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(((System.Security.Permissions.SecurityAttribute)_MessageQueuePermissionAttribute).CreatePermission());
		}

		[DispId(10)]
		public override bool Equals(object obj)
		{
			// The argument goes through ClrUtils.UnwrapObject first, and the framework attribute's
			// own Equals decides the result, not the identity of the wrappers.
			return ((System.Object)_MessageQueuePermissionAttribute).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(11)]
		public bool Equals(ClrObject obj)
		{
			return ((System.Object)_MessageQueuePermissionAttribute).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
		public override int GetHashCode()
		{
			return ((System.Object)_MessageQueuePermissionAttribute).GetHashCode();
		}

		[DispId(13)]
		public bool Match(object obj)
		{
			return ((System.Attribute)_MessageQueuePermissionAttribute).Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(14)]
		public bool Match(ClrObject obj)
		{
			return ((System.Attribute)_MessageQueuePermissionAttribute).Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(15)]
		public bool IsDefaultAttribute()
		{
			return ((System.Attribute)_MessageQueuePermissionAttribute).IsDefaultAttribute();
		}

		[DispId(16)]
		public override string ToString()
		{
			return ((System.Object)_MessageQueuePermissionAttribute).ToString();
		}

		[DispId(17)]
		public VallaRel.Security.Permissions.CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute()
		{
			// Returns another VallaRel view over the same framework object, not a copy, so changes
			// made through either view show in both.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Permissions.CodeAccessSecurityAttribute>(_MessageQueuePermissionAttribute);
		}

		[DispId(18)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_MessageQueuePermissionAttribute);
		}

		[DispId(19)]
		public new Type GetType()                { return (Type)_MessageQueuePermissionAttribute.GetType(); }
		[DispId(20)]
		public Type GetWrappedType()             { return (Type)base.GetType(); }
		[DispId(21)]
		public object Unwrap()                   { return _MessageQueuePermissionAttribute; }

		[DispId(22)]
		public IntPtr AsPointer()                { return VallaRel.Common.ClrUtils.AsPointer(_MessageQueuePermissionAttribute); }
		[DispId(23)]
		public ClrObject AsClrObject()           { return VallaRel.Common.ClrUtils.AsClrObject(_MessageQueuePermissionAttribute); }
	}
}
