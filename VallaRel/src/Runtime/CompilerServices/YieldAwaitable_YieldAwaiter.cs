using System;
using VallaRel.Common;

namespace VallaRel.Runtime.CompilerServices
{
    /// <summary>
    /// Provides an awaiter for a YieldAwaitable.
    /// This type and all its members are intended for compiler use only.
    /// </summary>
    /// <remarks>
    /// This type is intended for compiler use only.
    /// </remarks>
    public class YieldAwaitable_YieldAwaiter : IClrObject
    {
        #region Fields (1) 

        /// <summary>
        /// The awaiter is a struct, so the field holds its own copy and is never null; a default
        /// awaiter is valid.
        /// </summary>
        private System.Runtime.CompilerServices.YieldAwaitable.YieldAwaiter _YieldAwaiter;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Creates an instance of this class with the 
        /// provided <see cref="System.Runtime.CompilerServices.YieldAwaitable.YieldAwaiter"/> object.
        /// </summary>
        /// <param name="yieldAwaitable_YieldAwaiter">The <see cref="System.Runtime.CompilerServices.YieldAwaitable.YieldAwaiter"/> object.</param>
        public YieldAwaitable_YieldAwaiter(System.Runtime.CompilerServices.YieldAwaitable.YieldAwaiter yieldAwaitable_YieldAwaiter)
            : base()
        {
            // The struct is copied into this field, so later changes to the caller's variable do
            // not reach this wrapper.
            this._YieldAwaiter = yieldAwaitable_YieldAwaiter;
        }

        #endregion Constructors 

        #region Operators (4) 

        /// <summary>
        /// Creates an instance of this class from the 
        /// provided wrapped object.
        /// </summary>
        /// <param name="yieldAwaitable_YieldAwaiter">The <see cref="System.Runtime.CompilerServices.YieldAwaitable.YieldAwaiter"/> object to wrap.</param>
        /// <returns>An instance of this class, wrapping the 
        /// given <see cref="System.Runtime.CompilerServices.YieldAwaitable.YieldAwaiter"/>.</returns>
        public static implicit operator YieldAwaitable_YieldAwaiter(System.Runtime.CompilerServices.YieldAwaitable.YieldAwaiter yieldAwaitable_YieldAwaiter)
        {
            // The awaiter is a struct and cannot be null, so this conversion always yields a
            // wrapper; it never returns null as the other wrappers' conversions can.
            return new YieldAwaitable_YieldAwaiter(yieldAwaitable_YieldAwaiter);
        }

        /// <summary>
        /// Gets the wrapped object of the provided instance.
        /// </summary>
        /// <param name="yieldAwaitable_YieldAwaiter">The instance from which to get the wrapped object.</param>
        /// <returns>The instance of the wrapped <see cref="System.Runtime.CompilerServices.YieldAwaitable.YieldAwaiter"/> or its default value.</returns>
        public static implicit operator System.Runtime.CompilerServices.YieldAwaitable.YieldAwaiter(YieldAwaitable_YieldAwaiter yieldAwaitable_YieldAwaiter)
        {
            // A struct cannot be null, so a null wrapper becomes a default awaiter instead of
            // null.
            return yieldAwaitable_YieldAwaiter != null ? yieldAwaitable_YieldAwaiter._YieldAwaiter : new System.Runtime.CompilerServices.YieldAwaitable.YieldAwaiter();
        }

