using System;
using System.Speech.Synthesis.TtsEngine;
using VallaRel.Common;

namespace VallaRel.Speech.Synthesis.TtsEngine
{
    /// <summary>
    /// CLR compatibility wrapper class for ContourPoint
    /// </summary>
    public class ContourPoint : IClrObject
    {
        /// <summary>
        /// Encapsulated object of type ContourPoint 
        /// </summary>
        private System.Speech.Synthesis.TtsEngine.ContourPoint _ContourPoint;

        #region Constructors
        /// <summary>
        /// Constructor initializing with a System.Speech.Synthesis.TtsEngine.ContourPoint
        /// </summary>
        /// <param name="contourPoint"></param>
        public ContourPoint(System.Speech.Synthesis.TtsEngine.ContourPoint contourPoint)
        {
            // System.Speech's ContourPoint is a struct, so this field always holds a value and is
            // copied on assignment. It never holds null.
            _ContourPoint = contourPoint;
        }

        /// <summary>
        /// Constructor initializing with start, change and change type
        /// </summary>
        /// <param name="start"></param>
        /// <param name="change"></param>
        /// <param name="changeType"></param>
        public ContourPoint(float start, float change, System.Speech.Synthesis.TtsEngine.ContourPointChangeType changeType)
        {
            // Start and Change are passed unchanged to System.Speech, and changeType decides how
            // System.Speech interprets Change.
            _ContourPoint = new System.Speech.Synthesis.TtsEngine.ContourPoint(start, change, changeType);
        }
        #endregion Constructors

        #region Converters
        /// <summary>
        /// Converter initializing to implicitly cast from System.Speech.Synthesis.TtsEngine.ContourPoint to ContourPoint
        /// </summary>
        /// <param name="contourPoint"></param>
        /// <returns></returns>
        public static implicit operator ContourPoint(System.Speech.Synthesis.TtsEngine.ContourPoint contourPoint)
        {
            // No null check is needed because a struct source can never be null. Every conversion
            // therefore yields a new wrapper.
            return new ContourPoint(contourPoint);
        }

        /// <summary>
        /// Converter initializing to implicitly cast from ContourPoint to System.Speech.Synthesis.TtsEngine.ContourPoint
        /// </summary>
        /// <param name="contourPoint"></param>
        /// <returns></returns>
        public static implicit operator System.Speech.Synthesis.TtsEngine.ContourPoint(ContourPoint contourPoint)
        {
            // A null wrapper converts to the struct's default value rather than null, because the
            // target is a value type.
            return (contourPoint != null) ? contourPoint._ContourPoint : default(System.Speech.Synthesis.TtsEngine.ContourPoint);
        }

        /// <summary>
        /// Converter initializing to implicitly cast from Common.ClrObject into ContourPoint
        /// </summary>
        /// <param name="rObject"></param>
        public static implicit operator ContourPoint(ClrObject rObject)
        {
            // A default ClrObject gives a null wrapper. Any other value is unboxed to ContourPoint
            // and fails if it holds another type.
            return (rObject != default(ClrObject)) ? new ContourPoint((System.Speech.Synthesis.TtsEngine.ContourPoint)ClrUtils.UnwrapObject(rObject)) : default(ContourPoint);
        }

        /// <summary>
        /// Converter initializing to implicitly cast from ContourPoint into Common.ClrObject
        /// </summary>
        /// <param name="contourPoint"></param>
        public static implicit operator ClrObject(ContourPoint contourPoint)
        {
            // A null wrapper gives null. Otherwise the struct is boxed into a ClrObject.
            return (contourPoint != null) ? contourPoint._ContourPoint.AsClrObject() : null;
        }
        #endregion Converters

        #region Properties
        /// <summary>
        /// Get the start value of the contour point as a proportion of the base (value pass through)
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public float Start
        {
            get { return _ContourPoint.Start; }
        }

        /// <summary>
        /// Get the change value of the contour point as a proportion of the base (value pass through)
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public float Change
        {
            get { return _ContourPoint.Change; }
        }

        /// <summary>
        /// Get the type of change of the contour point (value pass through)
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public System.Speech.Synthesis.TtsEngine.ContourPointChangeType ChangeType
        {
            get { return _ContourPoint.ChangeType; }
        }
        #endregion Properties

        #region Object Methods
        /// <summary>
        /// Pass through whether the wrapped value equals the provided comparison value.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ContourPoint other)
        {
            return _ContourPoint.Equals(other);
        }

        /// <summary>
        /// Pass through whether the wrapped value equals the provided comparison value
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a raw boxed ContourPoint compares by value
            // against the inner struct.
            return _ContourPoint.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Pass through whether the wrapped value equals the provided comparison value
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _ContourPoint.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Get the hash code reference value (value pass through)
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            // The hash code comes from the struct's own fields, in line with the struct's value
            // equality.
            return _ContourPoint.GetHashCode();
        }

        /// <summary>
        /// Get the string representation of the wrapped contour point
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(7)]
        public override string ToString()
        {
            return _ContourPoint.ToString();
        }

        /// <summary>
        /// Get this object as a value type
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(8)]
        public ValueType AsValueType()
        {
            // The struct is boxed and then wrapped as a ValueType.
            return _ContourPoint.Wrap<ValueType>();
        }

        /// <summary>
        /// Get the type of the wrapped value 
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(9)]
        public new Type GetType()
        {
            // This hides object.GetType and returns the struct's type. GetWrappedType returns this
            // wrapper's type.
            return _ContourPoint.GetType();
        }
        #endregion Object Methods

        #region Wrapper Methods
        /// <summary>
        /// Get the wrapper type
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType()
        {
            // base.GetType() returns this wrapper class's type.
            return base.GetType();
        }

        /// <summary>
        /// Unwrap the wrapped value
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            // Returning the struct as object boxes a copy, so changes to the result never reach
            // this wrapper.
            return _ContourPoint;
        }

        /// <summary>
        /// Get the address of the wrapped values pointer (AOP)
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(12)]
        public IntPtr AsPointer()
        {
            return _ContourPoint.AsPointer();
        }

        /// <summary>
        /// Get the pass through wrapper as a Common.ClrObject
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
            return _ContourPoint.AsClrObject();
        }
        #endregion Wrapper Methods
    }
}
