/*
 * Wraps the .NET routing types in classes that each hold one inner instance and forward calls to
 * it. The wrapped types are the four router contracts, the routing behavior and its configuration.
 * RoutingBehaviorHelper holds no instance and instead forwards to a static method. Arguments are
 * unwrapped or cast to their System.ServiceModel forms before each call, and results and async
 * handles are wrapped on the way back through Common.ClrUtils. Each wrapper also exposes its inner
 * object through Unwrap, AsPointer and AsClrObject, and numbers its public methods and properties
 * with DispId. The wrappers keep no state besides the inner reference, so any change lands on the
 * shared inner object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Routing
{
#region Components

	/// <summary>
	/// Forwards the begin/end message-processing pair of a duplex-session router. Although named
	/// like the interface, it is a concrete class implementing only IClrObject, so it cannot be
	/// assigned to the System interface.
	/// </summary>
	public class IDuplexSessionRouter : IClrObject
	{
		#region Fields

		/// <summary>
		/// Set once in the constructor and never reassigned. It is not checked for null, so a
		/// wrapper built around null fails in each method that calls into it.
		/// </summary>
		private global::System.ServiceModel.Routing.IDuplexSessionRouter _IDuplexSessionRouter;

		#endregion

		#region Constructors and Destructors

		public IDuplexSessionRouter(global::System.ServiceModel.Routing.IDuplexSessionRouter iDuplexSessionRouter)
		{
			_IDuplexSessionRouter = iDuplexSessionRouter;
		}

			#endregion

		#region Operators

		/// <summary>
		/// Null maps to null. Otherwise the unwrapped object is cast to the System interface, which
		/// throws InvalidCastException if the object does not implement it.
		/// </summary>
		public static implicit operator IDuplexSessionRouter(ClrObject rObject)
		{
			if(rObject != null)
				return new IDuplexSessionRouter((global::System.ServiceModel.Routing.IDuplexSessionRouter)Common.ClrUtils.UnwrapObject(rObject));

			return null;
		}

        /// <summary>
        /// Converts the inner router rather than the wrapper, so converting back through the
        /// operator above yields a new wrapper around the same router.
        /// </summary>
        public static implicit operator ClrObject(IDuplexSessionRouter iDuplexSessionRouter)
		{
			if(iDuplexSessionRouter != null)
				return Common.ClrUtils.AsClrObject(iDuplexSessionRouter._IDuplexSessionRouter);

			return null;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gives other code in the assembly the raw router without going through ClrUtils.
		/// </summary>
		internal global::System.ServiceModel.Routing.IDuplexSessionRouter AsObject {get { return _IDuplexSessionRouter; }}
		
		#endregion

		#region Methods
		
		/// <summary>
		/// DispId numbers the members of this class from 0 for late-bound dispatch callers.
		/// Renumbering changes which member such a caller reaches.
		/// </summary>
		[DispId(0)]
		public IAsyncResult BeginProcessMessage(global::VallaRel.ServiceModel.Channels.Message message, AsyncCallback callback, object state)
		{
			// The inner router gets its own lambda, which wraps the completed System IAsyncResult
			// before invoking callback. The caller therefore receives the same wrapped kind of
			// handle this method returns. A null callback is tolerated by ?.Invoke, but the lambda
			// is still passed in. State is unwrapped first, so the inner handle carries the
			// unwrapped value.
			return Common.ClrUtils.Wrap<IAsyncResult>(_IDuplexSessionRouter.BeginProcessMessage((global::System.ServiceModel.Channels.Message)message, (ar) => { callback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar)); }, Common.ClrUtils.UnwrapObject(state)));
		}

		/// <summary>
		/// Same body as the object overload. A ClrObject argument binds here because it is the more
		/// specific overload, and it gets its own DispId.
		/// </summary>
		[DispId(1)]
		public IAsyncResult BeginProcessMessage(global::VallaRel.ServiceModel.Channels.Message message, AsyncCallback callback, ClrObject state)
		{
			return Common.ClrUtils.Wrap<IAsyncResult>(_IDuplexSessionRouter.BeginProcessMessage((global::System.ServiceModel.Channels.Message)message, (ar) => { callback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar)); }, Common.ClrUtils.UnwrapObject(state)));
		}

		[DispId(2)]
		public void EndProcessMessage(IAsyncResult result)
		{
			// Expects a handle obtained from BeginProcessMessage or its callback. It is unwrapped
			// back to the System handle the inner router issued before that router ends the
			// operation.
			_IDuplexSessionRouter.EndProcessMessage(Common.ClrUtils.UnWrap<global::System.IAsyncResult>(result));
		}

		/// <summary>
		/// Declared with new, so it hides object.GetType only when called through this class. It
		/// reports the inner router's runtime type.
		/// </summary>
		[DispId(3)]
		public new Type GetType()
		{
			return (Type)_IDuplexSessionRouter.GetType();
		}

		[DispId(4)]
		public Type GetWrappedType()
		{
			// base.GetType is object.GetType on the wrapper itself, so this returns the wrapper
			// class, not the router's type.
			return (Type)base.GetType();
		}

		[DispId(5)]
		public object Unwrap()
		{
			// Returns the inner reference itself, so later use of it affects the router this
			// wrapper forwards to.
			return _IDuplexSessionRouter;
		}

		[DispId(6)]
		public IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(_IDuplexSessionRouter);
		}

		[DispId(7)]
		public ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_IDuplexSessionRouter);
		}

		#endregion
    }

	/// <summary>
	/// Same pattern as the duplex wrapper, but for request/reply routing, where ending the
	/// operation returns a reply message.
	/// </summary>
	public class IRequestReplyRouter : IClrObject
	{
		#region Fields

		private global::System.ServiceModel.Routing.IRequestReplyRouter _IRequestReplyRouter;

		#endregion

		#region Constructors and Destructors

		public IRequestReplyRouter(global::System.ServiceModel.Routing.IRequestReplyRouter iRequestReplyRouter)
		{
			_IRequestReplyRouter = iRequestReplyRouter;
		}

			#endregion

		#region Operators

		/// <summary>
		/// Null maps to null. A non-null object that is not an IRequestReplyRouter throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator IRequestReplyRouter(ClrObject rObject)
		{
			if(rObject != null)
				return new IRequestReplyRouter((global::System.ServiceModel.Routing.IRequestReplyRouter)Common.ClrUtils.UnwrapObject(rObject));

			return null;
		}

        public static implicit operator ClrObject(IRequestReplyRouter iRequestReplyRouter)
		{
			if(iRequestReplyRouter != null)
				return Common.ClrUtils.AsClrObject(iRequestReplyRouter._IRequestReplyRouter);

			return null;
		}

		#endregion

		#region Properties

		internal global::System.ServiceModel.Routing.IRequestReplyRouter AsObject {get { return _IRequestReplyRouter; }}
		
		#endregion

		#region Methods
		
		[DispId(0)]
		public IAsyncResult BeginProcessRequest(global::VallaRel.ServiceModel.Channels.Message message, AsyncCallback callback, object state)
		{
			// The callback and state are handled as in the other routers: the completed handle is
			// wrapped for the caller, and the state is unwrapped for the inner router.
			return Common.ClrUtils.Wrap<IAsyncResult>(_IRequestReplyRouter.BeginProcessRequest((global::System.ServiceModel.Channels.Message)message, (ar) => { callback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar)); }, Common.ClrUtils.UnwrapObject(state)));
		}

		[DispId(1)]
		public IAsyncResult BeginProcessRequest(global::VallaRel.ServiceModel.Channels.Message message, AsyncCallback callback, ClrObject state)
		{
			return Common.ClrUtils.Wrap<IAsyncResult>(_IRequestReplyRouter.BeginProcessRequest((global::System.ServiceModel.Channels.Message)message, (ar) => { callback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar)); }, Common.ClrUtils.UnwrapObject(state)));
		}

		[DispId(2)]
		public global::VallaRel.ServiceModel.Channels.Message EndProcessRequest(IAsyncResult result)
        {
			// The System reply from the inner router is cast to the wrapper Message type, relying
			// on a conversion that type defines.
			return (global::VallaRel.ServiceModel.Channels.Message)_IRequestReplyRouter.EndProcessRequest(Common.ClrUtils.UnWrap<global::System.IAsyncResult>(result));
        }

		[DispId(3)]
		public new Type GetType()
		{
			// Reports the inner router's type. GetWrappedType below reports this wrapper's type.
			return (Type)_IRequestReplyRouter.GetType();
		}

		[DispId(4)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(5)]
		public object Unwrap()
		{
			return _IRequestReplyRouter;
		}

		[DispId(6)]
		public IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(_IRequestReplyRouter);
		}

		[DispId(7)]
		public ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_IRequestReplyRouter);
		}

		#endregion
    }

	/// <summary>
	/// Same pattern for one-way datagram routing. EndProcessMessage returns nothing.
	/// </summary>
	public class ISimplexDatagramRouter : IClrObject
	{
		#region Fields

		private global::System.ServiceModel.Routing.ISimplexDatagramRouter _ISimplexDatagramRouter;

		#endregion

		#region Constructors and Destructors

		public ISimplexDatagramRouter(global::System.ServiceModel.Routing.ISimplexDatagramRouter iSimplexDatagramRouter)
		{
			_ISimplexDatagramRouter = iSimplexDatagramRouter;
		}

			#endregion

		#region Operators

		public static implicit operator ISimplexDatagramRouter(ClrObject rObject)
		{
			if(rObject != null)
				return new ISimplexDatagramRouter((global::System.ServiceModel.Routing.ISimplexDatagramRouter)Common.ClrUtils.UnwrapObject(rObject));

			return null;
		}

        public static implicit operator ClrObject(ISimplexDatagramRouter iSimplexDatagramRouter)
		{
			if(iSimplexDatagramRouter != null)
				return Common.ClrUtils.AsClrObject(iSimplexDatagramRouter._ISimplexDatagramRouter);

			return null;
		}

		#endregion

		#region Properties

		internal global::System.ServiceModel.Routing.ISimplexDatagramRouter AsObject {get { return _ISimplexDatagramRouter; }}
		
		#endregion

		#region Methods
		
		[DispId(0)]
		public IAsyncResult BeginProcessMessage(global::VallaRel.ServiceModel.Channels.Message message, AsyncCallback callback, object state)
		{
			// The completed handle is wrapped before reaching callback, and state is unwrapped
			// before reaching the inner router.
			return Common.ClrUtils.Wrap<IAsyncResult>(_ISimplexDatagramRouter.BeginProcessMessage((global::System.ServiceModel.Channels.Message)message, (ar) => { callback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar)); }, Common.ClrUtils.UnwrapObject(state)));
		}

		[DispId(1)]
		public IAsyncResult BeginProcessMessage(global::VallaRel.ServiceModel.Channels.Message message, AsyncCallback callback, ClrObject state)
		{
			return Common.ClrUtils.Wrap<IAsyncResult>(_ISimplexDatagramRouter.BeginProcessMessage((global::System.ServiceModel.Channels.Message)message, (ar) => { callback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar)); }, Common.ClrUtils.UnwrapObject(state)));
		}

		[DispId(2)]
		public void EndProcessMessage(IAsyncResult result)
		{
			// Unwraps the handle to the System form the inner router issued before ending.
			_ISimplexDatagramRouter.EndProcessMessage(Common.ClrUtils.UnWrap<global::System.IAsyncResult>(result));
		}

		[DispId(3)]
		public new Type GetType()
		{
			return (Type)_ISimplexDatagramRouter.GetType();
		}

		[DispId(4)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(5)]
		public object Unwrap()
		{
			return _ISimplexDatagramRouter;
		}

		[DispId(6)]
		public IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(_ISimplexDatagramRouter);
		}

		[DispId(7)]
		public ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_ISimplexDatagramRouter);
		}

		#endregion
    }

	/// <summary>
	/// Same pattern for one-way sessionful routing.
	/// </summary>
	public class ISimplexSessionRouter : IClrObject
	{
		#region Fields

		private global::System.ServiceModel.Routing.ISimplexSessionRouter _ISimplexSessionRouter;

		#endregion

		#region Constructors and Destructors

		public ISimplexSessionRouter(global::System.ServiceModel.Routing.ISimplexSessionRouter iSimplexSessionRouter)
		{
			_ISimplexSessionRouter = iSimplexSessionRouter;
		}

			#endregion

		#region Operators

		public static implicit operator ISimplexSessionRouter(ClrObject rObject)
		{
			if(rObject != null)
				return new ISimplexSessionRouter((global::System.ServiceModel.Routing.ISimplexSessionRouter)Common.ClrUtils.UnwrapObject(rObject));

			return null;
		}

        public static implicit operator ClrObject(ISimplexSessionRouter iSimplexSessionRouter)
		{
			if(iSimplexSessionRouter != null)
				return Common.ClrUtils.AsClrObject(iSimplexSessionRouter._ISimplexSessionRouter);

			return null;
		}

		#endregion

		#region Properties

		internal global::System.ServiceModel.Routing.ISimplexSessionRouter AsObject {get { return _ISimplexSessionRouter; }}
		
		#endregion

		#region Methods
		
		[DispId(0)]
		public IAsyncResult BeginProcessMessage(global::VallaRel.ServiceModel.Channels.Message message, AsyncCallback callback, object state)
		{
			// Same callback and state handling as the other BeginProcessMessage wrappers.
			return Common.ClrUtils.Wrap<IAsyncResult>(_ISimplexSessionRouter.BeginProcessMessage((global::System.ServiceModel.Channels.Message)message, (ar) => { callback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar)); }, Common.ClrUtils.UnwrapObject(state)));
		}

		[DispId(1)]
		public IAsyncResult BeginProcessMessage(global::VallaRel.ServiceModel.Channels.Message message, AsyncCallback callback, ClrObject state)
		{
			return Common.ClrUtils.Wrap<IAsyncResult>(_ISimplexSessionRouter.BeginProcessMessage((global::System.ServiceModel.Channels.Message)message, (ar) => { callback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar)); }, Common.ClrUtils.UnwrapObject(state)));
		}

		[DispId(2)]
		public void EndProcessMessage(IAsyncResult result)
		{
			_ISimplexSessionRouter.EndProcessMessage(Common.ClrUtils.UnWrap<global::System.IAsyncResult>(result));
		}

		[DispId(3)]
		public new Type GetType()
		{
			return (Type)_ISimplexSessionRouter.GetType();
		}

		[DispId(4)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(5)]
		public object Unwrap()
		{
			return _ISimplexSessionRouter;
		}

		[DispId(6)]
		public IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(_ISimplexSessionRouter);
		}

		[DispId(7)]
		public ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_ISimplexSessionRouter);
		}

		#endregion
    }

	/// <summary>
	/// Unlike the router wrappers, this class also converts implicitly to and from the System
	/// RoutingBehavior, and it forwards ToString, Equals and GetHashCode.
	/// </summary>
	public class RoutingBehavior : IClrObject
	{
		#region Fields

		private global::System.ServiceModel.Routing.RoutingBehavior _RoutingBehavior;

		#endregion

		#region Constructors and Destructors

		public RoutingBehavior(global::System.ServiceModel.Routing.RoutingBehavior routingBehavior)
		{
			_RoutingBehavior = routingBehavior;
		}

		public RoutingBehavior(RoutingConfiguration routingConfiguration)
		{
			// The cast goes through RoutingConfiguration's implicit operator, so a null wrapper
			// arrives at the System constructor as a null configuration.
			_RoutingBehavior = new global::System.ServiceModel.Routing.RoutingBehavior((global::System.ServiceModel.Routing.RoutingConfiguration)routingConfiguration);
		}

			#endregion

		#region Operators

		/// <summary>
		/// Lets a System RoutingBehavior be used where the wrapper is expected. Each conversion
		/// allocates a new wrapper, and null stays null.
		/// </summary>
		public static implicit operator RoutingBehavior(global::System.ServiceModel.Routing.RoutingBehavior routingBehavior)
		{
			if(routingBehavior != null)
				return new RoutingBehavior(routingBehavior);

			return null;
		}

        /// <summary>
        /// Returns the inner instance itself, not a wrapper, so other code holding it shares its
        /// state with this wrapper.
        /// </summary>
        public static implicit operator global::System.ServiceModel.Routing.RoutingBehavior(RoutingBehavior routingBehavior)
        {
        	if(routingBehavior != null)
				return routingBehavior._RoutingBehavior;

			return null;
		}

        public static implicit operator RoutingBehavior(ClrObject rObject)
		{
			if(rObject != null)
				return new RoutingBehavior((global::System.ServiceModel.Routing.RoutingBehavior)Common.ClrUtils.UnwrapObject(rObject));

			return null;
		}

        public static implicit operator ClrObject(RoutingBehavior routingBehavior)
		{
			if(routingBehavior != null)
				return Common.ClrUtils.AsClrObject(routingBehavior._RoutingBehavior);

			return null;
		}

		#endregion

		#region Methods
		
		[DispId(0)]
		public override string ToString()
		{
			return _RoutingBehavior.ToString();
		}

		[DispId(1)]
		public override bool Equals(object obj)
		{
			// obj goes through ClrUtils.UnwrapObject first, so the inner behavior's Equals
			// compares against whatever that yields rather than against obj itself.
			return _RoutingBehavior.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(2)]
		public bool Equals(ClrObject obj)
		{
			// Bound instead of the object overload when the argument is statically a ClrObject.
			// The comparison is done the same way.
			return _RoutingBehavior.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public override int GetHashCode()
		{
			// Taken from the inner behavior so it matches Equals, which also defers to the inner
			// object.
			return _RoutingBehavior.GetHashCode();
		}

		[DispId(4)]
        public global::VallaRel.ServiceModel.Description.IServiceBehavior AsIServiceBehavior()
        {
			// Passes the same inner behavior to ClrUtils.Wrap under the IServiceBehavior wrapper
			// type. No new behavior is constructed here.
			return Common.ClrUtils.Wrap<global::VallaRel.ServiceModel.Description.IServiceBehavior>(_RoutingBehavior);
		}

		[DispId(5)]
		public new Type GetType()
		{
			return (Type)_RoutingBehavior.GetType();
		}

		[DispId(6)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(7)]
		public object Unwrap()
		{
			return _RoutingBehavior;
		}

		[DispId(8)]
		public IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(_RoutingBehavior);
		}

		[DispId(9)]
		public ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_RoutingBehavior);
		}

		#endregion
    }

	/// <summary>
	/// Configuration wrapper whose settings read and write straight through to the inner
	/// configuration, so wrappers over one instance see the same values.
	/// </summary>
	public class RoutingConfiguration : IClrObject
	{
		#region Fields

		private global::System.ServiceModel.Routing.RoutingConfiguration _RoutingConfiguration;

		#endregion

		#region Constructors and Destructors

		public RoutingConfiguration(global::System.ServiceModel.Routing.RoutingConfiguration routingConfiguration)
		{
			_RoutingConfiguration = routingConfiguration;
		}

		public RoutingConfiguration()
		{
			// Builds a new inner configuration with the System type's own defaults.
			_RoutingConfiguration = new global::System.ServiceModel.Routing.RoutingConfiguration();
        }

        public RoutingConfiguration(global::VallaRel.ServiceModel.Dispatcher.GenericMessageFilterTable filterTable, bool routeOnHeadersOnly)
		{
			// filterTable is unwrapped and cast to a table mapping filters to endpoint lists, and
			// any other object type throws InvalidCastException. routeOnHeadersOnly is passed
			// unchanged.
			_RoutingConfiguration = new global::System.ServiceModel.Routing.RoutingConfiguration((global::System.ServiceModel.Dispatcher.MessageFilterTable<IEnumerable<global::System.ServiceModel.Description.ServiceEndpoint>>)Common.ClrUtils.UnwrapObject(filterTable), routeOnHeadersOnly);
        }

			#endregion

		#region Operators

		public static implicit operator RoutingConfiguration(global::System.ServiceModel.Routing.RoutingConfiguration routingConfiguration)
		{
			if(routingConfiguration != null)
				return new RoutingConfiguration(routingConfiguration);

			return null;
		}

        /// <summary>
        /// RoutingBehavior's constructor uses this conversion, so null here becomes null there.
        /// </summary>
        public static implicit operator global::System.ServiceModel.Routing.RoutingConfiguration(RoutingConfiguration routingConfiguration)
        {
        	if(routingConfiguration != null)
				return routingConfiguration._RoutingConfiguration;

			return null;
		}

        public static implicit operator RoutingConfiguration(ClrObject rObject)
		{
			if(rObject != null)
				return new RoutingConfiguration((global::System.ServiceModel.Routing.RoutingConfiguration)Common.ClrUtils.UnwrapObject(rObject));

			return null;
		}

        public static implicit operator ClrObject(RoutingConfiguration routingConfiguration)
		{
			if(routingConfiguration != null)
				return Common.ClrUtils.AsClrObject(routingConfiguration._RoutingConfiguration);

			return null;
		}

		#endregion

		#region Properties
		
		[DispId(0)]
		public global::VallaRel.ServiceModel.Dispatcher.GenericMessageFilterTable FilterTable
        {
        	// Wrapped again on each read rather than kept in a field of this class.
        	get { return Common.ClrUtils.Wrap<global::VallaRel.ServiceModel.Dispatcher.GenericMessageFilterTable>(_RoutingConfiguration.FilterTable); }
        }
        
		[DispId(1)]
        public bool RouteOnHeadersOnly
        {
        	get { return _RoutingConfiguration.RouteOnHeadersOnly; }
        	// Writes to the inner configuration at once. There is no local copy to keep in step.
        	set { _RoutingConfiguration.RouteOnHeadersOnly = value; }
        }

		[DispId(2)]
		public bool SoapProcessingEnabled
        {
        	get { return _RoutingConfiguration.SoapProcessingEnabled; }
        	// Passes through to the inner configuration like the other flags.
        	set { _RoutingConfiguration.SoapProcessingEnabled = value; }
        }
        
		[DispId(3)]
        public bool EnsureOrderedDispatch
        {
        	get { return _RoutingConfiguration.EnsureOrderedDispatch; }
        	// Stored only on the inner configuration. This wrapper reads it back from there each
        	// time.
        	set { _RoutingConfiguration.EnsureOrderedDispatch = value; }
        }

		#endregion

		#region Methods

		[DispId(4)]
		public override string ToString()
		{
			return _RoutingConfiguration.ToString();
		}

		[DispId(5)]
		public override bool Equals(object obj)
		{
			// Compares the inner configuration with the unwrapped argument, as
			// RoutingBehavior.Equals does.
			return _RoutingConfiguration.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public bool Equals(ClrObject obj)
		{
			return _RoutingConfiguration.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public override int GetHashCode()
		{
			// Comes from the inner configuration to stay consistent with Equals.
			return _RoutingConfiguration.GetHashCode();
		}

		[DispId(8)]
		public new Type GetType()
		{
			return (Type)_RoutingConfiguration.GetType();
		}

		[DispId(9)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(10)]
		public object Unwrap()
		{
			return _RoutingConfiguration;
		}

		[DispId(11)]
		public IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(_RoutingConfiguration);
		}

		[DispId(12)]
		public ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_RoutingConfiguration);
		}

		#endregion
    }

	/// <summary>
	/// Holds no state. It gives instance access to the static
	/// RoutingBehavior.GetContractForDescription, which the RoutingBehavior wrapper does not
	/// forward.
	/// </summary>
	public class RoutingBehaviorHelper
	{
		#region Constructors and Destructors

		public RoutingBehaviorHelper() {}

		#endregion

		#region Methods

		[DispId(0)]
		public Type GetContractForDescription(global::VallaRel.ServiceModel.Description.ContractDescription description)
		{
			// The cast converts the wrapper description to the System ContractDescription through
			// a conversion the wrapper type defines, before the static lookup runs.
			var _description = (global::System.ServiceModel.Description.ContractDescription)description;
			return (Type)global::System.ServiceModel.Routing.RoutingBehavior.GetContractForDescription(_description);
		}

		#endregion
    }

#endregion
}
