/*
 * Wraps a framework regular-expression Group so it can be reached by dispatch ID, and passes the
 * regex members straight to the one private field that holds the framework object. The framework
 * results are turned into wrapper types by implicit conversion. The operators at the end convert
 * between the wrapper, the framework type and ClrObject, and map null to null. Equality, hashing
 * and text all come from the wrapped group, not from the wrapper.
 */
using System;
using System.Runtime.InteropServices;
using STR = System.Text.RegularExpressions;
using COR = System.Collections;
using VallaRel.Common;
using Error = VallaRel.Diagnostics.Debug;

namespace VallaRel.Text.RegularExpressions
{
    public class Group : IClrObject
    {
        /// <summary>
        /// Every member that touches this field assumes it is non-null; the constructor stores
        /// whatever it is given without checking.
        /// </summary>
        private STR.Group _Group;
        #region System.Text.RegularExpressions.Group
        #region Properties
        [DispId(0)]
        public bool Success { get { return _Group.Success; } }

        [DispId(1)]
        public CaptureCollection Captures { get { return _Group.Captures; } }

        [DispId(2)]
        public int Index { get { return _Group.Index; } }

        [DispId(3)]
        public int Length { get { return _Group.Length; } }

        [DispId(4)]
        public string Value { get { return _Group.Value; } }
        #endregion
        #region Methods
        [DispId(5)]
        public override string ToString() { return _Group.ToString(); }

        [DispId(6)]
        public override bool Equals(object obj) { return _Group.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(7)]
        public bool Equals(ClrObject obj) { return _Group.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// The hash comes from the wrapped group, so it stays consistent with the Equals overloads
        /// above, which also compare the wrapped group.
        /// </summary>
        [DispId(8)]
        public override int GetHashCode() { return _Group.GetHashCode(); }

        /// <summary>
        /// Hands the same underlying group to ClrUtils.Wrap typed as a Capture; the framework Group
        /// derives from Capture.
        /// </summary>
        [DispId(9)]
        public Capture AsCapture() { return ClrUtils.Wrap<Capture>(_Group); }
        #endregion
        #endregion
        #region VallaRel.ClrObject
        #region Methods
        /// <summary>
        /// Hides object.GetType, so callers of this wrapper see the framework group's type here;
        /// GetWrappedType below returns the wrapper's own runtime type through base.GetType.
        /// </summary>
        [DispId(10)]
        public Type GetType() { return _Group.GetType(); }

        [DispId(11)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(12)]
        public new object Unwrap() { return _Group; }

        [DispId(13)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_Group); }

        [DispId(14)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_Group); }
        #endregion
        #endregion
        #region Constructors
        public Group(STR.Group group) { _Group = group; }
        /// <summary>
        /// Lets a Capture wrapper be rewrapped as a Group; ClrUtils.UnWrap is asked for a framework
        /// Group from it.
        /// </summary>
        public Group(Capture capture) : this(ClrUtils.UnWrap<STR.Group>(capture)) { }
        #endregion
        #region Operator Overloads
        /// <summary>
        /// Each conversion allocates a new wrapper, so wrapping the same framework group twice
        /// gives two distinct objects that are still Equal.
        /// </summary>
        public static implicit operator Group(STR.Group group) { return (group == null) ? null : new Group(group); }

        public static implicit operator STR.Group(Group group) { return (group == null) ? null : group._Group; }
        #endregion
        #region Interface Convertion Operator-Overloads
        /// <summary>
        /// The explicit cast throws InvalidCastException when the unwrapped object is a non-null
        /// value that is not a framework Group.
        /// </summary>
        public static implicit operator Group(ClrObject rObject) { return (rObject == null) ? null : new Group((STR.Group)ClrUtils.UnwrapObject(rObject)); }

        public static implicit operator ClrObject(Group group) { return (group == null) ? null : ClrUtils.AsClrObject(group._Group); }

        #endregion
    }
}
