/*
 * Wraps a framework InstanceValue so its value, options and deleted flag can be read through
 * IClrObject. Construction either adopts an existing framework value or builds a new one from a
 * plain object or a ClrObject, with or without options. ClrObject inputs are unwrapped first.
 * Implicit operators convert between the wrapper, the framework value and ClrObject, and map null
 * to null. Remaining members forward to the stored instance.
 */
namespace VallaRel.Runtime.DurableInstancing
{
    using System.Runtime.InteropServices;
    using VallaRel.Common;

    public class InstanceValue : IClrObject
    {
        /// <summary>
        /// Set by a constructor only. Every member dereferences it without a null check.
        /// </summary>
        private System.Runtime.DurableInstancing.InstanceValue _InstanceValue;

        #region Constructors

        public InstanceValue(System.Runtime.DurableInstancing.InstanceValue instanceValue)
        {
            _InstanceValue = instanceValue;
        }

        public InstanceValue(object value, System.Runtime.DurableInstancing.InstanceValueOptions options)
        {
            _InstanceValue = new System.Runtime.DurableInstancing.InstanceValue(value, options);
        }

        /// <summary>
        /// Because the ClrObject overload is more specific, a ClrObject argument binds here rather
        /// than to the object overload. The framework value then holds the unwrapped object, not
        /// the ClrObject itself.
        /// </summary>
        public InstanceValue(ClrObject value, System.Runtime.DurableInstancing.InstanceValueOptions options)
        {
            _InstanceValue = new System.Runtime.DurableInstancing.InstanceValue(value.UnwrapObject(), options);
        }

        /// <summary>
        /// Builds a framework value without options, leaving the framework constructor to choose
        /// the options.
        /// </summary>
        public InstanceValue(object value)
        {
            _InstanceValue = new System.Runtime.DurableInstancing.InstanceValue(value);
        }

        /// <summary>
        /// Unwraps the ClrObject so the stored value is the underlying object.
        /// </summary>
        public InstanceValue(ClrObject value)
        {
            _InstanceValue = new System.Runtime.DurableInstancing.InstanceValue(value.UnwrapObject());
        }

        #endregion

        #region Static Cast Methods

        public static implicit operator InstanceValue(System.Runtime.DurableInstancing.InstanceValue instanceValue)
        {
            if (instanceValue != null)
            {
                return new InstanceValue(instanceValue);
            }

            return null;
        }

        public static implicit operator System.Runtime.DurableInstancing.InstanceValue(InstanceValue instanceValue)
        {
            if (instanceValue != null)
            {
                return instanceValue._InstanceValue;
            }

            return null;
        }

        /// <summary>
        /// Casts the unwrapped object directly. Any other held type throws InvalidCastException.
        /// </summary>
        public static implicit operator InstanceValue(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new InstanceValue((System.Runtime.DurableInstancing.InstanceValue)rObject.UnwrapObject());
            }

            return null;
        }

        /// <summary>
        /// Converts through the framework value's AsClrObject, not through this wrapper.
        /// </summary>
        public static implicit operator ClrObject(InstanceValue instanceValue)
        {
            if (instanceValue != null)
            {
                return instanceValue._InstanceValue.AsClrObject();
            }

            return null;
        }

        #endregion

        #region Public Properties

        [DispId(0)]
        public object Value
        {
            get { return _InstanceValue.Value; }
        }

        /// <summary>
        /// Returns the same Value, packaged with AsClrObject.
        /// </summary>
        [DispId(1)]
        public ClrObject Value_
        {
            get { return _InstanceValue.Value.AsClrObject(); }
        }

        [DispId(2)]
        public System.Runtime.DurableInstancing.InstanceValueOptions Options
        {
            get { return _InstanceValue.Options; }
        }

        /// <summary>
        /// Reads the framework flag from the wrapped value. This wrapper holds no flag of its own.
        /// </summary>
        [DispId(3)]
        public bool IsDeletedValue
        {
            get { return _InstanceValue.IsDeletedValue; }
        }

        #endregion

        #region Public Methods
        
        [DispId(4)]
        public override string ToString()
        {
            return _InstanceValue.ToString();
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped with UnwrapObject before the framework Equals compares it.
            return _InstanceValue.Equals(obj.UnwrapObject());
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _InstanceValue.Equals(obj.UnwrapObject());
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _InstanceValue.GetHashCode();
        }

        /// <summary>
        /// Reports the framework value's type. GetWrappedType reports the wrapper's type through
        /// base.GetType.
        /// </summary>
        [DispId(8)]
        public Type GetType()
        {
            return _InstanceValue.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            return _InstanceValue;
        }
        
        [DispId(11)]
        public VallaRel.IntPtr AsPointer()
        {    
            return _InstanceValue.AsPointer();
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return _InstanceValue.AsClrObject();
        }
        #endregion
    }
}
