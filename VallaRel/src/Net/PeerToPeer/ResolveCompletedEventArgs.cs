/*
 * Wraps a System.Net.PeerToPeer.ResolveCompletedEventArgs, the completion data of an asynchronous
 * peer-name resolve, behind IClrObject. A wrapper adopts an existing framework object, builds a
 * new one from records, error, cancel flag and user token, or takes one out of an
 * AsyncCompletedEventArgs wrapper. All state sits in one private field. The read-only properties
 * forward to it and cast the record collection and error into this layer's types. The user token
 * can go in either as a raw object or as a ClrObject, and it comes out both ways too, through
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
    public class ResolveCompletedEventArgs : IClrObject
    {
        /// <summary>
        /// Assigned only in constructors; the read-only properties below expose its state, and no
        /// member here changes it.
        /// </summary>
        private System.Net.PeerToPeer.ResolveCompletedEventArgs _ResolveCompletedEventArgs;
        public ResolveCompletedEventArgs(System.Net.PeerToPeer.ResolveCompletedEventArgs resolveCompletedEventArgs)
        {
            _ResolveCompletedEventArgs = resolveCompletedEventArgs;
        }
        public ResolveCompletedEventArgs(PeerNameRecordCollection peerNameRecordCollection, Exception error, System.Boolean canceled, object userToken)
        {
            // Each wrapper argument is cast to its framework type before the framework constructor
            // runs; userToken is passed as given.
            _ResolveCompletedEventArgs = new System.Net.PeerToPeer.ResolveCompletedEventArgs((System.Net.PeerToPeer.PeerNameRecordCollection)peerNameRecordCollection, (System.Exception)error, canceled, userToken);
        }
        public ResolveCompletedEventArgs(PeerNameRecordCollection peerNameRecordCollection, Exception error, System.Boolean canceled, ClrObject userToken)
        {
            // Chosen by overload resolution when the token is a ClrObject. The token is unwrapped
            // first, so the framework object stores the underlying value: UserState returns it raw
            // and UserState_ wraps it again.
            _ResolveCompletedEventArgs = new System.Net.PeerToPeer.ResolveCompletedEventArgs((System.Net.PeerToPeer.PeerNameRecordCollection)peerNameRecordCollection, (System.Exception)error, canceled, ClrUtils.UnwrapObject(userToken));
        }
        /// <summary>
        /// Chains to the adopting constructor once ClrUtils.UnWrap has extracted the framework
        /// object from the base AsyncCompletedEventArgs wrapper.
        /// </summary>
        public ResolveCompletedEventArgs(VallaRel.ComponentModel.AsyncCompletedEventArgs asynccompletedeventargs):this(VallaRel.Common.ClrUtils.UnWrap<System.Net.PeerToPeer.ResolveCompletedEventArgs>(asynccompletedeventargs)) {}
        public static implicit operator ResolveCompletedEventArgs(System.Net.PeerToPeer.ResolveCompletedEventArgs resolveCompletedEventArgs)
        {
            // Null maps to null. A non-null value gets a new wrapper on each conversion.
            if (resolveCompletedEventArgs != null)
                return new ResolveCompletedEventArgs(resolveCompletedEventArgs);
            return null;
        }
        public static implicit operator System.Net.PeerToPeer.ResolveCompletedEventArgs(ResolveCompletedEventArgs resolveCompletedEventArgs)
        {
            if (resolveCompletedEventArgs != null)
                return resolveCompletedEventArgs._ResolveCompletedEventArgs;
            return null;
        } //From ResolveCompletedEventArgs To ResolveCompletedEventArgs .Net
        public static implicit operator ResolveCompletedEventArgs(ClrObject rObject)
        {
            // If the unwrapped object is not a ResolveCompletedEventArgs, the cast throws
            // InvalidCastException.
            if (rObject != null)
                return new ResolveCompletedEventArgs((System.Net.PeerToPeer.ResolveCompletedEventArgs)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(ResolveCompletedEventArgs resolveCompletedEventArgs)
        {
            if (resolveCompletedEventArgs != null)
                return ClrUtils.AsClrObject(resolveCompletedEventArgs._ResolveCompletedEventArgs);
            return null;
        } //From ResolveCompletedEventArgs To ClrObject Rudimentary
        //Properties
        [System.Runtime.InteropServices.DispId(0)]
        public PeerNameRecordCollection PeerNameRecordCollection
        {
            // The cast converts the framework collection into this layer's
            // PeerNameRecordCollection type.
            get { return (PeerNameRecordCollection)_ResolveCompletedEventArgs.PeerNameRecordCollection; }
        }//PeerNameRecordCollection
        [System.Runtime.InteropServices.DispId(1)]
        public System.Boolean Cancelled
        {
            // Forwards the flag that the framework object received as the canceled constructor
            // argument.
            get { return _ResolveCompletedEventArgs.Cancelled; }
        }//Boolean
        [System.Runtime.InteropServices.DispId(2)]
        public Exception Error
        {
            // Cast from the framework's Error into the Exception type used here; read it alongside
            // Cancelled to tell how the resolve ended.
            get { return (Exception)_ResolveCompletedEventArgs.Error; }
        }//Exception
        [System.Runtime.InteropServices.DispId(3)]
        public object UserState
        {
            // Raw token exactly as the framework object holds it, which after the ClrObject
            // constructor is the unwrapped value.
            get { return _ResolveCompletedEventArgs.UserState; }
        }//object
        [System.Runtime.InteropServices.DispId(4)]
        public ClrObject UserState_
        {
            // The same token wrapped by ClrUtils.AsClrObject, for callers that work only with
            // ClrObject.
            get { return ClrUtils.AsClrObject(_ResolveCompletedEventArgs.UserState); }
        }//object
        [System.Runtime.InteropServices.DispId(5)]
        public override string ToString()
        {
            return _ResolveCompletedEventArgs.ToString();
        } //string Method
        [System.Runtime.InteropServices.DispId(6)]
        public override System.Boolean Equals(object obj)
        {
            // The argument is unwrapped before the comparison, so a wrapper compares by its
            // framework object, consistent with the forwarded GetHashCode.
            return _ResolveCompletedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        } //Boolean Method
        [System.Runtime.InteropServices.DispId(7)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _ResolveCompletedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        } //Boolean Method
        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode()
        {
            return _ResolveCompletedEventArgs.GetHashCode();
        } //int Method
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.ComponentModel.AsyncCompletedEventArgs AsAsyncCompletedEventArgs()
        {
            // Returns the same event seen through the AsyncCompletedEventArgs wrapper type, for
            // code that handles completions generically.
            return ClrUtils.Wrap<VallaRel.ComponentModel.AsyncCompletedEventArgs>(_ResolveCompletedEventArgs);
        } //Class Method
        [System.Runtime.InteropServices.DispId(10)]
        public Type GetType()
        {
            return (Type)_ResolveCompletedEventArgs.GetType();
        }//Type .Net
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType()
        {
            // This wrapper's own runtime type, as opposed to the wrapped type that GetType
            // returns.
            return (Type)base.GetType();
        } //Type Delphi
        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            return _ResolveCompletedEventArgs;
        } //Returns The Wrapped .Net Object. For Internal Use Only.
        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ResolveCompletedEventArgs);
        }
        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ResolveCompletedEventArgs);
        }
    }
}
