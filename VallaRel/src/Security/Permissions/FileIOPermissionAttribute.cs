/*
 * Wraps a framework System.Security.Permissions.FileIOPermissionAttribute so it can travel as an
 * IClrObject and be reached by dispatch id. A wrapper is built around an existing framework
 * attribute, from a SecurityAction, or from a CodeAccessSecurityAttribute wrapper, and every
 * member then forwards to the one held instance. The string properties each carry paths for one
 * kind of access, and the flag properties cover whole sets of files. CreatePermission turns the
 * current settings into a FileIOPermission wrapped as an IPermission. The implicit operators move
 * values between the wrapper, the framework attribute and ClrObject, and they map null to null.
 */
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Permissions;
using System;

namespace VallaRel.Security.Permissions
{
    public class FileIOPermissionAttribute : IClrObject
    {
        /// <summary>
        /// Keeps the caller's attribute itself, so property changes made here are seen by every
        /// other holder of that instance.
        /// </summary>
        public FileIOPermissionAttribute(System.Security.Permissions.FileIOPermissionAttribute fileIOPermissionAttribute)
        {
                _FileIOPermissionAttribute = fileIOPermissionAttribute;
        }
        /// <summary>
        /// The SecurityAction is the only required setting. The path and flag properties below stay
        /// unset until they are assigned.
        /// </summary>
        public FileIOPermissionAttribute(System.Security.Permissions.SecurityAction action)
        {
                _FileIOPermissionAttribute = new System.Security.Permissions.FileIOPermissionAttribute(action);
        }
        /// <summary>
        /// UnWrap pulls the framework FileIOPermissionAttribute out of a
        /// CodeAccessSecurityAttribute wrapper before the wrapping constructor stores it.
        /// </summary>
        public FileIOPermissionAttribute(CodeAccessSecurityAttribute codeaccesssecurityattribute) : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Permissions.FileIOPermissionAttribute>(codeaccesssecurityattribute))
        {
        }

