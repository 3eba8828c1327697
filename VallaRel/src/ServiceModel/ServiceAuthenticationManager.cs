/*
 * Wraps a System.ServiceModel.ServiceAuthenticationManager as an IClrObject, either adopting an
 * existing instance or creating a default one. Its one working method, Authenticate, converts the
 * wrapper arguments to System types, calls the wrapped manager and converts the results back,
 * including a message passed by reference. Implicit operators move between the wrapper, the System
 * type and ClrObject, mapping null to null. The remaining members forward equality, hashing and
 * type queries to the wrapped manager.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.IO;
using VallaRel.Text;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Web;
using VallaRel.Web.Caching;
using VallaRel.Globalization;
using VallaRel.Configuration;
using VallaRel.Drawing.Printing;
using VallaRel.Web.UI;

namespace VallaRel.ServiceModel
{
    public class ServiceAuthenticationManager : IClrObject
    {
        /// <summary>
        /// The only state in the class; only the constructors assign it.
        /// </summary>
        private System.ServiceModel.ServiceAuthenticationManager _ServiceAuthenticationManager;
        public ServiceAuthenticationManager(System.ServiceModel.ServiceAuthenticationManager serviceAuthenticationManager)
        {
            _ServiceAuthenticationManager = serviceAuthenticationManager;
        }

        public ServiceAuthenticationManager()
        {
            _ServiceAuthenticationManager = new System.ServiceModel.ServiceAuthenticationManager();
        }

        public static implicit operator ServiceAuthenticationManager(System.ServiceModel.ServiceAuthenticationManager serviceAuthenticationManager)
        {
            if ((serviceAuthenticationManager != null))
            {
                return new ServiceAuthenticationManager(serviceAuthenticationManager);
            }

            return null;
        }

        public static implicit operator System.ServiceModel.ServiceAuthenticationManager(ServiceAuthenticationManager serviceAuthenticationManager)
        {
            if ((serviceAuthenticationManager != null))
            {
                return serviceAuthenticationManager._ServiceAuthenticationManager;
            }

            return null;
        }

        public static implicit operator ServiceAuthenticationManager(ClrObject rObject)
        {
            if ((rObject != null))
            {
                return new ServiceAuthenticationManager(((System.ServiceModel.ServiceAuthenticationManager)VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
            }

            return null;
        }

        public static implicit operator ClrObject(ServiceAuthenticationManager serviceAuthenticationManager)
        {
            if ((serviceAuthenticationManager != null))
            {
                return VallaRel.Common.ClrUtils.AsClrObject(serviceAuthenticationManager._ServiceAuthenticationManager);
            }

            return null;
        }

        /// <summary>
        /// The message goes through a local copy of the System type because a ref argument must
        /// match the parameter type exactly. It is read into message1 before the call and written
        /// back after it, so if the wrapped manager replaces the message, the caller receives the
        /// replacement.
        /// </summary>
        [DispId(0)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection Authenticate(VallaRel.Collections.ObjectModel.GenericReadOnlyCollection authPolicy, Uri listenUri, ref VallaRel.ServiceModel.Channels.Message message)
        {
            System.ServiceModel.Channels.Message message1 = (System.ServiceModel.Channels.Message)message;
            // authPolicy must unwrap to a ReadOnlyCollection of IAuthorizationPolicy, or the cast
            // throws InvalidCastException before the wrapped manager runs; the returned collection
            // is boxed to object and placed in a new GenericReadOnlyCollection.
            VallaRel.Collections.ObjectModel.GenericReadOnlyCollection aRet = new VallaRel.Collections.ObjectModel.GenericReadOnlyCollection((object)_ServiceAuthenticationManager.Authenticate((System.Collections.ObjectModel.ReadOnlyCollection<System.IdentityModel.Policy.IAuthorizationPolicy>)VallaRel.Common.ClrUtils.UnwrapObject(authPolicy), (System.Uri)listenUri, ref message1));
            // Must come after the call; assigning earlier would hand back the original message
            // instead of the one the wrapped manager left in message1.
            message = (VallaRel.ServiceModel.Channels.Message)message1;
            return aRet;
        }

        [DispId(1)]
        public override string ToString()
        {
            return _ServiceAuthenticationManager.ToString();
        }

        /// <summary>
        /// Equality uses the wrapped manager's Equals after applying UnwrapObject to obj;
        /// GetHashCode forwards the same way, so the two agree only while both keep delegating.
        /// </summary>
        [DispId(2)]
        public override bool Equals(object obj)
        {
            return _ServiceAuthenticationManager.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _ServiceAuthenticationManager.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return _ServiceAuthenticationManager.GetHashCode();
        }

        /// <summary>
        /// Reports the wrapped manager's type, while GetWrappedType below reports the wrapper's own
        /// type through the non-virtual object.GetType.
        /// </summary>
        [DispId(5)]
        public new Type GetType()
        {
            return (Type)_ServiceAuthenticationManager.GetType();
        }

        [DispId(6)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(7)]
        public object Unwrap()
        {
            return _ServiceAuthenticationManager;
        }

        [DispId(8)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ServiceAuthenticationManager);
        }

        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ServiceAuthenticationManager);
        }
    }
}
