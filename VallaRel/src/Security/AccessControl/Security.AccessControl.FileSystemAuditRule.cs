using System;
using System.Runtime.InteropServices;
using System.Security.AccessControl;

using VallaRel.Security.Principal;
using VallaRel.Common;

namespace VallaRel.Security.AccessControl
{
    /// <summary>
    /// Represents an abstraction of an Access Control Entry (ACE) for a file or folder
    /// </summary>
    public class FileSystemAuditRule : IClrObject
    {
        /// <summary>
        /// The wrapped audit rule is the only state; every member forwards to it.
        /// </summary>
        private System.Security.AccessControl.FileSystemAuditRule _FileSystemAuditRule;

        /// <summary>
        /// Class constructor
        /// </summary>
        public FileSystemAuditRule(System.Security.AccessControl.FileSystemAuditRule fileSystemAuditRule)
        {
            // No null check, so a null argument surfaces only when a member is first used.
            _FileSystemAuditRule = fileSystemAuditRule;
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="identity">The identity to which the access rule applies.</param>
        /// <param name="fileSystemRights">The file system operation to audit.</param>
        /// <param name="flags">The conditions for adding an audit rule.</param>
        public FileSystemAuditRule(IdentityReference identity, FileSystemRights fileSystemRights, AuditFlags flags)
        {
            // The cast turns the wrapper identity into the library identity type; the library
            // constructor validates the identity and the flags.
            _FileSystemAuditRule = new System.Security.AccessControl.FileSystemAuditRule((System.Security.Principal.IdentityReference)identity, fileSystemRights, flags);
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="identity">The identity to which the access rule applies.</param>
        /// <param name="fileSystemRights">A bitwise combination of the <see cref="System.Security.AccessControl.FileSystemRights"/> values specifying the operations allowed by this rule.</param>
        /// <param name="inheritanceFlags">A bitwise combination of the <see cref="System.Security.AccessControl.InheritanceFlags"/> values specifying the permissions inheritance for the file system access rule.</param>
        /// <param name="propagationFlags">A bitwise combination of the <see cref="System.Security.AccessControl.PropagationFlags"/> values specifying how permissions are propagated to child objects.</param>
        /// <param name="flags">One of the <see cref="System.Security.AccessControl.AuditFlags"/> values that specifies whether to audit successful access, failed access, or both.</param>
        public FileSystemAuditRule(IdentityReference identity, FileSystemRights fileSystemRights, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, AuditFlags flags)
        {
            _FileSystemAuditRule = new System.Security.AccessControl.FileSystemAuditRule((System.Security.Principal.IdentityReference)identity, fileSystemRights, inheritanceFlags, propagationFlags, flags);
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="identity">The identity to which the access rule applies.</param>
        /// <param name="fileSystemRights">The file system operation to audit.</param>
        /// <param name="flags">The conditions for adding an audit rule.</param>
        public FileSystemAuditRule(string identity, FileSystemRights fileSystemRights, AuditFlags flags)
        {
            // Account name resolution happens in the library constructor, so an unknown name fails
            // there.
            _FileSystemAuditRule = new System.Security.AccessControl.FileSystemAuditRule(identity, fileSystemRights, flags);
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="identity">The identity to which the access rule applies.</param>
        /// <param name="fileSystemRights">A bitwise combination of the <see cref="System.Security.AccessControl.FileSystemRights"/> values specifying the operations allowed by this rule.</param>
        /// <param name="inheritanceFlags">A bitwise combination of the <see cref="System.Security.AccessControl.InheritanceFlags"/> values specifying the permissions inheritance for the file system access rule.</param>
        /// <param name="propagationFlags">A bitwise combination of the <see cref="System.Security.AccessControl.PropagationFlags"/> values specifying how permissions are propagated to child objects.</param>
        /// <param name="flags">One of the <see cref="System.Security.AccessControl.AuditFlags"/> values that specifies whether to audit successful access, failed access, or both.</param>
        public FileSystemAuditRule(string identity, FileSystemRights fileSystemRights, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, AuditFlags flags)
        {
            _FileSystemAuditRule = new System.Security.AccessControl.FileSystemAuditRule(identity, fileSystemRights, inheritanceFlags, propagationFlags, flags);
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        public FileSystemAuditRule(AuditRule auditrule)
            : this(ClrUtils.UnWrap<System.Security.AccessControl.FileSystemAuditRule>(auditrule))
        {
        }

        /// <summary>
        /// Implicit call operator, wraps
        /// <see cref="VallaRel.Security.AccessControl.FileSystemAuditRule"/> type around picked
        /// <see cref="System.Security.AccessControl.FileSystemAuditRule"/> object
        /// </summary>
        public static implicit operator FileSystemAuditRule(System.Security.AccessControl.FileSystemAuditRule fileSystemAuditRule)
        {
            // Null maps to null so missing audit rules convert without throwing.
            if (fileSystemAuditRule != null)
            {
                return new FileSystemAuditRule(fileSystemAuditRule);
            }

            return null;
        }

        /// <summary>
        /// Implicit call operator, unwraps
        /// <see cref="VallaRel.Security.AccessControl.FileSystemAuditRule"/> type to unwrapped
        /// <see cref="System.Security.AccessControl.FileSystemAuditRule"/> object
        /// </summary>
        public static implicit operator System.Security.AccessControl.FileSystemAuditRule(FileSystemAuditRule fileSystemAuditRule)
        {
            // Hands back the same held instance, shared with this wrapper.
            if (fileSystemAuditRule != null) { return fileSystemAuditRule._FileSystemAuditRule; }
            return null;
        }

        /// <summary>
        /// Implicit call operator, wraps <see cref="ClrObject"/> type around picked
        /// <see cref="System.Security.AccessControl.FileSystemAuditRule"/> object
        /// </summary>
        public static implicit operator FileSystemAuditRule(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Throws InvalidCastException when the generic object does not hold a file system
                // audit rule.
                return new FileSystemAuditRule((System.Security.AccessControl.FileSystemAuditRule)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Implicit call operator, unwraps <see cref="VallaRel.Security.AccessControl.FileSystemAuditRule"/> type
        /// to base <see cref="ClrObject"/> type
        /// </summary>
        public static implicit operator ClrObject(FileSystemAuditRule fileSystemAuditRule)
        {
            if (fileSystemAuditRule != null)
            {
                return ClrUtils.AsClrObject(fileSystemAuditRule._FileSystemAuditRule);
            }
            return null;
        }

        /// <summary>
        /// The DispId numbers are the late-bound contract for COM callers and must stay stable.
        /// </summary>
        [DispId(0)]
        public FileSystemRights FileSystemRights
        {
            get
            {
                return _FileSystemAuditRule.FileSystemRights;
            }
        }

        [DispId(1)]
        public AuditFlags AuditFlags
        {
            get
            {
                return _FileSystemAuditRule.AuditFlags;
            }
        }

        [DispId(2)]
        public IdentityReference IdentityReference
        {
            get
            {
                return (IdentityReference)_FileSystemAuditRule.IdentityReference;
            }
        }

        [DispId(3)]
        public bool IsInherited
        {
            get
            {
                return _FileSystemAuditRule.IsInherited;
            }
        }

        [DispId(4)]
        public InheritanceFlags InheritanceFlags
        {
            get
            {
                return _FileSystemAuditRule.InheritanceFlags;
            }
        }

        [DispId(5)]
        public PropagationFlags PropagationFlags
        {
            get
            {
                return _FileSystemAuditRule.PropagationFlags;
            }
        }

        [DispId(6)]
        public override string ToString()
        {
            return _FileSystemAuditRule.ToString();
        }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            // Unwrapping the argument first lets wrappers, generic objects and raw rules compare
            // by the underlying rule.
            return _FileSystemAuditRule.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _FileSystemAuditRule.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            // Kept consistent with Equals by hashing the same wrapped rule.
            return _FileSystemAuditRule.GetHashCode();
        }

        /// <summary>
        /// Casts the current object to a <see cref="VallaRel.Security.AccessControl.AuditRule"/> object
        /// </summary>
        [DispId(10)]
        public AuditRule AsAuditRule()
        {
            // Rewraps the same underlying rule as the base audit rule type; no copy is made.
            return ClrUtils.Wrap<AuditRule>(_FileSystemAuditRule);
        }

        [DispId(11)]
        public Type GetType()
        {
            // Hides object.GetType and returns the wrapped library type; GetWrappedType gives the
            // wrapper type.
            return (Type)_FileSystemAuditRule.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return _FileSystemAuditRule;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_FileSystemAuditRule);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_FileSystemAuditRule);
        }
    }
}
