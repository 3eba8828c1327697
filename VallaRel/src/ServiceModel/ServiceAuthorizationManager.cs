/*
 * Wraps a System.ServiceModel.ServiceAuthorizationManager as an IClrObject, around either an
 * existing instance or a newly created default one. Both CheckAccess overloads cast the operation
 * context to the System type and return the wrapped manager's decision, and one of them also
 * passes a message by reference and writes any replacement back. Implicit operators convert to and
 * from the System type and ClrObject, mapping null to null. Equality, hashing and type queries
 * defer to the wrapped manager.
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
    public class ServiceAuthorizationManager : IClrObject
    {
        private System.ServiceModel.ServiceAuthorizationManager _ServiceAuthorizationManager;
        public ServiceAuthorizationManager(System.ServiceModel.ServiceAuthorizationManager serviceAuthorizationManager)
        {
            _ServiceAuthorizationManager = serviceAuthorizationManager;
        }

        public ServiceAuthorizationManager()
        {
            _ServiceAuthorizationManager = new System.ServiceModel.ServiceAuthorizationManager();
        }

        public static implicit operator ServiceAuthorizationManager(System.ServiceModel.ServiceAuthorizationManager serviceAuthorizationManager)
        {
            if ((serviceAuthorizationManager != null))
            {
                return new ServiceAuthorizationManager(serviceAuthorizationManager);
            }

            return null;
        }

        public static implicit operator System.ServiceModel.ServiceAuthorizationManager(ServiceAuthorizationManager serviceAuthorizationManager)
        {
            if ((serviceAuthorizationManager != null))
            {
                return serviceAuthorizationManager._ServiceAuthorizationManager;
            }

            return null;
        }

        public static implicit operator ServiceAuthorizationManager(ClrObject rObject)
        {
            if ((rObject != null))
            {
                return new ServiceAuthorizationManager(((System.ServiceModel.ServiceAuthorizationManager)VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
            }

            return null;
        }

        public static implicit operator ClrObject(ServiceAuthorizationManager serviceAuthorizationManager)
        {
            if ((serviceAuthorizationManager != null))
            {
                return VallaRel.Common.ClrUtils.AsClrObject(serviceAuthorizationManager._ServiceAuthorizationManager);
            }

            return null;
        }

        /// <summary>
        /// Copies the message into a local of the System type because a ref argument must match the
        /// parameter type exactly, then lets the wrapped manager check access and possibly replace
        /// the message.
        /// </summary>
        [DispId(0)]
        public bool CheckAccess(OperationContext operationContext, ref VallaRel.ServiceModel.Channels.Message message)
        {
            System.ServiceModel.Channels.Message message1 = (System.ServiceModel.Channels.Message)message;
            bool aRet = _ServiceAuthorizationManager.CheckAccess((System.ServiceModel.OperationContext)operationContext, ref message1);
            // Runs after the call, so the caller receives whatever message the wrapped manager
            // left in message1, converted back to the wrapper type.
            message = (VallaRel.ServiceModel.Channels.Message)message1;
            return aRet;
        }

        /// <summary>
        /// The overload without a message has no ref round trip, so the wrapped manager's result is
        /// returned directly.
        /// </summary>
        [DispId(1)]
        public bool CheckAccess(OperationContext operationContext)
        {
            return _ServiceAuthorizationManager.CheckAccess((System.ServiceModel.OperationContext)operationContext);
        }

        [DispId(2)]
        public override string ToString()
        {
            return _ServiceAuthorizationManager.ToString();
        }

        /// <summary>
        /// Applies UnwrapObject to obj and defers to the wrapped manager's Equals; GetHashCode
        /// forwards the same way, so the pair stays consistent.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _ServiceAuthorizationManager.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ServiceAuthorizationManager.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _ServiceAuthorizationManager.GetHashCode();
        }

        /// <summary>
        /// Reports the wrapped manager's type, whereas GetWrappedType reports the wrapper's own
        /// type through the non-virtual object.GetType.
        /// </summary>
        [DispId(6)]
        public new Type GetType()
        {
            return (Type)_ServiceAuthorizationManager.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            return _ServiceAuthorizationManager;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ServiceAuthorizationManager);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ServiceAuthorizationManager);
        }
    }
}
