/*
 * Wraps a System.Net.OpenWriteCompletedEventArgs so the outcome of an asynchronous open-for-write
 * reaches ClrObject-based callers. Each instance holds one framework args object. Implicit
 * operators convert to and from the framework type and ClrObject, and each member forwards under a
 * fixed DispId. The base-class view via AsAsyncCompletedEventArgs can be turned back into this
 * type with the second constructor.
 */
using System;
using System.Net;
using System.Runtime.InteropServices;
using VallaRel.ComponentModel;
using VallaRel.IO;
using VallaRel.Common;

namespace VallaRel.Net
{
    public class OpenWriteCompletedEventArgs : IClrObject
    {
        private System.Net.OpenWriteCompletedEventArgs _OpenWriteCompletedEventArgs;
        public OpenWriteCompletedEventArgs(System.Net.OpenWriteCompletedEventArgs openWriteCompletedEventArgs)
        {
            _OpenWriteCompletedEventArgs = openWriteCompletedEventArgs;
        }
        /// <summary>
        /// This is the inverse of AsAsyncCompletedEventArgs. The base-class wrapper is unwrapped as
        /// System.Net.OpenWriteCompletedEventArgs, so it must hold write-completion data and not
        /// some other AsyncCompletedEventArgs subtype.
        /// </summary>
        public OpenWriteCompletedEventArgs(AsyncCompletedEventArgs asynccompletedeventargs)
            : this(ClrUtils.UnWrap<System.Net.OpenWriteCompletedEventArgs>(asynccompletedeventargs))
        {
        }
        /// <summary>
        /// A null argument converts to null rather than to a wrapper around null.
        /// </summary>
        public static implicit operator OpenWriteCompletedEventArgs(System.Net.OpenWriteCompletedEventArgs openWriteCompletedEventArgs)
        {
            return openWriteCompletedEventArgs != null ? new OpenWriteCompletedEventArgs(openWriteCompletedEventArgs) : null;
        }
        public static implicit operator System.Net.OpenWriteCompletedEventArgs(OpenWriteCompletedEventArgs openWriteCompletedEventArgs)
        {
            return openWriteCompletedEventArgs != null ? openWriteCompletedEventArgs._OpenWriteCompletedEventArgs : null;
        }
        public static implicit operator OpenWriteCompletedEventArgs(ClrObject rObject)
        {
            return rObject != null ? new OpenWriteCompletedEventArgs((System.Net.OpenWriteCompletedEventArgs)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(OpenWriteCompletedEventArgs openWriteCompletedEventArgs)
        {
            return openWriteCompletedEventArgs != null ? ClrUtils.AsClrObject(openWriteCompletedEventArgs._OpenWriteCompletedEventArgs) : null;
        }
        [DispId(0)]
        public Stream Result
        {
            // This is the stream to write the upload into. The framework getter throws instead of
            // returning it when the operation failed or was cancelled, so check Error and
            // Cancelled first.
            get { return (Stream)_OpenWriteCompletedEventArgs.Result; }
        }
        [DispId(1)]
        public bool Cancelled
        {
            get { return _OpenWriteCompletedEventArgs.Cancelled; }
        }
        [DispId(2)]
        public Exception Error
        {
            get { return (Exception)_OpenWriteCompletedEventArgs.Error; }
        }
        [DispId(3)]
        public object UserState
        {
            get { return _OpenWriteCompletedEventArgs.UserState; }
        }
        [DispId(4)]
        public ClrObject UserState_
        {
            // This is the caller-supplied state from the UserState getter, converted to ClrObject
            // for callers that cannot take a plain object.
            get { return ClrUtils.AsClrObject(_OpenWriteCompletedEventArgs.UserState); }
        }
        [DispId(5)]
        public override String ToString()
        {
            return _OpenWriteCompletedEventArgs.ToString();
        }
        [DispId(6)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before the comparison, so a ClrObject holding the same
            // framework args can compare equal. GetHashCode also forwards, which keeps hashing
            // consistent with this.
            return _OpenWriteCompletedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _OpenWriteCompletedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(8)]
        public override Int32 GetHashCode()
        {
            return _OpenWriteCompletedEventArgs.GetHashCode();
        }
        [DispId(9)]
        public AsyncCompletedEventArgs AsAsyncCompletedEventArgs()
        {
            // Presents the same framework args through the AsyncCompletedEventArgs wrapper for
            // code that handles completion generically.
            return ClrUtils.Wrap<AsyncCompletedEventArgs>(_OpenWriteCompletedEventArgs);
        }
        [DispId(10)]
        new public Type GetType()
        {
            return (Type)_OpenWriteCompletedEventArgs.GetType();
        }
        [DispId(11)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's class, because base.GetType is object.GetType. The hidden
            // GetType above returns the framework args' type.
            return (Type)base.GetType();
        }
        [DispId(12)]
        public object Unwrap()
        {
            return _OpenWriteCompletedEventArgs;
        }
        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_OpenWriteCompletedEventArgs);
        }
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_OpenWriteCompletedEventArgs);
        }
    }
}
