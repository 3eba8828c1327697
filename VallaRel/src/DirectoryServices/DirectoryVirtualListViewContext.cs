/*
 * Wraps a System.DirectoryServices.DirectoryVirtualListViewContext as a VallaRel IClrObject. Apart
 * from Copy and the object methods, no members of the context are exposed here, so the wrapper
 * mainly carries the inner object between callers. Implicit conversions go to and from the raw
 * context and ClrObject, with null mapping to null. Copy goes through the inner object's own Copy
 * and wraps the result.
 */
using System;

namespace VallaRel.DirectoryServices
{
    public class DirectoryVirtualListViewContext : IClrObject
    {
        /// <summary>
        /// The wrapped context. Every member dereferences it, so it must be non-null for any method
        /// to work.
        /// </summary>
        private System.DirectoryServices.DirectoryVirtualListViewContext _DirectoryVirtualListViewContext;
        /// <summary>
        /// Keeps the given context reference as it is.
        /// </summary>
        public DirectoryVirtualListViewContext(System.DirectoryServices.DirectoryVirtualListViewContext directoryVirtualListViewContext)
        {
            _DirectoryVirtualListViewContext = directoryVirtualListViewContext;
        }

        /// <summary>
        /// Creates a fresh inner context.
        /// </summary>
        public DirectoryVirtualListViewContext()
        {
            _DirectoryVirtualListViewContext = new System.DirectoryServices.DirectoryVirtualListViewContext();
        }

        /// <summary>
        /// Each conversion makes a new wrapper. Copy below relies on this to wrap the context it
        /// returns.
        /// </summary>
        public static implicit operator DirectoryVirtualListViewContext(System.DirectoryServices.DirectoryVirtualListViewContext directoryVirtualListViewContext)
        {
            return directoryVirtualListViewContext == null
                        ? null
                        : new DirectoryVirtualListViewContext(directoryVirtualListViewContext);
        }

        /// <summary>
        /// Returns the stored inner reference itself, not a copy. Use Copy when a separate context
        /// is needed.
        /// </summary>
        public static implicit operator System.DirectoryServices.DirectoryVirtualListViewContext(DirectoryVirtualListViewContext directoryVirtualListViewContext)
        {
            return directoryVirtualListViewContext == null
                        ? null
                        : directoryVirtualListViewContext._DirectoryVirtualListViewContext;
        }

        /// <summary>
        /// The unwrapped value is cast to DirectoryVirtualListViewContext, so any other type makes
        /// the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator DirectoryVirtualListViewContext(ClrObject rObject)
        {
            return rObject == null
                        ? null
                        : new DirectoryVirtualListViewContext((System.DirectoryServices.DirectoryVirtualListViewContext)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Wraps the inner context, not this wrapper, as the ClrObject.
        /// </summary>
        public static implicit operator ClrObject(DirectoryVirtualListViewContext directoryVirtualListViewContext)
        {
            return directoryVirtualListViewContext == null
                        ? null
                        : VallaRel.Common.ClrUtils.AsClrObject(directoryVirtualListViewContext._DirectoryVirtualListViewContext);
        }

        #region Copy

        /// <summary>
        /// The inner context makes the copy, and the returned framework context becomes a new
        /// wrapper through the implicit conversion above. The result therefore never shares a
        /// wrapper with this one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public DirectoryVirtualListViewContext Copy()
        {
            return _DirectoryVirtualListViewContext.Copy();
        }


        #endregion Copy


        #region Object methods

        [System.Runtime.InteropServices.DispId(1)]
        public override string ToString()
        {
            return _DirectoryVirtualListViewContext.ToString();
        }

        /// <summary>
        /// Both Equals overloads unwrap the argument and let the inner context decide equality.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            return _DirectoryVirtualListViewContext.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _DirectoryVirtualListViewContext.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Taken from the inner context, the same object the Equals overloads compare with.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return _DirectoryVirtualListViewContext.GetHashCode();
        }

        #endregion Object methods


        #region Unwrap

        /// <summary>
        /// Hides object.GetType with new and returns the inner context's runtime type, while
        /// GetWrappedType returns the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public new Type GetType()
        {
            return _DirectoryVirtualListViewContext.GetType();
        }

        /// <summary>
        /// base.GetType is object.GetType on this instance, so the result is the wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored inner reference.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public object Unwrap()
        {
            return _DirectoryVirtualListViewContext;
        }

        [System.Runtime.InteropServices.DispId(8)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_DirectoryVirtualListViewContext);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DirectoryVirtualListViewContext);
        }

        #endregion Unwrap
    }
}
