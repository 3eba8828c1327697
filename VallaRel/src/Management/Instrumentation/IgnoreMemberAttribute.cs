/*
 * Wraps a framework IgnoreMemberAttribute so script or COM callers can create, compare and inspect
 * it through fixed dispatch IDs. Each constructor ends in the one that stores the framework
 * object. The implicit operators convert between this wrapper, the framework attribute and
 * ClrObject, and each maps null to null. The Attribute members forward to the wrapped attribute
 * and run object arguments through ClrUtils.UnwrapObject first. The As methods and IClrObject
 * members expose the same framework object in other interop shapes.
 */
using System;
using System.Management.Instrumentation;
using System.Runtime.InteropServices;

using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Management.Instrumentation
{
    public class IgnoreMemberAttribute : IClrObject
    {
        private System.Management.Instrumentation.IgnoreMemberAttribute _IgnoreMemberAttribute = null;

        public IgnoreMemberAttribute(System.Management.Instrumentation.IgnoreMemberAttribute ignoreMemberAttribute)
        {
            _IgnoreMemberAttribute = ignoreMemberAttribute;
        }

        /// <summary>
        /// Builds a fresh framework attribute and wraps it, so this wrapper starts with its own
        /// instance.
        /// </summary>
        public IgnoreMemberAttribute()
            : this(new System.Management.Instrumentation.IgnoreMemberAttribute())
        {
        }

        /// <summary>
        /// Gets the framework attribute out of the given Attribute with ClrUtils.UnWrap; what
        /// happens when that Attribute holds some other type is decided there.
        /// </summary>
        public IgnoreMemberAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap< System.Management.Instrumentation.IgnoreMemberAttribute>(attribute))
        {
        }

        /// <summary>
        /// Like the other three operators, this returns null for null, so a null value on either
        /// side converts to a null on the other.
        /// </summary>
        public static implicit operator IgnoreMemberAttribute(System.Management.Instrumentation.IgnoreMemberAttribute ignoreMemberAttribute)
        {
            if (ignoreMemberAttribute != null)
                return new IgnoreMemberAttribute(ignoreMemberAttribute);
            return null;
        }

        public static implicit operator System.Management.Instrumentation.IgnoreMemberAttribute(IgnoreMemberAttribute ignoreMemberAttribute)
        {
            if (ignoreMemberAttribute != null)
                return ignoreMemberAttribute._IgnoreMemberAttribute;
            return null;
        }

        public static implicit operator IgnoreMemberAttribute(ClrObject rObject)
        {
            if (rObject != null)
                return new IgnoreMemberAttribute((System.Management.Instrumentation.IgnoreMemberAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(IgnoreMemberAttribute ignoreMemberAttribute)
        {
            if (ignoreMemberAttribute != null)
                return ClrUtils.AsClrObject(ignoreMemberAttribute._IgnoreMemberAttribute);
            return null;
        }

        #region IAttribute Members

        /// <summary>
        /// DispIds number this class's members in sequence from 0 to 15, and COM late-bound clients
        /// call members by these numbers, so renumbering an existing member changes what those
        /// clients reach.
        /// </summary>
        [DispId(0)]
        new public object TypeId
        {
            get { return _IgnoreMemberAttribute.TypeId; }
        }

        /// <summary>
        /// Returns the same TypeId value as TypeId, but as a ClrObject, for callers that need the
        /// wrapped form.
        /// </summary>
        [DispId(1)]
        new public ClrObject TypeId_
        {
            get { return ClrUtils.AsClrObject(_IgnoreMemberAttribute.TypeId); }
        }

        [DispId(2)]
        public override bool Equals(object obj)
        {
            return _IgnoreMemberAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        new public bool Equals(ClrObject obj)
        {
            return _IgnoreMemberAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return _IgnoreMemberAttribute.GetHashCode();
        }

        [DispId(5)]
        new public bool Match(object obj)
        {
            return _IgnoreMemberAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        new public bool Match(ClrObject obj)
        {
            return _IgnoreMemberAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        new public bool IsDefaultAttribute()
        {
            return _IgnoreMemberAttribute.IsDefaultAttribute();
        }

        #endregion

        #region Object Members

        [DispId(8)]
        public override string ToString()
        {
            return _IgnoreMemberAttribute.ToString();
        }

        #endregion

        [DispId(9)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_IgnoreMemberAttribute);
        }

        [DispId(10)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_IgnoreMemberAttribute);
        }

        #region IClrObject Members
        [DispId(11)]
        new public Type GetType() { return (Type)_IgnoreMemberAttribute.GetType(); }
        /// <summary>
        /// base.GetType() skips this class's GetType, which reports the wrapped attribute's type,
        /// so this returns the type of the wrapper itself.
        /// </summary>
        [DispId(12)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(13)]
        new public object Unwrap() { return _IgnoreMemberAttribute; }
        [DispId(14)]
        new public IntPtr AsPointer() { return ClrUtils.AsPointer(_IgnoreMemberAttribute); }
        [DispId(15)]
        new public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IgnoreMemberAttribute); }
        #endregion
    }
}
