using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;
using Uri = System.Uri;
using ServiceHostFactoryBase = VallaRel.ServiceModel.Activation.ServiceHostFactoryBase;
namespace VallaRel.ServiceModel.ComIntegration
{
	/// <summary>
	/// Wraps a native ServiceMoniker so COM clients can reach it. Every call is passed to the held
	/// instance, and the DispId values fix the dispatch slots that COM clients bind to.
	/// </summary>
	public class ServiceMoniker : IClrObject
	{
		#region Members

		/// <summary>
		/// This is the only state the class holds. Every member reads it, and only the constructors
		/// assign it.
		/// </summary>
		private System.ServiceModel.ComIntegration.ServiceMoniker _ServiceMoniker;

		#endregion Members

		#region Constructor

		/// <summary>
		/// Stores the given instance as is. A null argument is accepted here and fails only on the
		/// first forwarded call.
		/// </summary>
		public ServiceMoniker(System.ServiceModel.ComIntegration.ServiceMoniker serviceMoniker)
			:base()
		{
			_ServiceMoniker = serviceMoniker;
		}

		public ServiceMoniker()
			:base()
		{
			_ServiceMoniker = new System.ServiceModel.ComIntegration.ServiceMoniker();
		}

		/// <summary>
		/// Unwraps the context-bound wrapper into the native moniker. The cast is only valid when
		/// that wrapper really holds a ServiceMoniker.
		/// </summary>
		public ServiceMoniker(ContextBoundObject contextboundobject)
			: this(ClrUtils.UnWrap<System.ServiceModel.ComIntegration.ServiceMoniker>(contextboundobject))
		{
		}

		#endregion

		#region Operator

		/// <summary>
		/// A null native value maps to a null wrapper, so null passes through the conversion
		/// unchanged.
		/// </summary>
		public static implicit operator ServiceMoniker (System.ServiceModel.ComIntegration.ServiceMoniker serviceMoniker)
		{
			if (serviceMoniker != null)
			{
				return new ServiceMoniker (serviceMoniker);
			}
			return null;
		}

		/// <summary>
		/// Hands back the same native instance that the wrapper holds, not a copy.
		/// </summary>
		public static implicit operator System.ServiceModel.ComIntegration.ServiceMoniker (VallaRel.ServiceModel.ComIntegration.ServiceMoniker serviceMoniker)
		{
			if (serviceMoniker != null)
			{
				return serviceMoniker._ServiceMoniker;
			}
			return null;

		}

		/// <summary>
		/// The cast throws InvalidCastException when the unwrapped object is not a ServiceMoniker.
		/// </summary>
		public static implicit operator ServiceMoniker (ClrObject rObject)
		{
			if (rObject != null)
			{
				return new ServiceMoniker((System.ServiceModel.ComIntegration.ServiceMoniker) rObject.UnwrapObject());
			}
			return null;
		}

		public static implicit operator ClrObject (ServiceMoniker serviceMoniker)
		{
			if (serviceMoniker != null)
			{
				return serviceMoniker._ServiceMoniker.AsClrObject();
			}
			return null;
		}
		#endregion

		#region Methods

		/// <summary>
		///  Returns an object that controls the lifetime policy for this instance.
		/// </summary>
		[DispId(0)]
		public object GetLifetimeService()
		{
			return _ServiceMoniker.GetLifetimeService();
		}

		/// <summary>
		/// The underscore variant returns the same lifetime object as a ClrObject, so COM callers
		/// keep a wrapped handle.
		/// </summary>
		[DispId(1)]
		public ClrObject GetLifetimeService_()
		{
			return _ServiceMoniker.GetLifetimeService().AsClrObject();
		}

		/// <summary>
		///  Obtains a lifetime service object to control the lifetime policy for this instance.
		/// </summary>
		[DispId(2)]
		public object InitializeLifetimeService()
		{
			return _ServiceMoniker.InitializeLifetimeService();
		}

		[DispId(3)]
		public ClrObject InitializeLifetimeService_()
		{
			return _ServiceMoniker.InitializeLifetimeService().AsClrObject();
		}

		/// <summary>
		///  Creates an object that contains all the relevant information required to generate a proxy used to communicate with a remote object.
		/// </summary>
		[DispId(4)]
		public ObjRef CreateObjRef(Type requestedType)
		{
			return (ObjRef) _ServiceMoniker.CreateObjRef((System.Type) requestedType);
		}

		/// <summary>
		///  Returns a <see cref="T:string"/> that represents the current <see cref="M:MarshalByRefObject"/>.
		/// </summary>
		[DispId(5)]
		public override string ToString()
		{
			return _ServiceMoniker.ToString();
		}

		/// <summary>
		///  Determines whether the specified <see cref="T:object"/> is equal to the current <see cref="T:object"/>.
		/// </summary>
		[DispId(6)]
		public override bool Equals(object obj)
		{
			// Equality is judged on the native objects, so two wrappers around one instance
			// compare equal. A null argument reaches UnwrapObject as an extension call.
			return _ServiceMoniker.Equals(obj.UnwrapObject());
		}

		[DispId(7)]
		public bool Equals(ClrObject obj)
		{
			return _ServiceMoniker.Equals(obj.UnwrapObject());
		}

		/// <summary>
		///  Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		[DispId(8)]
		public override int GetHashCode()
		{
			// Hashes the native instance, which keeps the hash consistent with Equals above.
			return _ServiceMoniker.GetHashCode();
		}

