/*
 * Wraps a WCF System.ServiceModel.Channels.StreamSecurityUpgradeInitiator in a VallaRel IClrObject
 * whose members carry DispId numbers for late-bound callers. Each call forwards to the one held
 * instance. VallaRel stream, type and async-result wrappers are converted to their System
 * counterparts on the way in, and back on the way out. Members the WCF class inherits from
 * StreamUpgradeInitiator are reached through an upcast, while GetRemoteSecurity is called
 * directly. Implicit operators let the wrapper, the raw WCF object and a ClrObject stand in for
 * one another, with null mapping to null.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Sql;
using VallaRel.Common;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows;
using VallaRel;
using System.Security;
using VallaRel.ServiceModel.Security;
using VallaRel.Data.SqlClient;

namespace VallaRel.ServiceModel.Channels
{
    public class StreamSecurityUpgradeInitiator : IClrObject 
    {
        public StreamSecurityUpgradeInitiator(System.ServiceModel.Channels.StreamSecurityUpgradeInitiator streamSecurityUpgradeInitiator)
        {
            _StreamSecurityUpgradeInitiator = streamSecurityUpgradeInitiator;
        }

        /// <summary>
        /// Re-wraps a base-class VallaRel StreamUpgradeInitiator as the security variant.
        /// ClrUtils.UnWrap must yield a System StreamSecurityUpgradeInitiator, which is then stored
        /// by the first constructor.
        /// </summary>
        public StreamSecurityUpgradeInitiator(VallaRel.ServiceModel.Channels.StreamUpgradeInitiator streamupgradeinitiator)
            : this(ClrUtils.UnWrap<System.ServiceModel.Channels.StreamSecurityUpgradeInitiator>(streamupgradeinitiator))
        { }


        /// <summary>
        /// The only state: the WCF instance every member forwards to, assigned only by the
        /// constructors.
        /// </summary>
        private System.ServiceModel.Channels.StreamSecurityUpgradeInitiator _StreamSecurityUpgradeInitiator = default(System.ServiceModel.Channels.StreamSecurityUpgradeInitiator);

        public static implicit operator StreamSecurityUpgradeInitiator(System.ServiceModel.Channels.StreamSecurityUpgradeInitiator streamSecurityUpgradeInitiator)
        {
            if(streamSecurityUpgradeInitiator == null)
                return null;
            return new StreamSecurityUpgradeInitiator(streamSecurityUpgradeInitiator);
        }
        public static implicit operator System.ServiceModel.Channels.StreamSecurityUpgradeInitiator(StreamSecurityUpgradeInitiator streamSecurityUpgradeInitiator)
        {
            if(streamSecurityUpgradeInitiator == null)
                return null;
            return streamSecurityUpgradeInitiator._StreamSecurityUpgradeInitiator; 
        }


        /// <summary>
        /// A non-null ClrObject is unwrapped and cast; if the unwrapped value is of another type,
        /// the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator StreamSecurityUpgradeInitiator(ClrObject rObject)
        {
            if (rObject == null)
                return null;
            return new StreamSecurityUpgradeInitiator((System.ServiceModel.Channels.StreamSecurityUpgradeInitiator)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(StreamSecurityUpgradeInitiator streamSecurityUpgradeInitiator)
        {
            if (streamSecurityUpgradeInitiator == null)
                return null;
            return ClrUtils.AsClrObject(streamSecurityUpgradeInitiator._StreamSecurityUpgradeInitiator);
        }

        /// <summary>
        /// DispId values are the identifiers late-bound callers dispatch on, numbered 0 to 15 here
        /// without gaps; renumbering a member changes which method such a caller reaches.
        /// </summary>
        [DispId(0)]
        public VallaRel.ServiceModel.Security.SecurityMessageProperty GetRemoteSecurity()
        {
            // GetRemoteSecurity is declared on the security subclass, so no upcast is needed; the
            // cast converts the WCF property to the VallaRel type.
            return (VallaRel.ServiceModel.Security.SecurityMessageProperty)_StreamSecurityUpgradeInitiator.GetRemoteSecurity();
        }

        [DispId(1)]
        public string GetNextUpgrade()
        {
            // Upcasts to the WCF base class, which declares GetNextUpgrade; the other upgrade
            // calls below use the same upcast.
            return  ((System.ServiceModel.Channels.StreamUpgradeInitiator)_StreamSecurityUpgradeInitiator).GetNextUpgrade();
        }

        [DispId(2)]
        public VallaRel.IO.Stream InitiateUpgrade(VallaRel.IO.Stream stream)
        {
            return  (VallaRel.IO.Stream)((System.ServiceModel.Channels.StreamUpgradeInitiator)_StreamSecurityUpgradeInitiator).InitiateUpgrade((System.IO.Stream)stream);
        }

        [DispId(3)]
        public IAsyncResult BeginInitiateUpgrade(VallaRel.IO.Stream stream, AsyncCallback callback, object state)
        {
            // State is unwrapped before WCF sees it, and both the completion result passed to the
            // callback and the returned IAsyncResult are wrapped. The caller therefore handles
            // wrapped objects on both sides.
            return  ClrUtils.Wrap<IAsyncResult>(((System.ServiceModel.Channels.StreamUpgradeInitiator)_StreamSecurityUpgradeInitiator).BeginInitiateUpgrade((System.IO.Stream)stream, delegate(System.IAsyncResult ar)
            {
                // A null callback is wrapped anyway and skipped here when the operation completes.
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }
            , ClrUtils.UnwrapObject(state)));
        }

        [DispId(4)]
        public IAsyncResult BeginInitiateUpgrade(VallaRel.IO.Stream stream, AsyncCallback callback, ClrObject state)
        {
            return  ClrUtils.Wrap<IAsyncResult>(((System.ServiceModel.Channels.StreamUpgradeInitiator)_StreamSecurityUpgradeInitiator).BeginInitiateUpgrade((System.IO.Stream)stream, delegate(System.IAsyncResult ar)
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }
            , ClrUtils.UnwrapObject(state)));
        }

        [DispId(5)]
        public VallaRel.IO.Stream EndInitiateUpgrade(IAsyncResult result)
        {
            // Expects the IAsyncResult returned by BeginInitiateUpgrade; ClrUtils.UnWrap turns it
            // back into the WCF result that EndInitiateUpgrade needs.
            return  (VallaRel.IO.Stream)((System.ServiceModel.Channels.StreamUpgradeInitiator)_StreamSecurityUpgradeInitiator).EndInitiateUpgrade(ClrUtils.UnWrap<System.IAsyncResult>(result));
        }


        [DispId(6)]
        public override string ToString() 
        {
            return _StreamSecurityUpgradeInitiator.ToString();
        }

        [DispId(7)]
        public override bool Equals(System.Object obj) 
        {
            // The argument is unwrapped first, so the WCF instance's own Equals compares against
            // the underlying object.
            return     _StreamSecurityUpgradeInitiator.Equals(ClrUtils.UnwrapObject(obj));
        }


        [DispId(8)]
        public bool Equals(VallaRel.ClrObject obj) 
        {
            return     _StreamSecurityUpgradeInitiator.Equals((object)(ClrUtils.UnwrapObject(obj)));
        }

        [DispId(9)]
        public override int GetHashCode() 
        {
            return _StreamSecurityUpgradeInitiator.GetHashCode();
        }

        [DispId(10)]
        public StreamUpgradeInitiator AsStreamUpgradeInitiator() 
        {
            return ClrUtils.Wrap<StreamUpgradeInitiator>(_StreamSecurityUpgradeInitiator);
        }
        /// <summary>
        /// Reports the wrapped WCF instance's runtime type, not this wrapper's.
        /// </summary>
        [DispId(11)]
        public VallaRel.Type GetType() 
        {
            return (VallaRel.Type)_StreamSecurityUpgradeInitiator.GetType();
        }

        [DispId(12)]
        public VallaRel.Type GetWrappedType() 
        {
            // base.GetType() is System.Object.GetType on this wrapper, so this returns the wrapper
            // class's own type.
            return (VallaRel.Type)base.GetType();
        }

        [DispId(13)]
        public object Unwrap() 
        {
            // Returns the held instance itself, so calls made on it skip every conversion in this
            // class.
            return _StreamSecurityUpgradeInitiator;
        }

        [DispId(14)]
        public IntPtr AsPointer() 
        {
            return ClrUtils.AsPointer(_StreamSecurityUpgradeInitiator);
        }

        [DispId(15)]
        public ClrObject AsClrObject() 
        {
            return ClrUtils.AsClrObject(_StreamSecurityUpgradeInitiator);
        }
    }
}
