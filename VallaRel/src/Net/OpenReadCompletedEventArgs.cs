/*
 * Wraps a System.Net.OpenReadCompletedEventArgs so event data from an asynchronous read can be
 * handed to ClrObject-based callers. Implicit operators convert to and from both the framework
 * type and ClrObject. The read-only members forward to the single wrapped instance under fixed
 * DispIds. AsAsyncCompletedEventArgs and the matching constructor move the same data between this
 * wrapper and the base-class wrapper.
 */
using System;
using System.Net;
using System.Runtime.InteropServices;
using VallaRel.ComponentModel;
using VallaRel.IO;
using VallaRel.Common;

namespace VallaRel.Net
{
    public class OpenReadCompletedEventArgs : IClrObject
    {
        private System.Net.OpenReadCompletedEventArgs _OpenReadCompletedEventArgs;
        public OpenReadCompletedEventArgs(System.Net.OpenReadCompletedEventArgs openReadCompletedEventArgs)
        {
            _OpenReadCompletedEventArgs = openReadCompletedEventArgs;
        }
        /// <summary>
        /// Lets a value held as the base AsyncCompletedEventArgs wrapper be viewed as
        /// read-completion args. It reverses AsAsyncCompletedEventArgs, and the unwrapped object
        /// must really be a System.Net.OpenReadCompletedEventArgs.
        /// </summary>
        public OpenReadCompletedEventArgs(AsyncCompletedEventArgs asynccompletedeventargs)
            : this(ClrUtils.UnWrap<System.Net.OpenReadCompletedEventArgs>(asynccompletedeventargs))
        {
        }
        /// <summary>
        /// Null maps to null in both directions, so an absent event argument passes through these
        /// conversions without throwing.
        /// </summary>
        public static implicit operator OpenReadCompletedEventArgs(System.Net.OpenReadCompletedEventArgs openReadCompletedEventArgs)
        {
            return openReadCompletedEventArgs != null ? new OpenReadCompletedEventArgs(openReadCompletedEventArgs) : null;
        }
        public static implicit operator System.Net.OpenReadCompletedEventArgs(OpenReadCompletedEventArgs openReadCompletedEventArgs)
        {
            return openReadCompletedEventArgs != null ? openReadCompletedEventArgs._OpenReadCompletedEventArgs : null;
        }
        public static implicit operator OpenReadCompletedEventArgs(ClrObject rObject)
        {
            return rObject != null ? new OpenReadCompletedEventArgs((System.Net.OpenReadCompletedEventArgs)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(OpenReadCompletedEventArgs openReadCompletedEventArgs)
        {
            return openReadCompletedEventArgs != null ? ClrUtils.AsClrObject(openReadCompletedEventArgs._OpenReadCompletedEventArgs) : null;
        }
        [DispId(0)]
        public Stream Result
        {
            // The framework Result getter throws when Error is set or Cancelled is true, so
            // handlers should test those two before reading the stream.
            get { return (Stream)_OpenReadCompletedEventArgs.Result; }
        }
        [DispId(1)]
        public bool Cancelled
        {
            get { return _OpenReadCompletedEventArgs.Cancelled; }
        }
        [DispId(2)]
        public Exception Error
        {
            get { return (Exception)_OpenReadCompletedEventArgs.Error; }
        }
        [DispId(3)]
        public object UserState
        {
            get { return _OpenReadCompletedEventArgs.UserState; }
        }
        /// <summary>
        /// This is the same state object as UserState, returned in ClrObject form for callers that
        /// work through ClrObject.
        /// </summary>
        [DispId(4)]
        public ClrObject UserState_
        {
            get { return ClrUtils.AsClrObject(_OpenReadCompletedEventArgs.UserState); }
        }
        [DispId(5)]
        public override String ToString()
        {
            return _OpenReadCompletedEventArgs.ToString();
        }
        [DispId(6)]
        public override bool Equals(object obj)
        {
            // Both Equals overloads unwrap the argument and then defer to the wrapped args, as
            // GetHashCode does, so equality and hashing stay consistent.
            return _OpenReadCompletedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _OpenReadCompletedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(8)]
        public override Int32 GetHashCode()
        {
            return _OpenReadCompletedEventArgs.GetHashCode();
        }
        [DispId(9)]
        public AsyncCompletedEventArgs AsAsyncCompletedEventArgs()
        {
            // Wraps the same underlying args as AsyncCompletedEventArgs, so code written against
            // the base event data can consume them.
            return ClrUtils.Wrap<AsyncCompletedEventArgs>(_OpenReadCompletedEventArgs);
        }
        [DispId(10)]
        new public Type GetType()
        {
            return (Type)_OpenReadCompletedEventArgs.GetType();
        }
        [DispId(11)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType on this wrapper, so the result is the wrapper class,
            // not System.Net.OpenReadCompletedEventArgs.
            return (Type)base.GetType();
        }
        [DispId(12)]
        public object Unwrap()
        {
            return _OpenReadCompletedEventArgs;
        }
        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_OpenReadCompletedEventArgs);
        }
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_OpenReadCompletedEventArgs);
        }
    }
}
