/*
 * Wraps a WCF System.ServiceModel.Channels.StreamUpgradeInitiator as a VallaRel IClrObject whose
 * members carry DispId numbers 0 to 13 for late-bound callers. GetNextUpgrade returns WCF's string
 * for the next upgrade. InitiateUpgrade, or the Begin/End pair, applies an upgrade to a stream.
 * Each of these forwards to the held instance, with VallaRel and System types converted at the
 * boundary. Implicit operators convert among this wrapper, the WCF object and ClrObject, mapping
 * null to null.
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
    public class StreamUpgradeInitiator : IClrObject 
    {
        public StreamUpgradeInitiator(System.ServiceModel.Channels.StreamUpgradeInitiator streamUpgradeInitiator)
        {
            _StreamUpgradeInitiator = streamUpgradeInitiator;
        }

        /// <summary>
        /// The held WCF initiator, assigned only in the constructor and read by every member.
        /// </summary>
        private System.ServiceModel.Channels.StreamUpgradeInitiator _StreamUpgradeInitiator = default(System.ServiceModel.Channels.StreamUpgradeInitiator);

        public static implicit operator StreamUpgradeInitiator(System.ServiceModel.Channels.StreamUpgradeInitiator streamUpgradeInitiator)
        {
            if(streamUpgradeInitiator == null)
                return null;
            // Each conversion allocates a new wrapper, so converting the same WCF object twice
            // gives two distinct wrapper objects.
            return new StreamUpgradeInitiator(streamUpgradeInitiator);
        }
        public static implicit operator System.ServiceModel.Channels.StreamUpgradeInitiator(StreamUpgradeInitiator streamUpgradeInitiator)
        {
            if(streamUpgradeInitiator == null)
                return null;
            return streamUpgradeInitiator._StreamUpgradeInitiator; 
        }


        public static implicit operator StreamUpgradeInitiator(ClrObject rObject)
        {
            if (rObject == null)
                return null;
            // A non-null ClrObject is unwrapped and cast; if the unwrapped value is of another
            // type, the cast throws InvalidCastException.
            return new StreamUpgradeInitiator((System.ServiceModel.Channels.StreamUpgradeInitiator)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(StreamUpgradeInitiator streamUpgradeInitiator)
        {
            if (streamUpgradeInitiator == null)
                return null;
            return ClrUtils.AsClrObject(streamUpgradeInitiator._StreamUpgradeInitiator);
        }

        [DispId(0)]
        public string GetNextUpgrade()
        {
            return  _StreamUpgradeInitiator.GetNextUpgrade();
        }

        [DispId(1)]
        public VallaRel.IO.Stream InitiateUpgrade(VallaRel.IO.Stream stream)
        {
            // The VallaRel stream is cast to System.IO.Stream for WCF, and the upgraded stream WCF
            // returns is cast back to the VallaRel type.
            return  (VallaRel.IO.Stream)_StreamUpgradeInitiator.InitiateUpgrade((System.IO.Stream)stream);
        }

        [DispId(2)]
        public IAsyncResult BeginInitiateUpgrade(VallaRel.IO.Stream stream, AsyncCallback callback, object state)
        {
            // State is unwrapped before WCF sees it, and the returned IAsyncResult is wrapped.
            // Keep that wrapped result for EndInitiateUpgrade.
            return  ClrUtils.Wrap<IAsyncResult>(_StreamUpgradeInitiator.BeginInitiateUpgrade((System.IO.Stream)stream, delegate(System.IAsyncResult ar)
            {
                // A null callback is skipped here when the operation completes.
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }
            , ClrUtils.UnwrapObject(state)));
        }

        [DispId(3)]
        public IAsyncResult BeginInitiateUpgrade(VallaRel.IO.Stream stream, AsyncCallback callback, ClrObject state)
        {
            // Differs from the overload above only in typing state as ClrObject; both route it
            // through ClrUtils.UnwrapObject.
            return  ClrUtils.Wrap<IAsyncResult>(_StreamUpgradeInitiator.BeginInitiateUpgrade((System.IO.Stream)stream, delegate(System.IAsyncResult ar)
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }
            , ClrUtils.UnwrapObject(state)));
        }

        [DispId(4)]
        public VallaRel.IO.Stream EndInitiateUpgrade(IAsyncResult result)
        {
            // ClrUtils.UnWrap turns the wrapped result back into the WCF IAsyncResult that
            // EndInitiateUpgrade needs.
            return  (VallaRel.IO.Stream)_StreamUpgradeInitiator.EndInitiateUpgrade(ClrUtils.UnWrap<System.IAsyncResult>(result));
        }


        [DispId(5)]
        public override string ToString() 
        {
            return _StreamUpgradeInitiator.ToString();
        }

        [DispId(6)]
        public override bool Equals(System.Object obj) 
        {
            // Unwraps the argument first, so equality is decided by the WCF instance against the
            // underlying object.
            return     _StreamUpgradeInitiator.Equals(ClrUtils.UnwrapObject(obj));
        }


        [DispId(7)]
        public bool Equals(VallaRel.ClrObject obj) 
        {
            return     _StreamUpgradeInitiator.Equals((object)(ClrUtils.UnwrapObject(obj)));
        }

        [DispId(8)]
        public override int GetHashCode() 
        {
            return _StreamUpgradeInitiator.GetHashCode();
        }

        [DispId(9)]
        public VallaRel.Type GetType() 
        {
            // Reports the wrapped WCF instance's runtime type, not this wrapper's.
            return (VallaRel.Type)_StreamUpgradeInitiator.GetType();
        }

        [DispId(10)]
        public VallaRel.Type GetWrappedType() 
        {
            // base.GetType() is System.Object.GetType on this wrapper, so this returns the wrapper
            // class's own type.
            return (VallaRel.Type)base.GetType();
        }

        [DispId(11)]
        public object Unwrap() 
        {
            // Returns the held instance itself, so calls made on it bypass this class's
            // conversions.
            return _StreamUpgradeInitiator;
        }

        [DispId(12)]
        public IntPtr AsPointer() 
        {
            return ClrUtils.AsPointer(_StreamUpgradeInitiator);
        }

        [DispId(13)]
        public ClrObject AsClrObject() 
        {
            return ClrUtils.AsClrObject(_StreamUpgradeInitiator);
        }
    }
}
