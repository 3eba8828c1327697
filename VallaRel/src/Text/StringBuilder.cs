/*
 * Exposes System.Text.StringBuilder to late-bound callers by wrapping one builder and forwarding
 * each property and method to it. Mutating methods return the System builder, which the implicit
 * operator turns into a new wrapper around the same instance. Chained calls therefore keep editing
 * one buffer, even though each returned wrapper is a distinct object. Object and ClrObject
 * arguments pass through ClrUtils.UnwrapObject before they reach the builder, and format providers
 * pass through ClrUtils.UnWrap. The cast operators let the wrapper stand in wherever the System
 * type or a ClrObject is expected, with null mapping to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;

namespace VallaRel.Text
{
    public class StringBuilder : IClrObject
    {
        #region Properties
        /// <summary>
        /// DispIds run in declaration order and are what late-bound clients bind to; renumbering
        /// shifts existing callers onto other members.
        /// </summary>
        [DispId(0)]
        public int Capacity
        {
            get { return _StringBuilder.Capacity; }
            // The builder throws ArgumentOutOfRangeException if the new capacity is below the
            // current Length or above MaxCapacity.
            set { _StringBuilder.Capacity = value; }
        }
        [DispId(1)]
        public int MaxCapacity
        {
            // A read-only upper bound fixed at construction; it is Int32.MaxValue unless the
            // (capacity, maxCapacity) constructor was used.
            get { return _StringBuilder.MaxCapacity; }
        }
        [DispId(2)]
        public int Length
        {
            get { return _StringBuilder.Length; }
            // Shortening truncates the content; lengthening pads with '\0' characters, so setting
            // Length to 5 on "abc" gives "abc" followed by two '\0'.
            set { _StringBuilder.Length = value; }
        }
        [DispId(3)]
        public Char this[int index]
        {
            // Index must lie in 0..Length-1; outside that range the builder throws.
            get { return (Char)_StringBuilder[index]; }
            set { _StringBuilder[index] = (char)value; }
        }
        #endregion Properties
        #region Public method
        [DispId(4)]
        public int EnsureCapacity(int capacity)
        {
            // Grows the buffer only if needed and returns the resulting capacity, which can exceed
            // the requested value.
            return _StringBuilder.EnsureCapacity(capacity);
        }

        [DispId(5)]
        public override string ToString()
        {
            return _StringBuilder.ToString();
        }

        [DispId(6)]
        public string ToString(int startIndex, int length)
        {
            // Copies a slice: on "abcdef", ToString(2, 3) returns "cde"; a range past Length
            // throws.
            return _StringBuilder.ToString(startIndex, length);
        }

        [DispId(7)]
        public VallaRel.Text.StringBuilder Clear()
        {
            // Clear empties the same builder; the implicit operator then returns a fresh wrapper
            // around it rather than this instance.
            return _StringBuilder.Clear();
        }

        [DispId(8)]
        public StringBuilder Append(Char value, int repeatCount)
        {
            // Appends value repeatCount times, so ('-', 3) adds "---"; a count of zero adds
            // nothing and a negative count throws.
            return _StringBuilder.Append((char)value, repeatCount);
        }

        [DispId(9)]
        public StringBuilder Append(CharArray value, int startIndex, int charCount)
        {
            // The CharArray is cast to char[], and charCount characters starting at startIndex are
            // appended; the range must lie within the array.
            return _StringBuilder.Append((char[])value, startIndex, charCount);
        }

        [DispId(10)]
        public StringBuilder Append(string value)
        {
            // A null string appends nothing.
            return _StringBuilder.Append(value);
        }

        [DispId(11)]
        public StringBuilder Append(string value, int startIndex, int count)
        {
            // Appends count characters of value starting at startIndex, so ("hello", 1, 3) adds
            // "ell".
            return _StringBuilder.Append(value, startIndex, count);
        }

        [DispId(12)]
        public VallaRel.Text.StringBuilder AppendLine()
        {
            // Appends Environment.NewLine.
            return _StringBuilder.AppendLine();
        }

        [DispId(13)]
        public VallaRel.Text.StringBuilder AppendLine(string value)
        {
            // Appends value and then Environment.NewLine; a null value yields just the line
            // terminator.
            return _StringBuilder.AppendLine(value);
        }

        [DispId(14)]
        public void CopyTo(int sourceIndex, CharArray destination, int destinationIndex, int count)
        {
            // Copies count characters of the builder, starting at sourceIndex, into the array at
            // destinationIndex; both ranges must fit.
            _StringBuilder.CopyTo(sourceIndex, (char[])destination, destinationIndex, count);
        }

        [DispId(15)]
        public VallaRel.Text.StringBuilder Insert(int index, string value, int count)
        {
            // Inserts count copies of value at index: on "x", Insert(0, "ab", 2) gives "ababx".
            return _StringBuilder.Insert(index, value, count);
        }

        [DispId(16)]
        public VallaRel.Text.StringBuilder Remove(int startIndex, int length)
        {
            // Removes length characters starting at startIndex: on "abcdef", Remove(1, 2) leaves
            // "adef".
            return _StringBuilder.Remove(startIndex, length);
        }

        [DispId(17)]
        public VallaRel.Text.StringBuilder Append(bool value)
        {
            // Booleans append as "True" or "False".
            return _StringBuilder.Append(value);
        }

        [DispId(18)]
        public VallaRel.Text.StringBuilder Append(sbyte value)
        {
            return _StringBuilder.Append(value);
        }

        [DispId(19)]
        public VallaRel.Text.StringBuilder Append(byte value)
        {
            return _StringBuilder.Append(value);
        }

        [DispId(20)]
        public VallaRel.Text.StringBuilder Append(Char value)
        {
            return _StringBuilder.Append((char)value);
        }

        [DispId(21)]
        public VallaRel.Text.StringBuilder Append(short value)
        {
            return _StringBuilder.Append(value);
        }

        [DispId(22)]
        public VallaRel.Text.StringBuilder Append(int value)
        {
            return _StringBuilder.Append(value);
        }

        [DispId(23)]
        public VallaRel.Text.StringBuilder Append(long value)
        {
            return _StringBuilder.Append(value);
        }

        [DispId(24)]
        public VallaRel.Text.StringBuilder Append(float value)
        {
            // The floating-point and decimal overloads format with the current culture, so the
            // decimal separator follows the thread's culture.
            return _StringBuilder.Append(value);
        }

        [DispId(25)]
        public VallaRel.Text.StringBuilder Append(double value)
        {
            return _StringBuilder.Append(value);
        }

        [DispId(26)]
        public VallaRel.Text.StringBuilder Append(Decimal value)
        {
            return _StringBuilder.Append((decimal)value);
        }

        [DispId(27)]
        public VallaRel.Text.StringBuilder Append(ushort value)
        {
            return _StringBuilder.Append(value);
        }

        [DispId(28)]
        public VallaRel.Text.StringBuilder Append(uint value)
        {
            return _StringBuilder.Append(value);
        }

        [DispId(29)]
        public VallaRel.Text.StringBuilder Append(ulong value)
        {
            return _StringBuilder.Append(value);
        }

        [DispId(30)]
        public VallaRel.Text.StringBuilder Append(object value)
        {
            // The unwrapped value is appended as its ToString text; a null result appends nothing.
            return _StringBuilder.Append(ClrUtils.UnwrapObject(value));
        }
        [DispId(31)]
        public VallaRel.Text.StringBuilder Append(ClrObject value)
        {
            return _StringBuilder.Append(ClrUtils.UnwrapObject(value));
        }

        [DispId(32)]
        public VallaRel.Text.StringBuilder Append(CharArray value)
        {
            return _StringBuilder.Append((char[])value);
        }

        [DispId(33)]
        public VallaRel.Text.StringBuilder Insert(int index, string value)
        {
            // Index may range from 0 to Length inclusive; passing Length inserts at the end.
            return _StringBuilder.Insert(index, value);
        }

        [DispId(34)]
        public VallaRel.Text.StringBuilder Insert(int index, bool value)
        {
            return _StringBuilder.Insert(index, value);
        }

        [DispId(35)]
        public VallaRel.Text.StringBuilder Insert(int index, sbyte value)
        {
            return _StringBuilder.Insert(index, value);
        }

        [DispId(36)]
        public VallaRel.Text.StringBuilder Insert(int index, byte value)
        {
            return _StringBuilder.Insert(index, value);
        }

        [DispId(37)]
        public VallaRel.Text.StringBuilder Insert(int index, short value)
        {
            return _StringBuilder.Insert(index, value);
        }

        [DispId(38)]
        public VallaRel.Text.StringBuilder Insert(int index, Char value)
        {
            return _StringBuilder.Insert(index, (char)value);
        }

        [DispId(39)]
        public VallaRel.Text.StringBuilder Insert(int index, CharArray value)
        {
            return _StringBuilder.Insert(index, (char[])value);
        }

        [DispId(40)]
        public VallaRel.Text.StringBuilder Insert(int index, CharArray value, int startIndex, int charCount)
        {
            // Inserts charCount characters of the array, starting at startIndex, at position index
            // in the builder.
            return _StringBuilder.Insert(index, (char[])value, startIndex, charCount);
        }

        [DispId(41)]
        public VallaRel.Text.StringBuilder Insert(int index, int value)
        {
            return _StringBuilder.Insert(index, value);
        }

        [DispId(42)]
        public VallaRel.Text.StringBuilder Insert(int index, long value)
        {
            return _StringBuilder.Insert(index, value);
        }

        [DispId(43)]
        public VallaRel.Text.StringBuilder Insert(int index, float value)
        {
            return _StringBuilder.Insert(index, value);
        }

        [DispId(44)]
        public VallaRel.Text.StringBuilder Insert(int index, double value)
        {
            return _StringBuilder.Insert(index, value);
        }

        [DispId(45)]
        public VallaRel.Text.StringBuilder Insert(int index, Decimal value)
        {
            return _StringBuilder.Insert(index, (decimal)value);
        }

        [DispId(46)]
        public VallaRel.Text.StringBuilder Insert(int index, ushort value)
        {
            return _StringBuilder.Insert(index, value);
        }

        [DispId(47)]
        public VallaRel.Text.StringBuilder Insert(int index, uint value)
        {
            return _StringBuilder.Insert(index, value);
        }

        [DispId(48)]
        public VallaRel.Text.StringBuilder Insert(int index, ulong value)
        {
            return _StringBuilder.Insert(index, value);
        }

        [DispId(49)]
        public VallaRel.Text.StringBuilder Insert(int index, object value)
        {
            // As with Append, the argument is unwrapped first and inserted as its ToString text.
            return _StringBuilder.Insert(index, ClrUtils.UnwrapObject(value));
        }

        [DispId(50)]
        public VallaRel.Text.StringBuilder Insert(int index, ClrObject value)
        {
            return _StringBuilder.Insert(index, ClrUtils.UnwrapObject(value));
        }

        [DispId(51)]
        public VallaRel.Text.StringBuilder AppendFormat(string format, object arg0)
        {
            // Each fixed-arity AppendFormat unwraps its arguments one by one before formatting, so
            // {0} in format sees the unwrapped object; a placeholder index beyond the supplied
            // arguments throws FormatException.
            return _StringBuilder.AppendFormat(format, ClrUtils.UnwrapObject(arg0));
        }

        [DispId(52)]
        public VallaRel.Text.StringBuilder AppendFormat(string format, ClrObject arg0)
        {
            return _StringBuilder.AppendFormat(format, ClrUtils.UnwrapObject(arg0));
        }

        [DispId(53)]
        public VallaRel.Text.StringBuilder AppendFormat(string format, object arg0, object arg1)
        {
            return _StringBuilder.AppendFormat(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1));
        }

        [DispId(54)]
        public VallaRel.Text.StringBuilder AppendFormat(string format, ClrObject arg0, ClrObject arg1)
        {
            return _StringBuilder.AppendFormat(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1));
        }

        [DispId(55)]
        public VallaRel.Text.StringBuilder AppendFormat(string format, object arg0, object arg1, object arg2)
        {
            return _StringBuilder.AppendFormat(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1), ClrUtils.UnwrapObject(arg2));
        }

        [DispId(56)]
        public VallaRel.Text.StringBuilder AppendFormat(string format, ClrObject arg0, ClrObject arg1, ClrObject arg2)
        {
            return _StringBuilder.AppendFormat(format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1), ClrUtils.UnwrapObject(arg2));
        }

        [DispId(57)]
        public VallaRel.Text.StringBuilder AppendFormat(string format, ObjectArray args)
        {
            // The ObjectArray is cast to object[] and handed over as the whole argument list, so
            // {1} refers to its second element.
            return _StringBuilder.AppendFormat(format, (object[])args);
        }

        [DispId(58)]
        public VallaRel.Text.StringBuilder AppendFormat(IFormatProvider provider, string format, object arg0)
        {
            // The provider is converted with ClrUtils.UnWrap to a System.IFormatProvider, which
            // controls culture-sensitive formatting of the arguments; a null System provider means
            // the current culture is used.
            return _StringBuilder.AppendFormat(ClrUtils.UnWrap<System.IFormatProvider>(provider), format, ClrUtils.UnwrapObject(arg0));
        }

        [DispId(59)]
        public VallaRel.Text.StringBuilder AppendFormat(IFormatProvider provider, string format, ClrObject arg0)
        {
            return _StringBuilder.AppendFormat(ClrUtils.UnWrap<System.IFormatProvider>(provider), format, ClrUtils.UnwrapObject(arg0));
        }

        [DispId(60)]
        public VallaRel.Text.StringBuilder AppendFormat(IFormatProvider provider, string format, object arg0, object arg1)
        {
            return _StringBuilder.AppendFormat(ClrUtils.UnWrap<System.IFormatProvider>(provider), format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1));
        }

        [DispId(61)]
        public VallaRel.Text.StringBuilder AppendFormat(IFormatProvider provider, string format, ClrObject arg0, ClrObject arg1)
        {
            return _StringBuilder.AppendFormat(ClrUtils.UnWrap<System.IFormatProvider>(provider), format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1));
        }

        [DispId(62)]
        public VallaRel.Text.StringBuilder AppendFormat(IFormatProvider provider, string format, object arg0, object arg1, object arg2)
        {
            return _StringBuilder.AppendFormat(ClrUtils.UnWrap<System.IFormatProvider>(provider), format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1), ClrUtils.UnwrapObject(arg2));
        }

        [DispId(63)]
        public VallaRel.Text.StringBuilder AppendFormat(IFormatProvider provider, string format, ClrObject arg0, ClrObject arg1, ClrObject arg2)
        {
            return _StringBuilder.AppendFormat(ClrUtils.UnWrap<System.IFormatProvider>(provider), format, ClrUtils.UnwrapObject(arg0), ClrUtils.UnwrapObject(arg1), ClrUtils.UnwrapObject(arg2));
        }

        [DispId(64)]
        public VallaRel.Text.StringBuilder AppendFormat(IFormatProvider provider, string format, ObjectArray args)
        {
            return _StringBuilder.AppendFormat(ClrUtils.UnWrap<System.IFormatProvider>(provider), format, (object[])args);
        }

        [DispId(65)]
        public VallaRel.Text.StringBuilder Replace(string oldValue, string newValue)
        {
            // Replaces every occurrence of oldValue; an empty oldValue throws, and a null newValue
            // deletes the matches.
            return _StringBuilder.Replace(oldValue, newValue);
        }

        [DispId(66)]
        public bool Equals(VallaRel.Text.StringBuilder sb)
        {
            // Converts sb back to the System builder and calls
            // StringBuilder.Equals(StringBuilder), which compares the builders' values, including
            // their text, rather than their identity; a null sb gives false.
            return _StringBuilder.Equals((System.Text.StringBuilder)sb);
        }

        [DispId(67)]
        public VallaRel.Text.StringBuilder Replace(string oldValue, string newValue, int startIndex, int count)
        {
            // Only the span of count characters starting at startIndex is searched, so on "aaaa",
            // Replace("a", "b", 1, 2) gives "abba".
            return _StringBuilder.Replace(oldValue, newValue, startIndex, count);
        }

        [DispId(68)]
        public VallaRel.Text.StringBuilder Replace(Char oldChar, Char newChar)
        {
            return _StringBuilder.Replace((char)oldChar, (char)newChar);
        }

        [DispId(69)]
        public VallaRel.Text.StringBuilder Replace(Char oldChar, Char newChar, int startIndex, int count)
        {
            // Character replacement is limited to count characters starting at startIndex; the
            // range must lie within Length.
            return _StringBuilder.Replace((char)oldChar, (char)newChar, startIndex, count);
        }

        [DispId(70)]
        public override bool Equals(object obj)
        {
            // Passes the unwrapped argument to object.Equals, which System.Text.StringBuilder does
            // not override, so the result is true only when the argument resolves to the very same
            // builder instance.
            return _StringBuilder.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(71)]
        public bool Equals(ClrObject obj)
        {
            return _StringBuilder.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(72)]
        public override int GetHashCode()
        {
            // StringBuilder does not override GetHashCode, so this hash is identity-based and is
            // the same for every wrapper sharing one builder.
            return _StringBuilder.GetHashCode();
        }
        #endregion Public method
        #region Public method (interface implementation)
        [DispId(73)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            // Exposes the held builder through the library's ISerializable type via ClrUtils.Wrap;
            // System.Text.StringBuilder implements System.Runtime.Serialization.ISerializable.
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_StringBuilder);
        }
        #endregion Public method
        #region Public method (extended)
        [DispId(74)]
        new public Type GetType()
        {
            // Hides object.GetType and reports the held builder's runtime type; GetWrappedType
            // below reports this wrapper's own type.
            return (Type)_StringBuilder.GetType();
        }
        [DispId(75)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(76)]
        public object Unwrap()
        {
            // Returns the held builder itself, so changes made through it show up in this wrapper.
            return _StringBuilder;
        }
        [DispId(77)]
        public IntPtr AsPointer()
        {
            // The pointer and ClrObject forms come from ClrUtils and refer to the held builder,
            // not to this wrapper.
            return ClrUtils.AsPointer(_StringBuilder);
        }
        [DispId(78)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_StringBuilder);
        }
        #endregion
        #region CastOperators
        public static implicit operator StringBuilder(System.Text.StringBuilder stringBuilder)
        {
            if (stringBuilder == null) return null;
            // Every conversion allocates a new wrapper over the same builder, so two wrappers of
            // one builder are not reference-equal but share their content.
            return new StringBuilder(stringBuilder);
        }
        public static implicit operator System.Text.StringBuilder(StringBuilder stringBuilder)
        {
            if(stringBuilder == null) return null;
            // Returns the held instance, not a copy, so code on the System side edits the same
            // buffer.
            return stringBuilder._StringBuilder;
        }
        public static implicit operator StringBuilder(ClrObject rObject)
        {
            if (rObject == null) return null;
            // Throws InvalidCastException when the unwrapped object is not a
            // System.Text.StringBuilder.
            return new StringBuilder((System.Text.StringBuilder)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(StringBuilder stringBuilder)
        {
            if (stringBuilder == null) return null;
            return ClrUtils.AsClrObject(stringBuilder._StringBuilder);
        }
        #endregion CastOperators

        #region Constructor
        public StringBuilder(System.Text.StringBuilder stringBuilder)
        {
            // Precondition: stringBuilder must be non-null, because every member dereferences it
            // and nothing here checks.
            _StringBuilder = stringBuilder;
        }

        public StringBuilder() : this(new System.Text.StringBuilder())
        {
        }
        public StringBuilder(int capacity) : this(new System.Text.StringBuilder(capacity))
        {
        }
        public StringBuilder(string value) : this(new System.Text.StringBuilder(value))
        {
        }
        public StringBuilder(string value, int capacity) : this(new System.Text.StringBuilder(value, capacity))
        {
        }
        /// <summary>
        /// Starts with value.Substring(startIndex, length) and the given capacity.
        /// </summary>
        public StringBuilder(string value, int startIndex, int length, int capacity) : this(new System.Text.StringBuilder(value, startIndex, length, capacity))
        {
        }
        /// <summary>
        /// The System constructor throws if maxCapacity is below 1 or capacity exceeds maxCapacity;
        /// afterwards, appends that would go past maxCapacity throw.
        /// </summary>
        public StringBuilder(int capacity, int maxCapacity) : this(new System.Text.StringBuilder(capacity, maxCapacity))
        {
        }
        #endregion Constructor
        #region Private variable
        /// <summary>
        /// The single buffer that all members read and change; it is assigned only in the
        /// constructor.
        /// </summary>
        private System.Text.StringBuilder _StringBuilder;
        #endregion Private variable
    }
}
