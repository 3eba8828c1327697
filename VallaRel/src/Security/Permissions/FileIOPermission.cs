/*
 * Wraps a framework System.Security.Permissions.FileIOPermission so it can be passed around as an
 * IClrObject and reached by dispatch id. Each constructor leaves one framework instance in
 * _FileIOPermission, and every member after that forwards to it. Wrapper arguments are converted
 * inward with ClrUtils.UnWrap or casts, and framework results are wrapped outward with
 * ClrUtils.Wrap. The implicit operators let callers move between the wrapper, the framework type
 * and ClrObject without explicit calls. The wrapping constructor and the conversion back hand over
 * the same reference, so path-list and flag changes made here are seen by anyone else holding that
 * framework object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Permissions;
using System;

using System.Numerics;



namespace VallaRel.Security.Permissions
{
    public class FileIOPermission : IClrObject
    {
        /// <summary>
        /// Stores the given instance itself. A null argument is kept as is and only fails later,
        /// when a member dereferences the field.
        /// </summary>
        public FileIOPermission(System.Security.Permissions.FileIOPermission fileIOPermission)
        {
                _FileIOPermission = fileIOPermission;
        }
        public FileIOPermission(System.Security.Permissions.PermissionState state)
        {
                _FileIOPermission = new System.Security.Permissions.FileIOPermission(state);
        }
        /// <summary>
        /// The framework constructor checks the path. A relative path or invalid characters make it
        /// throw ArgumentException before the field is set, so no wrapper is returned.
        /// </summary>
        public FileIOPermission(System.Security.Permissions.FileIOPermissionAccess access, string path)
        {
                _FileIOPermission = new System.Security.Permissions.FileIOPermission(access, path);
        }
        /// <summary>
        /// The StringArray cast turns the list into a string[] before it reaches the framework,
        /// which applies the same access flags to every path in it.
        /// </summary>
        public FileIOPermission(System.Security.Permissions.FileIOPermissionAccess access, StringArray pathList)
        {
                _FileIOPermission = new System.Security.Permissions.FileIOPermission(access, (string[]) pathList);
        }
        /// <summary>
        /// AccessControlActions adds rights to view or change the access control lists of the path,
        /// on top of the file access flags.
        /// </summary>
        public FileIOPermission(System.Security.Permissions.FileIOPermissionAccess access, System.Security.AccessControl.AccessControlActions control, string path)
        {
                _FileIOPermission = new System.Security.Permissions.FileIOPermission(access, control, path);
        }
        public FileIOPermission(System.Security.Permissions.FileIOPermissionAccess access, System.Security.AccessControl.AccessControlActions control, StringArray pathList)
        {
                _FileIOPermission = new System.Security.Permissions.FileIOPermission(access, control, (string[]) pathList);
        }
        /// <summary>
        /// Chains to the wrapping constructor once UnWrap has produced the framework
        /// FileIOPermission behind the CodeAccessPermission wrapper.
        /// </summary>
        public FileIOPermission(CodeAccessPermission codeaccesspermission) : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Permissions.FileIOPermission>(codeaccesspermission))
        {
        }

        /// <summary>
        /// A null input gives a null wrapper, not a wrapper around null. A non-null input gets a
        /// new wrapper on every conversion.
        /// </summary>
        public static implicit operator FileIOPermission(System.Security.Permissions.FileIOPermission fileIOPermission)
        {
            // The cast to object makes this a reference comparison, so no user-defined equality
            // runs here.
            if (!(fileIOPermission == (object) null))
                return new FileIOPermission(fileIOPermission);
            return (FileIOPermission) null;
        }
        /// <summary>
        /// Hands back the stored framework instance itself, so changes made through the result are
        /// visible through this wrapper.
        /// </summary>
        public static implicit operator System.Security.Permissions.FileIOPermission(FileIOPermission fileIOPermission)
        {
            if (!(fileIOPermission == (object) null))
                return fileIOPermission._FileIOPermission;
            return (System.Security.Permissions.FileIOPermission) null;
        }
        /// <summary>
        /// UnwrapObject returns object, so this cast throws InvalidCastException when the ClrObject
        /// holds anything other than a FileIOPermission.
        /// </summary>
        public static implicit operator FileIOPermission(ClrObject rObject)
        {
            if (!(rObject == (ClrObject) null))
                return new FileIOPermission((System.Security.Permissions.FileIOPermission) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return (FileIOPermission) null;
        }
        public static implicit operator ClrObject(FileIOPermission fileIOPermission)
        {
            if (!(fileIOPermission == (object) null))
                return VallaRel.Common.ClrUtils.AsClrObject(fileIOPermission._FileIOPermission);
            return (ClrObject) null;
        }

        /// <summary>
        /// The only state in the class. It is assigned only in constructors, and every member reads
        /// it without a null check.
        /// </summary>
        private System.Security.Permissions.FileIOPermission _FileIOPermission;


        /// <summary>
        /// Late-bound callers reach members by these DispId numbers, which run from 0 to 30 here.
        /// Renumbering them changes which member an existing caller hits.
        /// </summary>
        [DispId(0)]
        public System.Security.Permissions.FileIOPermissionAccess AllLocalFiles
        {
            get
            {
                return this._FileIOPermission.AllLocalFiles;
            }
            set
            {
                // The framework setter replaces the flags held for all local files rather than
                // merging the new value into them.
                this._FileIOPermission.AllLocalFiles = value;
            }
        }

        [DispId(1)]
        public System.Security.Permissions.FileIOPermissionAccess AllFiles
        {
            get
            {
                return this._FileIOPermission.AllFiles;
            }
            set
            {
                this._FileIOPermission.AllFiles = value;
            }
        }

        [DispId(2)]
        public void SetPathList(System.Security.Permissions.FileIOPermissionAccess access, string path)
        {
            this._FileIOPermission.SetPathList(access, path);
        }

        [DispId(3)]
        public void SetPathList(System.Security.Permissions.FileIOPermissionAccess access, StringArray pathList)
        {
            this._FileIOPermission.SetPathList(access, (string[]) pathList);
        }

        [DispId(4)]
        public void AddPathList(System.Security.Permissions.FileIOPermissionAccess access, string path)
        {
            // Adds the path to those already held for the access flags and leaves earlier paths in
            // place.
            this._FileIOPermission.AddPathList(access, path);
        }

        [DispId(5)]
        public void AddPathList(System.Security.Permissions.FileIOPermissionAccess access, StringArray pathList)
        {
            this._FileIOPermission.AddPathList(access, (string[]) pathList);
        }

        /// <summary>
        /// Takes a single access kind, because the framework throws ArgumentException for combined
        /// flags or NoAccess. The result is converted by the StringArray cast.
        /// </summary>
        [DispId(6)]
        public StringArray GetPathList(System.Security.Permissions.FileIOPermissionAccess access)
        {
            return (StringArray) this._FileIOPermission.GetPathList(access);
        }

        [DispId(7)]
        public bool IsUnrestricted()
        {
            return this._FileIOPermission.IsUnrestricted();
        }

        [DispId(8)]
        public bool IsSubsetOf(IPermission target)
        {
            return this._FileIOPermission.IsSubsetOf(VallaRel.Common.ClrUtils.UnWrap<System.Security.IPermission>(target));
        }

        /// <summary>
        /// The framework result goes through Wrap, including the null it returns when the two
        /// permissions have nothing in common.
        /// </summary>
        [DispId(9)]
        public IPermission Intersect(IPermission target)
        {
            return VallaRel.Common.ClrUtils.Wrap<IPermission>(this._FileIOPermission.Intersect(VallaRel.Common.ClrUtils.UnWrap<System.Security.IPermission>(target)));
        }

        [DispId(10)]
        public IPermission Union(IPermission other)
        {
            return VallaRel.Common.ClrUtils.Wrap<IPermission>(this._FileIOPermission.Union(VallaRel.Common.ClrUtils.UnWrap<System.Security.IPermission>(other)));
        }

        /// <summary>
        /// Wraps a fresh framework copy, unlike the implicit conversions, so later changes to the
        /// copy do not reach this object.
        /// </summary>
        [DispId(11)]
        public IPermission Copy()
        {
            return VallaRel.Common.ClrUtils.Wrap<IPermission>(this._FileIOPermission.Copy());
        }

        /// <summary>
        /// The framework SecurityElement is converted by the wrapper's cast. FromXml below takes
        /// the same form and overwrites this object's state from it.
        /// </summary>
        [DispId(12)]
        public SecurityElement ToXml()
        {
            return (SecurityElement) this._FileIOPermission.ToXml();
        }

        [DispId(13)]
        public void FromXml(SecurityElement esd)
        {
            this._FileIOPermission.FromXml((System.Security.SecurityElement) esd);
        }

        /// <summary>
        /// The argument is unwrapped before the framework comparison runs. GetHashCode below also
        /// forwards, which keeps the pair consistent for hashed collections.
        /// </summary>
        [DispId(14)]
        public override bool Equals(object obj)
        {
            return this._FileIOPermission.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(15)]
        public bool Equals(ClrObject obj)
        {
            return this._FileIOPermission.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(16)]
        public override int GetHashCode()
        {
            return this._FileIOPermission.GetHashCode();
        }

        /// <summary>
        /// Runs the framework stack-walk check. A caller lacking the permission gets a
        /// SecurityException from the framework.
        /// </summary>
        [DispId(17)]
        public void Demand()
        {
            this._FileIOPermission.Demand();
        }

        [DispId(18)]
        public void Assert()
        {
            this._FileIOPermission.Assert();
        }

        [DispId(19)]
        public void PermitOnly()
        {
            this._FileIOPermission.PermitOnly();
        }

        [DispId(20)]
        public override string ToString()
        {
            return this._FileIOPermission.ToString();
        }

        /// <summary>
        /// This and the following As methods each wrap the same held framework object as one of its
        /// base class or interface wrappers, for callers typed against those.
        /// </summary>
        [DispId(21)]
        public CodeAccessPermission AsCodeAccessPermission()
        {
            return VallaRel.Common.ClrUtils.Wrap<CodeAccessPermission>(this._FileIOPermission);
        }

        [DispId(22)]
        public IPermission AsIPermission()
        {
            return VallaRel.Common.ClrUtils.Wrap<IPermission>(this._FileIOPermission);
        }

        [DispId(23)]
        public ISecurityEncodable AsISecurityEncodable()
        {
            return VallaRel.Common.ClrUtils.Wrap<ISecurityEncodable>(this._FileIOPermission);
        }

        [DispId(24)]
        public IStackWalk AsIStackWalk()
        {
            return VallaRel.Common.ClrUtils.Wrap<IStackWalk>(this._FileIOPermission);
        }

        [DispId(25)]
        public IUnrestrictedPermission AsIUnrestrictedPermission()
        {
            return VallaRel.Common.ClrUtils.Wrap<IUnrestrictedPermission>(this._FileIOPermission);
        }

        /// <summary>
        /// Hides object.GetType, so callers see the held framework type instead of the wrapper's.
        /// </summary>
        [DispId(26)]
        public new Type GetType()
        {
            return (Type) this._FileIOPermission.GetType();
        }
        
        [DispId(27)]
        public Type GetWrappedType()
        {
            // GetType is hidden above, so base.GetType is the way to get this wrapper class's own
            // runtime type.
            return (Type) base.GetType();
        }

        [DispId(28)]
        public object Unwrap()
        {
            return (object) this._FileIOPermission;
        }

        [DispId(29)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._FileIOPermission);
        }
        
        [DispId(30)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit ClrObject conversion but needs no null check,
            // because an instance method always has a non-null this.
            return VallaRel.Common.ClrUtils.AsClrObject(this._FileIOPermission);
        }
    }
}
