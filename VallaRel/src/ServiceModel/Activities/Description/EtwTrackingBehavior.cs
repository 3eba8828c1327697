/*
 * Wraps a System.ServiceModel.Activities EtwTrackingBehavior so that its ProfileName setting and
 * its service-behavior methods can be reached through the VallaRel types. Each call converts the
 * wrapper arguments to their framework counterparts and forwards to the single held instance, and
 * the wrapper keeps no state of its own. The implicit operators move between the wrapper, the
 * framework type and ClrObject, and a null input gives a null output.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;

namespace VallaRel.ServiceModel.Activities.Description
{
    public class EtwTrackingBehavior : IClrObject
    {
        /// <summary>
        /// The only state. It is shared with anyone who got the same instance through Unwrap or a
        /// conversion.
        /// </summary>
        private global::System.ServiceModel.Activities.Description.EtwTrackingBehavior _EtwTrackingBehavior;

        /// <summary>
        /// Keeps the given reference without copying it. If it is null, forwarding members such as
        /// ToString throw NullReferenceException.
        /// </summary>
        public EtwTrackingBehavior(global::System.ServiceModel.Activities.Description.EtwTrackingBehavior etwTrackingBehavior)
        {
            _EtwTrackingBehavior = etwTrackingBehavior;
        }

        public EtwTrackingBehavior()
        {
            _EtwTrackingBehavior = new global::System.ServiceModel.Activities.Description.EtwTrackingBehavior();
        }

        /// <summary>
        /// The cast to object makes this a reference comparison with null, so no user-defined
        /// equality operator on the parameter's type can take part.
        /// </summary>
        public static implicit operator EtwTrackingBehavior(global::System.ServiceModel.Activities.Description.EtwTrackingBehavior etwTrackingBehavior)
        {
            if ((object)etwTrackingBehavior != null)
            {
                return new EtwTrackingBehavior(etwTrackingBehavior);
            }
            return null;
        }

        /// <summary>
        /// A null wrapper gives null here instead of throwing.
        /// </summary>
        public static implicit operator global::System.ServiceModel.Activities.Description.EtwTrackingBehavior(EtwTrackingBehavior etwTrackingBehavior)
        {
            return etwTrackingBehavior?._EtwTrackingBehavior;
        }

        /// <summary>
        /// The unwrapped value is cast to the framework type, and a value of another type makes the
        /// cast throw InvalidCastException.
        /// </summary>
        public static implicit operator EtwTrackingBehavior(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new EtwTrackingBehavior((global::System.ServiceModel.Activities.Description.EtwTrackingBehavior)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Converts the held behavior, not the wrapper.
        /// </summary>
        public static implicit operator ClrObject(EtwTrackingBehavior etwTrackingBehavior)
        {
            return etwTrackingBehavior != null ? ClrUtils.AsClrObject(etwTrackingBehavior._EtwTrackingBehavior) : null;
        }
        
        /// <summary>
        /// Reads and writes the profile name directly on the held behavior, so the setting takes
        /// effect only where that same instance is applied.
        /// </summary>
        [DispId(0)]
        public string ProfileName
        {
            get
            {
                return _EtwTrackingBehavior.ProfileName;
            }

            set
            {
                _EtwTrackingBehavior.ProfileName = value;
            }
        }

        /// <summary>
        /// Casts each argument to its System.ServiceModel type. The endpoints object must unwrap to
        /// exactly Collection&lt;ServiceEndpoint&gt;, or the cast throws InvalidCastException.
        /// </summary>
        [DispId(1)]
        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, GenericCollection endpoints, BindingParameterCollection bindingParameters)
        {
            _EtwTrackingBehavior.AddBindingParameters((global::System.ServiceModel.Description.ServiceDescription)serviceDescription, (global::System.ServiceModel.ServiceHostBase)serviceHostBase, (global::System.Collections.ObjectModel.Collection<global::System.ServiceModel.Description.ServiceEndpoint>)ClrUtils.UnwrapObject(endpoints), (global::System.ServiceModel.Channels.BindingParameterCollection)bindingParameters);
        }        

        [DispId(2)]
        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            _EtwTrackingBehavior.ApplyDispatchBehavior((global::System.ServiceModel.Description.ServiceDescription)serviceDescription, (global::System.ServiceModel.ServiceHostBase)serviceHostBase);
        }        

        [DispId(3)]
        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            _EtwTrackingBehavior.Validate((global::System.ServiceModel.Description.ServiceDescription)serviceDescription, (global::System.ServiceModel.ServiceHostBase)serviceHostBase);
        }        
        
        [DispId(4)]
        public override string ToString()
        {
            return _EtwTrackingBehavior.ToString();
        }
        
        /// <summary>
        /// Compares the held object with the unwrapped argument, so the result comes from the
        /// framework object's Equals and not from wrapper identity.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _EtwTrackingBehavior.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _EtwTrackingBehavior.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Uses the held object's hash so that it matches the forwarded Equals.
        /// </summary>
        [DispId(7)]
        public override int GetHashCode()
        {
            return _EtwTrackingBehavior.GetHashCode();
        }
        
        [DispId(8)]
        public IServiceBehavior AsIServiceBehavior()
        {
            return ClrUtils.Wrap<IServiceBehavior>(_EtwTrackingBehavior);
        }
        
        /// <summary>
        /// Returns the framework type of the held object. The wrapper's own type comes from
        /// GetWrappedType.
        /// </summary>
        [DispId(9)]
        public Type GetType()
        {
            return _EtwTrackingBehavior.GetType();
        }
        
        /// <summary>
        /// object.GetType runs on the wrapper here, which gives the wrapper class type.
        /// </summary>
        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        /// <summary>
        /// Returns the live held reference, not a copy.
        /// </summary>
        [DispId(11)]
        public object Unwrap()
        {
            return _EtwTrackingBehavior;
        }
        
        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_EtwTrackingBehavior);
        }
        
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_EtwTrackingBehavior);
        }
    }
}