        /// <summary>
        /// Creates an instance of this class from the 
        /// provided wrapper class.
        /// </summary>
        /// <param name="rObject">The wrapper class to convert.</param>
        /// <returns>An instance of this class or null if the provided wrapper class is null.</returns>
        public static implicit operator YieldAwaitable_YieldAwaiter(VallaRel.ClrObject rObject)
        {
            // Unboxing throws NullReferenceException if the ClrObject holds null, and
            // InvalidCastException if it holds any other type.
            return rObject != null ? new YieldAwaitable_YieldAwaiter((System.Runtime.CompilerServices.YieldAwaitable.YieldAwaiter)Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        /// <summary>
        /// Creates a reflection wrapper class from the 
        /// provided instance to a wrapped object.
        /// </summary>
        /// <param name="yieldAwaitable_YieldAwaiter">The value to convert.</param>
        /// <returns>A reflection wrapper class of the wrapped 
        /// object in the provided instance or null.</returns>
        public static implicit operator VallaRel.ClrObject(YieldAwaitable_YieldAwaiter yieldAwaitable_YieldAwaiter)
        {
            // AsClrObject receives a boxed copy of the struct, so the ClrObject does not share
            // state with this field.
            return yieldAwaitable_YieldAwaiter != null ? Common.ClrUtils.AsClrObject(yieldAwaitable_YieldAwaiter._YieldAwaiter) : null;
        }

        #endregion Operators 

        #region Properties (1) 

        /// <summary>
        /// Gets a value that indicates whether a yield is not required.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsCompleted
        {
            get
            {
                return this._YieldAwaiter.IsCompleted;
            }
        }

        #endregion Properties 

        #region Methods (15) 

        // Public Methods (15) 

        /// <summary>
        /// Schedules the continuation action to be invoked as the continuation when the target completes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public void OnCompleted(Action continuation)
        {
            // The lambda wraps the continuation in a new delegate, so the awaiter never holds the
            // caller's delegate itself. A null continuation is not caught here and fails only when
            // the lambda runs.
            this._YieldAwaiter.OnCompleted(() => continuation());
        }

        /// <summary>
        /// Schedules the continuation action to be invoked as the continuation when the target completes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public void UnsafeOnCompleted(Action continuation)
        {
            // Same wrapping as OnCompleted. The Unsafe form does not flow the execution context,
            // so the continuation runs without the caller's context.
            this._YieldAwaiter.UnsafeOnCompleted(() => continuation());
        }

        /// <summary>
        /// Ends the await operation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public void GetResult()
        {
            this._YieldAwaiter.GetResult();
        }

        /// <summary>
        /// Returns a value that indicates whether this instance is 
        /// equal to a specified object.
        /// </summary>
        /// <param name="obj">An System.Object to compare with this instance.</param>
        /// <returns>true if obj equals the type and value of this instance; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped and boxed to compare against the struct, so two awaiters
            // compare by value.
            return this._YieldAwaiter.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns a value that indicates whether this instance is 
        /// equal to a specified object.
        /// </summary>
        /// <param name="obj">An System.Object to compare with this instance.</param>
        /// <returns>true if obj equals the type and value of this instance; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return this._YieldAwaiter.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            // The hash comes from the struct so that it agrees with Equals.
            return this._YieldAwaiter.GetHashCode();
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        [System.Runtime.InteropServices.DispId(7)]
        public override string ToString()
        {
            return this._YieldAwaiter.ToString();
        }

        /// <summary>
        /// Gets an instance of the unwrapped value.
        /// </summary>
        /// <returns>The wrapped instance as a value type.</returns>
        [System.Runtime.InteropServices.DispId(8)]
        public ValueType AsValueType()
        {
            // The struct is boxed into the new ValueType wrapper as a copy.
            return Common.ClrUtils.Wrap<ValueType>(this._YieldAwaiter);
        }

        /// <summary>
        /// Gets an instance of the unwrapped value.
        /// </summary>
        /// <returns>The wrapped instance as a critical notify completion.</returns>
        [System.Runtime.InteropServices.DispId(9)]
        public ICriticalNotifyCompletion AsICriticalNotifyCompletion()
        {
            return Common.ClrUtils.Wrap<ICriticalNotifyCompletion>(this._YieldAwaiter);
        }

        /// <summary>
        /// Gets an instance of the unwrapped value.
        /// </summary>
        /// <returns>The wrapped instance as a notify completion.</returns>
        [System.Runtime.InteropServices.DispId(10)]
        public INotifyCompletion AsINotifyCompletion()
        {
            return Common.ClrUtils.Wrap<INotifyCompletion>(this._YieldAwaiter);
        }

        /// <summary>
        /// Gets an instance of the unwrapped value.
        /// </summary>
        /// <returns>An instance of the unwrapped value.</returns>
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetType()
        {
            // This hides object.GetType and reports the awaiter's type; GetWrappedType gives the
            // wrapper's own type.
            return (Type)this._YieldAwaiter.GetType();
        }

        /// <summary>
        /// Gets an instance of the unwrapped value.
        /// </summary>
        /// <returns>An instance of the unwrapped value.</returns>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Gets an instance of the unwrapped value.
        /// </summary>
        /// <returns>An instance of the unwrapped value.</returns>
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            // Returns a boxed copy, not a reference to this field.
            return this._YieldAwaiter;
        }

        /// <summary>
        /// Gets the underlying pointer of the instance.
        /// </summary>
        /// <returns>The underlying pointer of the instance.</returns>
        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            // The pointer refers to a boxed copy of the struct, not to the field held here.
            return Common.ClrUtils.AsPointer(_YieldAwaiter);
        }

        /// <summary>
        /// Gets an instance of this class wrapping the 
        /// value of this instance.
        /// </summary>
        /// <returns>This instance wrapped as an clr object.</returns>
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_YieldAwaiter);
        }

        #endregion Methods
    }
}
