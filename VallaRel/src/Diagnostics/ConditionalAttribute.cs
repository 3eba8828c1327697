/*
 * Wraps a framework conditional attribute so late-bound callers can read its condition string and
 * TypeId and call its comparison methods through numbered DispIds. Each member forwards to the one
 * inner attribute kept in a private field. The implicit operators move between the wrapper, the
 * framework attribute and a ClrObject handle, turning null into null. AsAttribute and AsIAttribute
 * hand out further wrappers over that same inner object.
 */
using System;
using C = VallaRel.Common;
using CNRI = VallaRel.Runtime.InteropServices;
using SD = System.Diagnostics;

namespace VallaRel.Diagnostics
{
    /// <summary>
    /// This wraps SD.ConditionalAttribute as an ordinary object. Wrapping the attribute has no
    /// effect on conditional compilation.
    /// </summary>
    public class ConditionalAttribute : IClrObject
    {
        /// <summary>
        /// Holds the wrapped attribute and is only set by a constructor. No constructor checks it
        /// for null, so a wrapper around null fails when a member is first called rather than when
        /// it is built.
        /// </summary>
        private SD.ConditionalAttribute _ConditionalAttribute;

        public ConditionalAttribute(SD.ConditionalAttribute conditionalAttribute)
        {
            this._ConditionalAttribute = conditionalAttribute;
        }

        /// <summary>
        /// Builds a fresh framework attribute instead of adopting one, so at first this wrapper is
        /// its only holder.
        /// </summary>
        public ConditionalAttribute(string conditionString)
        {
            this._ConditionalAttribute = new SD.ConditionalAttribute(conditionString);
        }

        /// <summary>
        /// This converts a generic Attribute wrapper. Unwrapping must yield a ConditionalAttribute,
        /// or the conversion fails.
        /// </summary>
        public ConditionalAttribute(Attribute attribute)
            : this(C.ClrUtils.UnWrap<SD.ConditionalAttribute>(attribute))
        {
        }


        /// <summary>
        /// A non-null attribute gets a new wrapper on each conversion, so converting the same
        /// attribute twice gives two distinct wrapper objects over one inner attribute.
        /// </summary>
        public static implicit operator ConditionalAttribute(SD.ConditionalAttribute conditionalAttribute)
        {
            if (conditionalAttribute != null) return new ConditionalAttribute(conditionalAttribute);
            else return null;
        }

        public static implicit operator SD.ConditionalAttribute(ConditionalAttribute conditionalAttribute)
        {
            if (conditionalAttribute != null) return conditionalAttribute._ConditionalAttribute;
            else return null;
        }

        /// <summary>
        /// The unwrapped value is cast directly, so a ClrObject over anything other than a
        /// ConditionalAttribute throws InvalidCastException here instead of yielding a wrapper.
        /// </summary>
        public static implicit operator ConditionalAttribute(ClrObject rObject)
        {
            if (rObject != null) return new ConditionalAttribute((SD.ConditionalAttribute)C.ClrUtils.UnwrapObject(rObject));
            else return null;
        }

        /// <summary>
        /// The handle is built over the inner attribute, not over this wrapper.
        /// </summary>
        public static implicit operator ClrObject(ConditionalAttribute conditionalAttribute)
        {
            if (conditionalAttribute != null) return C.ClrUtils.AsClrObject(conditionalAttribute._ConditionalAttribute);
            else return null;
        }

        /// <summary>
        /// Late-bound callers bind to these DispId numbers, so changing one breaks callers that
        /// bound to the old number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string ConditionString
        {
            get { return _ConditionalAttribute.ConditionString; }
        }


        [System.Runtime.InteropServices.DispId(1)]
        public object TypeId
        {
            // TypeId is available both raw and as a ClrObject, for callers that need a wrapped
            // handle.
            get { return _ConditionalAttribute.TypeId; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
            get { return C.ClrUtils.AsClrObject(_ConditionalAttribute.TypeId); }
        }


        /// <summary>
        /// Equals and GetHashCode both defer to the inner attribute, which keeps the pair
        /// consistent when wrappers are used as keys in hash-based collections.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            return _ConditionalAttribute.Equals(C.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ConditionalAttribute.Equals(C.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _ConditionalAttribute.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(object obj)
        {
            // Match unwraps its argument so that a wrapper is compared by its inner attribute.
            return _ConditionalAttribute.Match(C.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Does the same as the object overload and is picked when the caller already holds a
        /// ClrObject handle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _ConditionalAttribute.Match(C.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _ConditionalAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _ConditionalAttribute.ToString();
        }

        /// <summary>
        /// Returns a base Attribute wrapper over the same inner object for APIs that take the
        /// general type; no copy is made.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public Attribute AsAttribute()
        {
            return C.ClrUtils.Wrap<Attribute>(_ConditionalAttribute);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public CNRI._Attribute AsIAttribute()
        {
            // This re-wraps the same inner attribute under the _Attribute interface for COM
            // clients.
            return C.ClrUtils.Wrap<CNRI._Attribute>(_ConditionalAttribute);
        }

        /// <summary>
        /// Hides object.GetType and reports the inner attribute's type, so callers see the
        /// framework type rather than this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetType()
        {
            return _ConditionalAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            // base.GetType is needed because GetType is hidden to report the inner attribute type.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            return _ConditionalAttribute;
        }

        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.IntPtr AsPointer()
        {
            return C.ClrUtils.AsPointer(_ConditionalAttribute);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return C.ClrUtils.AsClrObject(_ConditionalAttribute);
        }
    }
}
