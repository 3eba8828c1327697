/*
 * Wraps the framework's download progress event arguments so a handler can read them as a VallaRel
 * object. Each property is a read-only pass-through to the held instance; nothing is computed or
 * cached here, so every read reflects the inner arguments. The implicit operators convert among
 * the wrapper, the framework type and ClrObject, each returning null for null input.
 * AsProgressChangedEventArgs exposes the same instance under its base event-arguments view.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Net
{
    public class DownloadProgressChangedEventArgs : IClrObject
    {
        /// <summary>
        /// Set only by a constructor and never reassigned here; every member reads it.
        /// </summary>
        private System.Net.DownloadProgressChangedEventArgs _DownloadProgressChangedEventArgs;

        public DownloadProgressChangedEventArgs(global::System.Net.DownloadProgressChangedEventArgs downloadProgressChangedEventArgs)
        {
            _DownloadProgressChangedEventArgs = downloadProgressChangedEventArgs;
        }

        /// <summary>
        /// ClrUtils.UnWrap extracts the download-specific arguments from the base progress wrapper
        /// before chaining to the first constructor.
        /// </summary>
        public DownloadProgressChangedEventArgs(global::VallaRel.ComponentModel.ProgressChangedEventArgs progresschangedeventargs) : this(VallaRel.Common.ClrUtils.UnWrap<global::System.Net.DownloadProgressChangedEventArgs>(progresschangedeventargs))
        {

        }

        public static implicit operator DownloadProgressChangedEventArgs(global::System.Net.DownloadProgressChangedEventArgs downloadProgressChangedEventArgs)
        {
            if (downloadProgressChangedEventArgs != null)
            {
                return new DownloadProgressChangedEventArgs(downloadProgressChangedEventArgs);
            }

            return null;
        }

        public static implicit operator global::System.Net.DownloadProgressChangedEventArgs(DownloadProgressChangedEventArgs downloadProgressChangedEventArgs)
        {
            if (downloadProgressChangedEventArgs != null)
            {
                // Returns the held reference, not a new object.
                return downloadProgressChangedEventArgs._DownloadProgressChangedEventArgs;
            }

            return null;
        }

        public static implicit operator DownloadProgressChangedEventArgs(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The direct cast throws InvalidCastException when the unwrapped object is not
                // download progress arguments.
                return new DownloadProgressChangedEventArgs((global::System.Net.DownloadProgressChangedEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(DownloadProgressChangedEventArgs downloadProgressChangedEventArgs)
        {
            if (downloadProgressChangedEventArgs != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(downloadProgressChangedEventArgs._DownloadProgressChangedEventArgs);
            }

            return null;
        }



        #region DownloadProgressChangedEventArgs
        [DispId(0)]
        public System.Int64 BytesReceived
        {
            get
            {
                // Byte counts stay Int64 end to end, so a download larger than Int32.MaxValue
                // bytes is passed on without overflow.
                return _DownloadProgressChangedEventArgs.BytesReceived;
            }
        }

        [DispId(1)]
        public System.Int64 TotalBytesToReceive
        {
            get
            {
                return _DownloadProgressChangedEventArgs.TotalBytesToReceive;
            }
        }

        [DispId(2)]
        public global::System.Int32 ProgressPercentage
        {
            get
            {
                // Read from the inner arguments as they are; it is not recomputed here from
                // BytesReceived and TotalBytesToReceive.
                return _DownloadProgressChangedEventArgs.ProgressPercentage;
            }
        }

        [DispId(3)]
        public System.Object UserState
        {
            get
            {
                return _DownloadProgressChangedEventArgs.UserState;
            }
        }

        [DispId(4)]
        public ClrObject UserState_
        {
            get
            {
                // Same value as UserState, passed through AsClrObject for callers that need it in
                // ClrObject form.
                return VallaRel.Common.ClrUtils.AsClrObject(_DownloadProgressChangedEventArgs.UserState);
            }
        }

        [DispId(5)]
        public override string ToString()
        {
            return _DownloadProgressChangedEventArgs.ToString();
        }

        [DispId(6)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument so a wrapper compares as its inner arguments. GetHashCode
            // delegates too, so the two agree.
            return _DownloadProgressChangedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _DownloadProgressChangedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return _DownloadProgressChangedEventArgs.GetHashCode();
        }

        [DispId(9)]
        public global::VallaRel.ComponentModel.ProgressChangedEventArgs AsProgressChangedEventArgs()
        {
            // Wraps the same inner instance under the base ProgressChangedEventArgs wrapper type.
            return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.ComponentModel.ProgressChangedEventArgs>(_DownloadProgressChangedEventArgs);
        }

        [DispId(10)]
        public VallaRel.Type GetType()
        {
            return (global::System.Type)_DownloadProgressChangedEventArgs.GetType();
        }

        [DispId(11)]
        public System.Type GetWrappedType()
        {
            // base.GetType() returns this wrapper's runtime type, whereas GetType above reports
            // the inner arguments' type.
            return (global::System.Type)base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return _DownloadProgressChangedEventArgs;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            // Hands ClrUtils the inner arguments rather than this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_DownloadProgressChangedEventArgs);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DownloadProgressChangedEventArgs);
        }
        #endregion
    }
}
