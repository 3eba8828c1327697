/*
 * Wraps the framework's server-side DispatchOperation and client-side ClientOperation so callers
 * across the IClrObject boundary can read and set their properties. Each class keeps one private
 * inner instance and forwards every member to it. A constructor either adopts an existing
 * framework object or builds one from a runtime parent, a name and action strings. Four implicit
 * conversions per class map between the wrapper, the framework type and ClrObject, with null
 * staying null. Formatters and invokers pass through ClrUtils.Wrap on read and ClrUtils.UnWrap on
 * write. ClientOperation can also be built from, and turned into, a ClientOperationCompatBase
 * wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel;
using VallaRel.Common;
using VallaRel.ServiceModel.Dispatcher;
using System.ServiceModel.Dispatcher;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.ServiceModel.Dispatcher
{
    public class DispatchOperation : IClrObject
    {
        /// <summary>
        /// The one inner instance. Only constructors assign it, and members use it without a null
        /// check, so a wrapper around null fails with NullReferenceException on first access.
        /// </summary>
        System.ServiceModel.Dispatcher.DispatchOperation _DispatchOperation;

        /// <summary>
        /// Adopts the framework object by reference; changes through this wrapper are seen by every
        /// other holder of it.
        /// </summary>
        public DispatchOperation( System.ServiceModel.Dispatcher.DispatchOperation dispatchOperation )
        {
            _DispatchOperation = dispatchOperation;
        }

        public DispatchOperation
        (
            VallaRel.ServiceModel.Dispatcher.DispatchRuntime parent,
            string name,
            string action
        )
        {
            // parent is this library's DispatchRuntime and converts implicitly to the framework
            // type. This form calls the three-argument framework constructor, which takes no reply
            // action.
            _DispatchOperation = new System.ServiceModel.Dispatcher.DispatchOperation( parent, name, action);
        }

        public DispatchOperation
        (
            VallaRel.ServiceModel.Dispatcher.DispatchRuntime parent,
            string name,
            string action,
            string replyAction
        )
        {
            // Same as the constructor above, but also hands replyAction to the four-argument
            // framework constructor.
            _DispatchOperation = new System.ServiceModel.Dispatcher.DispatchOperation( parent, name, action, replyAction );
        }

        public static implicit operator DispatchOperation( System.ServiceModel.Dispatcher.DispatchOperation dispatchOperation )
        {
            // Returning null here keeps a missing framework value from becoming a wrapper whose
            // members would all throw.
            if( null != dispatchOperation )
            {
                return new VallaRel.ServiceModel.Dispatcher.DispatchOperation( dispatchOperation );
            }
            return null;
        }

        public static implicit operator System.ServiceModel.Dispatcher.DispatchOperation( DispatchOperation dispatchOperation )
        {
            if( null != dispatchOperation )
            {
                // Hands back the inner instance itself, not a copy.
                return dispatchOperation._DispatchOperation;
            }
            return null;
        }

        public static implicit operator DispatchOperation(ClrObject rObject)
        {
            if (null != rObject)
            {
                // The result of ClrUtils.UnwrapObject is cast to the framework DispatchOperation.
                // Any other type throws InvalidCastException, and a null result yields a wrapper
                // around null.
                return new VallaRel.ServiceModel.Dispatcher.DispatchOperation((System.ServiceModel.Dispatcher.DispatchOperation)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject( DispatchOperation dispatchOperation )
        {
            if( null != dispatchOperation )
            {
                return ClrUtils.AsClrObject( dispatchOperation._DispatchOperation );
            }
            return null;
        }

        /// <summary>
        /// Dispatch IDs run 0 to 28 without gaps in this class. Late-bound COM callers may bind by
        /// number, so inserting or renumbering members redirects them.
        /// </summary>
        [DispId( 0 )]
        public bool IsOneWay 
        {
            get
            {
                return _DispatchOperation.IsOneWay;
            }
        }

        [DispId( 1 )]
        public string Action 
        {
            get
            {
                return _DispatchOperation.Action;
            }
        }

        [DispId( 2 )]
        public VallaRel.Collections.Generic.GenericSynchronizedCollection CallContextInitializers 
        {
            get
            {
                // Collections with generic element types go through ClrUtils.Wrap with the wrapper
                // type named, rather than through an implicit conversion.
                return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericSynchronizedCollection>( _DispatchOperation.CallContextInitializers );
            }
        }

        [DispId( 3 )]
        public VallaRel.Collections.Generic.GenericSynchronizedCollection FaultContractInfos 
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericSynchronizedCollection>( _DispatchOperation.FaultContractInfos );
            }
        }

        [DispId( 4 )]
        public bool AutoDisposeParameters 
        {
            get
            {
                return _DispatchOperation.AutoDisposeParameters;
            }
            set
            {
                _DispatchOperation.AutoDisposeParameters = value;
            }
        }

        [DispId( 5 )]
        public VallaRel.ServiceModel.Dispatcher.IDispatchMessageFormatter Formatter 
        {
            get
            {
                // Wrap on read and ClrUtils.UnWrap on write, so the inner operation only ever
                // stores the framework formatter interface, never this library's wrapper.
                return ClrUtils.Wrap<VallaRel.ServiceModel.Dispatcher.IDispatchMessageFormatter>( _DispatchOperation.Formatter );
            }
            set
            {
                _DispatchOperation.Formatter = ClrUtils.UnWrap<System.ServiceModel.Dispatcher.IDispatchMessageFormatter>( value );
            }
        }

        [DispId( 6 )]
        public ImpersonationOption Impersonation 
        {
            get
            {
                return _DispatchOperation.Impersonation;
            }
            set
            {
                _DispatchOperation.Impersonation = value;
            }
        }

        [DispId( 7 )]
        public VallaRel.ServiceModel.Dispatcher.IOperationInvoker Invoker 
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.ServiceModel.Dispatcher.IOperationInvoker>( _DispatchOperation.Invoker );
            }
            set
            {
                _DispatchOperation.Invoker = ClrUtils.UnWrap<System.ServiceModel.Dispatcher.IOperationInvoker>( value );
            }
        }

        [DispId( 8 )]
        public bool IsTerminating 
        {
            get
            {
                return _DispatchOperation.IsTerminating;
            }
            set
            {
                _DispatchOperation.IsTerminating = value;
            }
        }

        [DispId( 9 )]
        public string Name 
        {
            get
            {
                return _DispatchOperation.Name;
            }
        }

        [DispId( 10 )]
        public VallaRel.Collections.Generic.GenericSynchronizedCollection ParameterInspectors 
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericSynchronizedCollection>( _DispatchOperation.ParameterInspectors );
            }
        }

        [DispId( 11 )]
        public VallaRel.ServiceModel.Dispatcher.DispatchRuntime Parent 
        {
            get
            {
                // The framework parent converts implicitly to this library's DispatchRuntime, so
                // the caller receives a wrapper, not the framework object.
                return _DispatchOperation.Parent;
            }
        }

        [DispId( 12 )]
        public bool ReleaseInstanceAfterCall 
        {
            get
            {
                return _DispatchOperation.ReleaseInstanceAfterCall;
            }
            set
            {
                _DispatchOperation.ReleaseInstanceAfterCall = value;
            }
        }

        [DispId( 13 )]
        public bool ReleaseInstanceBeforeCall 
        {
            get
            {
                return _DispatchOperation.ReleaseInstanceBeforeCall;
            }
            set
            {
                _DispatchOperation.ReleaseInstanceBeforeCall = value;
            }
        }

        [DispId( 14 )]
        public string ReplyAction 
        {
            get
            {
                return _DispatchOperation.ReplyAction;
            }
        }

        [DispId( 15 )]
        public bool DeserializeRequest 
        {
            get
            {
                return _DispatchOperation.DeserializeRequest;
            }
            set
            {
                _DispatchOperation.DeserializeRequest = value;
            }
        }

        [DispId( 16 )]
        public bool SerializeReply 
        {
            get
            {
                return _DispatchOperation.SerializeReply;
            }
            set
            {
                _DispatchOperation.SerializeReply = value;
            }
        }

        [DispId( 17 )]
        public bool TransactionAutoComplete 
        {
            get
            {
                return _DispatchOperation.TransactionAutoComplete;
            }
            set
            {
                _DispatchOperation.TransactionAutoComplete = value;
            }
        }

        [DispId( 18 )]
        public bool TransactionRequired 
        {
            get
            {
                return _DispatchOperation.TransactionRequired;
            }
            set
            {
                _DispatchOperation.TransactionRequired = value;
            }
        }

        [DispId( 19 )]
        public bool IsInsideTransactedReceiveScope 
        {
            get
            {
                return _DispatchOperation.IsInsideTransactedReceiveScope;
            }
            set
            {
                _DispatchOperation.IsInsideTransactedReceiveScope = value;
            }
        }

        [DispId( 20 )]
        public override string ToString()
        {
            return _DispatchOperation.ToString();
        }
        [DispId( 21 )]
        public override bool Equals(object obj)
        {
		// The framework object's Equals decides, against whatever ClrUtils.UnwrapObject returns
		// for obj. Comparing two wrappers with == compares only wrapper references.
		return _DispatchOperation.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(22)]
        public bool Equals(ClrObject obj)
        {
            // Same comparison as the object overload, under its own dispatch ID.
            return _DispatchOperation.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId( 23 )]
        public override int GetHashCode()
        {
            // Follows the inner object so the hash matches what Equals compares.
            return _DispatchOperation.GetHashCode();
        }

        [DispId( 24 )]
        public new Type GetType()
        {
            // Hides object.GetType and reports the inner framework object's type.
            return _DispatchOperation.GetType();
        }

        [DispId( 25 )]
        public Type GetWrappedType()
        {
            // Goes through base to object.GetType, skipping the hiding method above, so it returns
            // this wrapper's own class.
            return (Type)base.GetType();
        }

        [DispId( 26 )]
        public object Unwrap()
        {
            return _DispatchOperation;
        }

        [DispId( 27 )]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer( _DispatchOperation );
        }
        [DispId( 28 )]
        public ClrObject AsClrObject()
        {
            // Same call the implicit ClrObject conversion makes for a non-null wrapper.
            return ClrUtils.AsClrObject( _DispatchOperation );
        }
    }

    /// <summary>
    /// Follows the same pattern as DispatchOperation, with its own dispatch IDs 0 to 27. IsOneWay
    /// is settable here, and the class adds task members and conversions to and from
    /// ClientOperationCompatBase.
    /// </summary>
    public class ClientOperation : IClrObject
    {
        /// <summary>
        /// Sole inner instance. Only constructors assign it, and nothing checks it for null before
        /// use.
        /// </summary>
        System.ServiceModel.Dispatcher.ClientOperation _ClientOperation;

        public ClientOperation( System.ServiceModel.Dispatcher.ClientOperation clientOperation)
        {
            _ClientOperation = clientOperation;
        }

        public ClientOperation
        (
            ClientRuntime parent,
            string name,
            string action
        )
        {
            // parent is this library's ClientRuntime. It converts implicitly to the framework
            // ClientRuntime for the framework constructor.
            _ClientOperation = new System.ServiceModel.Dispatcher.ClientOperation(parent, name, action);
        }

        public ClientOperation
        (
            ClientRuntime parent,
            string name,
            string action,
            string replyAction
        )
        {
            // Four-argument form; replyAction goes to the framework constructor along with the
            // others.
            _ClientOperation = new System.ServiceModel.Dispatcher.ClientOperation(parent, name, action, replyAction);
        }

        /// <summary>
        /// Chains to the adopting constructor with the framework ClientOperation that
        /// ClrUtils.UnWrap yields, so no new framework operation is created.
        /// AsClientOperationCompatBase converts in the opposite direction.
        /// </summary>
        public ClientOperation( ClientOperationCompatBase clientoperationcompatbase ) : this( ClrUtils.UnWrap<System.ServiceModel.Dispatcher.ClientOperation>( clientoperationcompatbase ) )
        {
        }

        public static implicit operator ClientOperation( System.ServiceModel.Dispatcher.ClientOperation clientOperation )
        {
            if( null != clientOperation )
            {
                return new VallaRel.ServiceModel.Dispatcher.ClientOperation( clientOperation );
            }
            return null;
        }

        public static implicit operator System.ServiceModel.Dispatcher.ClientOperation( ClientOperation clientOperation )
        {
            if( null != clientOperation )
            {
                return clientOperation._ClientOperation;
            }
            return null;
        }

        public static implicit operator ClientOperation(ClrObject rObject)
        {
            if (null != rObject)
            {
                // Casts the unwrapped object to the framework ClientOperation. Any other type
                // throws InvalidCastException.
                return new VallaRel.ServiceModel.Dispatcher.ClientOperation((System.ServiceModel.Dispatcher.ClientOperation)ClrUtils.UnwrapObject(rObject));
                
            }
            return null;
        }

        public static implicit operator ClrObject( ClientOperation clientOperation )
        {
            if( null != clientOperation )
            {
                return ClrUtils.AsClrObject( clientOperation._ClientOperation );
            }
            return null;
        }

        /// <summary>
        /// Dispatch IDs are numbered 0 to 27 in this class. Changing them moves late-bound callers
        /// that bind by number.
        /// </summary>
        [DispId( 0 )]
        public string Action 
        {
            get
            {
                return _ClientOperation.Action;
            }
        }

        [DispId( 1 )]
        public VallaRel.Collections.Generic.GenericSynchronizedCollection FaultContractInfos 
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericSynchronizedCollection>( _ClientOperation.FaultContractInfos );
            }
        }

        [DispId( 2 )]
        public VallaRel.Reflection.MethodInfo BeginMethod 
        {
            get
            {
                return _ClientOperation.BeginMethod;
            }
            set
            {
                _ClientOperation.BeginMethod = value;
            }
        }

        [DispId( 3 )]
        public VallaRel.Reflection.MethodInfo EndMethod 
        {
            get
            {
                return _ClientOperation.EndMethod;
            }
            set
            {
                _ClientOperation.EndMethod = value;
            }
        }

        [DispId( 4 )]
        public VallaRel.Reflection.MethodInfo SyncMethod 
        {
            get
            {
                return _ClientOperation.SyncMethod;
            }
            set
            {
                _ClientOperation.SyncMethod = value;
            }
        }

        [DispId( 5 )]
        public VallaRel.ServiceModel.Dispatcher.IClientMessageFormatter Formatter 
        {
            get
            {
                // Wrapped on read with ClrUtils.Wrap and unwrapped on write with ClrUtils.UnWrap,
                // so the inner operation holds only the framework interface.
                return ClrUtils.Wrap<VallaRel.ServiceModel.Dispatcher.IClientMessageFormatter>( _ClientOperation.Formatter );
            }
            set
            {
                _ClientOperation.Formatter = ClrUtils.UnWrap<System.ServiceModel.Dispatcher.IClientMessageFormatter>( value );
            }
        }

        [DispId( 6 )]
        public bool IsInitiating 
        {
            get
            {
                return _ClientOperation.IsInitiating;
            }
            set
            {
                _ClientOperation.IsInitiating = value;
            }
        }

        [DispId( 7 )]
        public bool IsOneWay 
        {
            get
            {
                return _ClientOperation.IsOneWay;
            }
            set
            {
                // Settable here, whereas DispatchOperation and OperationDescription expose
                // IsOneWay read-only.
                _ClientOperation.IsOneWay = value;
            }
        }

        [DispId( 8 )]
        public bool IsTerminating 
        {
            get
            {
                return _ClientOperation.IsTerminating;
            }
            set
            {
                _ClientOperation.IsTerminating = value;
            }
        }

        [DispId( 9 )]
        public string Name 
        {
            get
            {
                return _ClientOperation.Name;
            }
        }

        [DispId( 10 )]
        public VallaRel.Collections.Generic.GenericICollection ClientParameterInspectors 
        {
            get
            {
                // Returns a GenericICollection wrapper, while ParameterInspectors below returns a
                // GenericSynchronizedCollection. The two properties hand back different wrapper
                // types.
                return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>( _ClientOperation.ClientParameterInspectors );
            }
        }

        [DispId( 11 )]
        public VallaRel.Collections.Generic.GenericSynchronizedCollection ParameterInspectors 
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericSynchronizedCollection>( _ClientOperation.ParameterInspectors );
            }
        }

        [DispId( 12 )]
        public VallaRel.ServiceModel.Dispatcher.ClientRuntime Parent 
        {
            get
            {
                // The framework ClientRuntime converts implicitly into this library's wrapper on
                // each read.
                return _ClientOperation.Parent;
            }
        }

        [DispId( 13 )]
        public string ReplyAction 
        {
            get
            {
                return _ClientOperation.ReplyAction;
            }
        }

        [DispId( 14 )]
        public bool SerializeRequest 
        {
            get
            {
                return _ClientOperation.SerializeRequest;
            }
            set
            {
                _ClientOperation.SerializeRequest = value;
            }
        }

        [DispId( 15 )]
        public bool DeserializeReply 
        {
            get
            {
                return _ClientOperation.DeserializeReply;
            }
            set
            {
                _ClientOperation.DeserializeReply = value;
            }
        }

        [DispId( 16 )]
        public VallaRel.Reflection.MethodInfo TaskMethod 
        {
            get
            {
                return _ClientOperation.TaskMethod;
            }
            set
            {
                _ClientOperation.TaskMethod = value;
            }
        }

        [DispId( 17 )]
        public Type TaskTResult 
        {
            get
            {
                // A plain System.Type that passes through unwrapped, unlike the MethodInfo
                // properties, which convert implicitly.
                return _ClientOperation.TaskTResult;
            }
            set
            {
                _ClientOperation.TaskTResult = value;
            }
        }

        [DispId( 18 )]
        public override string ToString()
        {
            return _ClientOperation.ToString();
        }

        [DispId( 19 )]
        public override bool Equals(object obj)
        {
		return _ClientOperation.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(20)]
        public bool Equals(ClrObject obj)
        {
            return _ClientOperation.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId( 21 )]
        public override int GetHashCode()
        {
            return _ClientOperation.GetHashCode();
        }

        [DispId( 22 )]
        public VallaRel.ServiceModel.Dispatcher.ClientOperationCompatBase AsClientOperationCompatBase()
        {
            // Passes the same inner instance to ClrUtils.Wrap as a ClientOperationCompatBase. This
            // is the counterpart of the constructor that takes a ClientOperationCompatBase.
            return ClrUtils.Wrap<VallaRel.ServiceModel.Dispatcher.ClientOperationCompatBase>( _ClientOperation );
        }

        [DispId( 23 )]
        public new Type GetType()
        {
            // Hides object.GetType and reports the inner framework object's type.
            return _ClientOperation.GetType();
        }

        [DispId( 24 )]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType, so this returns the wrapper class's own type.
            return (Type)base.GetType();
        }

        [DispId( 25 )]
        public object Unwrap()
        {
            return _ClientOperation;
        }

        [DispId( 26 )]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer( _ClientOperation );
        }
        [DispId( 27 )]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject( _ClientOperation );
        }
    }
}
