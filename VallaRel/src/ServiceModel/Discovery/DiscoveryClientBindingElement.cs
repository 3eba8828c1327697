/*
 * Wraps several System.ServiceModel.Discovery types in classes that each hold one framework
 * instance in a private field and forward their members to it. Each wrapper, except the helper
 * near the end, has implicit conversions to and from its framework type and to and from ClrObject,
 * and every one of these maps null to null. The DispId and MarshalAs(Interface) attributes fix the
 * dispatch ids and return marshalling that callers of these classes see. On
 * DiscoveryClientBindingElement, generic framework methods are called by name through a lazily
 * cached ClrObject, with the type argument supplied at runtime as a Type.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Channels;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.ServiceModel
{
	namespace Discovery
	{
		/// <summary>
		/// Wraps one framework FindCriteria, and every property reads or writes that same object. A
		/// change made through the wrapper is therefore seen by anything else holding the framework
		/// instance, for example a DiscoveryClientBindingElement it was assigned to.
		/// </summary>
		public class FindCriteria : IClrObject
		{
			/// <summary>
			/// Set once by a constructor and never reassigned. If the wrapping constructor is given
			/// null, every member that dereferences this field throws NullReferenceException;
			/// Unwrap and GetWrappedType do not dereference it.
			/// </summary>
			private System.ServiceModel.Discovery.FindCriteria _FindCriteria;
			
			/// <summary>
			/// Stores the given instance as is, with no null check; the implicit conversions below
			/// call this only with a non-null argument.
			/// </summary>
			public FindCriteria(System.ServiceModel.Discovery.FindCriteria findCriteria)
			{
				_FindCriteria = findCriteria;
			}
			
			/// <summary>
			/// Creates a fresh framework FindCriteria, so the wrapper starts with its own empty
			/// criteria.
			/// </summary>
			public FindCriteria()
			{
				_FindCriteria = new System.ServiceModel.Discovery.FindCriteria();
			}
			
			/// <summary>
			/// Passes contractType to the framework constructor, which seeds the criteria with that
			/// contract.
			/// </summary>
			public FindCriteria(Type contractType)
			{
				_FindCriteria = new System.ServiceModel.Discovery.FindCriteria(contractType);
			}
			
			/// <summary>
			/// Returning null rather than wrapping null keeps an absent framework value absent on
			/// the wrapper side.
			/// </summary>
			public static implicit operator FindCriteria(System.ServiceModel.Discovery.FindCriteria findCriteria)
			{
				if (findCriteria != null)
				{
					return new FindCriteria(findCriteria);
				}
				
				return null;
			}
			
			/// <summary>
			/// Hands back the held field itself, so the framework code receives the very object
			/// this wrapper edits.
			/// </summary>
			public static implicit operator System.ServiceModel.Discovery.FindCriteria(FindCriteria findCriteria)
			{
				if (findCriteria != null)
				{
					return findCriteria._FindCriteria;
				}
				
				return null;
			}
			
			/// <summary>
			/// The value returned by ClrUtils.UnwrapObject is cast to the framework type. If it is
			/// some other type, the cast throws InvalidCastException; if it is null, the wrapper is
			/// built around null.
			/// </summary>
			public static implicit operator FindCriteria(ClrObject rObject)
			{
				if (rObject != null)
				{
					return new FindCriteria((System.ServiceModel.Discovery.FindCriteria)ClrUtils.UnwrapObject(rObject));
				}
				
				return null;
			}
			
			/// <summary>
			/// Converts the held object, not the wrapper, so the resulting ClrObject refers to the
			/// framework instance.
			/// </summary>
			public static implicit operator ClrObject(FindCriteria findCriteria)
			{
				if (findCriteria != null)
				{
					return ClrUtils.AsClrObject(findCriteria._FindCriteria);
				}
				
				return null;
			}
			
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[DispId(0)]
			public GenericCollection ContractTypeNames
			{
				get
				{
					// There is no setter: callers add or remove contract names through the
					// returned collection instead of replacing it.
					return _FindCriteria.ContractTypeNames.Wrap<GenericCollection>();
				}
			}
			
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[DispId(1)]
			public GenericCollection Extensions
			{
				get
				{
					// Like ContractTypeNames, this is exposed only through the collection wrapper,
					// so extensions are edited in place.
					return _FindCriteria.Extensions.Wrap<GenericCollection>();
				}
			}
			
			[DispId(2)]
			public Uri ScopeMatchBy
			{
				get
				{
					// Reads the framework value and casts it to this file's Uri type.
					return (Uri)_FindCriteria.ScopeMatchBy;
				}
				set
				{
					// The value goes straight to the framework property, so any validation or
					// rejection comes from the framework type.
					_FindCriteria.ScopeMatchBy = value;
				}
			}
			
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[DispId(3)]
			public GenericCollection Scopes
			{
				get
				{
					// Scopes are edited through the returned collection; ScopeMatchBy above
					// decides how they are compared.
					return _FindCriteria.Scopes.Wrap<GenericCollection>();
				}
			}
			
			[DispId(4)]
			public int MaxResults
			{
				get
				{
					// The value is read and written straight through, with no range check here;
					// limits are enforced only by the framework property.
					return _FindCriteria.MaxResults;
				}
				set
				{
					_FindCriteria.MaxResults = value;
				}
			}
			
			[DispId(5)]
			public TimeSpan Duration
			{
				get
				{
					// Like MaxResults, Duration has no local checks; the framework setter decides
					// which TimeSpan values it accepts.
					return _FindCriteria.Duration;
				}
				set
				{
					_FindCriteria.Duration = value;
				}
			}
			
			[DispId(6)]
			public bool IsMatch(EndpointDiscoveryMetadata endpointDiscoveryMetadata)
			{
				// The match test is done entirely by the framework criteria, using the contract
				// names, scopes and ScopeMatchBy held in _FindCriteria.
				return _FindCriteria.IsMatch(endpointDiscoveryMetadata);
			}
			
			[DispId(7)]
			public override string ToString()
			{
				return _FindCriteria.ToString();
			}
			
			[DispId(8)]
			public override bool Equals(object obj)
			{
				// obj goes through ClrUtils.UnwrapObject first, so the framework Equals compares
				// against what that returns rather than against the wrapper object itself.
				return _FindCriteria.Equals(ClrUtils.UnwrapObject(obj));
			}
			
			[DispId(9)]
			public bool Equals(ClrObject obj)
			{
				// Same comparison as the object overload; it gives callers holding a ClrObject a
				// typed entry point.
				return _FindCriteria.Equals(ClrUtils.UnwrapObject(obj));
			}
			
			[DispId(10)]
			public override int GetHashCode()
			{
				// The hash comes from the wrapped object, which keeps it consistent with the
				// Equals overloads above.
				return _FindCriteria.GetHashCode();
			}
			
			[DispId(11)]
			public new Type GetType()
			{
				// The new modifier hides rather than overrides object.GetType. This method reports
				// the wrapped object's runtime type only when it is called through this class; a
				// call through an object reference still returns the wrapper's own type.
				return (Type)_FindCriteria.GetType();
			}
			
			[DispId(12)]
			public Type GetWrappedType()
			{
				// base.GetType gives the wrapper class's own type, which is the reverse of what
				// GetType above returns.
				return (Type)base.GetType();
			}
			
			[DispId(13)]
			public object Unwrap()
			{
			    // Returns the live field and not a copy, so changes made through the result are
			    // visible through this wrapper.
			    return _FindCriteria;
			}
			
			[DispId(14)]
			public IntPtr AsPointer()
			{
			    return _FindCriteria.AsPointer();
			}
			
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[DispId(15)]
			public ClrObject AsClrObject()
			{
				return _FindCriteria.AsClrObject();
			}
		} // End Class FindCriteria

		/// <summary>
		/// Wraps one framework ResolveCriteria in the same way FindCriteria is wrapped: forwarded
		/// properties plus conversions in four directions.
		/// </summary>
		public class ResolveCriteria : IClrObject
		{
			private System.ServiceModel.Discovery.ResolveCriteria _ResolveCriteria;
			
			public ResolveCriteria(System.ServiceModel.Discovery.ResolveCriteria resolveCriteria)
			{
				_ResolveCriteria = resolveCriteria;
			}
			
			public ResolveCriteria()
			{
				_ResolveCriteria = new System.ServiceModel.Discovery.ResolveCriteria();
			}

			/// <summary>
			/// Passes the address to the framework constructor, which sets it as the endpoint to
			/// resolve.
			/// </summary>
			public ResolveCriteria(EndpointAddress address)
			{
				_ResolveCriteria = new System.ServiceModel.Discovery.ResolveCriteria(address);
			}
			
			public static implicit operator ResolveCriteria(System.ServiceModel.Discovery.ResolveCriteria resolveCriteria)
			{
				if (resolveCriteria != null)
				{
					return new ResolveCriteria(resolveCriteria);
				}
				
				return null;
			}
			
			public static implicit operator System.ServiceModel.Discovery.ResolveCriteria(ResolveCriteria resolveCriteria)
			{
				if (resolveCriteria != null)
				{
					return resolveCriteria._ResolveCriteria;
				}
				
				return null;
			}
			
			public static implicit operator ResolveCriteria(ClrObject rObject)
			{
				if (rObject != null)
				{
					// As with FindCriteria, a ClrObject holding any other type makes this cast
					// throw InvalidCastException.
					return new ResolveCriteria((System.ServiceModel.Discovery.ResolveCriteria)ClrUtils.UnwrapObject(rObject));
				}
				
				return null;
			}
			
			public static implicit operator ClrObject(ResolveCriteria resolveCriteria)
			{
				if (resolveCriteria != null)
				{
					return ClrUtils.AsClrObject(resolveCriteria._ResolveCriteria);
				}
				
				return null;
			}
			
			[DispId(0)]
			public EndpointAddress Address
			{
				get
				{
					return _ResolveCriteria.Address;
				}
				set
				{
					// Assigns straight through to the framework object; no null or format check
					// happens here.
					_ResolveCriteria.Address = value;
				}
			}
			
			[DispId(1)]
			public TimeSpan Duration
			{
				get
				{
					return _ResolveCriteria.Duration;
				}
				set
				{
					// Any limits on the TimeSpan are enforced only by the framework setter.
					_ResolveCriteria.Duration = value;
				}
			}
			
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[DispId(2)]
			public GenericCollection Extensions
			{
				get
				{
					// There is no setter; extensions are changed through the returned collection.
					return _ResolveCriteria.Extensions.Wrap<GenericCollection>();
				}
			}
			
			[DispId(3)]
			public override string ToString()
			{
				return _ResolveCriteria.ToString();
			}
			
			[DispId(4)]
			public override bool Equals(object obj)
			{
				return _ResolveCriteria.Equals(ClrUtils.UnwrapObject(obj));
			}
			
			[DispId(5)]
			public bool Equals(ClrObject obj)
			{
				return _ResolveCriteria.Equals(ClrUtils.UnwrapObject(obj));
			}
			
			[DispId(6)]
			public override int GetHashCode()
			{
				return _ResolveCriteria.GetHashCode();
			}
			
			[DispId(7)]
			public new Type GetType()
			{
				return (Type)_ResolveCriteria.GetType();
			}
			
			[DispId(8)]
			public Type GetWrappedType()
			{
				return (Type)base.GetType();
			}
			
			[DispId(9)]
			public object Unwrap()
			{
			    return _ResolveCriteria;
			}
			
			[DispId(10)]
			public IntPtr AsPointer()
			{
			    return _ResolveCriteria.AsPointer();
			}
			
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[DispId(11)]
			public ClrObject AsClrObject()
			{
				return _ResolveCriteria.AsClrObject();
			}
		} // End Class ResolveCriteria

		/// <summary>
		/// Wraps a framework ResolveResponse. The only constructor takes an existing response, so a
		/// wrapper can only surround a response produced elsewhere, and every property is
		/// read-only.
		/// </summary>
		public class ResolveResponse : IClrObject
		{
			private System.ServiceModel.Discovery.ResolveResponse _ResolveResponse;
			
			public ResolveResponse(System.ServiceModel.Discovery.ResolveResponse resolveResponse)
			{
				_ResolveResponse = resolveResponse;
			}
			
			public static implicit operator ResolveResponse(System.ServiceModel.Discovery.ResolveResponse resolveResponse)
			{
				if (resolveResponse != null)
				{
					return new ResolveResponse(resolveResponse);
				}
				
				return null;
			}
			
			public static implicit operator System.ServiceModel.Discovery.ResolveResponse(ResolveResponse resolveResponse)
			{
				if (resolveResponse != null)
				{
					return resolveResponse._ResolveResponse;
				}
				
				return null;
			}
			
			public static implicit operator ResolveResponse(ClrObject rObject)
			{
				if (rObject != null)
				{
					return new ResolveResponse((System.ServiceModel.Discovery.ResolveResponse)ClrUtils.UnwrapObject(rObject));
				}
				
				return null;
			}
			
			public static implicit operator ClrObject(ResolveResponse resolveResponse)
			{
				if (resolveResponse != null)
				{
					return ClrUtils.AsClrObject(resolveResponse._ResolveResponse);
				}
				
				return null;
			}
			
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[DispId(0)]
			public EndpointDiscoveryMetadata EndpointDiscoveryMetadata
			{
				get
				{
					// The framework metadata is cast to this file's EndpointDiscoveryMetadata type
					// on each read.
					return (EndpointDiscoveryMetadata)_ResolveResponse.EndpointDiscoveryMetadata;
				}
			}
			
			[DispId(1)]
			public DiscoveryMessageSequence MessageSequence
			{
				get
				{
					// Returned as the framework sequence value, unwrapped.
					return _ResolveResponse.MessageSequence;
				}
			}
			
			[DispId(2)]
			public override string ToString()
			{
				return _ResolveResponse.ToString();
			}
			
			[DispId(3)]
			public override bool Equals(object obj)
			{
				return _ResolveResponse.Equals(ClrUtils.UnwrapObject(obj));
			}
			
			[DispId(4)]
			public bool Equals(ClrObject obj)
			{
				return _ResolveResponse.Equals(ClrUtils.UnwrapObject(obj));
			}
			
			[DispId(5)]
			public override int GetHashCode()
			{
				return _ResolveResponse.GetHashCode();
			}
			
			[DispId(6)]
			public new Type GetType()
			{
				return (Type)_ResolveResponse.GetType();
			}
			
			[DispId(7)]
			public Type GetWrappedType()
			{
				return (Type)base.GetType();
			}
			
			[DispId(8)]
			public object Unwrap()
			{
			    return _ResolveResponse;
			}
			
			[DispId(9)]
			public IntPtr AsPointer()
			{
			    return _ResolveResponse.AsPointer();
			}
			
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[DispId(10)]
			public ClrObject AsClrObject()
			{
				return _ResolveResponse.AsClrObject();
			}
		} // End Class ResolveResponse

		/// <summary>
		/// Wraps a framework DiscoveryClientBindingElement. Non-generic members forward directly to
		/// the field. Generic members (CanBuild*, Build*, GetProperty) go through _instance,
		/// because the caller supplies the type argument as a Type value at runtime rather than at
		/// compile time.
		/// </summary>
		public class DiscoveryClientBindingElement : IClrObject
		{
			private System.ServiceModel.Discovery.DiscoveryClientBindingElement _DiscoveryClientBindingElement;
			
			public DiscoveryClientBindingElement(System.ServiceModel.Discovery.DiscoveryClientBindingElement discoveryClientBindingElement)
			{
				_DiscoveryClientBindingElement = discoveryClientBindingElement;
			}
			
			public DiscoveryClientBindingElement()
			{
				_DiscoveryClientBindingElement = new System.ServiceModel.Discovery.DiscoveryClientBindingElement();
			}
			
			public DiscoveryClientBindingElement(DiscoveryEndpointProvider discoveryEndpointProvider, FindCriteria findCriteria)
			{
				// Both arguments are wrapper types and reach the framework constructor through
				// their implicit conversions, so a null provider or criteria is passed on as null.
				_DiscoveryClientBindingElement = new System.ServiceModel.Discovery.DiscoveryClientBindingElement(discoveryEndpointProvider, findCriteria);
			}

			/// <summary>
			/// Accepts the general BindingElement wrapper, takes the framework element out of it
			/// with UnWrap, and then reuses the wrapping constructor. This pairs with
			/// AsBindingElement below.
			/// </summary>
			public DiscoveryClientBindingElement(ServiceModel.Channels.BindingElement bindingelement)
				: this(bindingelement.UnWrap<System.ServiceModel.Discovery.DiscoveryClientBindingElement>())
			{
		    }
			
			public static implicit operator DiscoveryClientBindingElement(System.ServiceModel.Discovery.DiscoveryClientBindingElement discoveryClientBindingElement)
			{
				if (discoveryClientBindingElement != null)
				{
					return new DiscoveryClientBindingElement(discoveryClientBindingElement);
				}
				
				return null;
			}
			
			public static implicit operator System.ServiceModel.Discovery.DiscoveryClientBindingElement(DiscoveryClientBindingElement discoveryClientBindingElement)
			{
				if (discoveryClientBindingElement != null)
				{
					return discoveryClientBindingElement._DiscoveryClientBindingElement;
				}
				
				return null;
			}
			
			public static implicit operator DiscoveryClientBindingElement(ClrObject rObject)
			{
				if (rObject != null)
				{
					return new DiscoveryClientBindingElement((System.ServiceModel.Discovery.DiscoveryClientBindingElement)ClrUtils.UnwrapObject(rObject));
				}
				
				return null;
			}
			
			public static implicit operator ClrObject(DiscoveryClientBindingElement discoveryClientBindingElement)
			{
				if (discoveryClientBindingElement != null)
				{
					return ClrUtils.AsClrObject(discoveryClientBindingElement._DiscoveryClientBindingElement);
				}
				
				return null;
			}

			/// <summary>
			/// Backing field for _instance; it stays null until the first generic call.
			/// </summary>
			private ClrObject _Instance;
			/// <summary>
			/// Built once from AsClrObject on first use and then reused. Because
			/// _DiscoveryClientBindingElement is never reassigned, the cached ClrObject always
			/// refers to the same element.
			/// </summary>
			internal ClrObject _instance
			{
				get
				{
					if (_Instance == null)
					{
						_Instance = AsClrObject();
					}
					return _Instance;
				}
			}
			
			[DispId(0)]
			public DiscoveryEndpointProvider DiscoveryEndpointProvider
			{
				get
				{
					// Casts the framework provider to the wrapper type; the setter converts back
					// through the implicit operator.
					return (DiscoveryEndpointProvider)_DiscoveryClientBindingElement.DiscoveryEndpointProvider;
				}
				set
				{
					_DiscoveryClientBindingElement.DiscoveryEndpointProvider = value;
				}
			}
			
			[DispId(1)]
			public FindCriteria FindCriteria
			{
				get
				{
					// The implicit operator wraps the framework criteria in a new FindCriteria
					// wrapper, or returns null when no criteria is set.
					return _DiscoveryClientBindingElement.FindCriteria;
				}
				set
				{
					// The implicit operator hands the framework object held by value to the
					// element, so later edits through that same FindCriteria wrapper affect this
					// element.
					_DiscoveryClientBindingElement.FindCriteria = value;
				}
			}
			
			[DispId(2)]
			public bool CanBuildChannelFactory(Type TChannel, ServiceModel.Channels.BindingContext context)
			{
				// The three arguments select the overload by name, type arguments and parameter
				// types. For example, TChannel = typeof(IRequestChannel) calls
				// CanBuildChannelFactory<IRequestChannel>(BindingContext) with context.
				return _instance.InvokeGenericMethod< bool >("CanBuildChannelFactory",
					ClrUtils.CreateTypeArray(TChannel),
					ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)),
					context);
			}
			
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[DispId(3)]
			public ServiceModel.Channels.GenericIChannelFactory BuildChannelFactory(Type TChannel, ServiceModel.Channels.BindingContext context)
			{
				// Same dispatch as CanBuildChannelFactory, but the factory that comes back is
				// typed as the non-generic GenericIChannelFactory wrapper, because TChannel is
				// only known at runtime.
				return _instance.InvokeGenericMethod< ServiceModel.Channels.GenericIChannelFactory >("BuildChannelFactory",
					ClrUtils.CreateTypeArray(TChannel),
					ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)),
					context);
			}
			
			[DispId(4)]
			public bool CanBuildChannelListener(Type TChannel, ServiceModel.Channels.BindingContext context)
			{
				// Listener-side counterpart of CanBuildChannelFactory; the lookup uses the same
				// parameter-type array.
				return _instance.InvokeGenericMethod< bool >("CanBuildChannelListener",
					ClrUtils.CreateTypeArray(TChannel),
					ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)),
					context);
			}
			
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[DispId(5)]
			public ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, ServiceModel.Channels.BindingContext context)
			{
				// Returns the listener as the GenericIChannelListener wrapper for the same reason
				// BuildChannelFactory uses GenericIChannelFactory.
				return _instance.InvokeGenericMethod< ServiceModel.Channels.GenericIChannelListener >("BuildChannelListener",
					ClrUtils.CreateTypeArray(TChannel),
					ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)),
					context);
			}
			
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[DispId(6)]
			public new ServiceModel.Channels.BindingElement Clone()
			{
				// The new modifier hides any inherited Clone. The framework Clone produces a
				// separate element, so changes to the result do not affect this wrapper.
				return _DiscoveryClientBindingElement.Clone();
			}
			
			[DispId(7)]
			public object GetProperty(Type T, ServiceModel.Channels.BindingContext context)
			{
				// T is the property type requested from the framework GetProperty<T>; the result
				// is typed as object.
				return _instance.InvokeGenericMethod< object >("GetProperty",
					ClrUtils.CreateTypeArray(T),
					ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)),
					context);
			}
			
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[DispId(8)]
			public ClrObject GetProperty_(Type T, ServiceModel.Channels.BindingContext context)
			{
				// Runs the same generic call as GetProperty but returns a ClrObject. C# overloads
				// cannot differ only by return type, hence the trailing underscore in the name.
				return _instance.InvokeGenericMethod< ClrObject >("GetProperty",
					ClrUtils.CreateTypeArray(T),
					ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)),
					context);
			}
			
			[DispId(9)]
			public override string ToString()
			{
				return _DiscoveryClientBindingElement.ToString();
			}
			
			[DispId(10)]
			public override bool Equals(object obj)
			{
				return _DiscoveryClientBindingElement.Equals(ClrUtils.UnwrapObject(obj));
			}
			
			[DispId(11)]
			public bool Equals(ClrObject obj)
			{
				return _DiscoveryClientBindingElement.Equals(ClrUtils.UnwrapObject(obj));
			}
			
			[DispId(12)]
			public override int GetHashCode()
			{
				return _DiscoveryClientBindingElement.GetHashCode();
			}
			
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[DispId(13)]
			public ServiceModel.Channels.BindingElement AsBindingElement()
			{
			    // Rewraps the same framework element as the base BindingElement wrapper, for APIs
			    // that expect that type; the constructor taking a BindingElement reverses it.
			    return _DiscoveryClientBindingElement.Wrap<ServiceModel.Channels.BindingElement>();
			}
			
			[DispId(14)]
			public new Type GetType()
			{
				// Hides object.GetType just as in FindCriteria and reports the framework element's
				// type.
				return (Type)_DiscoveryClientBindingElement.GetType();
			}
			
			[DispId(15)]
			public Type GetWrappedType()
			{
				return (Type)base.GetType();
			}
			
			[DispId(16)]
			public object Unwrap()
			{
			    return _DiscoveryClientBindingElement;
			}
			
			[DispId(17)]
			public IntPtr AsPointer()
			{
			    return _DiscoveryClientBindingElement.AsPointer();
			}
			
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[DispId(18)]
			public ClrObject AsClrObject()
			{
				return _DiscoveryClientBindingElement.AsClrObject();
			}
		} // End Class DiscoveryClientBindingElement

		/// <summary>
		/// Wraps a framework DiscoveryEndpointProvider. It only wraps an existing provider, so
		/// there is no parameterless constructor.
		/// </summary>
		public class DiscoveryEndpointProvider : IClrObject
		{
			private System.ServiceModel.Discovery.DiscoveryEndpointProvider _DiscoveryEndpointProvider;
			
			public DiscoveryEndpointProvider(System.ServiceModel.Discovery.DiscoveryEndpointProvider discoveryEndpointProvider)
			{
				_DiscoveryEndpointProvider = discoveryEndpointProvider;
			}
			
			public static implicit operator DiscoveryEndpointProvider(System.ServiceModel.Discovery.DiscoveryEndpointProvider discoveryEndpointProvider)
			{
				if (discoveryEndpointProvider != null)
				{
					return new DiscoveryEndpointProvider(discoveryEndpointProvider);
				}
				
				return null;
			}
			
			public static implicit operator System.ServiceModel.Discovery.DiscoveryEndpointProvider(DiscoveryEndpointProvider discoveryEndpointProvider)
			{
				if (discoveryEndpointProvider != null)
				{
					return discoveryEndpointProvider._DiscoveryEndpointProvider;
				}
				
				return null;
			}
			
			public static implicit operator DiscoveryEndpointProvider(ClrObject rObject)
			{
				if (rObject != null)
				{
					return new DiscoveryEndpointProvider((System.ServiceModel.Discovery.DiscoveryEndpointProvider)ClrUtils.UnwrapObject(rObject));
				}
				
				return null;
			}
			
			public static implicit operator ClrObject(DiscoveryEndpointProvider discoveryEndpointProvider)
			{
				if (discoveryEndpointProvider != null)
				{
					return ClrUtils.AsClrObject(discoveryEndpointProvider._DiscoveryEndpointProvider);
				}
				
				return null;
			}
			
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[DispId(0)]
			public DiscoveryEndpoint GetDiscoveryEndpoint()
			{
				// The endpoint comes from the framework provider on every call and is cast to this
				// file's DiscoveryEndpoint type; nothing is cached.
				return (DiscoveryEndpoint)_DiscoveryEndpointProvider.GetDiscoveryEndpoint();
			}
			
			[DispId(1)]
			public override string ToString()
			{
				return _DiscoveryEndpointProvider.ToString();
			}
			
			[DispId(2)]
			public override bool Equals(object obj)
			{
				return _DiscoveryEndpointProvider.Equals(ClrUtils.UnwrapObject(obj));
			}
			
			[DispId(3)]
			public bool Equals(ClrObject obj)
			{
				return _DiscoveryEndpointProvider.Equals(ClrUtils.UnwrapObject(obj));
			}
			
			[DispId(4)]
			public override int GetHashCode()
			{
				return _DiscoveryEndpointProvider.GetHashCode();
			}
			
			[DispId(5)]
			public new Type GetType()
			{
				return (Type)_DiscoveryEndpointProvider.GetType();
			}
			
			[DispId(6)]
			public Type GetWrappedType()
			{
				return (Type)base.GetType();
			}
			
			[DispId(7)]
			public object Unwrap()
			{
			    return _DiscoveryEndpointProvider;
			}
			
			[DispId(8)]
			public IntPtr AsPointer()
			{
			    return _DiscoveryEndpointProvider.AsPointer();
			}
			
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[DispId(9)]
			public ClrObject AsClrObject()
			{
				return _DiscoveryEndpointProvider.AsClrObject();
			}
		} // End Class DiscoveryEndpointProvider
		
		/// <summary>
		/// Unlike the other classes, this holds no instance and does not implement IClrObject. It
		/// exposes a static framework value as an instance property, so it can be read through an
		/// object of this class.
		/// </summary>
		public class DiscoveryClientBindingElementHelper
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[DispId(0)]
			public EndpointAddress DiscoveryEndpointAddress
			{
				get
				{
					// Reads the framework's static DiscoveryEndpointAddress on every get and casts
					// it to this file's EndpointAddress type.
					return (EndpointAddress)System.ServiceModel.Discovery.DiscoveryClientBindingElement.DiscoveryEndpointAddress;
				}
			}
			
		} // End Class DiscoveryClientBindingElementHelper
		
		/// <summary>
		/// Wraps a framework DiscoveryOperationContextExtension, and all three properties are
		/// read-only.
		/// </summary>
		public class DiscoveryOperationContextExtension : IClrObject
		{
			private System.ServiceModel.Discovery.DiscoveryOperationContextExtension _DiscoveryOperationContextExtension;
			
			public DiscoveryOperationContextExtension(System.ServiceModel.Discovery.DiscoveryOperationContextExtension discoveryOperationContextExtension)
			{
				_DiscoveryOperationContextExtension = discoveryOperationContextExtension;
			}
			
			public static implicit operator DiscoveryOperationContextExtension(System.ServiceModel.Discovery.DiscoveryOperationContextExtension discoveryOperationContextExtension)
			{
				if (discoveryOperationContextExtension != null)
				{
					return new DiscoveryOperationContextExtension(discoveryOperationContextExtension);
				}
				
				return null;
			}
			
			public static implicit operator System.ServiceModel.Discovery.DiscoveryOperationContextExtension(DiscoveryOperationContextExtension discoveryOperationContextExtension)
			{
				if (discoveryOperationContextExtension != null)
				{
					return discoveryOperationContextExtension._DiscoveryOperationContextExtension;
				}
				
				return null;
			}
			
			public static implicit operator DiscoveryOperationContextExtension(ClrObject rObject)
			{
				if (rObject != null)
				{
					return new DiscoveryOperationContextExtension((System.ServiceModel.Discovery.DiscoveryOperationContextExtension)ClrUtils.UnwrapObject(rObject));
				}
				
				return null;
			}
			
			public static implicit operator ClrObject(DiscoveryOperationContextExtension discoveryOperationContextExtension)
			{
				if (discoveryOperationContextExtension != null)
				{
					return ClrUtils.AsClrObject(discoveryOperationContextExtension._DiscoveryOperationContextExtension);
				}
				
				return null;
			}
			
			[DispId(0)]
			public TimeSpan MaxResponseDelay
			{
				get
				{
					// Forwarded unchanged; this wrapper cannot set it.
					return _DiscoveryOperationContextExtension.MaxResponseDelay;
				}
			}
			
			[DispId(1)]
			public System.ServiceModel.Discovery.ServiceDiscoveryMode DiscoveryMode
			{
				get
				{
					// The enum is returned as the framework type itself, since a value type needs
					// no wrapper.
					return _DiscoveryOperationContextExtension.DiscoveryMode;
				}
			}
			
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[DispId(2)]
			public DiscoveryVersion DiscoveryVersion
			{
				get
				{
					// Cast to this file's DiscoveryVersion type on each read, so each call
					// produces the wrapped form of the framework version object.
					return (DiscoveryVersion)_DiscoveryOperationContextExtension.DiscoveryVersion;
				}
			}
			
			[DispId(3)]
			public override string ToString()
			{
				return _DiscoveryOperationContextExtension.ToString();
			}
			
			[DispId(4)]
			public override bool Equals(object obj)
			{
				return _DiscoveryOperationContextExtension.Equals(ClrUtils.UnwrapObject(obj));
			}
			
			[DispId(5)]
			public bool Equals(ClrObject obj)
			{
				return _DiscoveryOperationContextExtension.Equals(ClrUtils.UnwrapObject(obj));
			}
			
			[DispId(6)]
			public override int GetHashCode()
			{
				return _DiscoveryOperationContextExtension.GetHashCode();
			}
			
			[DispId(7)]
			public new Type GetType()
			{
				return (Type)_DiscoveryOperationContextExtension.GetType();
			}
			
			[DispId(8)]
			public Type GetWrappedType()
			{
				return (Type)base.GetType();
			}
			
			[DispId(9)]
			public object Unwrap()
			{
			    return _DiscoveryOperationContextExtension;
			}
			
			[DispId(10)]
			public IntPtr AsPointer()
			{
			    return _DiscoveryOperationContextExtension.AsPointer();
			}
			
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[DispId(11)]
			public ClrObject AsClrObject()
			{
				return _DiscoveryOperationContextExtension.AsClrObject();
			}
		} // End Class DiscoveryOperationContextExtension
	} // End Namespace Discovery
} //End Namespace VallaRel.ServiceModel
