/*
 * Wraps a System.DirectoryServices.DirectoryServicesPermissionEntry, which pairs a directory path
 * with a DirectoryServicesPermissionAccess value, as a VallaRel IClrObject. The wrapper offers
 * only getters for those two values, so an entry's contents are fixed once it is built, and a
 * different path or access needs a new entry. Implicit conversions turn the wrapper into the raw
 * entry and back, with null mapping to null. The collection wrapper stores and returns entries
 * through these conversions.
 */
using System;

namespace VallaRel.DirectoryServices
{
    public class DirectoryServicesPermissionEntry : IClrObject
    {
        /// <summary>
        /// The wrapped entry. Every member dereferences it, so it must be non-null for any property
        /// or method to work.
        /// </summary>
        private System.DirectoryServices.DirectoryServicesPermissionEntry _DirectoryServicesPermissionEntry;
        /// <summary>
        /// Keeps the given entry reference as it is.
        /// </summary>
        public DirectoryServicesPermissionEntry(System.DirectoryServices.DirectoryServicesPermissionEntry directoryServicesPermissionEntry)
        {
            _DirectoryServicesPermissionEntry = directoryServicesPermissionEntry;
        }

        /// <summary>
        /// Builds the inner entry from an access value and a path, passed through in that order.
        /// </summary>
        public DirectoryServicesPermissionEntry(System.DirectoryServices.DirectoryServicesPermissionAccess permissionAccess, string path)
        {
            _DirectoryServicesPermissionEntry = new System.DirectoryServices.DirectoryServicesPermissionEntry(permissionAccess, path);
        }

        /// <summary>
        /// Makes a new wrapper on each conversion. For example, reading the same collection index
        /// twice yields two distinct wrappers around one entry.
        /// </summary>
        public static implicit operator DirectoryServicesPermissionEntry(System.DirectoryServices.DirectoryServicesPermissionEntry directoryServicesPermissionEntry)
        {
            return directoryServicesPermissionEntry == null
                        ? null
                        : new DirectoryServicesPermissionEntry(directoryServicesPermissionEntry);
        }

        /// <summary>
        /// Returns the stored reference, so a collection that receives this wrapper holds the very
        /// same inner entry.
        /// </summary>
        public static implicit operator System.DirectoryServices.DirectoryServicesPermissionEntry(DirectoryServicesPermissionEntry directoryServicesPermissionEntry)
        {
            return directoryServicesPermissionEntry == null
                        ? null
                        : directoryServicesPermissionEntry._DirectoryServicesPermissionEntry;
        }

        /// <summary>
        /// The unwrapped value is cast to DirectoryServicesPermissionEntry, so any other type makes
        /// the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator DirectoryServicesPermissionEntry(ClrObject rObject)
        {
            return rObject == null
                        ? null
                        : new DirectoryServicesPermissionEntry((System.DirectoryServices.DirectoryServicesPermissionEntry)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Wraps the inner entry, not this wrapper, as the ClrObject.
        /// </summary>
        public static implicit operator ClrObject(DirectoryServicesPermissionEntry directoryServicesPermissionEntry)
        {
            return directoryServicesPermissionEntry == null
                        ? null
                        : VallaRel.Common.ClrUtils.AsClrObject(directoryServicesPermissionEntry._DirectoryServicesPermissionEntry);
        }

        #region Copy

        /// <summary>
        /// Read-only; the path is fixed by the constructor that built the inner entry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Path
        {
            get { return _DirectoryServicesPermissionEntry.Path; }
        }


        /// <summary>
        /// Read-only; the access value is fixed by the constructor that built the inner entry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public System.DirectoryServices.DirectoryServicesPermissionAccess PermissionAccess
        {
            get { return _DirectoryServicesPermissionEntry.PermissionAccess; }
        }


        #endregion Copy


        #region Object methods

        [System.Runtime.InteropServices.DispId(2)]
        public override string ToString()
        {
            return _DirectoryServicesPermissionEntry.ToString();
        }

        /// <summary>
        /// Both Equals overloads unwrap the argument and let the inner entry decide equality.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            return _DirectoryServicesPermissionEntry.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _DirectoryServicesPermissionEntry.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Taken from the inner entry, the same object the Equals overloads compare with.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _DirectoryServicesPermissionEntry.GetHashCode();
        }

        #endregion Object methods


        #region Unwrap

        /// <summary>
        /// Hides object.GetType with new and returns the inner entry's runtime type, while
        /// GetWrappedType returns the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public new Type GetType()
        {
            return _DirectoryServicesPermissionEntry.GetType();
        }

        /// <summary>
        /// base.GetType is object.GetType on this instance, so the result is the wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored inner reference.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public object Unwrap()
        {
            return _DirectoryServicesPermissionEntry;
        }

        [System.Runtime.InteropServices.DispId(9)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_DirectoryServicesPermissionEntry);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DirectoryServicesPermissionEntry);
        }

        #endregion Unwrap
    }
}
