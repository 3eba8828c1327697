/*
 * Wraps a System.ServiceModel.ClientBase<> object of any contract type for COM callers, reaching
 * its members through a ClrObject by name rather than through a typed reference. The constructor
 * validates the object and records its first type argument as T. Properties are read with
 * GetPropertyValue and methods called with InvokeMethod, each result typed as the matching
 * wrapper. Conversion to ClrObject reuses the stored instance, while conversion from one reruns
 * the constructor's checks.
 */
using System;
using System.Runtime.InteropServices;
using ComAlias = System.Runtime.InteropServices.ComAliasNameAttribute;
using System.ServiceModel;
using System.ServiceModel.Channels;

using VallaRel.Common;
using VallaRel.ServiceModel.Description;

namespace VallaRel.ServiceModel
{
	/// <summary>
	/// Represents a ClientBase of generic type.
	/// </summary>
	[Guid("86C53F5F-4278-4996-857F-7201F3EAB0EB")]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId(ClrInfo.ProgIdPrefix + "GenericClientBase")]
	public class GenericClientBase : IClrObject
	{
		private ClrObject _instance;
		private Type _t;

		public GenericClientBase(object genericObject)
		{ 
			// Checks run in order: null argument, then a generic runtime type, then a match
			// against ClientBase<>. Only the object's own runtime type is inspected, so an
			// instance of a non-generic class deriving from ClientBase<T> fails the IsGenericType
			// test with ApplicationException.
			if (genericObject == null)
				throw new ArgumentNullException("genericObject");
			object o = ClrUtils.UnwrapObject(genericObject);
			System.Type t = o.GetType();
			if (!t.IsGenericType)
				throw new ApplicationException("Object is not a generic type");
			if (!ClrUtils.ValidateGenericType(t, typeof(ClientBase<>)))
				throw new ApplicationException("Object is not of generic type 'System.ServiceModel.ClientBase<>'");
			_instance = ClrUtils.AsClrObject(o);
			// The first generic argument of the runtime type becomes T; for a runtime type C<IFoo,
			// X>, T is typeof(IFoo).
			_t = t.GetGenericArguments()[0];
		}

		public static implicit operator GenericClientBase(ClrObject rObject)
		{ 
			if (rObject != null)
				return new GenericClientBase(ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(GenericClientBase genericObj)
		{ 
			if (genericObj != null)
				return genericObj._instance;
			return null;
		}

		[DispId(0)]
		[return: ComAlias("System.Type")]
		public Type T
		{
			get { return _t; }
		}

		[DispId(1)]
		[return: ComAlias("VallaRel.ServiceModel.GenericChannelFactory")]
		public GenericChannelFactory ChannelFactory
		{ 
			get { return _instance.GetPropertyValue<GenericChannelFactory>("ChannelFactory"); }
		}
        
		[DispId(2)]
		[return: ComAlias("VallaRel.ServiceModel.Description.ClientCredentials")]
		public ClientCredentials ClientCredentials
		{ 
			get { return _instance.GetPropertyValue<ClientCredentials>("ClientCredentials"); }
		}

		[DispId(3)]
		public System.ServiceModel.CommunicationState State
		{ 
			get { return _instance.GetPropertyValue<System.ServiceModel.CommunicationState>("State"); }
		}
        
		[DispId(4)]
		[return: ComAlias("VallaRel.ServiceModel.IClientChannel")]
		public IClientChannel InnerChannel
		{ 
			get { return _instance.GetPropertyValue<IClientChannel>("InnerChannel"); }
		}
       
		[DispId(5)]
		[return: ComAlias("VallaRel.ServiceModel.Description.ServiceEndpoint")]
		public ServiceEndpoint Endpoint
		{ 
			get { return _instance.GetPropertyValue<ServiceEndpoint>("Endpoint"); }
		}
        
		[DispId(6)]
		public void Open()
		{ 
			_instance.InvokeMethod("Open");
		}
                
		[DispId(7)]
		public void Abort()
		{ 
			_instance.InvokeMethod("Abort");
		}
        
		[DispId(8)]
		public void Close()
		{ 
			_instance.InvokeMethod("Close");
		}
       
		[DispId(9)]
		public void DisplayInitializationUI()
		{ 
			_instance.InvokeMethod("DisplayInitializationUI");
		}
        
		[DispId(10)]
		public override string ToString()
		{ 
			return _instance.InvokeMethod<string>("ToString");
		}
        
		[DispId(11)]
		public override bool Equals(object obj)
		{ 
			// The type list pins the Object.Equals(object) overload; obj is passed on as given,
			// without unwrapping.
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}
        
		[DispId(12)]
		public bool Equals(ClrObject obj)
		{ 
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}
        
		[DispId(13)]
		public override int GetHashCode()
		{ 
			return _instance.InvokeMethod<int>("GetHashCode");
		}
        
		[DispId(14)]
		[return: ComAlias("System.Type")]
		public new Type GetType()
		{ 
			return _instance.GetType();
		}

		[DispId(15)]
		[return: ComAlias("VallaRel.ServiceModel.ICommunicationObject")]
		public ICommunicationObject AsICommunicationObject()
		{ 
			// Unwrap yields the underlying client object, which is then passed to ClrUtils.Wrap
			// with the requested interface wrapper as the target type.
			return ClrUtils.Wrap<ICommunicationObject>(Unwrap());
		}

		[DispId(16)]
		[return: ComAlias("System.IDisposable")]
		public IDisposable AsIDisposable()
		{ 
			return ClrUtils.Wrap<IDisposable>(Unwrap());
		}

		[DispId(17)]
		[return: ComAlias("System.Type")]
		public Type GetWrappedType()
		{ 
			// GetType is hidden with new above, so base.GetType reaches Object.GetType and returns
			// this wrapper class's type.
			return base.GetType();
		}

		[DispId(18)]
		[return: ComAlias("System.Object")]
		public object Unwrap()
		{ 
			return _instance.Unwrap();
		}

		[DispId(19)]
		[return: ComAlias("System.IntPtr")]
		public IntPtr AsPointer()
		{ 
			return _instance.AsPointer();
		}

		[DispId(20)]
		[return: ComAlias("System.Object")]
		public ClrObject AsClrObject()
		{ 
			return _instance.AsClrObject();
		}
	}
}
