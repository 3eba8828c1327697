using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel
{
    /// <summary>
    /// Represents an Interface key that was pressed by the user.
    /// </summary>
    [ComVisible(true)]
    [Guid(ClrConstants.ConsoleKeyInfo_InterfaceGuid)]
    [ComDefaultInterface(typeof(IClrObject))]
    public class ConsoleKeyInfo : IClrObject
    {
        /// <summary>
        /// Holds the wrapped key info. It is a value type, so this wrapper keeps its own copy and
        /// is never in an uninitialised null state.
        /// </summary>
        private System.ConsoleKeyInfo _ConsoleKeyInfo;

        /// <summary>
        /// Initializes a new instance of the ConsoleKeyInfo.
        /// </summary>
        public ConsoleKeyInfo(System.ConsoleKeyInfo consoleKeyInfo)
        {
            _ConsoleKeyInfo = consoleKeyInfo;
        }

        /// <summary>
        /// Initializes a new instance of the ConsoleKeyInfo.
        /// </summary>
        public ConsoleKeyInfo(Char keyChar, System.ConsoleKey key, bool shift, bool alt, bool control)
        {
            // Builds the key info from its parts; the three flags are stored together as the
            // Modifiers bit combination.
            _ConsoleKeyInfo = new System.ConsoleKeyInfo(keyChar, key, shift, alt, control);
        }

        #region [ Static Interface ]

        /// <summary>
        /// Implicit convert to ConsoleKeyInfo.
        /// </summary>
        public static implicit operator ConsoleKeyInfo(System.ConsoleKeyInfo consoleKeyInfo)
        {
            // Always builds a wrapper because a value type cannot be null; this differs from the
            // reference-type wrappers, which return null for null.
            return new ConsoleKeyInfo(consoleKeyInfo);
        }

        /// <summary>
        /// Implicit convert to ConsoleKeyInfo.
        /// </summary>
        public static implicit operator System.ConsoleKeyInfo(ConsoleKeyInfo consoleKeyInfo)
        {
            if (consoleKeyInfo != null)
                return consoleKeyInfo._ConsoleKeyInfo;

            // A null wrapper becomes the default key info, with all fields at zero and no
            // modifiers, so this conversion never returns null.
            return new System.ConsoleKeyInfo();
        }

        /// <summary>
        /// Implicit convert to ConsoleKeyInfo.
        /// </summary>
        public static implicit operator ConsoleKeyInfo(ClrObject rObject)
        {
            // Unboxing throws InvalidCastException unless the ClrObject holds a boxed
            // System.ConsoleKeyInfo, and NullReferenceException if it unwraps to null.
            if (rObject != null)
                return new ConsoleKeyInfo((System.ConsoleKeyInfo)ClrUtils.UnwrapObject(rObject));

            return null;
        }
        /// <summary>
        /// Implicit convert to ConsoleKeyInfo.
        /// </summary>
        public static implicit operator ClrObject(ConsoleKeyInfo consoleKeyInfo)
        {
            if (consoleKeyInfo != null)
                return consoleKeyInfo._ConsoleKeyInfo.AsClrObject();

            return null;
        }

        #endregion

        #region [ Interface ]

        /// <summary>
        /// Gets the character represented by this ConsoleKeyInfo object.
        /// </summary>
        [DispId(0)]
        public Char KeyChar { get { return _ConsoleKeyInfo.KeyChar; } }

        /// <summary>
        /// Gets the ConsoleKey object that describes the console key that was pressed.
        /// </summary>
        [DispId(1)]
        public System.ConsoleKey Key { get { return _ConsoleKeyInfo.Key; } }

        /// <summary>
        /// Gets a bitwise combination of enumeration values that represents the keyboard modifiers.
        /// </summary>
        [DispId(2)]
        public System.ConsoleModifiers Modifiers { get { return _ConsoleKeyInfo.Modifiers; } }

        #region System.ConsoleKeyInfoM

        /// <summary>
        /// Returns a value that indicates whether this instance is equal to a specified object.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object value)
        {
            return _ConsoleKeyInfo.Equals(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Returns a value that indicates whether this instance is equal to a specified object.
        /// </summary>
        [DispId(4)]
        public bool Equals(ClrObject value)
        {
            return _ConsoleKeyInfo.Equals(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Returns a value that indicates whether this instance is equal to a specified ConsoleKeyInfo value.
        /// </summary>
        [DispId(5)]
        public bool Equals(ConsoleKeyInfo obj)
        {
            // The argument converts implicitly to System.ConsoleKeyInfo, so a null wrapper
            // compares as the default key info instead of throwing.
            return _ConsoleKeyInfo.Equals(obj);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        [DispId(6)]
        public override int GetHashCode()
        {
            return _ConsoleKeyInfo.GetHashCode();
        }

        /// <summary>
        /// Returns the string representation of this instance.
        /// </summary>
        [DispId(7)]
        public override string ToString()
        {
            return _ConsoleKeyInfo.ToString();
        }

        #endregion

        #region [ System.ValueType ]

        /// <summary>
        /// Boxes the stored copy, so changes made through the returned wrapper do not reach this
        /// instance.
        /// </summary>
        [DispId(8)]
        public ValueType AsValueType()
        {
            return _ConsoleKeyInfo.Wrap<ValueType>();
        }

        [DispId(9)]
        public new Type GetType()
        {
            return _ConsoleKeyInfo.GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(11)]
        public object Unwrap()
        {
            // Returns a boxed copy of the struct, not a reference to the stored field.
            return _ConsoleKeyInfo;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return _ConsoleKeyInfo.AsPointer();
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return _ConsoleKeyInfo.AsClrObject();
        }

        #endregion

        #endregion
    }
}
