/*
 * Lets COM callers create WCF client channels for a contract type chosen at run time. The
 * constructor closes ChannelFactory<> over that type and keeps it in a ClrObject. Each
 * CreateChannel method invokes CreateChannel on it by name with an explicit parameter-type list,
 * returning the channel either as a plain object or, in the underscore forms, as a ClrObject.
 */
using System;
using System.Runtime.InteropServices;
using ComAlias = System.Runtime.InteropServices.ComAliasNameAttribute;
using System.ServiceModel;

using VallaRel.Common;
using VallaRel.ServiceModel.Channels;

namespace VallaRel.ServiceModel
{
	[Guid("978e5136-2954-47f0-9afa-c5f40613ddbd")]
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId(ClrInfo.ProgIdPrefix + "GenericChannelFactoryHelper")]
	public class GenericChannelFactoryHelper
	{
		private ClrObject _instance;
		private Type _t;

		public GenericChannelFactoryHelper(Type t)
		{ 
			// MakeGenericType throws ArgumentNullException if t is null, so no helper is built
			// without a contract type; the ClrObject is given the closed type and IntPtr.Zero
			// rather than a factory instance.
			_instance = new ClrObject(typeof(ChannelFactory<>).MakeGenericType(t), System.IntPtr.Zero);
			_t = t;
		}

		[DispId(0)]
		[return: ComAlias("System.Type")]
		public Type T
		{
			get { return _t; }
		}

		[DispId(1)]
		[return: ComAlias("System.Object")]
		public object CreateChannel(Binding binding, EndpointAddress endpointAddress)
		{ 
			// The type list names the System.ServiceModel parameter types explicitly so lookup by
			// name selects the two-parameter CreateChannel overload.
			return _instance.InvokeMethod<object>(
				"CreateChannel", 
				ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.Binding), typeof(System.ServiceModel.EndpointAddress)),
				binding, endpointAddress);
		}

		[DispId(2)]
		[return: ComAlias("System.Object")]
		public ClrObject CreateChannel_(Binding binding, EndpointAddress endpointAddress)
		{ 
			return _instance.InvokeMethod<ClrObject>(
				"CreateChannel", 
				ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.Binding), typeof(System.ServiceModel.EndpointAddress)),
				 binding, endpointAddress);
		}

		[DispId(3)]
		[return: ComAlias("System.Object")]
		public object CreateChannel(Binding binding, EndpointAddress endpointAddress, Uri via)
		{ 
			// Adding System.Uri to the type list selects the three-parameter overload, where via
			// gives the transport address separately from endpointAddress.
			return _instance.InvokeMethod<object>(
				"CreateChannel", 
				ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.Binding), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)),
				binding, endpointAddress, via);
		}

		[DispId(4)]
		[return: ComAlias("System.Object")]
		public ClrObject CreateChannel_(Binding binding, EndpointAddress endpointAddress, Uri via)
		{ 
			return _instance.InvokeMethod<ClrObject>(
				"CreateChannel", 
				ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.Binding), typeof(System.ServiceModel.EndpointAddress), typeof(System.Uri)),
				binding, endpointAddress, via);
		}
	}
}
