/*
 * Wraps a System.Net.PeerToPeer.Collaboration.ApplicationChangedEventArgs so it can be passed
 * around as an IClrObject, a ClrObject or a raw pointer. One private field holds the wrapped
 * event. The constructors and the inbound conversions fill that field, and the properties and the
 * object overrides read it. Implicit operators move values between the wrapper, the framework type
 * and ClrObject, and each one turns null into null. Reference-typed results are cast into their
 * wrapper types on the way out, while the change-type enum is returned unchanged.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
namespace VallaRel.Net.PeerToPeer.Collaboration
{
    public class ApplicationChangedEventArgs : IClrObject
    {
        /// <summary>
        /// Set only by a constructor and not reassigned afterwards. The first constructor stores
        /// its argument without a null check, so a null here makes any later member call throw
        /// NullReferenceException.
        /// </summary>
        private System.Net.PeerToPeer.Collaboration.ApplicationChangedEventArgs _ApplicationChangedEventArgs;
        public ApplicationChangedEventArgs(System.Net.PeerToPeer.Collaboration.ApplicationChangedEventArgs applicationChangedEventArgs)
        {
            _ApplicationChangedEventArgs = applicationChangedEventArgs;
        }
        /// <summary>
        /// Chains to the first constructor after ClrUtils.UnWrap pulls the framework object out of
        /// a base EventArgs wrapper, so the argument needs to hold an ApplicationChangedEventArgs
        /// underneath.
        /// </summary>
        public ApplicationChangedEventArgs(EventArgs eventargs):this(VallaRel.Common.ClrUtils.UnWrap<System.Net.PeerToPeer.Collaboration.ApplicationChangedEventArgs>(eventargs)) {}
        /// <summary>
        /// Each non-null conversion builds a new wrapper. Two conversions of the same event
        /// therefore give distinct references, which still compare equal through Equals because it
        /// compares the wrapped objects.
        /// </summary>
        public static implicit operator ApplicationChangedEventArgs(System.Net.PeerToPeer.Collaboration.ApplicationChangedEventArgs applicationChangedEventArgs)
        {
            if (applicationChangedEventArgs != null)
                return new ApplicationChangedEventArgs(applicationChangedEventArgs);
            return null;
        }
        /// <summary>
        /// Hands back the stored framework object itself, so the wrapper and the result share one
        /// instance.
        /// </summary>
        public static implicit operator System.Net.PeerToPeer.Collaboration.ApplicationChangedEventArgs(ApplicationChangedEventArgs applicationChangedEventArgs)
        {
            if (applicationChangedEventArgs != null)
                return applicationChangedEventArgs._ApplicationChangedEventArgs;
            return null;
        } //From ApplicationChangedEventArgs To ApplicationChangedEventArgs .Net
        /// <summary>
        /// The unwrapped object is cast to the framework type. Any other type makes the cast throw
        /// InvalidCastException rather than yield null.
        /// </summary>
        public static implicit operator ApplicationChangedEventArgs(ClrObject rObject)
        {
            if (rObject != null)
                return new ApplicationChangedEventArgs((System.Net.PeerToPeer.Collaboration.ApplicationChangedEventArgs)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(ApplicationChangedEventArgs applicationChangedEventArgs)
        {
            if (applicationChangedEventArgs != null)
                return ClrUtils.AsClrObject(applicationChangedEventArgs._ApplicationChangedEventArgs);
            return null;
        } //From ApplicationChangedEventArgs To ClrObject Rudimentary
        //Properties
        [System.Runtime.InteropServices.DispId(0)]
        public PeerEndPoint PeerEndPoint
        {
            // The cast runs PeerEndPoint's implicit conversion, which turns a null framework
            // endpoint into a null wrapper rather than an empty one.
            get { return (PeerEndPoint)_ApplicationChangedEventArgs.PeerEndPoint; }
        }//PeerEndPoint
        /// <summary>
        /// DispIds count up from 0 in declaration order. IDispatch clients that bind by number rely
        /// on them, so inserting a member in the middle shifts every later ID.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public PeerContact PeerContact
        {
            // PeerContact and PeerApplication below follow the same pattern: the framework value
            // is cast into this layer's wrapper type.
            get { return (PeerContact)_ApplicationChangedEventArgs.PeerContact; }
        }//PeerContact
        [System.Runtime.InteropServices.DispId(2)]
        public System.Net.PeerToPeer.Collaboration.PeerChangeType PeerChangeType
        {
            get { return _ApplicationChangedEventArgs.PeerChangeType; }
        }//PeerChangeType
        [System.Runtime.InteropServices.DispId(3)]
        public PeerApplication PeerApplication
        {
            get { return (PeerApplication)_ApplicationChangedEventArgs.PeerApplication; }
        }//PeerApplication
        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return _ApplicationChangedEventArgs.ToString();
        } //string Method
        [System.Runtime.InteropServices.DispId(5)]
        public override System.Boolean Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, so comparing against another
            // wrapper compares the wrapped events. This keeps Equals consistent with GetHashCode,
            // which also forwards to the wrapped event.
            return _ApplicationChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        } //Boolean Method
        [System.Runtime.InteropServices.DispId(6)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _ApplicationChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        } //Boolean Method
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return _ApplicationChangedEventArgs.GetHashCode();
        } //int Method
        [System.Runtime.InteropServices.DispId(8)]
        public EventArgs AsEventArgs()
        {
            // Returns the same event viewed through the EventArgs wrapper type, for callers that
            // expect the base class.
            return ClrUtils.Wrap<EventArgs>(_ApplicationChangedEventArgs);
        } //Class Method
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetType()
        {
            // Reports the wrapped framework type, not the wrapper's type; GetWrappedType gives the
            // wrapper's type.
            return (Type)_ApplicationChangedEventArgs.GetType();
        }//Type .Net
        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType()
        {
            // base.GetType() yields this wrapper class's runtime type.
            return (Type)base.GetType();
        } //Type Delphi
        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            return _ApplicationChangedEventArgs;
        } //Returns The Wrapped .Net Object. For Internal Use Only.
        [System.Runtime.InteropServices.DispId(12)]
        public IntPtr AsPointer()
        {
            // The pointer and ClrObject forms below are both built from the wrapped event, not
            // from this wrapper.
            return ClrUtils.AsPointer(_ApplicationChangedEventArgs);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ApplicationChangedEventArgs);
        }
    }
}
