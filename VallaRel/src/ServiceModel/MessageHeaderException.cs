/*
 * Wraps a WCF System.ServiceModel.MessageHeaderException so COM and ClrObject callers can build
 * one and read its header details and standard exception data. The constructors mirror the WCF
 * overloads, combining message, header name, namespace, duplicate flag and inner exception. Every
 * member forwards to one private instance. The class implements only IClrObject and is not an
 * Exception, so throwing needs the implicit conversion back to the WCF type. Other conversions
 * link this wrapper and ClrObject, map null to null, and the As methods expose the same instance
 * in its base forms.
 */
using System;
using System.Collections.Generic;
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
	public class MessageHeaderException:IClrObject
	{
		/// <summary>
		/// The exception every member reads. It is assigned once by a constructor and used without
		/// null checks, so it must not be null.
		/// </summary>
		private System.ServiceModel.MessageHeaderException _MessageHeaderException;

		public MessageHeaderException(System.ServiceModel.MessageHeaderException messageHeaderException)
		{
			_MessageHeaderException = messageHeaderException;
		}

		public MessageHeaderException(string message)
		{
			_MessageHeaderException = new System.ServiceModel.MessageHeaderException(message);
		}
		/// <summary>
		/// isDuplicate sets the flag that IsDuplicate later reports. There is no setter for it, so
		/// it is fixed at construction.
		/// </summary>
		public MessageHeaderException(string message, bool isDuplicate)
		{
			_MessageHeaderException = new System.ServiceModel.MessageHeaderException(message, isDuplicate);
		}
		public MessageHeaderException(string message, Exception innerException)
		{
			_MessageHeaderException = new System.ServiceModel.MessageHeaderException(message, innerException);
		}
		/// <summary>
		/// headerName and ns are the only source of HeaderName and HeaderNamespace, since both of
		/// those are read-only here.
		/// </summary>
		public MessageHeaderException(string message, string headerName, string ns)
		{
			_MessageHeaderException = new System.ServiceModel.MessageHeaderException(message, headerName, ns);
		}
		public MessageHeaderException(string message, string headerName, string ns, bool isDuplicate)
		{
			_MessageHeaderException = new System.ServiceModel.MessageHeaderException(message, headerName, ns, isDuplicate);
		}
		public MessageHeaderException(string message, string headerName, string ns, Exception innerException)
		{
			_MessageHeaderException = new System.ServiceModel.MessageHeaderException(message, headerName, ns, innerException);
		}
		public MessageHeaderException(string message, string headerName, string ns, bool isDuplicate, Exception innerException)
		{
			_MessageHeaderException = new System.ServiceModel.MessageHeaderException(message, headerName, ns, isDuplicate, innerException);
		}
		public MessageHeaderException()
		{
			_MessageHeaderException = new System.ServiceModel.MessageHeaderException();
		}

		/// <summary>
		/// Uses ClrUtils.UnWrap to take a ProtocolException wrapper as this more specific exception
		/// type.
		/// </summary>
		public MessageHeaderException(ProtocolException protocolexception):this(ClrUtils.UnWrap<System.ServiceModel.MessageHeaderException>(protocolexception))
		{
		}
		/// <summary>
		/// Null maps to null. Any other value gets a new wrapper, so one exception converted twice
		/// gives two wrappers over it.
		/// </summary>
		public static implicit operator MessageHeaderException(System.ServiceModel.MessageHeaderException messageHeaderException)
		{
			return messageHeaderException == null?null:new MessageHeaderException(messageHeaderException);
		}
		/// <summary>
		/// This is how the wrapped exception gets thrown, because a throw statement cannot take
		/// this wrapper itself.
		/// </summary>
		public static implicit operator System.ServiceModel.MessageHeaderException(MessageHeaderException messageHeaderException)
		{
			return messageHeaderException == null?null:messageHeaderException._MessageHeaderException;
		}
		public static implicit operator MessageHeaderException(ClrObject rObject)
		{
			// The cast throws InvalidCastException when the unwrapped object is not a
			// MessageHeaderException.
			return rObject == null?null:new MessageHeaderException((System.ServiceModel.MessageHeaderException)ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(MessageHeaderException messageHeaderException)
		{
			return messageHeaderException == null?null:ClrUtils.AsClrObject(messageHeaderException._MessageHeaderException);
		}

		/// <summary>
		/// DispId numbers identify members to late-bound COM callers, so changing one redirects
		/// existing calls.
		/// </summary>
		[DispId(0)]
		    public string HeaderName
		    {
		    	 get
		    	 {
		    		return _MessageHeaderException.HeaderName;
		    	 }
		    }
		[DispId(1)]
		    public string HeaderNamespace
		    {
		    	 get
		    	 {
		    		return _MessageHeaderException.HeaderNamespace;
		    	 }
		    }
		[DispId(2)]
		    public bool IsDuplicate
		    {
		    	 get
		    	 {
		    		return _MessageHeaderException.IsDuplicate;
		    	 }
		    }
		[DispId(3)]
		    public string Message
		    {
		    	 get
		    	 {
		    		return _MessageHeaderException.Message;
		    	 }
		    }
		/// <summary>
		/// Passes the exception's Data dictionary through ClrUtils.Wrap rather than returning it
		/// directly.
		/// </summary>
		[DispId(4)]
		    public VallaRel.Collections.IDictionary Data
		    {
		    	 get
		    	 {
		    		return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_MessageHeaderException.Data);
		    	 }
		    }
		[DispId(5)]
		    public Exception InnerException
		    {
		    	 get
		    	 {
		    		return _MessageHeaderException.InnerException;
		    	 }
		    }
		/// <summary>
		/// Returns a System.Reflection.MethodBase where VallaRel.Reflection.MethodBase is declared,
		/// so it depends on a conversion between those types. It is null for an exception created
		/// here that has not been thrown.
		/// </summary>
		[DispId(6)]
		    public VallaRel.Reflection.MethodBase TargetSite
		    {
		    	 get
		    	 {
		    		return _MessageHeaderException.TargetSite;
		    	 }
		    }
		/// <summary>
		/// Stays null until the wrapped exception has been thrown, so the constructors above always
		/// leave it empty.
		/// </summary>
		[DispId(7)]
		    public string StackTrace
		    {
		    	 get
		    	 {
		    		return _MessageHeaderException.StackTrace;
		    	 }
		    }
		[DispId(8)]
		    public string HelpLink
		    {
		    	 get
		    	 {
		    		return _MessageHeaderException.HelpLink;
		    	 }
		    	 set
		    	 {
		    		_MessageHeaderException.HelpLink = value;
		    	 }
		    }
		[DispId(9)]
		    public string Source
		    {
		    	 get
		    	 {
		    		return _MessageHeaderException.Source;
		    	 }
		    	 set
		    	 {
		    		_MessageHeaderException.Source = value;
		    	 }
		    }
		/// <summary>
		/// Read-only here, even though the underlying exception sets its HResult during
		/// construction.
		/// </summary>
		[DispId(10)]
		    public int HResult
		    {
		    	 get
		    	 {
		    		return _MessageHeaderException.HResult;
		    	 }
		    }
		[DispId(11)]
	
		    public Exception GetBaseException()
		    {
		        return _MessageHeaderException.GetBaseException();
	
		    }
		[DispId(12)]
	
		    public override string ToString()
		    {
		        return _MessageHeaderException.ToString();
	
		    }
		[DispId(13)]
	
		    public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		    {
		    	_MessageHeaderException.GetObjectData(info, context);
		    }
		[DispId(14)]
	
		    public override bool Equals(object obj)
		    {
		        return _MessageHeaderException.Equals(ClrUtils.UnwrapObject(obj));
	
		    }
		[DispId(15)]
	
		    public bool Equals(ClrObject obj)
		    {
		        return _MessageHeaderException.Equals(ClrUtils.UnwrapObject(obj));
	
		    }
		[DispId(16)]
	
		    public override int GetHashCode()
		    {
		        // Follows the wrapped exception's hash so that it stays consistent with Equals.
		        return _MessageHeaderException.GetHashCode();
	
		    }
		[DispId(17)]
	
		    public ProtocolException AsProtocolException()
		    {
		        return ClrUtils.Wrap<ProtocolException>(_MessageHeaderException);
		    }
		[DispId(18)]
	
		    public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		    {
		        return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_MessageHeaderException);
		    }
		[DispId(19)]
	
		    public VallaRel.Runtime.InteropServices._Exception AsIException()
		    {
		        return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_MessageHeaderException);
		    }
		[DispId(20)]
	
		    public new Type GetType()
		    {
		        return _MessageHeaderException.GetType();
	
		    }
		[DispId(21)]
	
		    public Type GetWrappedType()
		    {
		        return base.GetType();
		    }
		[DispId(22)]
	
		    public object Unwrap()
		    {
		        return _MessageHeaderException;
		    }
		[DispId(23)]

		    public IntPtr AsPointer()
		    {
		        return ClrUtils.AsPointer(_MessageHeaderException);
		    }
		[DispId(24)]

		    public ClrObject AsClrObject()
		    {
		        return ClrUtils.AsClrObject(_MessageHeaderException);
		    }
	}
}
