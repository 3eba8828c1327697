/*
 * Wraps one framework DeferrableContent so it can be passed through dispatch and converted back.
 * Four implicit operators move between the wrapper, the native object and ClrObject. ToString,
 * Equals and GetHashCode forward to the held instance. GetType reports the native type, while
 * GetWrappedType reports the wrapper. The private field is assigned only in the constructor, so
 * each wrapper stays bound to one instance for its lifetime.
 */
using VallaRel.Common;
using VallaRel.Windows;
using Microsoft.Win32;
using System;
using System.Windows.Threading;

namespace VallaRel.Windows
{
    /// <summary>
    /// Wraps native deferred content so that it can travel through dispatch and convert back
    /// implicitly.
    /// </summary>
    public class DeferrableContent : IClrObject
    {
        /// <summary>
        /// Only the constructor writes this field. It stores whatever it receives without a check,
        /// so null passed to the constructor directly reaches every forwarding member; the implicit
        /// operators keep null from getting here.
        /// </summary>
        private System.Windows.DeferrableContent _DeferrableContent;

        public DeferrableContent(System.Windows.DeferrableContent deferrableContent)
        {
            _DeferrableContent = deferrableContent;
        }

        /// <summary>
        /// Null stays null in both directions, so an absent value never turns into an empty
        /// wrapper.
        /// </summary>
        public static implicit operator DeferrableContent(System.Windows.DeferrableContent deferrableContent)
        {
            return deferrableContent == null ? null : new DeferrableContent(deferrableContent);
        }

        public static implicit operator System.Windows.DeferrableContent(DeferrableContent deferrableContent)
        {
            return deferrableContent == null ? null : deferrableContent._DeferrableContent;
        }

        public static implicit operator DeferrableContent(VallaRel.ClrObject rObject)
        {
            // The cast throws when the ClrObject holds anything other than DeferrableContent.
            return rObject == null ? null : new DeferrableContent((System.Windows.DeferrableContent)Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator VallaRel.ClrObject(DeferrableContent deferrableContent)
        {
            return deferrableContent == null ? null : Common.ClrUtils.AsClrObject(deferrableContent._DeferrableContent);
        }

        /// <summary>
        /// Dispatch ids 0 to 8 are not in source order. Clients call by number, so each id must
        /// stay attached to its member when members are moved or added.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public override String ToString()
        {
            return _DeferrableContent.ToString();
        }

        #region IClrObject Members

        /// <summary>
        /// This returns the held object's type rather than this class. Code that needs the
        /// wrapper's own type must call GetWrappedType, which goes through base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public Type GetType()
        {
            return (Type)_DeferrableContent.GetType();
        }

        /// <summary>
        /// Equality and hashing follow the native object, so two wrappers around one instance are
        /// equal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public override bool Equals(object obj)
        {
            return _DeferrableContent.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _DeferrableContent.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode()
        {
            return _DeferrableContent.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public Object Unwrap()
        {
            return _DeferrableContent;
        }

        [System.Runtime.InteropServices.DispId(7)]
        public IntPtr AsPointer()
        {
            // The pointer and the ClrObject below are taken from the held native object, not from
            // this wrapper. A round trip through ClrObject therefore yields a fresh wrapper around
            // the same instance.
            return Common.ClrUtils.AsPointer(_DeferrableContent);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_DeferrableContent);
        }

        #endregion

    }
}
