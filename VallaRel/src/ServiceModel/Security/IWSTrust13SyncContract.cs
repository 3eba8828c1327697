/*
 * Wraps a System.ServiceModel.Security.IWSTrust13SyncContract as a VallaRel IClrObject so its
 * message-processing operations can be called by dispatch ID. Each Process method hands the
 * VallaRel Message to the held contract in one direct call and converts the returned framework
 * Message back with an explicit cast, with no Begin/End pairing or callback. Conversions exist
 * only to and from ClrObject, and the accessor methods at the end expose the inner contract as a
 * type, object, pointer or ClrObject.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.ServiceModel.Security;


namespace VallaRel.ServiceModel.Security
{
    public class IWSTrust13SyncContract : IClrObject
    {
        /// <summary>
        /// Set only by the constructor and not checked for null; a wrapper around null throws
        /// NullReferenceException from each Process method and from GetType.
        /// </summary>
        private System.ServiceModel.Security.IWSTrust13SyncContract _IWSTrust13SyncContract = null;

        #region Constructors
        public IWSTrust13SyncContract(System.ServiceModel.Security.IWSTrust13SyncContract iWSTrust13SyncContract)
        {
            _IWSTrust13SyncContract = iWSTrust13SyncContract;
        }

        #endregion

        #region ClrObject

        #region Casts

        /// <summary>
        /// A ClrObject whose unwrapped value does not implement the framework contract makes the
        /// cast throw InvalidCastException; one that unwraps to null still produces a non-null
        /// wrapper holding null.
        /// </summary>
        public static implicit operator IWSTrust13SyncContract(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new IWSTrust13SyncContract((System.ServiceModel.Security.IWSTrust13SyncContract)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(IWSTrust13SyncContract iWSTrust13SyncContract)
        {
            if (iWSTrust13SyncContract != null)
            {
                return ClrUtils.AsClrObject(iWSTrust13SyncContract._IWSTrust13SyncContract);
            }

            return null;
        }

        internal System.ServiceModel.Security.IWSTrust13SyncContract AsObject { get { return _IWSTrust13SyncContract; } }

        #endregion
        #endregion

        #region Methods

        /// <summary>
        /// Cancel, Issue, Renew and Validate and their Response variants below all follow this
        /// shape, differing only in which inner method they call.
        /// </summary>
        [DispId(0)]
        public VallaRel.ServiceModel.Channels.Message ProcessTrust13Cancel(VallaRel.ServiceModel.Channels.Message message)
        {
            return (VallaRel.ServiceModel.Channels.Message)_IWSTrust13SyncContract.ProcessTrust13Cancel(message);
        }

        [DispId(1)]
        public VallaRel.ServiceModel.Channels.Message ProcessTrust13Issue(VallaRel.ServiceModel.Channels.Message message)
        {
            return (VallaRel.ServiceModel.Channels.Message)_IWSTrust13SyncContract.ProcessTrust13Issue(message);
        }

        [DispId(2)]
        public VallaRel.ServiceModel.Channels.Message ProcessTrust13Renew(VallaRel.ServiceModel.Channels.Message message)
        {
            return (VallaRel.ServiceModel.Channels.Message)_IWSTrust13SyncContract.ProcessTrust13Renew(message);
        }

        [DispId(3)]
        public VallaRel.ServiceModel.Channels.Message ProcessTrust13Validate(VallaRel.ServiceModel.Channels.Message message)
        {
            return (VallaRel.ServiceModel.Channels.Message)_IWSTrust13SyncContract.ProcessTrust13Validate(message);
        }

        [DispId(4)]
        public VallaRel.ServiceModel.Channels.Message ProcessTrust13CancelResponse(VallaRel.ServiceModel.Channels.Message message)
        {
            return (VallaRel.ServiceModel.Channels.Message)_IWSTrust13SyncContract.ProcessTrust13CancelResponse(message);
        }

        [DispId(5)]
        public VallaRel.ServiceModel.Channels.Message ProcessTrust13IssueResponse(VallaRel.ServiceModel.Channels.Message message)
        {
            return (VallaRel.ServiceModel.Channels.Message)_IWSTrust13SyncContract.ProcessTrust13IssueResponse(message);
        }

        [DispId(6)]
        public VallaRel.ServiceModel.Channels.Message ProcessTrust13RenewResponse(VallaRel.ServiceModel.Channels.Message message)
        {
            return (VallaRel.ServiceModel.Channels.Message)_IWSTrust13SyncContract.ProcessTrust13RenewResponse(message);
        }

        [DispId(7)]
        public VallaRel.ServiceModel.Channels.Message ProcessTrust13ValidateResponse(VallaRel.ServiceModel.Channels.Message message)
        {
            return (VallaRel.ServiceModel.Channels.Message)_IWSTrust13SyncContract.ProcessTrust13ValidateResponse(message);
        }

        #endregion

        #region Casters

        /// <summary>
        /// Hides object.GetType: through this type it gives the wrapped contract's runtime type,
        /// whereas GetWrappedType gives this wrapper's type.
        /// </summary>
        [DispId(8)]
        public Type GetType()
        {
            return _IWSTrust13SyncContract.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            return _IWSTrust13SyncContract;
        }


        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IWSTrust13SyncContract);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IWSTrust13SyncContract);
        }

        #endregion
    }

}
