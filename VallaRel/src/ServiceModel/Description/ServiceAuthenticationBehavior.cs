/*
 * Wraps a WCF ServiceAuthenticationBehavior in a VallaRel object that holds one reference to it
 * and forwards each property and method to that instance. Four implicit conversions move values
 * between the wrapper, the framework type and VallaRel.ClrObject, and each maps null to null. The
 * ServiceAuthenticationManager property is converted by casts in both directions, while the
 * AuthenticationSchemes enum passes through unchanged. ToString and GetHashCode defer to the
 * wrapped instance, so wrappers sharing one behavior report the same hash code.
 */
using System;
using System.Net;

using System.ServiceModel;
using System.ServiceModel.Description;
using VallaRel.Common;

using VallaRel.Security;

namespace VallaRel.ServiceModel.Description
{
    //
    // Summary:
    //     Specifies the authentication behavior of a service.
    public class ServiceAuthenticationBehavior :
        VallaRel.IClrObject
    {
        /// <summary>
        /// The only state of the wrapper; every member dereferences it without a null check, so it
        /// must hold an instance for those members to work.
        /// </summary>
        private System.ServiceModel.Description.ServiceAuthenticationBehavior _ServiceAuthenticationBehavior;

        /// <summary>
        /// Stores the given reference without copying it, so changes made through this wrapper are
        /// seen by any other holder of the same behavior.
        /// </summary>
        public ServiceAuthenticationBehavior(System.ServiceModel.Description.ServiceAuthenticationBehavior serviceAuthenticationBehavior)
        {
            this._ServiceAuthenticationBehavior = serviceAuthenticationBehavior;
        }


        /// <summary>
        /// Creates a new framework behavior with its default settings and wraps it.
        /// </summary>
        public ServiceAuthenticationBehavior()
        {
            this._ServiceAuthenticationBehavior = new System.ServiceModel.Description.ServiceAuthenticationBehavior();
        }


        /// <summary>
        /// Lets a framework behavior be used where the wrapper is expected; each conversion creates
        /// a new wrapper around the same instance.
        /// </summary>
        public static implicit operator ServiceAuthenticationBehavior(System.ServiceModel.Description.ServiceAuthenticationBehavior serviceAuthenticationBehavior)
        {
            if (serviceAuthenticationBehavior != null)
            {
                return new ServiceAuthenticationBehavior(serviceAuthenticationBehavior);
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Hands back the inner instance itself rather than a copy.
        /// </summary>
        public static implicit operator System.ServiceModel.Description.ServiceAuthenticationBehavior(ServiceAuthenticationBehavior serviceAuthenticationBehavior)
        {
            if (serviceAuthenticationBehavior != null)
            {
                return serviceAuthenticationBehavior._ServiceAuthenticationBehavior;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Unwraps the ClrObject through ClrUtils and then casts the result, so an
        /// InvalidCastException is thrown when the wrapped object is of some other type.
        /// </summary>
        public static implicit operator ServiceAuthenticationBehavior(VallaRel.ClrObject rObject)
        {
            if (rObject != (VallaRel.ClrObject)null)
            {
                return new ServiceAuthenticationBehavior((System.ServiceModel.Description.ServiceAuthenticationBehavior)Common.ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// The ClrObject is built from the inner behavior, not from this wrapper.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(ServiceAuthenticationBehavior serviceAuthenticationBehavior)
        {
            if (serviceAuthenticationBehavior != null)
            {
                return Common.ClrUtils.AsClrObject(serviceAuthenticationBehavior._ServiceAuthenticationBehavior);
            }
            else
            {
                return null;
            }
        }


        //
        // Summary:
        //     Gets or sets the service authentication manager.
        //
        // Returns:
        //     The service authentication manager used by the service.
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public ServiceAuthenticationManager ServiceAuthenticationManager
        {
            get
            {
                // The cast goes through the explicit conversion of the VallaRel
                // ServiceAuthenticationManager type, not a reference cast.
                return (ServiceAuthenticationManager)this._ServiceAuthenticationBehavior.ServiceAuthenticationManager;
            }
            set
            {
                this._ServiceAuthenticationBehavior.ServiceAuthenticationManager = (System.ServiceModel.ServiceAuthenticationManager)value;
            }
        }


        //
        // Summary:
        //     Gets or sets a value that specifies which types of authentication the service supports.
        //
        // Returns:
        //     A value that specifies which types of authentication the service supports.
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public System.Net.AuthenticationSchemes AuthenticationSchemes
        {
            get
            {
                // AuthenticationSchemes is a flags enum from System.Net, so combined values such
                // as Basic together with Ntlm are stored and read back as one value with no
                // conversion.
                return this._ServiceAuthenticationBehavior.AuthenticationSchemes;
            }
            set
            {
                this._ServiceAuthenticationBehavior.AuthenticationSchemes = value;
            }
        }


        //
        // Summary:
        //     Determines whether the ServiceAuthenticationManager property should be serialized.
        //
        // Returns:
        //     true if the ServiceAuthenticationManager property should be serialized;
        //     otherwise, false.
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool ShouldSerializeServiceAuthenticationManager()
        {
            // The answer comes entirely from the wrapped instance; the wrapper adds no logic of
            // its own.
            return this._ServiceAuthenticationBehavior.ShouldSerializeServiceAuthenticationManager();
        }


        //
        // Summary:
        //     Determines whether the AuthenticationSchemes property should be serialized.
        //
        // Returns:
        //     true if the AuthenticationSchemes property should be serialized;
        //     otherwise, false.
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public bool ShouldSerializeAuthenticationSchemes()
        {
            return this._ServiceAuthenticationBehavior.ShouldSerializeAuthenticationSchemes();
        }


        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public override string ToString()
        {
            return this._ServiceAuthenticationBehavior.ToString();
        }


        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override bool Equals(object obj)
        {
            // The argument goes through UnwrapObject before the wrapped instance's Equals sees it,
            // so the comparison runs against the unwrapped value rather than the argument as
            // passed.
            return this._ServiceAuthenticationBehavior.Equals(obj.UnwrapObject());
        }


        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return this._ServiceAuthenticationBehavior.Equals(obj.UnwrapObject());
        }


        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public override int GetHashCode()
        {
            return this._ServiceAuthenticationBehavior.GetHashCode();
        }


        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public IServiceBehavior AsIServiceBehavior()
        {
            // Exposes the inner behavior through the VallaRel IServiceBehavior type by way of the
            // Wrap extension.
            return this._ServiceAuthenticationBehavior.Wrap<IServiceBehavior>();
        }


        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public new Type GetType()
        {
            // Hides object.GetType with new, so callers using this wrapper type see the wrapped
            // framework type, while a call through an object reference still reports the wrapper
            // class.
            return (Type)this._ServiceAuthenticationBehavior.GetType();
        }


        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public Type GetWrappedType()
        {
            // base.GetType runs on the wrapper itself, so this returns the VallaRel
            // ServiceAuthenticationBehavior class.
            return (Type)base.GetType();
        }


        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public object Unwrap()
        {
            return this._ServiceAuthenticationBehavior;
        }


        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public IntPtr AsPointer()
        {
            // Delegates to ClrUtils to produce a pointer for the inner behavior, not for the
            // wrapper.
            return Common.ClrUtils.AsPointer(this._ServiceAuthenticationBehavior);
        }


        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public VallaRel.ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(this._ServiceAuthenticationBehavior);
        }
    }
}
