/*
 * Wraps a System.Net.UploadValuesCompletedEventArgs in the same way as the string variant,
 * exposing its completion data under fixed DispId numbers. All members delegate to one stored
 * framework instance. Result is cast to ByteArray and Error to Exception. Four implicit operators
 * move values between the wrapper, the framework type and ClrObject, and each returns null for a
 * null input.
 */
namespace VallaRel.Net
{
    using Common;
    using ComponentModel;
    using System.Net;
    using System.Runtime.InteropServices;

    public class UploadValuesCompletedEventArgs : IClrObject
    {
        /// <summary>
        /// Holds the framework instance that every property and method reads; it is assigned only
        /// in the constructor.
        /// </summary>
        private System.Net.UploadValuesCompletedEventArgs _UploadValuesCompletedEventArgs;

        /// <summary>
        /// No null check is made, so passing null defers the failure to the first member access.
        /// </summary>
        public UploadValuesCompletedEventArgs(System.Net.UploadValuesCompletedEventArgs uploadValuesCompletedEventArgs)
        {
            _UploadValuesCompletedEventArgs = uploadValuesCompletedEventArgs;
        }

        /// <summary>
        /// Lets a caller holding only the base async-completion wrapper get this type;
        /// ClrUtils.UnWrap targets the upload-values framework class.
        /// </summary>
        public UploadValuesCompletedEventArgs(AsyncCompletedEventArgs asynccompletedeventargs)
            : this(ClrUtils.UnWrap<System.Net.UploadValuesCompletedEventArgs>(asynccompletedeventargs)) { }

        [DispId(0)]
        public ByteArray Result
        {
            // The framework Result is a byte array, and reading it on a cancelled or failed upload
            // throws. Check Cancelled and Error before reading it.
            get { return (ByteArray) _UploadValuesCompletedEventArgs.Result; }
        }

        [DispId(1)]
        public bool Cancelled
        {
            get { return _UploadValuesCompletedEventArgs.Cancelled; }
        }

        [DispId(2)]
        public Exception Error
        {
            get { return (Exception) _UploadValuesCompletedEventArgs.Error; }
        }

        [DispId(3)]
        public object UserState
        {
            get { return _UploadValuesCompletedEventArgs.UserState; }
        }

        /// <summary>
        /// Gives the user state in ClrObject form, while UserState gives it raw.
        /// </summary>
        [DispId(4)]
        public ClrObject UserState_
        {
            get { return ClrUtils.AsClrObject(_UploadValuesCompletedEventArgs.UserState); }
        }

        [DispId(5)]
        public override string ToString()
        {
            return _UploadValuesCompletedEventArgs.ToString();
        }

        [DispId(6)]
        public override bool Equals(object obj)
        {
            // Comparison is done on the framework object, so the argument is unwrapped first; a
            // wrapper and its inner instance count as equal.
            return _UploadValuesCompletedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _UploadValuesCompletedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            // Hashes the inner object to stay consistent with Equals.
            return _UploadValuesCompletedEventArgs.GetHashCode();
        }

        [DispId(9)]
        public AsyncCompletedEventArgs AsAsyncCompletedEventArgs()
        {
            return ClrUtils.Wrap<AsyncCompletedEventArgs>(_UploadValuesCompletedEventArgs);
        }

        /// <summary>
        /// The new modifier hides object.GetType, so calls through an object reference still get
        /// the wrapper's type.
        /// </summary>
        [DispId(10)]
        public new Type GetType()
        {
            return (Type) _UploadValuesCompletedEventArgs.GetType();
        }

        [DispId(11)]
        public Type GetWrappedType()
        {
            // base.GetType reports this wrapper class, the reverse of GetType above.
            return (Type) base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return _UploadValuesCompletedEventArgs;
        }

        [DispId(13)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_UploadValuesCompletedEventArgs);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_UploadValuesCompletedEventArgs);
        }

        public static implicit operator UploadValuesCompletedEventArgs(System.Net.UploadValuesCompletedEventArgs uploadValuesCompletedEventArgs)
        {
            return uploadValuesCompletedEventArgs == null ? null : new UploadValuesCompletedEventArgs(uploadValuesCompletedEventArgs);
        }

        public static implicit operator System.Net.UploadValuesCompletedEventArgs(UploadValuesCompletedEventArgs uploadValuesCompletedEventArgs)
        {
            return uploadValuesCompletedEventArgs == null ? null : uploadValuesCompletedEventArgs._UploadValuesCompletedEventArgs;
        }

        public static implicit operator UploadValuesCompletedEventArgs(ClrObject rObject)
        {
            // rObject's unwrapped value is cast directly, so any other type raises
            // InvalidCastException.
            return rObject == null ? null : new UploadValuesCompletedEventArgs((System.Net.UploadValuesCompletedEventArgs) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(UploadValuesCompletedEventArgs uploadValuesCompletedEventArgs)
        {
            return uploadValuesCompletedEventArgs == null ? null : ClrUtils.AsClrObject(uploadValuesCompletedEventArgs._UploadValuesCompletedEventArgs);
        }
    }
}
