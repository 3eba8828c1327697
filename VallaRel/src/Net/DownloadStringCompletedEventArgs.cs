/*
 * Gives late-bound callers the result of an asynchronous WebClient string download by forwarding
 * reads to one stored System.Net.DownloadStringCompletedEventArgs. Result, Cancelled, Error and
 * UserState are read from that object on each call, so the wrapper caches nothing. Implicit
 * operators move between the wrapper, the framework type and ClrObject, and each maps null to
 * null. The AsyncCompletedEventArgs constructor and AsAsyncCompletedEventArgs cross to the
 * base-type wrapper. DispId numbers fix the member order late-bound callers rely on.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Net
{
    /// <summary>
    /// Wraps one System.Net.DownloadStringCompletedEventArgs as read-only members for late-bound
    /// callers.
    /// </summary>
    public class DownloadStringCompletedEventArgs : IClrObject
    {
        /// <summary>
        /// Sole state of the wrapper, set once by the constructor and read by every member.
        /// </summary>
        private System.Net.DownloadStringCompletedEventArgs _DownloadStringCompletedEventArgs;

        /// <summary>
        /// Keeps the reference without checking or copying it, so passing null yields a wrapper
        /// whose members throw NullReferenceException; the implicit operators avoid this by
        /// returning null.
        /// </summary>
        public DownloadStringCompletedEventArgs(global::System.Net.DownloadStringCompletedEventArgs downloadStringCompletedEventArgs)
        {
            _DownloadStringCompletedEventArgs = downloadStringCompletedEventArgs;
        }

        /// <summary>
        /// Expects the async-completed wrapper to hold a DownloadStringCompletedEventArgs; any
        /// other type fails during unwrapping.
        /// </summary>
        public DownloadStringCompletedEventArgs(global::VallaRel.ComponentModel.AsyncCompletedEventArgs asynccompletedeventargs) : this(VallaRel.Common.ClrUtils.UnWrap<global::System.Net.DownloadStringCompletedEventArgs>(asynccompletedeventargs))
        {

        }

        /// <summary>
        /// A fresh wrapper comes back on every conversion, so == between two of them compares
        /// references, while Equals compares the inner event args.
        /// </summary>
        public static implicit operator DownloadStringCompletedEventArgs(global::System.Net.DownloadStringCompletedEventArgs downloadStringCompletedEventArgs)
        {
            if (downloadStringCompletedEventArgs != null)
            {
                return new DownloadStringCompletedEventArgs(downloadStringCompletedEventArgs);
            }

            return null;
        }

        public static implicit operator global::System.Net.DownloadStringCompletedEventArgs(DownloadStringCompletedEventArgs downloadStringCompletedEventArgs)
        {
            if (downloadStringCompletedEventArgs != null)
            {
                // Hands back the stored object itself and not a copy.
                return downloadStringCompletedEventArgs._DownloadStringCompletedEventArgs;
            }

            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds a different type.
        /// </summary>
        public static implicit operator DownloadStringCompletedEventArgs(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new DownloadStringCompletedEventArgs((global::System.Net.DownloadStringCompletedEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(DownloadStringCompletedEventArgs downloadStringCompletedEventArgs)
        {
            if (downloadStringCompletedEventArgs != null)
            {
                // The ClrObject is built from the inner framework object, so unwrapping it yields
                // the System.Net type and not this wrapper.
                return VallaRel.Common.ClrUtils.AsClrObject(downloadStringCompletedEventArgs._DownloadStringCompletedEventArgs);
            }

            return null;
        }



        #region DownloadStringCompletedEventArgs
        [DispId(0)]
        public System.String Result
        {
            get
            {
                // Reading the framework Result rethrows the stored error when the download failed
                // or was cancelled, so check Error and Cancelled first.
                return _DownloadStringCompletedEventArgs.Result;
            }
        }

        [DispId(1)]
        public bool Cancelled
        {
            get
            {
                return _DownloadStringCompletedEventArgs.Cancelled;
            }
        }

        [DispId(2)]
        public global::System.Exception Error
        {
            get
            {
                // Null when the download succeeded; otherwise it holds the exception that ended
                // it.
                return (global::System.Exception)_DownloadStringCompletedEventArgs.Error;
            }
        }

        [DispId(3)]
        public System.Object UserState
        {
            get
            {
                // The token the caller passed when starting the download, returned unchanged.
                return _DownloadStringCompletedEventArgs.UserState;
            }
        }

        /// <summary>
        /// UserState handed back as a ClrObject for callers that cannot take a raw System.Object.
        /// </summary>
        [DispId(4)]
        public ClrObject UserState_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_DownloadStringCompletedEventArgs.UserState);
            }
        }

        [DispId(5)]
        public override string ToString()
        {
            return _DownloadStringCompletedEventArgs.ToString();
        }

        [DispId(6)]
        public override bool Equals(object obj)
        {
            // Equality and hashing both use the inner object, so a wrapper equals its raw
            // counterpart.
            return _DownloadStringCompletedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Overload picked when the argument is statically a ClrObject; it unwraps the argument in
        /// the same way as the object overload.
        /// </summary>
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _DownloadStringCompletedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return _DownloadStringCompletedEventArgs.GetHashCode();
        }

        /// <summary>
        /// Wraps the same inner object as the base type; the constructor taking
        /// AsyncCompletedEventArgs converts in the opposite direction.
        /// </summary>
        [DispId(9)]
        public global::VallaRel.ComponentModel.AsyncCompletedEventArgs AsAsyncCompletedEventArgs()
        {
            return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.ComponentModel.AsyncCompletedEventArgs>(_DownloadStringCompletedEventArgs);
        }

        /// <summary>
        /// Hides object.GetType, so only callers typed as this class get the framework type as
        /// VallaRel.Type; calls through object still report the wrapper's type.
        /// </summary>
        [DispId(10)]
        public VallaRel.Type GetType()
        {
            return (global::System.Type)_DownloadStringCompletedEventArgs.GetType();
        }

        [DispId(11)]
        public System.Type GetWrappedType()
        {
            // Returns this wrapper's own type, the reverse of GetType above.
            return (global::System.Type)base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return _DownloadStringCompletedEventArgs;
        }

        /// <summary>
        /// Gives ClrUtils.AsPointer the inner framework object, not this wrapper.
        /// </summary>
        [DispId(13)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_DownloadStringCompletedEventArgs);
        }

        /// <summary>
        /// Same as the ClrObject conversion operator, minus the null check, which an instance
        /// method does not need.
        /// </summary>
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DownloadStringCompletedEventArgs);
        }
        #endregion
    }
}
