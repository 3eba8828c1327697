/*
 * Exposes the outcome of an asynchronous WebClient data download to late-bound callers by holding
 * one System.Net.DownloadDataCompletedEventArgs and forwarding each read to it. The implicit
 * operators convert between the wrapper, the framework object and ClrObject, and every one of them
 * goes through the single stored field. The AsyncCompletedEventArgs constructor and
 * AsAsyncCompletedEventArgs move between this wrapper and its base-type wrapper around the same
 * inner object. DispId numbers fix the member order that late-bound callers see.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Net
{
    /// <summary>
    /// Wraps one System.Net.DownloadDataCompletedEventArgs as read-only members for late-bound
    /// callers.
    /// </summary>
    public class DownloadDataCompletedEventArgs : IClrObject
    {
        /// <summary>
        /// The only state; every member reads through it, and nothing here replaces it after
        /// construction.
        /// </summary>
        private System.Net.DownloadDataCompletedEventArgs _DownloadDataCompletedEventArgs;

        /// <summary>
        /// Stores the argument as given, with no null check or copy, so a wrapper over null throws
        /// NullReferenceException from its first member; the implicit operators return null instead
        /// of building such a wrapper.
        /// </summary>
        public DownloadDataCompletedEventArgs(global::System.Net.DownloadDataCompletedEventArgs downloadDataCompletedEventArgs)
        {
            _DownloadDataCompletedEventArgs = downloadDataCompletedEventArgs;
        }

        /// <summary>
        /// Expects the async-completed wrapper to hold a DownloadDataCompletedEventArgs; any other
        /// type fails during unwrapping.
        /// </summary>
        public DownloadDataCompletedEventArgs(global::VallaRel.ComponentModel.AsyncCompletedEventArgs asynccompletedeventargs) : this(VallaRel.Common.ClrUtils.UnWrap<global::System.Net.DownloadDataCompletedEventArgs>(asynccompletedeventargs))
        {

        }

        /// <summary>
        /// Each conversion builds a new wrapper, so two conversions of the same event args are
        /// different references under ==, which this class leaves as reference equality, while
        /// Equals treats them as equal.
        /// </summary>
        public static implicit operator DownloadDataCompletedEventArgs(global::System.Net.DownloadDataCompletedEventArgs downloadDataCompletedEventArgs)
        {
            if (downloadDataCompletedEventArgs != null)
            {
                return new DownloadDataCompletedEventArgs(downloadDataCompletedEventArgs);
            }

            return null;
        }

        /// <summary>
        /// Returns the stored instance itself, so wrapping and then unwrapping gives back the very
        /// object that went in.
        /// </summary>
        public static implicit operator global::System.Net.DownloadDataCompletedEventArgs(DownloadDataCompletedEventArgs downloadDataCompletedEventArgs)
        {
            if (downloadDataCompletedEventArgs != null)
            {
                return downloadDataCompletedEventArgs._DownloadDataCompletedEventArgs;
            }

            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds a different type.
        /// </summary>
        public static implicit operator DownloadDataCompletedEventArgs(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new DownloadDataCompletedEventArgs((global::System.Net.DownloadDataCompletedEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// Wraps the inner framework object rather than this wrapper, so the ClrObject unwraps to
        /// the System.Net type.
        /// </summary>
        public static implicit operator ClrObject(DownloadDataCompletedEventArgs downloadDataCompletedEventArgs)
        {
            if (downloadDataCompletedEventArgs != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(downloadDataCompletedEventArgs._DownloadDataCompletedEventArgs);
            }

            return null;
        }



        #region DownloadDataCompletedEventArgs
        [DispId(0)]
        public ByteArray Result
        {
            get
            {
                // Reading the framework Result rethrows the stored error when the download failed
                // or was cancelled, so check Error and Cancelled first.
                return (ByteArray)_DownloadDataCompletedEventArgs.Result;
            }
        }

        [DispId(1)]
        public bool Cancelled
        {
            get
            {
                return _DownloadDataCompletedEventArgs.Cancelled;
            }
        }

        [DispId(2)]
        public global::System.Exception Error
        {
            get
            {
                // Null after a successful download, otherwise the exception the download ended
                // with.
                return (global::System.Exception)_DownloadDataCompletedEventArgs.Error;
            }
        }

        [DispId(3)]
        public System.Object UserState
        {
            get
            {
                return _DownloadDataCompletedEventArgs.UserState;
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
                return VallaRel.Common.ClrUtils.AsClrObject(_DownloadDataCompletedEventArgs.UserState);
            }
        }

        [DispId(5)]
        public override string ToString()
        {
            return _DownloadDataCompletedEventArgs.ToString();
        }

        [DispId(6)]
        public override bool Equals(object obj)
        {
            // Equality and hashing both use the inner object, so a wrapper equals its raw
            // counterpart.
            return _DownloadDataCompletedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Chosen at compile time when the argument is typed as ClrObject, and it unwraps the same
        /// way as the object overload.
        /// </summary>
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _DownloadDataCompletedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return _DownloadDataCompletedEventArgs.GetHashCode();
        }

        /// <summary>
        /// Hands the same inner object to the base-type wrapper; the AsyncCompletedEventArgs
        /// constructor above goes the other way.
        /// </summary>
        [DispId(9)]
        public global::VallaRel.ComponentModel.AsyncCompletedEventArgs AsAsyncCompletedEventArgs()
        {
            return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.ComponentModel.AsyncCompletedEventArgs>(_DownloadDataCompletedEventArgs);
        }

        /// <summary>
        /// Hides object.GetType without overriding it, so a caller typed as this class gets the
        /// framework type converted to VallaRel.Type, while code holding the wrapper as object
        /// still gets the wrapper's type.
        /// </summary>
        [DispId(10)]
        public VallaRel.Type GetType()
        {
            return (global::System.Type)_DownloadDataCompletedEventArgs.GetType();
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
            return _DownloadDataCompletedEventArgs;
        }

        /// <summary>
        /// Gives ClrUtils.AsPointer the inner object, not this wrapper.
        /// </summary>
        [DispId(13)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_DownloadDataCompletedEventArgs);
        }

        /// <summary>
        /// Gives the same result as the ClrObject conversion operator, minus its null check,
        /// because this instance already exists.
        /// </summary>
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DownloadDataCompletedEventArgs);
        }
        #endregion
    }
}
