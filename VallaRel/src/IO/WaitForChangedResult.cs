namespace VallaRel.IO
{
    using System.Runtime.InteropServices;

    using VallaRel.Common;

    /// <summary>
    /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
    /// </summary>
    [Class] [Guid("F22F537B-DD0F-4F62-A60A-5AD26E5E53E1")]
    public class WaitForChangedResult : IClrObject
    {
        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        private System.IO.WaitForChangedResult _WaitForChangedResult;

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public WaitForChangedResult(System.IO.WaitForChangedResult waitForChangedResult)
        {
            // The wrapped value is a struct, so this field holds its own copy, and later changes
            // to the caller's variable do not reach this wrapper.
            this._WaitForChangedResult = waitForChangedResult;
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public static implicit operator WaitForChangedResult(System.IO.WaitForChangedResult waitForChangedResult)
        {
            // Because the source is a struct it can never be null, so this conversion always
            // produces a new wrapper.
            return new WaitForChangedResult(waitForChangedResult);
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public static implicit operator System.IO.WaitForChangedResult(WaitForChangedResult waitForChangedResult)
        {
            // A null wrapper converts to the default struct: ChangeType 0, Name and OldName null,
            // and TimedOut false.
            if (waitForChangedResult != null)
            {
                return waitForChangedResult._WaitForChangedResult;
            }
            return default(System.IO.WaitForChangedResult);
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public static implicit operator WaitForChangedResult(ClrObject rObject)
        {
            // A null ClrObject becomes a null wrapper. The unboxing cast below throws if the
            // unwrapped value is not a boxed WaitForChangedResult.
            if (!(rObject == null))
            {
                return new WaitForChangedResult((System.IO.WaitForChangedResult)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public static implicit operator ClrObject(WaitForChangedResult waitForChangedResult)
        {
            if (waitForChangedResult != null)
            {
                // The struct is boxed on the way out, so the returned ClrObject holds a separate
                // copy of this wrapper's field.
                return VallaRel.Common.ClrUtils.AsClrObject(waitForChangedResult._WaitForChangedResult);
            }
            return null;
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(0)]
        public System.IO.WatcherChangeTypes ChangeType
        {
            get
            {
                return this._WaitForChangedResult.ChangeType;
            }

            set
            {
                // This writes only the copy held in this wrapper's field; values taken out earlier
                // through the conversions or Unwrap keep the old value.
                this._WaitForChangedResult.ChangeType = value;
            }

        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(1)]
        public string Name
        {
            get
            {
                return this._WaitForChangedResult.Name;
            }

            set
            {
                // As with every setter here, this changes only the copy in this wrapper and
                // nothing outside it.
                this._WaitForChangedResult.Name = value;
            }

        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(2)]
        public string OldName
        {
            get
            {
                return this._WaitForChangedResult.OldName;
            }

            set
            {
                this._WaitForChangedResult.OldName = value;
            }

        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(3)]
        public bool TimedOut
        {
            get
            {
                return this._WaitForChangedResult.TimedOut;
            }

            set
            {
                // Clients can set this directly, so TimedOut does not have to come from a real
                // wait.
                this._WaitForChangedResult.TimedOut = value;
            }

        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper and the bare struct compare equal.
            // Struct equality compares field values, not identity.
            return this._WaitForChangedResult.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            // This is the same comparison as the object overload; it exists as a separate dispatch
            // id for callers that hold a ClrObject.
            return this._WaitForChangedResult.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(6)]
        public override int GetHashCode()
        {
            // The hash comes from the struct's fields, so it changes once any setter has run.
            return this._WaitForChangedResult.GetHashCode();
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(7)]
        public override string ToString()
        {
            return this._WaitForChangedResult.ToString();
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(8)]
        public ValueType AsValueType()
        {
            // This exposes the boxed struct through the ValueType wrapper.
            return (ValueType)VallaRel.Common.ClrUtils.Wrap<ValueType>(this._WaitForChangedResult);
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(9)]
        public new Type GetType()
        {
            // This reports the wrapped struct's type, not the wrapper's type.
            return (Type)((object)this._WaitForChangedResult).GetType();
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(10)]
        public Type GetWrappedType()
        {
            // base.GetType() here is the runtime type of this wrapper class itself.
            return (Type)base.GetType();
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(11)]
        public object Unwrap()
        {
            // This returns a boxed copy, so changing that copy does not affect this wrapper.
            return this._WaitForChangedResult;
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(12)]
        public new VallaRel.IntPtr AsPointer()
        {
            // The pointer comes from the struct value held in this wrapper's field.
            return (System.IntPtr)VallaRel.Common.ClrUtils.AsPointer(this._WaitForChangedResult);
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(13)]
        public new ClrObject AsClrObject()
        {
            // This is the same result as the implicit ClrObject conversion, minus the null check,
            // because this is never null here.
            return VallaRel.Common.ClrUtils.AsClrObject(this._WaitForChangedResult);
        }

    }

}
