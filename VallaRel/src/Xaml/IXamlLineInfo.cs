/*
 * Exposes the line and position data of a System.Xaml.IXamlLineInfo to ClrObject and COM callers.
 * One inner object is captured at construction or by implicit conversion from a ClrObject. The
 * three read-only properties query it on every access instead of caching, so each read reflects
 * the inner object's current values.
 */
using System;
using System.Xaml;
using VallaRel.Windows.Markup;
using VallaRel.Common;
using VallaRel.Windows.Media.Animation;
using System.Windows.Markup;

namespace VallaRel.Xaml
{
    public class IXamlLineInfo : IClrObject
    {
        private System.Xaml.IXamlLineInfo _IXamlLineInfo;

        public IXamlLineInfo(System.Xaml.IXamlLineInfo iXamlLineInfo)
        {
             _IXamlLineInfo = iXamlLineInfo;
        }

        /// <summary>
        /// Null maps to null. Any other ClrObject is unwrapped and cast, and the cast throws
        /// InvalidCastException if the result does not implement IXamlLineInfo.
        /// </summary>
        public static implicit operator IXamlLineInfo(ClrObject rObject)
        {
            return (rObject != null)? new IXamlLineInfo((System.Xaml.IXamlLineInfo)ClrUtils.UnwrapObject(rObject)): null;         
        }

        public static implicit operator ClrObject(IXamlLineInfo iXamlLineInfo)
        {
            return (iXamlLineInfo != null)? ClrUtils.AsClrObject(iXamlLineInfo._IXamlLineInfo): null;          
        }

        internal System.Xaml.IXamlLineInfo AsObject { get {return _IXamlLineInfo;} }

        /// <summary>
        /// Nothing here makes LineNumber or LinePosition depend on this flag; callers decide
        /// whether to consult it first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool HasLineInfo { get {return _IXamlLineInfo.HasLineInfo;} }

        /// <summary>
        /// Passed through unchanged, with no HasLineInfo check and no adjustment of the number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public int LineNumber { get {return _IXamlLineInfo.LineNumber;} }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public int LinePosition { get {return _IXamlLineInfo.LinePosition;} }

        /// <summary>
        /// Because GetType hides rather than overrides, it reports the inner object's type only
        /// when called through this class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public new Type GetType() 
        {
            return _IXamlLineInfo.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own type, not the wrapped object's.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public Type GetWrappedType() 
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public object Unwrap() 
        {
            return _IXamlLineInfo;
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public IntPtr AsPointer() 
        {
            return ClrUtils.AsPointer(_IXamlLineInfo);
        }

        /// <summary>
        /// Gives the same result as the implicit conversion to ClrObject, minus its null guard,
        /// which is not needed because the wrapper instance exists.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public ClrObject AsClrObject() 
        {
            return ClrUtils.AsClrObject(_IXamlLineInfo);
        }
    }
}
