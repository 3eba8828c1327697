/*
 * Wraps a WCF service debug behavior for COM callers, forwarding each property and method to one
 * private platform instance. The properties control whether help pages are served over HTTP and
 * HTTPS, at which addresses and with which bindings. They also control whether exception details
 * go into faults sent to clients. Implicit operators convert to and from the platform type and
 * ClrObject, mapping null to null. The settings only matter to a service whose behaviors include
 * the wrapped platform object, which the conversions and AsIServiceBehavior hand out.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Net.Security;
using System.ServiceModel;
using System.Runtime.InteropServices;
using VallaRel.CodeDom;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections.Specialized;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IO;
using VallaRel.Net.Mail;
using VallaRel.Runtime.Serialization;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Dispatcher;
using VallaRel.Web;
using VallaRel.Xml;
using VallaRel.Xml.Serialization;
using VallaRel.Xml.Schema;

namespace VallaRel.ServiceModel.Description
{
	[ComVisible(true)]
	public class ServiceDebugBehavior : IClrObject
	{
	/// <summary>
	/// The behavior object that all members read and write. The constructor from the platform type
	/// stores it without copying, so other holders of the same platform object see changes made
	/// here.
	/// </summary>
	private System.ServiceModel.Description.ServiceDebugBehavior _ServiceDebugBehavior;

	public ServiceDebugBehavior(System.ServiceModel.Description.ServiceDebugBehavior serviceDebugBehavior)
	{
		_ServiceDebugBehavior = serviceDebugBehavior;
	}

	public ServiceDebugBehavior()
	{
		_ServiceDebugBehavior = new System.ServiceModel.Description.ServiceDebugBehavior();
	}

	public static implicit operator ServiceDebugBehavior(System.ServiceModel.Description.ServiceDebugBehavior serviceDebugBehavior)
	{
		if (serviceDebugBehavior != null)
		{
			return new ServiceDebugBehavior(serviceDebugBehavior);
		}
		return null;
	}

	public static implicit operator System.ServiceModel.Description.ServiceDebugBehavior(ServiceDebugBehavior serviceDebugBehavior)
	{
		if (serviceDebugBehavior != null)
		{
			return serviceDebugBehavior._ServiceDebugBehavior;
		}
		return null;
	}

	public static implicit operator ServiceDebugBehavior(ClrObject rObject)
	{
		if (!(rObject == (ClrObject) null))
		{
			return new ServiceDebugBehavior((System.ServiceModel.Description.ServiceDebugBehavior)ClrUtils.UnwrapObject(rObject));
		}
		return null;
	}

	public static implicit operator ClrObject(ServiceDebugBehavior serviceDebugBehavior)
	{
		if (serviceDebugBehavior != null)
		{
			return ClrUtils.AsClrObject(serviceDebugBehavior._ServiceDebugBehavior);
		}
		return null;
	}

	// Exposed Interface Methods
	[DispId(0)]
	public bool HttpHelpPageEnabled  
	{
		get { return _ServiceDebugBehavior.HttpHelpPageEnabled; }
		set { _ServiceDebugBehavior.HttpHelpPageEnabled = value; }
	
	}

	/// <summary>
	/// The Uri is cast between the wrapper and platform Uri types in both directions. The platform
	/// resolves a relative address against the service's base address.
	/// </summary>
	[DispId(1)]
	public Uri HttpHelpPageUrl  
	{
		get { return (Uri)_ServiceDebugBehavior.HttpHelpPageUrl; }
		set { _ServiceDebugBehavior.HttpHelpPageUrl = (System.Uri)value; }
	
	}

	[DispId(2)]
	public bool HttpsHelpPageEnabled  
	{
		get { return _ServiceDebugBehavior.HttpsHelpPageEnabled; }
		set { _ServiceDebugBehavior.HttpsHelpPageEnabled = value; }
	
	}

	[DispId(3)]
	public Uri HttpsHelpPageUrl  
	{
		get { return (Uri)_ServiceDebugBehavior.HttpsHelpPageUrl; }
		set { _ServiceDebugBehavior.HttpsHelpPageUrl = (System.Uri)value; }
	
	}

	/// <summary>
	/// Casts between the wrapper and platform Binding types. When the binding is left null, the
	/// platform chooses the binding for the help page itself.
	/// </summary>
	[DispId(4)]
	public VallaRel.ServiceModel.Channels.Binding HttpHelpPageBinding  
	{
		get { return (VallaRel.ServiceModel.Channels.Binding)_ServiceDebugBehavior.HttpHelpPageBinding; }
		set { _ServiceDebugBehavior.HttpHelpPageBinding = (System.ServiceModel.Channels.Binding)value; }
	
	}

	[DispId(5)]
	public VallaRel.ServiceModel.Channels.Binding HttpsHelpPageBinding  
	{
		get { return (VallaRel.ServiceModel.Channels.Binding)_ServiceDebugBehavior.HttpsHelpPageBinding; }
		set { _ServiceDebugBehavior.HttpsHelpPageBinding = (System.ServiceModel.Channels.Binding)value; }
	
	}

	/// <summary>
	/// When true, the platform puts exception details, including the message and stack trace, into
	/// faults returned to clients. The platform default is false.
	/// </summary>
	[DispId(6)]
	public bool IncludeExceptionDetailInFaults  
	{
		get { return _ServiceDebugBehavior.IncludeExceptionDetailInFaults; }
		set { _ServiceDebugBehavior.IncludeExceptionDetailInFaults = value; }
	
	}

	[DispId(7)]
	public override string ToString()
	{
		return _ServiceDebugBehavior.ToString();
	}

	[DispId(8)]
	public override bool Equals(object obj)
	{
		return _ServiceDebugBehavior.Equals(obj.UnwrapObject());
	}

	[DispId(9)]
	public bool Equals(ClrObject obj)
	{
		return _ServiceDebugBehavior.Equals(obj.UnwrapObject());
	}

	[DispId(10)]
	public override int GetHashCode()
	{
		return _ServiceDebugBehavior.GetHashCode();
	}

	/// <summary>
	/// Returns the same inner behavior wrapped as IServiceBehavior, which is the form a service's
	/// behaviors collection holds.
	/// </summary>
	[DispId(11)]
	public IServiceBehavior AsIServiceBehavior()
	{
		return _ServiceDebugBehavior.Wrap<IServiceBehavior>();
	}

	/// <summary>
	/// Reports the type of the platform behavior. GetWrappedType reports this wrapper class
	/// instead.
	/// </summary>
	[DispId(12)]
	public new Type GetType()
	{
		return (Type)_ServiceDebugBehavior.GetType();
	}

	[DispId(13)]
	public Type GetWrappedType()
	{
		return (Type)base.GetType();
	}

	[DispId(14)]
	public Object Unwrap()
	{
		return (Object)_ServiceDebugBehavior;
	}

	[DispId(15)]
	public IntPtr AsPointer()
	{
		return _ServiceDebugBehavior.AsPointer();
	}

	[DispId(16)]
	public ClrObject AsClrObject()
	{
		return _ServiceDebugBehavior.AsClrObject();
	}

	}
	}
