/*
 * Wraps a framework MergablePropertyAttribute in an IClrObject so that dispatch callers can reach
 * its members through dispatch IDs. The single private field holds the framework instance, and
 * each member works on it: arguments are unwrapped with ClrUtils before the call, and the
 * ClrObject variants have their results wrapped after it. Implicit operators convert in both
 * directions between the wrapper, the framework attribute and ClrObject, and each maps null to
 * null.
 */
using System;

namespace VallaRel.ComponentModel
{
    public class MergablePropertyAttribute : IClrObject
    {
        /// <summary>
        /// The framework instance behind every member. A constructor sets it once and it is never
        /// reassigned. It is not checked for null, so a null stored here shows up only as a
        /// NullReferenceException when a member is first used.
        /// </summary>
        private System.ComponentModel.MergablePropertyAttribute _MergablePropertyAttribute;

        public MergablePropertyAttribute(System.ComponentModel.MergablePropertyAttribute mergablePropertyAttribute)
        {
            _MergablePropertyAttribute = mergablePropertyAttribute;
        }

        public MergablePropertyAttribute(bool allowMerge)
        {
            _MergablePropertyAttribute = new System.ComponentModel.MergablePropertyAttribute(allowMerge);
        }

        /// <summary>
        /// Converts the given Attribute to the framework type with ClrUtils.UnWrap, then hands it
        /// to the storing constructor above.
        /// </summary>
        public MergablePropertyAttribute(Attribute attribute)
            : this(Common.ClrUtils.UnWrap<System.ComponentModel.MergablePropertyAttribute>(attribute))
        {
        }

        /// <summary>
        /// Returns null for null instead of a wrapper around null, so a missing framework value
        /// stays missing on the wrapper side.
        /// </summary>
        public static implicit operator MergablePropertyAttribute(System.ComponentModel.MergablePropertyAttribute mergablePropertyAttribute)
        {
            if (mergablePropertyAttribute != null)
            {
                return new MergablePropertyAttribute(mergablePropertyAttribute);
            }
            return null;
        }

        /// <summary>
        /// Hands back the stored framework instance itself, so both sides refer to the same
        /// attribute object.
        /// </summary>
        public static implicit operator System.ComponentModel.MergablePropertyAttribute(MergablePropertyAttribute mergablePropertyAttribute)
        {
            if (mergablePropertyAttribute != null)
            {
                return mergablePropertyAttribute._MergablePropertyAttribute;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject holding any other type raises
        /// InvalidCastException here.
        /// </summary>
        public static implicit operator MergablePropertyAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new MergablePropertyAttribute((System.ComponentModel.MergablePropertyAttribute)Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(MergablePropertyAttribute mergablePropertyAttribute)
        {
            if (mergablePropertyAttribute != null)
            {
                return Common.ClrUtils.AsClrObject(mergablePropertyAttribute._MergablePropertyAttribute);
            }
            return null;
        }

        /// <summary>
        /// DispIds run from 0 to 16 in declaration order. Overloads such as the two Equals and the
        /// two Match methods each get their own ID.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool AllowMerge
        {
            get
            {
                return _MergablePropertyAttribute.AllowMerge;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public object TypeId
        {
            get
            {
                return _MergablePropertyAttribute.TypeId;
            }
        }

        /// <summary>
        /// Gives the same value as TypeId, but as a ClrObject. The trailing underscore keeps it
        /// distinct from the property above, because the two differ only in type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
            get
            {
                return Common.ClrUtils.AsClrObject(_MergablePropertyAttribute.TypeId);
            }
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, so the framework attribute's own
        /// Equals compares against whatever that call returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            return _MergablePropertyAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _MergablePropertyAttribute.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Forwarded along with Equals, so the hash stays consistent with the forwarded equality.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _MergablePropertyAttribute.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool IsDefaultAttribute()
        {
            return _MergablePropertyAttribute.IsDefaultAttribute();
        }

        /// <summary>
        /// Unwraps its argument the same way Equals does, but is exposed as a separate dispatch
        /// entry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(object obj)
        {
            return _MergablePropertyAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Match(ClrObject obj)
        {
            return _MergablePropertyAttribute.Match(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _MergablePropertyAttribute.ToString();
        }

        /// <summary>
        /// Passes the stored framework instance to ClrUtils.Wrap so that it can be presented as an
        /// Attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public Attribute AsAttribute()
        {
            return Common.ClrUtils.Wrap<Attribute>(_MergablePropertyAttribute);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Runtime.InteropServices._Attribute AsIAttribute()
        {
            return Common.ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_MergablePropertyAttribute);
        }

        /// <summary>
        /// Has the same signature as object.GetType, so it hides it. It reports the wrapped
        /// attribute's runtime type rather than the wrapper's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetType()
        {
            return _MergablePropertyAttribute.GetType();
        }

        /// <summary>
        /// base.GetType() runs object.GetType on this instance, so the result is the wrapper class,
        /// not the framework attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            return _MergablePropertyAttribute;
        }

        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_MergablePropertyAttribute);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_MergablePropertyAttribute);
        }
    }
}