		[DispId(9)]
		public ContextBoundObject AsContextBoundObject()
		{
			return _ServiceMoniker.Wrap<ContextBoundObject>();
		}

		/// <summary>
		/// Hides object.GetType so COM sees the native type. GetWrappedType below still gives the
		/// wrapper's own type.
		/// </summary>
		[DispId(10)]
		public new Type GetType()
		{
			return _ServiceMoniker.GetType();
		}

		[DispId(11)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(12)]
		public object Unwrap()
		{
			return _ServiceMoniker;
		}

		[DispId(13)]
		public IntPtr AsPointer()
		{
			return _ServiceMoniker.AsPointer();
		}

		[DispId(14)]
		public ClrObject AsClrObject()
		{
			return _ServiceMoniker.AsClrObject();
		}

		#endregion Methods

	}

	/// <summary>
	/// Wraps a native WasHostedComPlusFactory for COM clients. It follows the same forwarding and
	/// conversion pattern as ServiceMoniker.
	/// </summary>
	public class WasHostedComPlusFactory : IClrObject
	{
		#region Members

		private System.ServiceModel.ComIntegration.WasHostedComPlusFactory _WasHostedComPlusFactory;

		#endregion Members

		#region Constructor

		public WasHostedComPlusFactory(System.ServiceModel.ComIntegration.WasHostedComPlusFactory wasHostedComPlusFactory)
			:base()
		{
			_WasHostedComPlusFactory = wasHostedComPlusFactory;
		}

		public WasHostedComPlusFactory()
			:base()
		{
			_WasHostedComPlusFactory = new System.ServiceModel.ComIntegration.WasHostedComPlusFactory();
		}

		/// <summary>
		/// Builds the wrapper from a wrapped ServiceHostFactoryBase. The cast is only valid when
		/// that base actually holds this factory type.
		/// </summary>
		public WasHostedComPlusFactory(ServiceHostFactoryBase servicehostfactorybase)
			: this(ClrUtils.UnWrap<System.ServiceModel.ComIntegration.WasHostedComPlusFactory>(servicehostfactorybase))
		{
		}

		#endregion

		#region Operator

		public static implicit operator WasHostedComPlusFactory (System.ServiceModel.ComIntegration.WasHostedComPlusFactory wasHostedComPlusFactory)
		{
			if (wasHostedComPlusFactory != null)
			{
				return new WasHostedComPlusFactory (wasHostedComPlusFactory);
			}
			return null;
		}

		public static implicit operator System.ServiceModel.ComIntegration.WasHostedComPlusFactory (VallaRel.ServiceModel.ComIntegration.WasHostedComPlusFactory wasHostedComPlusFactory)
		{
			if (wasHostedComPlusFactory != null)
			{
				return wasHostedComPlusFactory._WasHostedComPlusFactory;
			}
			return null;

		}

		public static implicit operator WasHostedComPlusFactory (ClrObject rObject)
		{
			if (rObject != null)
			{
				// The cast throws when the ClrObject does not hold a WasHostedComPlusFactory.
				return new WasHostedComPlusFactory((System.ServiceModel.ComIntegration.WasHostedComPlusFactory) rObject.UnwrapObject());
			}
			return null;
		}

		public static implicit operator ClrObject (WasHostedComPlusFactory wasHostedComPlusFactory)
		{
			if (wasHostedComPlusFactory != null)
			{
				return wasHostedComPlusFactory._WasHostedComPlusFactory.AsClrObject();
			}
			return null;
		}
		#endregion

		#region Methods

		/// <summary>
		///  Creates a ServiceHostBase class configured with the base addresses provided.
		/// </summary>
		[DispId(0)]
		public ServiceHostBase CreateServiceHost(string constructorString, UriArray baseAddresses)
		{
			// The base addresses and the returned host go through this library's implicit
			// conversions in each direction.
			return _WasHostedComPlusFactory.CreateServiceHost(constructorString, baseAddresses);
		}

		/// <summary>
		///  Returns a <see cref="T:string"/> that represents the current <see cref="M:WasHostedComPlusFactory"/>.
		/// </summary>
		[DispId(1)]
		public override string ToString()
		{
			return _WasHostedComPlusFactory.ToString();
		}

		/// <summary>
		///  Determines whether the specified <see cref="T:object"/> is equal to the current <see cref="T:object"/>.
		/// </summary>
		[DispId(2)]
		public override bool Equals(object obj)
		{
			return _WasHostedComPlusFactory.Equals(obj.UnwrapObject());
		}

		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _WasHostedComPlusFactory.Equals(obj.UnwrapObject());
		}

		/// <summary>
		///  Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		[DispId(4)]
		public override int GetHashCode()
		{
			return _WasHostedComPlusFactory.GetHashCode();
		}

		/// <summary>
		/// Exposes the same native instance through the base-class wrapper, so it can go to code
		/// that takes ServiceHostFactoryBase.
		/// </summary>
		[DispId(5)]
		public ServiceHostFactoryBase AsServiceHostFactoryBase()
		{
			return _WasHostedComPlusFactory.Wrap<ServiceHostFactoryBase>();
		}

		[DispId(6)]
		public new Type GetType()
		{
			return _WasHostedComPlusFactory.GetType();
		}

		[DispId(7)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(8)]
		public object Unwrap()
		{
			return _WasHostedComPlusFactory;
		}

		[DispId(9)]
		public IntPtr AsPointer()
		{
			return _WasHostedComPlusFactory.AsPointer();
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return _WasHostedComPlusFactory.AsClrObject();
		}

		#endregion Methods

	}

}
