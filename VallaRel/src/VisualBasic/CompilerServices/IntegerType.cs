namespace VallaRel.VisualBasic.CompilerServices {
    /// <summary>
    /// Runtime helper class which contains methods which
    /// convert from Integer to other primitive intrinisic
    /// types.
    /// </summary>
    public class IntegerType {
        /// <summary>
        /// Converts the provided string to an integer.  No exception is
        /// thrown if the string is null.  Zero is returned instead.
        /// </summary>
        /// <param name="Value" type="string">
        /// The string being converted.
        /// </param>
        /// <returns type="int">
        /// The integer value of the string.
        /// </returns>
        [System.Runtime.InteropServices.DispId(0)]
        public int FromString(
            string Value) {
            // A null string gives zero instead of an exception; strings that cannot be parsed
            // still throw from the runtime.
            return Microsoft.VisualBasic.CompilerServices.IntegerType.FromString(
                Value);
        }
        /// <summary>
        /// Converts the provided object to an integer.  No exception is
        /// thrown if the object is null.  Zero is returned instead.
        /// </summary>
        /// <param name="Value" type="object">
        /// The object to convert.
        /// </param>
        /// <returns type="int">
        /// The integer value of the object.
        /// </returns>
        [System.Runtime.InteropServices.DispId(1)]
        public int FromObject(
            object Value) {
            // The value is unwrapped before conversion so the runtime converts the underlying
            // value and not the wrapper; null gives zero.
            return Microsoft.VisualBasic.CompilerServices.IntegerType.FromObject(
                VallaRel.Common.ClrUtils.UnwrapObject(Value));
        }
        /// <summary>
        /// Converts the provided object to an integer.  No exception is
        /// thrown if the object is null.  Zero is returned instead.
        /// </summary>
        /// <param name="Value" type="VallaRel.Common.ClrObject">
        /// The object to convert.
        /// </param>
        /// <returns type="int">
        /// The integer value of the object.
        /// </returns>
        [System.Runtime.InteropServices.DispId(2)]
        public int FromObject(
            VallaRel.ClrObject Value) {
            // Same conversion as the object overload, for callers that hold a ClrObject.
            return Microsoft.VisualBasic.CompilerServices.IntegerType.FromObject(
                VallaRel.Common.ClrUtils.UnwrapObject(Value));
        }
    }
}
