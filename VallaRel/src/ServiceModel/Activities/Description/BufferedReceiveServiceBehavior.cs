/*
 * Lets other code use a System.ServiceModel.Activities BufferedReceiveServiceBehavior through a
 * wrapper that holds one instance and forwards each property and method call to it. The implicit
 * operators let the wrapper, the framework object and a ClrObject be passed in place of one
 * another, and null maps to null in every direction. The DispId attributes give each member a
 * fixed dispatch identifier for COM-style late binding, numbered from zero in declaration order.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;

namespace VallaRel.ServiceModel.Activities.Description
{
    public class BufferedReceiveServiceBehavior : IClrObject
    {
        /// <summary>
        /// The framework behavior that every member forwards to. A constructor sets it once, and
        /// the wrapper keeps no other state, so two wrappers over one instance see the same values.
        /// </summary>
        private global::System.ServiceModel.Activities.Description.BufferedReceiveServiceBehavior _BufferedReceiveServiceBehavior;
        
        /// <summary>
        /// Stores the given instance as is, without copying it, so a change made through either
        /// reference shows in both. A null argument is also stored as is, and forwarding members
        /// such as ToString then throw NullReferenceException.
        /// </summary>
        public BufferedReceiveServiceBehavior(global::System.ServiceModel.Activities.Description.BufferedReceiveServiceBehavior bufferedReceiveServiceBehavior)
        {
            _BufferedReceiveServiceBehavior = bufferedReceiveServiceBehavior;
        }

        /// <summary>
        /// Creates a new framework behavior with the framework's default settings and wraps it.
        /// </summary>
        public BufferedReceiveServiceBehavior()
        {
            _BufferedReceiveServiceBehavior = new global::System.ServiceModel.Activities.Description.BufferedReceiveServiceBehavior();
        }

        /// <summary>
        /// The null check comes first, so a null framework reference becomes a null wrapper rather
        /// than a wrapper around nothing.
        /// </summary>
        public static implicit operator BufferedReceiveServiceBehavior(global::System.ServiceModel.Activities.Description.BufferedReceiveServiceBehavior bufferedReceiveServiceBehavior)
        {
            if (bufferedReceiveServiceBehavior != null)
            {
                return new BufferedReceiveServiceBehavior(bufferedReceiveServiceBehavior);
            }
            return null;
        }

        /// <summary>
        /// The null-conditional access returns null for a null wrapper instead of throwing, which
        /// mirrors the conversion above.
        /// </summary>
        public static implicit operator global::System.ServiceModel.Activities.Description.BufferedReceiveServiceBehavior(BufferedReceiveServiceBehavior bufferedReceiveServiceBehavior)
        {
            return bufferedReceiveServiceBehavior?._BufferedReceiveServiceBehavior;
        }

        /// <summary>
        /// Passes the ClrObject through ClrUtils.UnwrapObject and casts the result. If the result
        /// is of another type, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator BufferedReceiveServiceBehavior(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new BufferedReceiveServiceBehavior((global::System.ServiceModel.Activities.Description.BufferedReceiveServiceBehavior)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Converts the held instance rather than the wrapper, so the ClrObject carries the
        /// framework object itself.
        /// </summary>
        public static implicit operator ClrObject(BufferedReceiveServiceBehavior bufferedReceiveServiceBehavior)
        {
            return bufferedReceiveServiceBehavior != null ? ClrUtils.AsClrObject(bufferedReceiveServiceBehavior._BufferedReceiveServiceBehavior) : null;
        }
        
        /// <summary>
        /// Both the getter and the setter act directly on the held behavior, so any check on the
        /// value is done by the framework.
        /// </summary>
        [DispId(0)]
        public int MaxPendingMessagesPerChannel
        {
            get
            {
                return _BufferedReceiveServiceBehavior.MaxPendingMessagesPerChannel;
            }

            set
            {
                _BufferedReceiveServiceBehavior.MaxPendingMessagesPerChannel = value;
            }
        }
        
        /// <summary>
        /// A WCF host calls a service behavior's methods in the order Validate, then
        /// AddBindingParameters, then ApplyDispatchBehavior. Each wrapper argument is cast to its
        /// System.ServiceModel counterpart before the call is forwarded.
        /// </summary>
        [DispId(1)]
        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            _BufferedReceiveServiceBehavior.ApplyDispatchBehavior((global::System.ServiceModel.Description.ServiceDescription)serviceDescription, (global::System.ServiceModel.ServiceHostBase)serviceHostBase);
        }
        
        [DispId(2)]
        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            _BufferedReceiveServiceBehavior.Validate((global::System.ServiceModel.Description.ServiceDescription)serviceDescription, (global::System.ServiceModel.ServiceHostBase)serviceHostBase);
        }
        
        /// <summary>
        /// The endpoints object is unwrapped and cast to Collection&lt;ServiceEndpoint&gt;. A
        /// collection with any other element type makes the cast throw InvalidCastException,
        /// because the generic type has to match exactly.
        /// </summary>
        [DispId(3)]
        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, GenericCollection endpoints, BindingParameterCollection bindingParameters)
        {
            _BufferedReceiveServiceBehavior.AddBindingParameters((global::System.ServiceModel.Description.ServiceDescription)serviceDescription, (global::System.ServiceModel.ServiceHostBase)serviceHostBase, (global::System.Collections.ObjectModel.Collection<global::System.ServiceModel.Description.ServiceEndpoint>)ClrUtils.UnwrapObject(endpoints), (global::System.ServiceModel.Channels.BindingParameterCollection)bindingParameters);
        }        
        
        [DispId(4)]
        public override string ToString()
        {
            return _BufferedReceiveServiceBehavior.ToString();
        }
        
        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, so the held behavior's Equals
        /// compares against the unwrapped value and not against the wrapper object.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _BufferedReceiveServiceBehavior.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _BufferedReceiveServiceBehavior.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Forwarded to the held object so that hashing stays consistent with the forwarded Equals.
        /// </summary>
        [DispId(7)]
        public override int GetHashCode()
        {
            return _BufferedReceiveServiceBehavior.GetHashCode();
        }
        
        /// <summary>
        /// Returns an IServiceBehavior view of the same held instance, built by ClrUtils.Wrap.
        /// </summary>
        [DispId(8)]
        public IServiceBehavior AsIServiceBehavior()
        {
            return ClrUtils.Wrap<IServiceBehavior>(_BufferedReceiveServiceBehavior);
        }
        
        /// <summary>
        /// Returns the type of the held framework object, not the wrapper's type. This method hides
        /// object.GetType for callers that hold this class.
        /// </summary>
        [DispId(9)]
        public Type GetType()
        {
            return _BufferedReceiveServiceBehavior.GetType();
        }
        
        /// <summary>
        /// base.GetType() runs object.GetType on the wrapper itself, so this returns the wrapper's
        /// own class type.
        /// </summary>
        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        /// <summary>
        /// Returns the held reference itself, so changes made through it show in this wrapper.
        /// </summary>
        [DispId(11)]
        public object Unwrap()
        {
            return _BufferedReceiveServiceBehavior;
        }
        
        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_BufferedReceiveServiceBehavior);
        }
        
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BufferedReceiveServiceBehavior);
        }
    }
}
