/*
 * Wraps a WCF System.ServiceModel.MessageHeaderAttribute behind IClrObject, giving COM callers
 * numbered access to its header settings and Attribute methods. Each member forwards to a single
 * private instance, so the wrapper adds no state or checks of its own. Implicit conversions map
 * between this wrapper, the WCF attribute and ClrObject, and null converts to null.
 * AsMessageContractMemberAttribute and AsIAttribute pass the same instance on under its base
 * forms.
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
	public class MessageHeaderAttribute:IClrObject
	{
		/// <summary>
		/// The wrapped attribute all members delegate to. It is set once in a constructor and never
		/// checked for null, so a null value makes every member throw.
		/// </summary>
		private System.ServiceModel.MessageHeaderAttribute _MessageHeaderAttribute;

		public MessageHeaderAttribute(System.ServiceModel.MessageHeaderAttribute messageHeaderAttribute)
		{
			_MessageHeaderAttribute = messageHeaderAttribute;
		}

		public MessageHeaderAttribute()
		{
			// Starts from a new WCF attribute with the library's default header settings.
			_MessageHeaderAttribute = new System.ServiceModel.MessageHeaderAttribute();
		}

		/// <summary>
		/// Uses ClrUtils.UnWrap on the MessageContractMemberAttribute wrapper to reach the object
		/// it carries as this header type.
		/// </summary>
		public MessageHeaderAttribute(MessageContractMemberAttribute messagecontractmemberattribute):this(ClrUtils.UnWrap<System.ServiceModel.MessageHeaderAttribute>(messagecontractmemberattribute))
		{
		}
		/// <summary>
		/// Null converts to null. Otherwise a new wrapper is made each time, and wrappers made from
		/// one attribute share it.
		/// </summary>
		public static implicit operator MessageHeaderAttribute(System.ServiceModel.MessageHeaderAttribute messageHeaderAttribute)
		{
			return messageHeaderAttribute == null?null:new MessageHeaderAttribute(messageHeaderAttribute);
		}
		public static implicit operator System.ServiceModel.MessageHeaderAttribute(MessageHeaderAttribute messageHeaderAttribute)
		{
			return messageHeaderAttribute == null?null:messageHeaderAttribute._MessageHeaderAttribute;
		}
		public static implicit operator MessageHeaderAttribute(ClrObject rObject)
		{
			// The cast throws InvalidCastException when the object obtained from rObject is of
			// another type.
			return rObject == null?null:new MessageHeaderAttribute((System.ServiceModel.MessageHeaderAttribute)ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(MessageHeaderAttribute messageHeaderAttribute)
		{
			return messageHeaderAttribute == null?null:ClrUtils.AsClrObject(messageHeaderAttribute._MessageHeaderAttribute);
		}

		/// <summary>
		/// DispId numbers are the member identities for late-bound COM callers, so altering one
		/// silently changes what existing callers invoke.
		/// </summary>
		[DispId(0)]
		    public bool MustUnderstand
		    {
		    	 get
		    	 {
		    		return _MessageHeaderAttribute.MustUnderstand;
		    	 }
		    	 // The value is stored only on the wrapped attribute, which is where WCF reads it.
		    	 set
		    	 {
		    		_MessageHeaderAttribute.MustUnderstand = value;
		    	 }
		    }
		[DispId(1)]
		    public bool Relay
		    {
		    	 get
		    	 {
		    		return _MessageHeaderAttribute.Relay;
		    	 }
		    	 set
		    	 {
		    		_MessageHeaderAttribute.Relay = value;
		    	 }
		    }
		[DispId(2)]
		    public string Actor
		    {
		    	 get
		    	 {
		    		return _MessageHeaderAttribute.Actor;
		    	 }
		    	 set
		    	 {
		    		_MessageHeaderAttribute.Actor = value;
		    	 }
		    }
		[DispId(3)]
		    public string Namespace
		    {
		    	 get
		    	 {
		    		return _MessageHeaderAttribute.Namespace;
		    	 }
		    	 set
		    	 {
		    		_MessageHeaderAttribute.Namespace = value;
		    	 }
		    }
		[DispId(4)]
		    public string Name
		    {
		    	 get
		    	 {
		    		return _MessageHeaderAttribute.Name;
		    	 }
		    	 set
		    	 {
		    		_MessageHeaderAttribute.Name = value;
		    	 }
		    }
		[DispId(5)]
		    public global::System.Net.Security.ProtectionLevel ProtectionLevel
		    {
		    	 get
		    	 {
		    		return _MessageHeaderAttribute.ProtectionLevel;
		    	 }
		    	 set
		    	 {
		    		_MessageHeaderAttribute.ProtectionLevel = value;
		    	 }
		    }
		/// <summary>
		/// Read-only: it is true once ProtectionLevel has been assigned on the wrapped attribute,
		/// and nothing here can reset it.
		/// </summary>
		[DispId(6)]
		    public bool HasProtectionLevel
		    {
		    	 get
		    	 {
		    		return _MessageHeaderAttribute.HasProtectionLevel;
		    	 }
		    }
		[DispId(7)]
		    public object TypeId
		    {
		    	 get
		    	 {
		    		return _MessageHeaderAttribute.TypeId;
		    	 }
		    }
		/// <summary>
		/// Converts TypeId through ClrUtils.AsClrObject for callers limited to ClrObject.
		/// </summary>
		[DispId(8)]
		    public ClrObject TypeId_
		    {
		    	 get
		    	 {
		    		return ClrUtils.AsClrObject(_MessageHeaderAttribute.TypeId);
		    	 }
		    }
		[DispId(9)]
	
		    public override bool Equals(object obj)
		    {
		        return _MessageHeaderAttribute.Equals(ClrUtils.UnwrapObject(obj));
	
		    }
		[DispId(10)]
	
		    public bool Equals(ClrObject obj)
		    {
		        return _MessageHeaderAttribute.Equals(ClrUtils.UnwrapObject(obj));
	
		    }
		[DispId(11)]
	
		    public override int GetHashCode()
		    {
		        // Uses the wrapped attribute's hash so that hashing agrees with the Equals
		        // overloads.
		        return _MessageHeaderAttribute.GetHashCode();
	
		    }
		[DispId(12)]
	
		    public bool Match(object obj)
		    {
		        return _MessageHeaderAttribute.Match(ClrUtils.UnwrapObject(obj));
	
		    }
		[DispId(13)]
	
		    public bool Match(ClrObject obj)
		    {
		        return _MessageHeaderAttribute.Match(ClrUtils.UnwrapObject(obj));
	
		    }
		[DispId(14)]
	
		    public bool IsDefaultAttribute()
		    {
		        return _MessageHeaderAttribute.IsDefaultAttribute();
	
		    }
		[DispId(15)]
	
		    public override string ToString()
		    {
		        return _MessageHeaderAttribute.ToString();
	
		    }
		[DispId(16)]
	
		    public MessageContractMemberAttribute AsMessageContractMemberAttribute()
		    {
		        return ClrUtils.Wrap<MessageContractMemberAttribute>(_MessageHeaderAttribute);
		    }
		[DispId(17)]
	
		    public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		    {
		        return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_MessageHeaderAttribute);
		    }
		[DispId(18)]
	
		    public new Type GetType()
		    {
		        return _MessageHeaderAttribute.GetType();
	
		    }
		[DispId(19)]
	
		    public Type GetWrappedType()
		    {
		        return base.GetType();
		    }
		[DispId(20)]
	
		    public object Unwrap()
		    {
		        return _MessageHeaderAttribute;
		    }
		[DispId(21)]

		    public IntPtr AsPointer()
		    {
		        return ClrUtils.AsPointer(_MessageHeaderAttribute);
		    }
		[DispId(22)]

		    public ClrObject AsClrObject()
		    {
		        return ClrUtils.AsClrObject(_MessageHeaderAttribute);
		    }
	}
}
