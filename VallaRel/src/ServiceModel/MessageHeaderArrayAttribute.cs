/*
 * Exposes a WCF System.ServiceModel.MessageHeaderArrayAttribute through IClrObject and numbered
 * COM dispatch members. It holds one private instance, and every property getter and setter and
 * every method forwards to it. Header settings such as MustUnderstand, Relay, Actor, Name and
 * Namespace are therefore stored on the WCF attribute itself. Implicit conversions link this
 * wrapper, the WCF type and ClrObject, and a null input always gives null.
 * AsMessageHeaderAttribute and AsIAttribute re-wrap the same instance as its base forms.
 */
using System;
using System.Net.Security;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.MsmqIntegration;
using System.ServiceModel.PeerResolvers;
using System.ServiceModel.Security.Tokens;
using VallaRel.Collections;
using VallaRel.Common;

using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel
{
	public class MessageHeaderArrayAttribute:IClrObject
	{
		/// <summary>
		/// The only state in the class. Constructors assign it and nothing replaces it afterwards,
		/// and every member uses it unchecked, so it must not be null.
		/// </summary>
		private System.ServiceModel.MessageHeaderArrayAttribute _MessageHeaderArrayAttribute;

		public MessageHeaderArrayAttribute(System.ServiceModel.MessageHeaderArrayAttribute messageHeaderArrayAttribute)
		{
			_MessageHeaderArrayAttribute = messageHeaderArrayAttribute;
		}

		public MessageHeaderArrayAttribute()
		{
			// Builds a new WCF attribute with library defaults, owned by this wrapper alone.
			_MessageHeaderArrayAttribute = new System.ServiceModel.MessageHeaderArrayAttribute();
		}

		/// <summary>
		/// Chains through ClrUtils.UnWrap so a MessageHeaderAttribute wrapper can be narrowed to
		/// this array form over the object it carries.
		/// </summary>
		public MessageHeaderArrayAttribute(MessageHeaderAttribute messageheaderattribute):this(ClrUtils.UnWrap<System.ServiceModel.MessageHeaderArrayAttribute>(messageheaderattribute))
		{
		}
		/// <summary>
		/// Null maps to null. Any other value gets a new wrapper, so repeated conversions of one
		/// attribute give separate wrappers sharing that attribute.
		/// </summary>
		public static implicit operator MessageHeaderArrayAttribute(System.ServiceModel.MessageHeaderArrayAttribute messageHeaderArrayAttribute)
		{
			return messageHeaderArrayAttribute == null?null:new MessageHeaderArrayAttribute(messageHeaderArrayAttribute);
		}
		public static implicit operator System.ServiceModel.MessageHeaderArrayAttribute(MessageHeaderArrayAttribute messageHeaderArrayAttribute)
		{
			return messageHeaderArrayAttribute == null?null:messageHeaderArrayAttribute._MessageHeaderArrayAttribute;
		}
		public static implicit operator MessageHeaderArrayAttribute(ClrObject rObject)
		{
			// The cast throws InvalidCastException when the unwrapped object is not a
			// MessageHeaderArrayAttribute.
			return rObject == null?null:new MessageHeaderArrayAttribute((System.ServiceModel.MessageHeaderArrayAttribute)ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(MessageHeaderArrayAttribute messageHeaderArrayAttribute)
		{
			return messageHeaderArrayAttribute == null?null:ClrUtils.AsClrObject(messageHeaderArrayAttribute._MessageHeaderArrayAttribute);
		}

		/// <summary>
		/// The DispId numbers are what late-bound COM callers bind to, so each must stay unique and
		/// unchanged for existing callers.
		/// </summary>
		[DispId(0)]
		    public bool MustUnderstand
		    {
		    	 get
		    	 {
		    		return _MessageHeaderArrayAttribute.MustUnderstand;
		    	 }
		    	 // Writes go straight to the wrapped attribute, and this wrapper keeps no copy of
		    	 // its own.
		    	 set
		    	 {
		    		_MessageHeaderArrayAttribute.MustUnderstand = value;
		    	 }
		    }
		[DispId(1)]
		    public bool Relay
		    {
		    	 get
		    	 {
		    		return _MessageHeaderArrayAttribute.Relay;
		    	 }
		    	 set
		    	 {
		    		_MessageHeaderArrayAttribute.Relay = value;
		    	 }
		    }
		[DispId(2)]
		    public string Actor
		    {
		    	 get
		    	 {
		    		return _MessageHeaderArrayAttribute.Actor;
		    	 }
		    	 set
		    	 {
		    		_MessageHeaderArrayAttribute.Actor = value;
		    	 }
		    }
		[DispId(3)]
		    public string Namespace
		    {
		    	 get
		    	 {
		    		return _MessageHeaderArrayAttribute.Namespace;
		    	 }
		    	 set
		    	 {
		    		_MessageHeaderArrayAttribute.Namespace = value;
		    	 }
		    }
		[DispId(4)]
		    public string Name
		    {
		    	 get
		    	 {
		    		return _MessageHeaderArrayAttribute.Name;
		    	 }
		    	 set
		    	 {
		    		_MessageHeaderArrayAttribute.Name = value;
		    	 }
		    }
		[DispId(5)]
		    public global::System.Net.Security.ProtectionLevel ProtectionLevel
		    {
		    	 get
		    	 {
		    		return _MessageHeaderArrayAttribute.ProtectionLevel;
		    	 }
		    	 set
		    	 {
		    		_MessageHeaderArrayAttribute.ProtectionLevel = value;
		    	 }
		    }
		/// <summary>
		/// Read-only here; it becomes true once ProtectionLevel has been set on the wrapped
		/// attribute.
		/// </summary>
		[DispId(6)]
		    public bool HasProtectionLevel
		    {
		    	 get
		    	 {
		    		return _MessageHeaderArrayAttribute.HasProtectionLevel;
		    	 }
		    }
		[DispId(7)]
		    public object TypeId
		    {
		    	 get
		    	 {
		    		return _MessageHeaderArrayAttribute.TypeId;
		    	 }
		    }
		/// <summary>
		/// Gives the TypeId value converted by ClrUtils.AsClrObject, for callers that cannot take a
		/// plain object.
		/// </summary>
		[DispId(8)]
		    public ClrObject TypeId_
		    {
		    	 get
		    	 {
		    		return ClrUtils.AsClrObject(_MessageHeaderArrayAttribute.TypeId);
		    	 }
		    }
		[DispId(9)]
	
		    public override bool Equals(object obj)
		    {
		        return _MessageHeaderArrayAttribute.Equals(ClrUtils.UnwrapObject(obj));
	
		    }
		[DispId(10)]
	
		    public bool Equals(ClrObject obj)
		    {
		        return _MessageHeaderArrayAttribute.Equals(ClrUtils.UnwrapObject(obj));
	
		    }
		[DispId(11)]
	
		    public override int GetHashCode()
		    {
		        // Matches the wrapped attribute's hash so that it agrees with the Equals
		        // overloads.
		        return _MessageHeaderArrayAttribute.GetHashCode();
	
		    }
		[DispId(12)]
	
		    public bool Match(object obj)
		    {
		        return _MessageHeaderArrayAttribute.Match(ClrUtils.UnwrapObject(obj));
	
		    }
		[DispId(13)]
	
		    public bool Match(ClrObject obj)
		    {
		        return _MessageHeaderArrayAttribute.Match(ClrUtils.UnwrapObject(obj));
	
		    }
		[DispId(14)]
	
		    public bool IsDefaultAttribute()
		    {
		        return _MessageHeaderArrayAttribute.IsDefaultAttribute();
	
		    }
		[DispId(15)]
	
		    public override string ToString()
		    {
		        return _MessageHeaderArrayAttribute.ToString();
	
		    }
		[DispId(16)]
	
		    public MessageHeaderAttribute AsMessageHeaderAttribute()
		    {
		        return ClrUtils.Wrap<MessageHeaderAttribute>(_MessageHeaderArrayAttribute);
		    }
		[DispId(17)]
	
		    public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		    {
		        return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_MessageHeaderArrayAttribute);
		    }
		[DispId(18)]
	
		    public new Type GetType()
		    {
		        return _MessageHeaderArrayAttribute.GetType();
	
		    }
		[DispId(19)]
	
		    public Type GetWrappedType()
		    {
		        return base.GetType();
		    }
		[DispId(20)]
	
		    public object Unwrap()
		    {
		        return _MessageHeaderArrayAttribute;
		    }
		[DispId(21)]

		    public IntPtr AsPointer()
		    {
		        return ClrUtils.AsPointer(_MessageHeaderArrayAttribute);
		    }
		[DispId(22)]

		    public ClrObject AsClrObject()
		    {
		        return ClrUtils.AsClrObject(_MessageHeaderArrayAttribute);
		    }
	}
}
