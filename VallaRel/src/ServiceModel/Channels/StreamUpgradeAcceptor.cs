/*
 * Wraps a WCF System.ServiceModel.Channels.StreamUpgradeAcceptor as a VallaRel IClrObject whose
 * members are numbered 0 to 13 by DispId for late-bound callers. Each member forwards to the one
 * held instance, casting VallaRel streams to System streams before the call and the results back
 * afterwards. The asynchronous pair unwraps state and wraps results at the boundary.
 * EndAcceptUpgrade expects the wrapped result that BeginAcceptUpgrade returned. Implicit operators
 * convert among this wrapper, the WCF object and ClrObject, mapping null to null.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Sql;
using VallaRel.Common;
using IO = VallaRel.IO;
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
    public class StreamUpgradeAcceptor : IClrObject 
    {
        public StreamUpgradeAcceptor(System.ServiceModel.Channels.StreamUpgradeAcceptor streamUpgradeAcceptor)
        {
            _StreamUpgradeAcceptor = streamUpgradeAcceptor;
        }

        /// <summary>
        /// The held WCF acceptor, assigned only in the constructor and read by every member.
        /// </summary>
        private System.ServiceModel.Channels.StreamUpgradeAcceptor _StreamUpgradeAcceptor = default(System.ServiceModel.Channels.StreamUpgradeAcceptor);

        public static implicit operator StreamUpgradeAcceptor(System.ServiceModel.Channels.StreamUpgradeAcceptor streamUpgradeAcceptor)
        {
            if(streamUpgradeAcceptor == null)
                return null;
            // Each conversion allocates a new wrapper, so converting the same WCF object twice
            // gives two distinct wrapper objects.
            return new StreamUpgradeAcceptor(streamUpgradeAcceptor);
        }
        public static implicit operator System.ServiceModel.Channels.StreamUpgradeAcceptor(StreamUpgradeAcceptor streamUpgradeAcceptor)
        {
            if(streamUpgradeAcceptor == null)
                return null;
            return streamUpgradeAcceptor._StreamUpgradeAcceptor; 
        }


        public static implicit operator StreamUpgradeAcceptor(ClrObject rObject)
        {
            if (rObject == null)
                return null;
            // A non-null ClrObject is unwrapped and cast; if the unwrapped value is of another
            // type, the cast throws InvalidCastException.
            return new StreamUpgradeAcceptor((System.ServiceModel.Channels.StreamUpgradeAcceptor)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(StreamUpgradeAcceptor streamUpgradeAcceptor)
        {
            if (streamUpgradeAcceptor == null)
                return null;
            return ClrUtils.AsClrObject(streamUpgradeAcceptor._StreamUpgradeAcceptor);
        }

        [DispId(0)]
        public bool CanUpgrade(string contentType)
        {
            // The content type string is passed through unchanged, so the answer comes entirely
            // from the WCF acceptor.
            return  _StreamUpgradeAcceptor.CanUpgrade(contentType);
        }

        [DispId(1)]
        public VallaRel.IO.Stream AcceptUpgrade(VallaRel.IO.Stream stream)
        {
            // The VallaRel stream is cast to System.IO.Stream and upgraded by WCF, and the
            // returned stream is cast back.
            return  (VallaRel.IO.Stream)_StreamUpgradeAcceptor.AcceptUpgrade((System.IO.Stream)stream);
        }

        [DispId(2)]
        public IAsyncResult BeginAcceptUpgrade(VallaRel.IO.Stream stream, AsyncCallback callback, object state)
        {
            // State passes through ClrUtils.UnwrapObject before WCF sees it. The returned
            // IAsyncResult is wrapped and is the object to hand to EndAcceptUpgrade.
            return  ClrUtils.Wrap<IAsyncResult>(_StreamUpgradeAcceptor.BeginAcceptUpgrade((System.IO.Stream)stream, delegate(System.IAsyncResult ar)
            {
                // A null callback is passed through as a non-null delegate, and this lambda then
                // skips it when the operation completes.
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }
            , ClrUtils.UnwrapObject(state)));
        }

        [DispId(3)]
        public IAsyncResult BeginAcceptUpgrade(VallaRel.IO.Stream stream, AsyncCallback callback, ClrObject state)
        {
            // Same as the overload above, except that state is typed ClrObject, so ClrObject
            // arguments bind here.
            return  ClrUtils.Wrap<IAsyncResult>(_StreamUpgradeAcceptor.BeginAcceptUpgrade((System.IO.Stream)stream, delegate(System.IAsyncResult ar)
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }
            , ClrUtils.UnwrapObject(state)));
        }

        [DispId(4)]
        public VallaRel.IO.Stream EndAcceptUpgrade(IAsyncResult result)
        {
            // ClrUtils.UnWrap recovers the WCF IAsyncResult from the wrapper, and WCF's
            // EndAcceptUpgrade then completes the call.
            return  (VallaRel.IO.Stream)_StreamUpgradeAcceptor.EndAcceptUpgrade(ClrUtils.UnWrap<System.IAsyncResult>(result));
        }


        [DispId(5)]
        public override string ToString() 
        {
            return _StreamUpgradeAcceptor.ToString();
        }

        [DispId(6)]
        public override bool Equals(System.Object obj) 
        {
            return     _StreamUpgradeAcceptor.Equals(ClrUtils.UnwrapObject(obj));
        }


        [DispId(7)]
        public bool Equals(VallaRel.ClrObject obj) 
        {
            // The cast to object makes the WCF Equals(object) overload receive the unwrapped
            // value.
            return     _StreamUpgradeAcceptor.Equals((object)(ClrUtils.UnwrapObject(obj)));
        }

        [DispId(8)]
        public override int GetHashCode() 
        {
            return _StreamUpgradeAcceptor.GetHashCode();
        }

        [DispId(9)]
        public VallaRel.Type GetType() 
        {
            // Reports the wrapped acceptor's runtime type; GetWrappedType below reports this
            // wrapper's type via System.Object.GetType.
            return (VallaRel.Type)_StreamUpgradeAcceptor.GetType();
        }

        [DispId(10)]
        public VallaRel.Type GetWrappedType() 
        {
            return (VallaRel.Type)base.GetType();
        }

        [DispId(11)]
        public object Unwrap() 
        {
            return _StreamUpgradeAcceptor;
        }

        [DispId(12)]
        public IntPtr AsPointer() 
        {
            // Passes the held acceptor, not this wrapper, to ClrUtils.AsPointer.
            return ClrUtils.AsPointer(_StreamUpgradeAcceptor);
        }

        [DispId(13)]
        public ClrObject AsClrObject() 
        {
            return ClrUtils.AsClrObject(_StreamUpgradeAcceptor);
        }
    }
}
