/*
 * Wraps a WCF System.ServiceModel.MessageContractAttribute so it can be reached through IClrObject
 * and through numbered COM dispatch members. Every property and method forwards to one private
 * instance, so a change made here lands on that instance and is seen by anyone else holding it.
 * The implicit conversions move between this wrapper, the WCF attribute and ClrObject in both
 * directions, mapping null to null. Unwrap, AsPointer, AsClrObject and the As methods hand that
 * same instance out in other forms.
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
	public class MessageContractAttribute:IClrObject
	{
		/// <summary>
		/// The attribute every member reads and writes. Constructors set it and nothing reassigns
		/// it, and no member checks it for null, so wrapping null makes each member throw
		/// NullReferenceException.
		/// </summary>
		private System.ServiceModel.MessageContractAttribute _MessageContractAttribute;

		public MessageContractAttribute(System.ServiceModel.MessageContractAttribute messageContractAttribute)
		{
			_MessageContractAttribute = messageContractAttribute;
		}

		public MessageContractAttribute()
		{
			// Creates a new WCF attribute with its library defaults, so no other code holds a
			// reference to it.
			_MessageContractAttribute = new System.ServiceModel.MessageContractAttribute();
		}

		/// <summary>
		/// Chains to the wrapping constructor with whatever ClrUtils.UnWrap yields for the given
		/// Attribute, so a value typed as the base attribute can be used as this type.
		/// </summary>
		public MessageContractAttribute(Attribute attribute):this(ClrUtils.UnWrap<System.ServiceModel.MessageContractAttribute>(attribute))
		{
		}
		/// <summary>
		/// Null stays null instead of becoming a wrapper around null. Each other call builds a new
		/// wrapper, so converting the same attribute twice gives two distinct wrapper objects over
		/// one instance.
		/// </summary>
		public static implicit operator MessageContractAttribute(System.ServiceModel.MessageContractAttribute messageContractAttribute)
		{
			return messageContractAttribute == null?null:new MessageContractAttribute(messageContractAttribute);
		}
		public static implicit operator System.ServiceModel.MessageContractAttribute(MessageContractAttribute messageContractAttribute)
		{
			return messageContractAttribute == null?null:messageContractAttribute._MessageContractAttribute;
		}
		public static implicit operator MessageContractAttribute(ClrObject rObject)
		{
			// The cast throws InvalidCastException when the object taken from the ClrObject is not
			// a MessageContractAttribute.
			return rObject == null?null:new MessageContractAttribute((System.ServiceModel.MessageContractAttribute)ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(MessageContractAttribute messageContractAttribute)
		{
			return messageContractAttribute == null?null:ClrUtils.AsClrObject(messageContractAttribute._MessageContractAttribute);
		}

		/// <summary>
		/// The DispId values fix the numbers late-bound COM callers use, so changing or reusing one
		/// changes which member those callers reach.
		/// </summary>
		[DispId(0)]
		    public global::System.Net.Security.ProtectionLevel ProtectionLevel
		    {
		    	 get
		    	 {
		    		return _MessageContractAttribute.ProtectionLevel;
		    	 }
		    	 set
		    	 {
		    		_MessageContractAttribute.ProtectionLevel = value;
		    	 }
		    }
		/// <summary>
		/// Read-only: it reports whether ProtectionLevel was set on the wrapped attribute, and it
		/// cannot be cleared from here.
		/// </summary>
		[DispId(1)]
		    public bool HasProtectionLevel
		    {
		    	 get
		    	 {
		    		return _MessageContractAttribute.HasProtectionLevel;
		    	 }
		    }
		[DispId(2)]
		    public bool IsWrapped
		    {
		    	 get
		    	 {
		    		return _MessageContractAttribute.IsWrapped;
		    	 }
		    	 set
		    	 {
		    		_MessageContractAttribute.IsWrapped = value;
		    	 }
		    }
		[DispId(3)]
		    public string WrapperName
		    {
		    	 get
		    	 {
		    		return _MessageContractAttribute.WrapperName;
		    	 }
		    	 set
		    	 {
		    		_MessageContractAttribute.WrapperName = value;
		    	 }
		    }
		[DispId(4)]
		    public string WrapperNamespace
		    {
		    	 get
		    	 {
		    		return _MessageContractAttribute.WrapperNamespace;
		    	 }
		    	 set
		    	 {
		    		_MessageContractAttribute.WrapperNamespace = value;
		    	 }
		    }
		[DispId(5)]
		    public object TypeId
		    {
		    	 get
		    	 {
		    		return _MessageContractAttribute.TypeId;
		    	 }
		    }
		/// <summary>
		/// Returns the same TypeId as TypeId, but passed through ClrUtils.AsClrObject for callers
		/// that work only with ClrObject.
		/// </summary>
		[DispId(6)]
		    public ClrObject TypeId_
		    {
		    	 get
		    	 {
		    		return ClrUtils.AsClrObject(_MessageContractAttribute.TypeId);
		    	 }
		    }
		[DispId(7)]
	
		    public override bool Equals(object obj)
		    {
		        return _MessageContractAttribute.Equals(ClrUtils.UnwrapObject(obj));
	
		    }
		[DispId(8)]
	
		    public bool Equals(ClrObject obj)
		    {
		        return _MessageContractAttribute.Equals(ClrUtils.UnwrapObject(obj));
	
		    }
		[DispId(9)]
	
		    public override int GetHashCode()
		    {
		        // Takes the wrapped attribute's hash so that it stays consistent with the Equals
		        // overloads above.
		        return _MessageContractAttribute.GetHashCode();
	
		    }
		[DispId(10)]
	
		    public bool Match(object obj)
		    {
		        return _MessageContractAttribute.Match(ClrUtils.UnwrapObject(obj));
	
		    }
		[DispId(11)]
	
		    public bool Match(ClrObject obj)
		    {
		        return _MessageContractAttribute.Match(ClrUtils.UnwrapObject(obj));
	
		    }
		[DispId(12)]
	
		    public bool IsDefaultAttribute()
		    {
		        return _MessageContractAttribute.IsDefaultAttribute();
	
		    }
		[DispId(13)]
	
		    public override string ToString()
		    {
		        return _MessageContractAttribute.ToString();
	
		    }
		[DispId(14)]
	
		    public Attribute AsAttribute()
		    {
		        return ClrUtils.Wrap<Attribute>(_MessageContractAttribute);
		    }
		[DispId(15)]
	
		    public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		    {
		        return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_MessageContractAttribute);
		    }
		[DispId(16)]
	
		    public new Type GetType()
		    {
		        return _MessageContractAttribute.GetType();
	
		    }
		[DispId(17)]
	
		    public Type GetWrappedType()
		    {
		        return base.GetType();
		    }
		[DispId(18)]
	
		    public object Unwrap()
		    {
		        // Returns the live wrapped instance, so a change made through the result also
		        // shows through this wrapper.
		        return _MessageContractAttribute;
		    }
		[DispId(19)]

		    public IntPtr AsPointer()
		    {
		        return ClrUtils.AsPointer(_MessageContractAttribute);
		    }
		[DispId(20)]

		    public ClrObject AsClrObject()
		    {
		        return ClrUtils.AsClrObject(_MessageContractAttribute);
		    }
	}
}
