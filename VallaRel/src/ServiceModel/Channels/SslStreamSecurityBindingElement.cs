/*
 * Wraps a platform SslStreamSecurityBindingElement so library callers can set its identity
 * verifier and client-certificate requirement, build client or server stream upgrade providers,
 * and query channel factories and listeners. Plain members call the held object directly. The
 * generic platform methods, such as BuildChannelFactory<TChannel>, are reached by name through a
 * lazily created ClrObject (_instance), which takes the channel type as a runtime Type. Implicit
 * operators convert to and from the platform type and ClrObject with null kept as null, and the
 * As... methods expose the same object as its base element or interface views.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ServiceModel.Channels;
namespace VallaRel.ServiceModel.Channels
{
	public class SslStreamSecurityBindingElement : IClrObject
	{
		/// <summary>
		/// The one platform element every member reads or changes; setters write straight into it,
		/// so anyone else holding the same platform object sees the change.
		/// </summary>
		private System.ServiceModel.Channels.SslStreamSecurityBindingElement _SslStreamSecurityBindingElement;
		
		[DispId(0)]
		public VallaRel.ServiceModel.Security.IdentityVerifier IdentityVerifier
		{
			// Both accessors rely on conversions between this library's IdentityVerifier and the
			// platform type: the getter converts what the platform returns, and the setter
			// converts the assigned wrapper back.
			get { return _SslStreamSecurityBindingElement.IdentityVerifier; }
			set { _SslStreamSecurityBindingElement.IdentityVerifier = value; }
		}
		
		[DispId(1)]
		public bool RequireClientCertificate
		{
			get { return _SslStreamSecurityBindingElement.RequireClientCertificate; }
			set { _SslStreamSecurityBindingElement.RequireClientCertificate = value; }
		}
		/// <summary>
		/// Cache for the ClrObject form of the held element; _instance fills it on first use, and
		/// every later generic call reuses it.
		/// </summary>
		ClrObject _Instance;
		internal ClrObject _instance
		{
			get
			{
				if (_Instance == (ClrObject)null) _Instance = AsClrObject();
				return _Instance;
			}
		}
		public SslStreamSecurityBindingElement(System.ServiceModel.Channels.SslStreamSecurityBindingElement sslStreamSecurityBindingElement)
		{ 
			_SslStreamSecurityBindingElement = sslStreamSecurityBindingElement; 
		}
		
		public SslStreamSecurityBindingElement()
		{ 
			_SslStreamSecurityBindingElement = new System.ServiceModel.Channels.SslStreamSecurityBindingElement(); 
		}
		
		/// <summary>
		/// Takes the object held by a more general StreamUpgradeBindingElement wrapper through
		/// ClrUtils.UnWrap and wraps it as the SSL element, for callers that have only the
		/// base-class wrapper.
		/// </summary>
		public SslStreamSecurityBindingElement(StreamUpgradeBindingElement streamupgradebindingelement)
			:this(ClrUtils.UnWrap<System.ServiceModel.Channels.SslStreamSecurityBindingElement>(streamupgradebindingelement))
			{ }
		
		public static implicit operator SslStreamSecurityBindingElement(System.ServiceModel.Channels.SslStreamSecurityBindingElement sslStreamSecurityBindingElement)
		{ 
			if (sslStreamSecurityBindingElement != null) return new SslStreamSecurityBindingElement(sslStreamSecurityBindingElement); 
			return null;
		}
		
		public static implicit operator System.ServiceModel.Channels.SslStreamSecurityBindingElement(SslStreamSecurityBindingElement sslStreamSecurityBindingElement)
		{ 
			if (sslStreamSecurityBindingElement != null) return sslStreamSecurityBindingElement._SslStreamSecurityBindingElement; 
			return null;
		}
		
		public static implicit operator SslStreamSecurityBindingElement(ClrObject rObject)
		{ 
			// The cast throws InvalidCastException if the ClrObject holds anything other than a
			// platform SslStreamSecurityBindingElement.
			if (rObject != (ClrObject)null) return new SslStreamSecurityBindingElement((System.ServiceModel.Channels.SslStreamSecurityBindingElement)ClrUtils.UnwrapObject(rObject)); 
			return null;
		}
		
		public static implicit operator ClrObject(SslStreamSecurityBindingElement sslStreamSecurityBindingElement)
		{ 
			if (sslStreamSecurityBindingElement != null) return ClrUtils.AsClrObject(sslStreamSecurityBindingElement._SslStreamSecurityBindingElement); 
			return null;
		}
		[DispId(2)]
		public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingContext context)
		{
			// Calls the generic platform method by name: the first type array supplies the generic
			// argument, and the second picks the overload taking one BindingContext. For example,
			// with TChannel set to IRequestChannel this asks for
			// BuildChannelFactory<IRequestChannel>(BindingContext), with context as its only
			// argument.
			return _instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }), new object[] { context });
		}
		
		[DispId(3)]
		public bool CanBuildChannelFactory(Type TChannel, BindingContext context)
		{
			// Same name-based dispatch as above; the bool comes back directly, with no wrapper.
			return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }), new object[] { context });
		}
		
		[DispId(4)]
		public GenericIChannelListener BuildChannelListener(Type TChannel, BindingContext context)
		{
			return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }), new object[] { context });
		}
		
		[DispId(5)]
		public bool CanBuildChannelListener(Type TChannel, BindingContext context)
		{
			return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }), new object[] { context });
		}
		
		[DispId(6)]
		public BindingElement Clone()
		{
			// Calls Clone on the platform element and casts the result to this library's
			// BindingElement type.
			return (BindingElement)_SslStreamSecurityBindingElement.Clone();
		}
		
		[DispId(7)]
		public object GetProperty(Type T, BindingContext context)
		{
			// Reaches GetProperty<T> by name like the channel methods, with T as the generic
			// argument, and returns the result as a plain object.
			return _instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }), new object[] { context });
		}
		
		[DispId(8)]
		public ClrObject GetProperty_(Type T, BindingContext context)
		{
			// Makes the same GetProperty<T> call but asks InvokeGenericMethod for a ClrObject
			// result; the trailing underscore separates it from the object-returning version,
			// which has the same parameters.
			return _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }), new object[] { context });
		}
		
		[DispId(9)]
		public StreamUpgradeProvider BuildClientStreamUpgradeProvider(BindingContext context)
		{
			// The platform provider is cast to this library's StreamUpgradeProvider type on
			// return.
			return (StreamUpgradeProvider)_SslStreamSecurityBindingElement.BuildClientStreamUpgradeProvider(context);
		}
		
		[DispId(10)]
		public StreamUpgradeProvider BuildServerStreamUpgradeProvider(BindingContext context)
		{
			return (StreamUpgradeProvider)_SslStreamSecurityBindingElement.BuildServerStreamUpgradeProvider(context);
		}
		
		[DispId(11)]
		public VallaRel.Xml.XmlElement GetTransportTokenAssertion()
		{
			// The platform assertion element is cast to this library's XmlElement type.
			return (VallaRel.Xml.XmlElement)_SslStreamSecurityBindingElement.GetTransportTokenAssertion();
		}
		
		[DispId(12)]
		public bool ShouldSerializeIdentityVerifier()
		{
			return _SslStreamSecurityBindingElement.ShouldSerializeIdentityVerifier();
		}
		
		[DispId(13)]
		public override string ToString()
		{
			return ((Object)_SslStreamSecurityBindingElement).ToString();
		}
		
		[DispId(14)]
		public override bool Equals(object obj)
		{
			// The argument passes through ClrUtils.UnwrapObject before the held element's Equals
			// compares it.
			return ((Object)_SslStreamSecurityBindingElement).Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(15)]
		public bool Equals(ClrObject obj)
		{
			return ((Object)_SslStreamSecurityBindingElement).Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(16)]
		public override int GetHashCode()
		{
			return ((Object)_SslStreamSecurityBindingElement).GetHashCode();
		}
		
		[DispId(17)]
		public StreamUpgradeBindingElement AsStreamUpgradeBindingElement()
		{
			// Returns the held element seen through the base StreamUpgradeBindingElement wrapper,
			// the reverse of the constructor that accepts one.
			return ClrUtils.Wrap<StreamUpgradeBindingElement>(_SslStreamSecurityBindingElement);
		}
		
		[DispId(18)]
		public ITransportTokenAssertionProvider AsITransportTokenAssertionProvider()
		{
			return ClrUtils.Wrap<ITransportTokenAssertionProvider>(_SslStreamSecurityBindingElement);
		}
		
		[DispId(19)]
		public VallaRel.ServiceModel.Description.IPolicyExportExtension AsIPolicyExportExtension()
		{
			return ClrUtils.Wrap<VallaRel.ServiceModel.Description.IPolicyExportExtension>(_SslStreamSecurityBindingElement);
		}
		
		[DispId(20)]
		public Type GetType()
		{
			// Hides object.GetType and reports the held element's type; GetWrappedType reports the
			// wrapper's own type.
			return (Type)((Object)_SslStreamSecurityBindingElement).GetType();
		}
		
		[DispId(21)]
		public Type GetWrappedType()
		{
			return (Type)((Object)this).GetType();
		}
		
		[DispId(22)]
		public object Unwrap()
		{
			return _SslStreamSecurityBindingElement;
		}
		
		[DispId(23)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SslStreamSecurityBindingElement);
		}
		
		[DispId(24)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SslStreamSecurityBindingElement);
		}
	}
}
