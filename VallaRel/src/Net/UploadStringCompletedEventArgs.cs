/*
 * Wraps a System.Net.UploadStringCompletedEventArgs so that its members can be reached through the
 * DispId-numbered members below. Every member forwards to the single wrapped instance held in the
 * field, and results are passed through ClrUtils or cast to the wrapper-side types. Implicit
 * operators convert between the wrapper, the raw framework object and ClrObject, and each maps
 * null to null.
 */
namespace VallaRel.Net
{
    using Common;
    using ComponentModel;
    using System.Net;
    using System.Runtime.InteropServices;

    public class UploadStringCompletedEventArgs : IClrObject
    {
        /// <summary>
        /// The only state; every member reads it, and it is set once by the constructor.
        /// </summary>
        private System.Net.UploadStringCompletedEventArgs _UploadStringCompletedEventArgs;

        /// <summary>
        /// The argument is stored without a null check, so a null here makes later member calls
        /// throw NullReferenceException.
        /// </summary>
        public UploadStringCompletedEventArgs(System.Net.UploadStringCompletedEventArgs uploadStringCompletedEventArgs)
        {
            _UploadStringCompletedEventArgs = uploadStringCompletedEventArgs;
        }

        /// <summary>
        /// Takes the generic async-completion wrapper and unwraps it as the upload-string type
        /// through ClrUtils.UnWrap, then chains to the main constructor.
        /// </summary>
        public UploadStringCompletedEventArgs(AsyncCompletedEventArgs asynccompletedeventargs)
            : this(ClrUtils.UnWrap<System.Net.UploadStringCompletedEventArgs>(asynccompletedeventargs)){ }

        /// <summary>
        /// The DispId values 0 to 14 are the dispatch identifiers exposed to COM clients, so
        /// renumbering or reusing one changes what callers bind to.
        /// </summary>
        [DispId(0)]
        public string Result
        {
            // The framework getter throws when the upload was cancelled or failed, so callers
            // should check Cancelled and Error first.
            get { return _UploadStringCompletedEventArgs.Result; }
        }

        [DispId(1)]
        public bool Cancelled
        {
            get { return _UploadStringCompletedEventArgs.Cancelled; }
        }

        [DispId(2)]
        public Exception Error
        {
            get { return (Exception) _UploadStringCompletedEventArgs.Error; }
        }

        [DispId(3)]
        public object UserState
        {
            get { return _UploadStringCompletedEventArgs.UserState; }
        }

        /// <summary>
        /// Same value as UserState, but passed through ClrUtils.AsClrObject instead of being
        /// returned raw.
        /// </summary>
        [DispId(4)]
        public ClrObject UserState_
        {
            get { return ClrUtils.AsClrObject(_UploadStringCompletedEventArgs.UserState); }
        }

        [DispId(5)]
        public override string ToString()
        {
            return _UploadStringCompletedEventArgs.ToString();
        }

        /// <summary>
        /// Unwraps the argument with ClrUtils.UnwrapObject so that a wrapper compares equal to the
        /// framework object it holds.
        /// </summary>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            return _UploadStringCompletedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _UploadStringCompletedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return _UploadStringCompletedEventArgs.GetHashCode();
        }

        [DispId(9)]
        public AsyncCompletedEventArgs AsAsyncCompletedEventArgs()
        {
            return ClrUtils.Wrap<AsyncCompletedEventArgs>(_UploadStringCompletedEventArgs);
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped framework type, not this wrapper's type.
        /// </summary>
        [DispId(10)]
        public new Type GetType()
        {
            return (Type) _UploadStringCompletedEventArgs.GetType();
        }

        /// <summary>
        /// Calls object.GetType on the wrapper itself, so this returns the VallaRel wrapper class.
        /// </summary>
        [DispId(11)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return _UploadStringCompletedEventArgs;
        }

        [DispId(13)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_UploadStringCompletedEventArgs);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_UploadStringCompletedEventArgs);
        }

        public static implicit operator UploadStringCompletedEventArgs(System.Net.UploadStringCompletedEventArgs uploadStringCompletedEventArgs)
        {
            return uploadStringCompletedEventArgs == null ? null : new UploadStringCompletedEventArgs(uploadStringCompletedEventArgs);
        }

        public static implicit operator System.Net.UploadStringCompletedEventArgs(UploadStringCompletedEventArgs uploadStringCompletedEventArgs)
        {
            return uploadStringCompletedEventArgs == null ? null : uploadStringCompletedEventArgs._UploadStringCompletedEventArgs;
        }

        /// <summary>
        /// The direct cast throws InvalidCastException when the unwrapped object is not an
        /// upload-string event args.
        /// </summary>
        public static implicit operator UploadStringCompletedEventArgs(ClrObject rObject)
        {
            return rObject == null ? null : new UploadStringCompletedEventArgs((System.Net.UploadStringCompletedEventArgs) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(UploadStringCompletedEventArgs uploadStringCompletedEventArgs)
        {
            return uploadStringCompletedEventArgs == null ? null : ClrUtils.AsClrObject(uploadStringCompletedEventArgs._UploadStringCompletedEventArgs);
        }
    }
}
