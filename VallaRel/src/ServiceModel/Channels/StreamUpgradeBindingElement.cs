/*
 * Wraps a platform StreamUpgradeBindingElement, the abstract base for binding elements that
 * upgrade a transport stream, so library callers can build client or server stream upgrade
 * providers, clone the element, and query channel factories and listeners. Because the platform
 * type is abstract, there is no parameterless constructor. A wrapper is made around an existing
 * element, either directly or from a BindingElement wrapper through ClrUtils.UnWrap. Generic
 * platform methods are invoked by name through a lazily cached ClrObject, and implicit operators
 * convert to and from the platform type and ClrObject, keeping null as null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ServiceModel.Channels;
namespace VallaRel.ServiceModel.Channels
{
	public class StreamUpgradeBindingElement : IClrObject
	{
		/// <summary>
		/// The held element is some concrete subclass, so calls through it run that subclass's
		/// overrides.
		/// </summary>
		private System.ServiceModel.Channels.StreamUpgradeBindingElement _StreamUpgradeBindingElement;
		/// <summary>
		/// ClrObject form of the held element; _instance creates it on first access and reuses it
		/// for every generic invocation.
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
		/// <summary>
		/// Stores the argument as given; null is not rejected here and would surface as
		/// NullReferenceException from the members.
		/// </summary>
		public StreamUpgradeBindingElement(System.ServiceModel.Channels.StreamUpgradeBindingElement streamUpgradeBindingElement)
		{ 
			_StreamUpgradeBindingElement = streamUpgradeBindingElement; 
		}
		
		/// <summary>
		/// Accepts the general BindingElement wrapper and takes its held object through
		/// ClrUtils.UnWrap as a stream upgrade element; AsBindingElement goes the other way.
		/// </summary>
		public StreamUpgradeBindingElement(BindingElement bindingelement)
			:this(ClrUtils.UnWrap<System.ServiceModel.Channels.StreamUpgradeBindingElement>(bindingelement))
			{ }
		
		public static implicit operator StreamUpgradeBindingElement(System.ServiceModel.Channels.StreamUpgradeBindingElement streamUpgradeBindingElement)
		{ 
			if (streamUpgradeBindingElement != null) return new StreamUpgradeBindingElement(streamUpgradeBindingElement); 
			return null;
		}
		
		public static implicit operator System.ServiceModel.Channels.StreamUpgradeBindingElement(StreamUpgradeBindingElement streamUpgradeBindingElement)
		{ 
			if (streamUpgradeBindingElement != null) return streamUpgradeBindingElement._StreamUpgradeBindingElement; 
			return null;
		}
		
		public static implicit operator StreamUpgradeBindingElement(ClrObject rObject)
		{ 
			// The cast throws InvalidCastException when the ClrObject holds something that is not
			// a StreamUpgradeBindingElement.
			if (rObject != (ClrObject)null) return new StreamUpgradeBindingElement((System.ServiceModel.Channels.StreamUpgradeBindingElement)ClrUtils.UnwrapObject(rObject)); 
			return null;
		}
		
		public static implicit operator ClrObject(StreamUpgradeBindingElement streamUpgradeBindingElement)
		{ 
			if (streamUpgradeBindingElement != null) return ClrUtils.AsClrObject(streamUpgradeBindingElement._StreamUpgradeBindingElement); 
			return null;
		}
		[DispId(0)]
		public StreamUpgradeProvider BuildClientStreamUpgradeProvider(BindingContext context)
		{
			// Runs the held subclass's override and casts the platform provider to this library's
			// StreamUpgradeProvider type.
			return (StreamUpgradeProvider)_StreamUpgradeBindingElement.BuildClientStreamUpgradeProvider(context);
		}
		
		[DispId(1)]
		public StreamUpgradeProvider BuildServerStreamUpgradeProvider(BindingContext context)
		{
			return (StreamUpgradeProvider)_StreamUpgradeBindingElement.BuildServerStreamUpgradeProvider(context);
		}
		
		[DispId(2)]
		public BindingElement Clone()
		{
			// Because Clone is virtual, the upcast to the platform BindingElement does not change
			// which Clone runs, so the held subclass's own copy logic is used; the result is cast
			// to this library's BindingElement.
			return (BindingElement)((System.ServiceModel.Channels.BindingElement)_StreamUpgradeBindingElement).Clone();
		}
		
		[DispId(3)]
		public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingContext context)
		{
			// Reaches BuildChannelFactory<TChannel>(BindingContext) by name: TChannel becomes the
			// generic argument, BindingContext selects the overload, and context is the single
			// argument. For example, TChannel = IDuplexSessionChannel asks for
			// BuildChannelFactory<IDuplexSessionChannel>.
			return _instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }), new object[] { context });
		}
		
		[DispId(4)]
		public GenericIChannelListener BuildChannelListener(Type TChannel, BindingContext context)
		{
			return _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }), new object[] { context });
		}
		
		[DispId(5)]
		public bool CanBuildChannelFactory(Type TChannel, BindingContext context)
		{
			// Returns the platform answer directly as a bool, without a wrapper.
			return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }), new object[] { context });
		}
		
		[DispId(6)]
		public bool CanBuildChannelListener(Type TChannel, BindingContext context)
		{
			return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }), new object[] { context });
		}
		
		[DispId(7)]
		public object GetProperty(Type T, BindingContext context)
		{
			// Same name-based call for GetProperty<T>, with the result handed back as a plain
			// object.
			return _instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }), new object[] { context });
		}
		
		[DispId(8)]
		public ClrObject GetProperty_(Type T, BindingContext context)
		{
			// Identical GetProperty<T> call asking for a ClrObject result instead; the underscore
			// keeps the two methods apart because their parameters match.
			return _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingContext) }), new object[] { context });
		}
		
		[DispId(9)]
		public override string ToString()
		{
			return ((Object)_StreamUpgradeBindingElement).ToString();
		}
		
		[DispId(10)]
		public override bool Equals(object obj)
		{
			// The argument passes through ClrUtils.UnwrapObject, and the held element's Equals
			// decides the result.
			return ((Object)_StreamUpgradeBindingElement).Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(11)]
		public bool Equals(ClrObject obj)
		{
			return ((Object)_StreamUpgradeBindingElement).Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(12)]
		public override int GetHashCode()
		{
			return ((Object)_StreamUpgradeBindingElement).GetHashCode();
		}
		
		[DispId(13)]
		public BindingElement AsBindingElement()
		{
			// Exposes the held element through the general BindingElement wrapper via
			// ClrUtils.Wrap.
			return ClrUtils.Wrap<BindingElement>(_StreamUpgradeBindingElement);
		}
		
		[DispId(14)]
		public Type GetType()
		{
			// Hides object.GetType to report the held element's runtime type, which is a concrete
			// subclass rather than StreamUpgradeBindingElement itself.
			return (Type)((Object)_StreamUpgradeBindingElement).GetType();
		}
		
		[DispId(15)]
		public Type GetWrappedType()
		{
			// Reports this wrapper class's own type, not the held element's.
			return (Type)((Object)this).GetType();
		}
		
		[DispId(16)]
		public object Unwrap()
		{
			return _StreamUpgradeBindingElement;
		}
		
		[DispId(17)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_StreamUpgradeBindingElement);
		}
		
		[DispId(18)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_StreamUpgradeBindingElement);
		}
	}
}
