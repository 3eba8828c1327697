using System;
using System.Runtime.InteropServices;
using System.Security.AccessControl;

using VallaRel.Security.Principal;
using VallaRel.Common;
using CAccessControlType = System.Security.AccessControl.AccessControlType;

namespace VallaRel.Security.AccessControl
{
    /// <summary>
    /// Represents an abstraction of an Access Control Entry (ACE) for a file or folder
    /// </summary>
    public class FileSystemAccessRule : IClrObject
    {
        /// <summary>
        /// The wrapped rule is the only state; every member forwards to it, and the library rule it
        /// holds cannot be changed after construction, so the wrapper never goes stale.
        /// </summary>
        private System.Security.AccessControl.FileSystemAccessRule _FileSystemAccessRule;

        /// <summary>
        /// Class constructor
        /// </summary>
        public FileSystemAccessRule(System.Security.AccessControl.FileSystemAccessRule fileSystemAccessRule)
        {
            // The reference is stored as given with no null check, so a null here yields a wrapper
            // whose members throw on first use rather than at construction.
            _FileSystemAccessRule = fileSystemAccessRule;
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="identity">The identity to which the access rule applies.</param>
        /// <param name="fileSystemRights">A bitwise combination of the <see cref="System.Security.AccessControl.FileSystemRights"/> values specifying the operations allowed by this rule.</param>
        /// <param name="type"> One of the AccessControlType values that specifies whether this rule is used for auditing or positive access control.</param>
        public FileSystemAccessRule(IdentityReference identity, FileSystemRights fileSystemRights, CAccessControlType type)
        {
            // The explicit cast converts the wrapper identity into the library identity type the
            // library constructor expects; a null identity is passed on and the library
            // constructor rejects it.
            _FileSystemAccessRule = new System.Security.AccessControl.FileSystemAccessRule((System.Security.Principal.IdentityReference)identity, fileSystemRights, type);
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="identity">The identity to which the access rule applies.</param>
        /// <param name="fileSystemRights">A bitwise combination of the <see cref="System.Security.AccessControl.FileSystemRights"/> values specifying the operations allowed by this rule.</param>
        /// <param name="type"> One of the AccessControlType values that specifies whether this rule is used for auditing or positive access control.</param>
        public FileSystemAccessRule(string identity, FileSystemRights fileSystemRights, CAccessControlType type)
        {
            // The string form leaves name resolution to the library rule constructor, so an
            // unknown account name fails there, not in this wrapper.
            _FileSystemAccessRule = new System.Security.AccessControl.FileSystemAccessRule(identity, fileSystemRights, type);
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="identity">The identity to which the access rule applies.</param>
        /// <param name="fileSystemRights">A bitwise combination of the <see cref="System.Security.AccessControl.FileSystemRights"/> values specifying the operations allowed by this rule.</param>
        /// <param name="inheritanceFlags">A bitwise combination of the <see cref="System.Security.AccessControl.InheritanceFlags"/> values specifying the permissions inheritance for the file system access rule.</param>
        /// <param name="propagationFlags">A bitwise combination of the <see cref="System.Security.AccessControl.PropagationFlags"/> values specifying how permissions are propagated to child objects.</param>
        /// <param name="type">One of the AccessControlType values that specifies whether this rule is used for auditing or positive access control.</param>
        public FileSystemAccessRule(IdentityReference identity, FileSystemRights fileSystemRights, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, CAccessControlType type)
        {
            // Inheritance and propagation flags are passed through unchecked; the library
            // constructor decides which combinations are valid.
            _FileSystemAccessRule = new System.Security.AccessControl.FileSystemAccessRule((System.Security.Principal.IdentityReference)identity, fileSystemRights, inheritanceFlags, propagationFlags, type);
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="identity">The identity to which the access rule applies.</param>
        /// <param name="fileSystemRights">A bitwise combination of the <see cref="System.Security.AccessControl.FileSystemRights"/> values specifying the operations allowed by this rule.</param>
        /// <param name="inheritanceFlags">A bitwise combination of the <see cref="System.Security.AccessControl.InheritanceFlags"/> values specifying the permissions inheritance for the file system access rule.</param>
        /// <param name="propagationFlags">A bitwise combination of the <see cref="System.Security.AccessControl.PropagationFlags"/> values specifying how permissions are propagated to child objects.</param>
        /// <param name="type">One of the AccessControlType values that specifies whether this rule is used for auditing or positive access control.</param>
        public FileSystemAccessRule(string identity, FileSystemRights fileSystemRights, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, CAccessControlType type)
        {
            _FileSystemAccessRule = new System.Security.AccessControl.FileSystemAccessRule(identity, fileSystemRights, inheritanceFlags, propagationFlags, type);
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        public FileSystemAccessRule(AccessRule accessrule)
            : this(ClrUtils.UnWrap<System.Security.AccessControl.FileSystemAccessRule>(accessrule))
        {
        }

        /// <summary>
        /// Implicit call operator, wraps
        /// <see cref="VallaRel.Security.AccessControl.FileSystemAccessRule"/> type around picked
        /// <see cref="System.Security.AccessControl.FileSystemAccessRule"/> object
        /// </summary>
        public static implicit operator FileSystemAccessRule(System.Security.AccessControl.FileSystemAccessRule fileSystemAccessRule)
        {
            // Null maps to null so that implicit conversions of missing rules stay null instead of
            // producing a wrapper around nothing.
            if (fileSystemAccessRule != null)
            {
                return new FileSystemAccessRule(fileSystemAccessRule);
            }

            return null;
        }

        /// <summary>
        /// Implicit call operator, unwraps
        /// <see cref="VallaRel.Security.AccessControl.FileSystemAccessRule"/> type to unwrapped
        /// <see cref="System.Security.AccessControl.FileSystemAccessRule"/> object
        /// </summary>
        public static implicit operator System.Security.AccessControl.FileSystemAccessRule(FileSystemAccessRule fileSystemAccessRule)
        {
            // Returns the same instance held inside, not a copy, so callers share it with this
            // wrapper.
            if (fileSystemAccessRule != null) { return fileSystemAccessRule._FileSystemAccessRule; }
            return null;
        }

        /// <summary>
        /// Implicit call operator, wraps <see cref="ClrObject"/> type around picked
        /// <see cref="System.Security.AccessControl.FileSystemAccessRule"/> object
        /// </summary>
        public static implicit operator FileSystemAccessRule(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The hard cast throws InvalidCastException when the generic object holds
                // something other than a file system access rule.
                return new FileSystemAccessRule((System.Security.AccessControl.FileSystemAccessRule)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Implicit call operator, unwraps <see cref="VallaRel.Security.AccessControl.FileSystemAccessRule"/> type
        /// to base <see cref="ClrObject"/> type
        /// </summary>
        public static implicit operator ClrObject(FileSystemAccessRule fileSystemAccessRule)
        {
            if (fileSystemAccessRule != null)
            {
                return ClrUtils.AsClrObject(fileSystemAccessRule._FileSystemAccessRule);
            }
            return null;
        }

        /// <summary>
        /// The DispId values fix the member order seen by late-bound COM callers; renumbering them
        /// changes what existing scripts call.
        /// </summary>
        [DispId(0)]
        public FileSystemRights FileSystemRights
        {
            get
            {
                return _FileSystemAccessRule.FileSystemRights;
            }
        }

        [DispId(1)]
        public CAccessControlType AccessControlType
        {
            get
            {
                return _FileSystemAccessRule.AccessControlType;
            }
        }

        [DispId(2)]
        public IdentityReference IdentityReference
        {
            get
            {
                // The library identity is converted to the wrapper identity type so scripting
                // callers get a wrapped object.
                return (IdentityReference)_FileSystemAccessRule.IdentityReference;
            }
        }

        [DispId(3)]
        public bool IsInherited
        {
            get
            {
                return _FileSystemAccessRule.IsInherited;
            }
        }

        [DispId(4)]
        public InheritanceFlags InheritanceFlags
        {
            get
            {
                return _FileSystemAccessRule.InheritanceFlags;
            }
        }

        [DispId(5)]
        public PropagationFlags PropagationFlags
        {
            get
            {
                return _FileSystemAccessRule.PropagationFlags;
            }
        }

        [DispId(6)]
        public override string ToString()
        {
            return _FileSystemAccessRule.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first so a wrapper, a generic object or a raw library rule can
        /// all compare equal to the same underlying rule.
        /// </summary>
        [DispId(7)]
        public override bool Equals(object obj)
        {
            return _FileSystemAccessRule.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _FileSystemAccessRule.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            // Hashes the wrapped rule so the hash agrees with Equals, which also compares the
            // wrapped rule.
            return _FileSystemAccessRule.GetHashCode();
        }

        /// <summary>
        /// Casts the current object to a <see cref="VallaRel.Security.AccessControl.AccessRule"/> object
        /// </summary>
        [DispId(10)]
        public AccessRule AsAccessRule()
        {
            // The same underlying rule is rewrapped as the base access rule type, so both wrappers
            // refer to one object.
            return ClrUtils.Wrap<AccessRule>(_FileSystemAccessRule);
        }

        [DispId(11)]
        public Type GetType()
        {
            // This hides object.GetType and reports the wrapped library type; GetWrappedType
            // reports the wrapper type itself.
            return (Type)_FileSystemAccessRule.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            // base.GetType reaches the real runtime type of this wrapper, which the GetType above
            // hides.
            return (Type)base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return _FileSystemAccessRule;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_FileSystemAccessRule);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_FileSystemAccessRule);
        }
    }
}