        public static implicit operator FileIOPermissionAttribute(System.Security.Permissions.FileIOPermissionAttribute fileIOPermissionAttribute)
        {
            // Reference comparison through the object cast, so a null framework attribute converts
            // to a null wrapper rather than to one holding null.
            if (!(fileIOPermissionAttribute == (object) null))
                return new FileIOPermissionAttribute(fileIOPermissionAttribute);
            return (FileIOPermissionAttribute) null;
        }
        public static implicit operator System.Security.Permissions.FileIOPermissionAttribute(FileIOPermissionAttribute fileIOPermissionAttribute)
        {
            // Returns the held instance itself, not a copy of it.
            if (!(fileIOPermissionAttribute == (object) null))
                return fileIOPermissionAttribute._FileIOPermissionAttribute;
            return (System.Security.Permissions.FileIOPermissionAttribute) null;
        }
        public static implicit operator FileIOPermissionAttribute(ClrObject rObject)
        {
            // The result of UnwrapObject is cast directly, which throws InvalidCastException if
            // the ClrObject holds some other type.
            if (!(rObject == (ClrObject) null))
                return new FileIOPermissionAttribute((System.Security.Permissions.FileIOPermissionAttribute) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return (FileIOPermissionAttribute) null;
        }
        public static implicit operator ClrObject(FileIOPermissionAttribute fileIOPermissionAttribute)
        {
            if (!(fileIOPermissionAttribute == (object) null))
                return VallaRel.Common.ClrUtils.AsClrObject(fileIOPermissionAttribute._FileIOPermissionAttribute);
            return (ClrObject) null;
        }

        /// <summary>
        /// Assigned only by the constructors. Members dereference it without checking for null.
        /// </summary>
        private System.Security.Permissions.FileIOPermissionAttribute _FileIOPermissionAttribute;

        /// <summary>
        /// DispIds in this class run from 0 to 27, and late-bound callers address members by these
        /// numbers. Changing one changes which member such a caller reaches.
        /// </summary>
        [DispId(0)]
        public string Read
        {
            get
            {
                // The string is passed through unchanged. It takes effect only when
                // CreatePermission builds a permission from the attribute.
                return this._FileIOPermissionAttribute.Read;
            }
            set
            {
                this._FileIOPermissionAttribute.Read = value;
            }
        }

        [DispId(1)]
        public string Write
        {
            get
            {
                return this._FileIOPermissionAttribute.Write;
            }
            set
            {
                this._FileIOPermissionAttribute.Write = value;
            }
        }

        [DispId(2)]
        public string Append
        {
            get
            {
                return this._FileIOPermissionAttribute.Append;
            }
            set
            {
                this._FileIOPermissionAttribute.Append = value;
            }
        }

        [DispId(3)]
        public string PathDiscovery
        {
            get
            {
                return this._FileIOPermissionAttribute.PathDiscovery;
            }
            set
            {
                this._FileIOPermissionAttribute.PathDiscovery = value;
            }
        }

        [DispId(4)]
        public string ViewAccessControl
        {
            get
            {
                return this._FileIOPermissionAttribute.ViewAccessControl;
            }
            set
            {
                this._FileIOPermissionAttribute.ViewAccessControl = value;
            }
        }

        [DispId(5)]
        public string ChangeAccessControl
        {
            get
            {
                return this._FileIOPermissionAttribute.ChangeAccessControl;
            }
            set
            {
                this._FileIOPermissionAttribute.ChangeAccessControl = value;
            }
        }

        [DispId(6)]
        public string ViewAndModify
        {
            get
            {
                // ViewAndModify covers viewing and modifying file data in one setting, and the
                // framework setter spreads the value across the separate access kinds.
                return this._FileIOPermissionAttribute.ViewAndModify;
            }
            set
            {
                this._FileIOPermissionAttribute.ViewAndModify = value;
            }
        }

        /// <summary>
        /// These are access flags rather than paths. They grant the chosen access on every file,
        /// independent of the string properties above.
        /// </summary>
        [DispId(7)]
        public System.Security.Permissions.FileIOPermissionAccess AllFiles
        {
            get
            {
                return this._FileIOPermissionAttribute.AllFiles;
            }
            set
            {
                this._FileIOPermissionAttribute.AllFiles = value;
            }
        }

        [DispId(8)]
        public System.Security.Permissions.FileIOPermissionAccess AllLocalFiles
        {
            get
            {
                return this._FileIOPermissionAttribute.AllLocalFiles;
            }
            set
            {
                this._FileIOPermissionAttribute.AllLocalFiles = value;
            }
        }

        /// <summary>
        /// Starts as the SecurityAction given to the constructor, or as the one held by a wrapped
        /// framework attribute.
        /// </summary>
        [DispId(9)]
        public System.Security.Permissions.SecurityAction Action
        {
            get
            {
                return this._FileIOPermissionAttribute.Action;
            }
            set
            {
                this._FileIOPermissionAttribute.Action = value;
            }
        }

        /// <summary>
        /// When true, CreatePermission yields an unrestricted permission and the path and flag
        /// settings no longer matter.
        /// </summary>
        [DispId(10)]
        public bool Unrestricted
        {
            get
            {
                return this._FileIOPermissionAttribute.Unrestricted;
            }
            set
            {
                this._FileIOPermissionAttribute.Unrestricted = value;
            }
        }

        /// <summary>
        /// Raw framework value returned as a plain object. TypeId_ below gives the same value as a
        /// ClrObject for callers that only handle wrappers.
        /// </summary>
        [DispId(11)]
        public object TypeId
        {
            get
            {
                return this._FileIOPermissionAttribute.TypeId;
            }
        }

        [DispId(12)]
        public ClrObject TypeId_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(this._FileIOPermissionAttribute.TypeId);
            }
        }

        /// <summary>
        /// Builds a new framework FileIOPermission from the current property values and wraps it.
        /// Property changes made later do not alter a permission that was already created.
        /// </summary>
        [DispId(13)]
        public IPermission CreatePermission()
        {
            return VallaRel.Common.ClrUtils.Wrap<IPermission>(this._FileIOPermissionAttribute.CreatePermission());
        }

        /// <summary>
        /// The argument is unwrapped first, so the comparison runs between framework attributes.
        /// GetHashCode below forwards too, which keeps the two in step.
        /// </summary>
        [DispId(14)]
        public override bool Equals(object obj)
        {
            return this._FileIOPermissionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(15)]
        public bool Equals(ClrObject obj)
        {
            return this._FileIOPermissionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(16)]
        public override int GetHashCode()
        {
            return this._FileIOPermissionAttribute.GetHashCode();
        }

        /// <summary>
        /// Forwards to the framework Match after unwrapping. Like Equals, it has both an object
        /// overload and a ClrObject overload.
        /// </summary>
        [DispId(17)]
        public bool Match(object obj)
        {
            return this._FileIOPermissionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(18)]
        public bool Match(ClrObject obj)
        {
            return this._FileIOPermissionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(19)]
        public bool IsDefaultAttribute()
        {
            return this._FileIOPermissionAttribute.IsDefaultAttribute();
        }

        [DispId(20)]
        public override string ToString()
        {
            return this._FileIOPermissionAttribute.ToString();
        }

        /// <summary>
        /// This method and AsIAttribute wrap the same held attribute as its base class wrapper or
        /// its _Attribute interface wrapper.
        /// </summary>
        [DispId(21)]
        public CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<CodeAccessSecurityAttribute>(this._FileIOPermissionAttribute);
        }

        [DispId(22)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._FileIOPermissionAttribute);
        }

        /// <summary>
        /// Hides object.GetType to report the framework attribute type. GetWrappedType below uses
        /// base.GetType to reach the wrapper's own type.
        /// </summary>
        [DispId(23)]
        public new Type GetType()
        {
            return (Type) this._FileIOPermissionAttribute.GetType();
        }
        
        [DispId(24)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        [DispId(25)]
        public object Unwrap()
        {
            return (object) this._FileIOPermissionAttribute;
        }

        [DispId(26)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._FileIOPermissionAttribute);
        }
        
        [DispId(27)]
        public ClrObject AsClrObject()
        {
            // Same result as the implicit ClrObject conversion, without its null check, because
            // this is never null inside an instance method.
            return VallaRel.Common.ClrUtils.AsClrObject(this._FileIOPermissionAttribute);
        }
    }
}
