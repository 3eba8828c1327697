/*
 * Wraps a System.Messaging.MessagingDescriptionAttribute so its description and attribute
 * behaviour can be read through the IClrObject surface. One framework attribute sits in a private
 * field, and every member forwards to it. Inherited members are reached by casting to
 * System.ComponentModel.DescriptionAttribute or System.Attribute, and object arguments go through
 * ClrUtils.UnwrapObject first. Implicit operators convert between this wrapper, the framework type
 * and ClrObject, with null mapping to null.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Messaging
{
	public class MessagingDescriptionAttribute : IClrObject		{
		
		private System.Messaging.MessagingDescriptionAttribute	_MessagingDescriptionAttribute;
		public MessagingDescriptionAttribute(System.Messaging.MessagingDescriptionAttribute	messagingDescriptionAttribute	) { _MessagingDescriptionAttribute = messagingDescriptionAttribute; }
		/// <summary>
		/// Builds a fresh framework attribute from the text. The description can only be read
		/// afterwards, because the wrapper exposes no setter.
		/// </summary>
		public MessagingDescriptionAttribute(string description															) { _MessagingDescriptionAttribute = new System.Messaging.MessagingDescriptionAttribute(description); }
		/// <summary>
		/// Asks ClrUtils.UnWrap for this framework type behind a VallaRel DescriptionAttribute,
		/// then chains to the storing constructor.
		/// </summary>
		public MessagingDescriptionAttribute(VallaRel.ComponentModel.DescriptionAttribute	descriptionattribute		) : this(VallaRel.Common.ClrUtils.UnWrap<System.Messaging.MessagingDescriptionAttribute>(descriptionattribute)) {}

        public static implicit operator MessagingDescriptionAttribute(System.Messaging.MessagingDescriptionAttribute	messagingDescriptionAttribute	) { return messagingDescriptionAttribute != null ? new MessagingDescriptionAttribute(messagingDescriptionAttribute) : null; }
        public static implicit operator System.Messaging.MessagingDescriptionAttribute(MessagingDescriptionAttribute	messagingDescriptionAttribute	) { return messagingDescriptionAttribute != null ? messagingDescriptionAttribute._MessagingDescriptionAttribute : null; }
        /// <summary>
        /// A null ClrObject gives null. Any other object is unwrapped and cast directly, so a wrong
        /// type throws InvalidCastException.
        /// </summary>
        public static implicit operator MessagingDescriptionAttribute(ClrObject	rObject												) { return rObject == (ClrObject)null ? null : new MessagingDescriptionAttribute((System.Messaging.MessagingDescriptionAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(MessagingDescriptionAttribute	messagingDescriptionAttribute	) { return messagingDescriptionAttribute != null ? VallaRel.Common.ClrUtils.AsClrObject(messagingDescriptionAttribute._MessagingDescriptionAttribute) : null; }

		[DispId(0)]
		public string Description
		{
			// Description is virtual, so reading it through the base type still runs any override
			// the framework type supplies.
			get { return ((System.ComponentModel.DescriptionAttribute)_MessagingDescriptionAttribute).Description; }
		}

		[DispId(1)]
		public object TypeId
		{
			get { return ((System.Attribute)_MessagingDescriptionAttribute).TypeId; }
		}

		[DispId(2)]
		public ClrObject TypeId_
		{
			// Returns the same TypeId as the previous property, passed through
			// ClrUtils.AsClrObject for callers that expect a ClrObject.
			get { return VallaRel.Common.ClrUtils.AsClrObject(((System.Attribute)_MessagingDescriptionAttribute).TypeId); }
		}

		[DispId(3)]
		public override bool Equals(object obj)
		{
			// The framework attribute's Equals, applied to the unwrapped argument, decides the
			// result, not wrapper identity.
			return ((System.Object)_MessagingDescriptionAttribute).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return ((System.Object)_MessagingDescriptionAttribute).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public override int GetHashCode()
		{
			return ((System.Object)_MessagingDescriptionAttribute).GetHashCode();
		}

		[DispId(6)]
		public bool IsDefaultAttribute()
		{
			return ((System.Attribute)_MessagingDescriptionAttribute).IsDefaultAttribute();
		}

		[DispId(7)]
		public bool Match(object obj)
		{
			return ((System.Attribute)_MessagingDescriptionAttribute).Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public bool Match(ClrObject obj)
		{
			return ((System.Attribute)_MessagingDescriptionAttribute).Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(9)]
		public override string ToString()
		{
			return ((System.Object)_MessagingDescriptionAttribute).ToString();
		}

		[DispId(10)]
		public VallaRel.ComponentModel.DescriptionAttribute AsDescriptionAttribute()
		{
			// Returns another VallaRel view over the same framework object, not a copy.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.DescriptionAttribute>(_MessagingDescriptionAttribute);
		}

		[DispId(11)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_MessagingDescriptionAttribute);
		}

		[DispId(12)]
		public new Type GetType()                { return (Type)_MessagingDescriptionAttribute.GetType(); }
		[DispId(13)]
		public Type GetWrappedType()             { return (Type)base.GetType(); }
		[DispId(14)]
		public object Unwrap()                   { return _MessagingDescriptionAttribute; }

		[DispId(15)]
		public IntPtr AsPointer()                { return VallaRel.Common.ClrUtils.AsPointer(_MessagingDescriptionAttribute); }
		[DispId(16)]
		public ClrObject AsClrObject()           { return VallaRel.Common.ClrUtils.AsClrObject(_MessagingDescriptionAttribute); }
	}
}
