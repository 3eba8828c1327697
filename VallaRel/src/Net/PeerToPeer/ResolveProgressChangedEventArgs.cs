/*
 * Wraps a System.Net.PeerToPeer.ResolveProgressChangedEventArgs, the progress report of an
 * asynchronous peer-name resolve, behind IClrObject. A wrapper adopts an existing framework
 * object, builds a new one from a single PeerNameRecord and a user token, or takes one out of a
 * ProgressChangedEventArgs wrapper. The one private field holds the state, and the read-only
 * properties forward to it: the record is cast to this layer's type and the percentage is returned
 * unchanged. The user token is accepted raw or as a ClrObject and is returned both ways through
 * UserState and UserState_.
 */
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Net.PeerToPeer;
using VallaRel.Runtime.InteropServices;
using System;
using System.ComponentModel;
using System.Security.Permissions;
namespace VallaRel.Net.PeerToPeer
{
    public class ResolveProgressChangedEventArgs : IClrObject
    {
        /// <summary>
        /// Assigned only by constructors and read by every property, so its contents stay as
        /// created.
        /// </summary>
        private System.Net.PeerToPeer.ResolveProgressChangedEventArgs _ResolveProgressChangedEventArgs;
        public ResolveProgressChangedEventArgs(System.Net.PeerToPeer.ResolveProgressChangedEventArgs resolveProgressChangedEventArgs)
        {
            _ResolveProgressChangedEventArgs = resolveProgressChangedEventArgs;
        }
        public ResolveProgressChangedEventArgs(PeerNameRecord peerNameRecord, object userToken)
        {
            // The record wrapper is cast to the framework PeerNameRecord; userToken is passed
            // through as given.
            _ResolveProgressChangedEventArgs = new System.Net.PeerToPeer.ResolveProgressChangedEventArgs((System.Net.PeerToPeer.PeerNameRecord)peerNameRecord, userToken);
        }
        public ResolveProgressChangedEventArgs(PeerNameRecord peerNameRecord, ClrObject userToken)
        {
            // Overload for ClrObject tokens. The token is unwrapped before storage, so UserState
            // later yields the underlying value and UserState_ wraps it again.
            _ResolveProgressChangedEventArgs = new System.Net.PeerToPeer.ResolveProgressChangedEventArgs((System.Net.PeerToPeer.PeerNameRecord)peerNameRecord, ClrUtils.UnwrapObject(userToken));
        }
        /// <summary>
        /// Chains to the adopting constructor after ClrUtils.UnWrap extracts the framework object
        /// from the base ProgressChangedEventArgs wrapper.
        /// </summary>
        public ResolveProgressChangedEventArgs(VallaRel.ComponentModel.ProgressChangedEventArgs progresschangedeventargs):this(VallaRel.Common.ClrUtils.UnWrap<System.Net.PeerToPeer.ResolveProgressChangedEventArgs>(progresschangedeventargs)) {}
        public static implicit operator ResolveProgressChangedEventArgs(System.Net.PeerToPeer.ResolveProgressChangedEventArgs resolveProgressChangedEventArgs)
        {
            // Null maps to null. Each non-null value gets a fresh wrapper, so use Equals instead
            // of reference comparison.
            if (resolveProgressChangedEventArgs != null)
                return new ResolveProgressChangedEventArgs(resolveProgressChangedEventArgs);
            return null;
        }
        public static implicit operator System.Net.PeerToPeer.ResolveProgressChangedEventArgs(ResolveProgressChangedEventArgs resolveProgressChangedEventArgs)
        {
            if (resolveProgressChangedEventArgs != null)
                return resolveProgressChangedEventArgs._ResolveProgressChangedEventArgs;
            return null;
        } //From ResolveProgressChangedEventArgs To ResolveProgressChangedEventArgs .Net
        public static implicit operator ResolveProgressChangedEventArgs(ClrObject rObject)
        {
            // If the unwrapped value is not a ResolveProgressChangedEventArgs, the cast throws
            // InvalidCastException.
            if (rObject != null)
                return new ResolveProgressChangedEventArgs((System.Net.PeerToPeer.ResolveProgressChangedEventArgs)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(ResolveProgressChangedEventArgs resolveProgressChangedEventArgs)
        {
            if (resolveProgressChangedEventArgs != null)
                return ClrUtils.AsClrObject(resolveProgressChangedEventArgs._ResolveProgressChangedEventArgs);
            return null;
        } //From ResolveProgressChangedEventArgs To ClrObject Rudimentary
        //Properties
        [System.Runtime.InteropServices.DispId(0)]
        public PeerNameRecord PeerNameRecord
        {
            // Carries the single record reported in this progress event; the cast converts it into
            // this layer's wrapper type.
            get { return (PeerNameRecord)_ResolveProgressChangedEventArgs.PeerNameRecord; }
        }//PeerNameRecord
        [System.Runtime.InteropServices.DispId(1)]
        public int ProgressPercentage
        {
            // Read straight from the framework object; no constructor here takes a percentage.
            get { return _ResolveProgressChangedEventArgs.ProgressPercentage; }
        }//int
        [System.Runtime.InteropServices.DispId(2)]
        public object UserState
        {
            // Raw token as stored by the framework object; UserState_ below gives it as a
            // ClrObject.
            get { return _ResolveProgressChangedEventArgs.UserState; }
        }//Object
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject UserState_
        {
            get { return ClrUtils.AsClrObject(_ResolveProgressChangedEventArgs.UserState); }
        }//Object
        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return _ResolveProgressChangedEventArgs.ToString();
        } //string Method
        [System.Runtime.InteropServices.DispId(5)]
        public override System.Boolean Equals(object obj)
        {
            // Unwraps the argument first, so another wrapper is compared by its wrapped event.
            // GetHashCode forwards the same way.
            return _ResolveProgressChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        } //Boolean Method
        [System.Runtime.InteropServices.DispId(6)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _ResolveProgressChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        } //Boolean Method
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return _ResolveProgressChangedEventArgs.GetHashCode();
        } //int Method
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.ComponentModel.ProgressChangedEventArgs AsProgressChangedEventArgs()
        {
            // The same event seen through the ProgressChangedEventArgs wrapper, for handlers
            // written against the base class.
            return ClrUtils.Wrap<VallaRel.ComponentModel.ProgressChangedEventArgs>(_ResolveProgressChangedEventArgs);
        } //Class Method
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetType()
        {
            return (Type)_ResolveProgressChangedEventArgs.GetType();
        }//Type .Net
        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType()
        {
            // Returns the wrapper class's own type; GetType above returns the wrapped framework
            // type.
            return (Type)base.GetType();
        } //Type Delphi
        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            return _ResolveProgressChangedEventArgs;
        } //Returns The Wrapped .Net Object. For Internal Use Only.
        [System.Runtime.InteropServices.DispId(12)]
        public IntPtr AsPointer()
        {
            // Built from the wrapped event, not from this wrapper, as is AsClrObject below.
            return ClrUtils.AsPointer(_ResolveProgressChangedEventArgs);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ResolveProgressChangedEventArgs);
        }
    }
}
