namespace VallaRel.Security.Permissions {
        using VallaRel.Common;

        /// <summary>
        /// <p>The <see cref="System.Security.Permissions.IsolatedStoragePermission"></see> class is the base class for all isolated storage
        /// permission classes; it implements all members common to the derived classes.</p>
        /// 
        /// </summary>
        public class IsolatedStoragePermission : IClrObject {
                /// <summary>
                /// Every member forwards to this instance; if it is null, calls fail with
                /// NullReferenceException.
                /// </summary>
                private System.Security.Permissions.IsolatedStoragePermission _IsolatedStoragePermission;
                /// <summary>
                /// There is no state-based constructor because the framework class is abstract; an
                /// instance of a derived permission has to be passed in.
                /// </summary>
                public IsolatedStoragePermission(
                  System.Security.Permissions.IsolatedStoragePermission isolatedStoragePermission)
                {
                        // Holds the given permission by reference, so wrappers around the same
                        // instance share changes.
                        _IsolatedStoragePermission = isolatedStoragePermission;
                }
                /// <summary>
                /// The unwrapped object must derive from IsolatedStoragePermission for this
                /// constructor to succeed.
                /// </summary>
                public IsolatedStoragePermission(
                  CodeAccessPermission codeaccesspermission)
                  : this(
                    ClrUtils.UnWrap<System.Security.Permissions.IsolatedStoragePermission>(
                      codeaccesspermission))
                {
                }

                /// <summary>
                /// A null permission converts to a null wrapper, so null passes through
                /// conversions.
                /// </summary>
                public static implicit operator IsolatedStoragePermission(
                  System.Security.Permissions.IsolatedStoragePermission isolatedStoragePermission)
                {
                        if (isolatedStoragePermission != null)
                        {
                                return new IsolatedStoragePermission(isolatedStoragePermission);
                        }
                        else
                        {
                                return null;
                        }
                }

                /// <summary>
                /// Returns the held instance itself, so the caller and this wrapper share state.
                /// </summary>
                public static implicit operator System.Security.Permissions.IsolatedStoragePermission(
                  IsolatedStoragePermission isolatedStoragePermission)
                {
                        if (isolatedStoragePermission != null)
                        {
                                return isolatedStoragePermission._IsolatedStoragePermission;
                        }
                        else
                        {
                                return null;
                        }
                }

                /// <summary>
                /// Accepts any derived isolated storage permission, because the cast is to the base
                /// class.
                /// </summary>
                public static implicit operator IsolatedStoragePermission(
                  ClrObject rObject)
                {
                        // Written as !(rObject == null) so that any == operator ClrObject defines
                        // is used for the null test.
                        if (!(rObject == null))
                        {
                                return new IsolatedStoragePermission(
                                  (System.Security.Permissions.IsolatedStoragePermission)ClrUtils.UnwrapObject(
                                    rObject));
                        }
                        else
                        {
                                return null;
                        }
                }

                /// <summary>
                /// A null wrapper becomes a null ClrObject, so null passes through in both
                /// directions.
                /// </summary>
                public static implicit operator ClrObject(
                  IsolatedStoragePermission isolatedStoragePermission)
                {
                        if (isolatedStoragePermission != null)
                        {
                                return ClrUtils.AsClrObject(
                                  isolatedStoragePermission._IsolatedStoragePermission
                                );
                        }
                        else
                        {
                                return null;
                        }
                }


                /// <summary>
                /// <p>Gets or sets the user quota for the isolated storage.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(0)]
                public long UserQuota
                {
                        get { return _IsolatedStoragePermission.UserQuota; }
                        // The quota is written to the shared instance, so derived-type wrappers
                        // around the same object see the change.
                        set { _IsolatedStoragePermission.UserQuota = value; }
                }

                /// <summary>
                /// <p>Gets or sets the access to user isolated storage based on the current user credentials.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(1)]
                public System.Security.Permissions.IsolatedStorageContainment UsageAllowed
                {
                        get { return _IsolatedStoragePermission.UsageAllowed; }
                        set { _IsolatedStoragePermission.UsageAllowed = value; }
                }

                /// <summary>
                /// <p>Re-creates an isolated storage permission from a previously generated XML structure.</p>
                /// 
                /// </summary>
                /// <param name="esd">A <see cref="System.Security.SecurityElement"></see> containing the XML encoded permission.</param>
                [System.Runtime.InteropServices.DispId(2)]
                public void FromXml(SecurityElement esd)
                {
                        // Replaces the shared instance's state in place; the framework method
                        // checks the encoding.
                        _IsolatedStoragePermission.FromXml(esd);
                }

                /// <summary>
                /// <p>Determines whether the class instance is unrestricted.</p>
                /// true if the class instance is unrestricted; otherwise, false.
                ///  
                /// </summary>
                /// <returns>
                /// true if the class instance is unrestricted; otherwise, false.
                /// </returns>
                [System.Runtime.InteropServices.DispId(3)]
                public bool IsUnrestricted()
                {
                        return _IsolatedStoragePermission.IsUnrestricted();
                }

                /// <summary>
                /// <p>Creates a XML encoding of this permission.</p>
                /// 
                /// </summary>
                /// <returns>
                /// Containing the XML encoding.
                /// </returns>
                [System.Runtime.InteropServices.DispId(4)]
                public SecurityElement ToXml()
                {
                        return _IsolatedStoragePermission.ToXml();
                }

                /// <summary>
                /// <p>Ensures that callers higher in the call stack have been granted the permission defined by this instance.</p>
                ///  
                /// </summary>
                [System.Runtime.InteropServices.DispId(5)]
                public void Demand()
                {
                        // Throws SecurityException when a caller up the stack lacks the
                        // permission; the exception is not caught here.
                        _IsolatedStoragePermission.Demand();
                }

                /// <summary>
                /// <p>Specifies that calling code can access this object, even if callers higher up
                /// the stack have been denied permission to do so during a runtime check.</p>
                ///  
                /// </summary>
                [System.Runtime.InteropServices.DispId(6)]
                public void Assert()
                {
                        // The assertion is set on the frame that calls the framework method, which
                        // is inside this wrapper method.
                        _IsolatedStoragePermission.Assert();
                }

                /// <summary>
                /// <p>Declares that calling code can access resources using the intersection of this Permission and a grant of unrestricted access.</p>
                ///  
                /// </summary>
                [System.Runtime.InteropServices.DispId(7)]
                public void PermitOnly()
                {
                        // The stack modifier is set on the frame that calls the framework method,
                        // which is inside this wrapper method.
                        _IsolatedStoragePermission.PermitOnly();
                }

                /// <summary>
                /// <p>Computes the set union with another instance of the <see cref="System.Security.Permissions.IsolatedStoragePermission"></see> class.</p>
                /// 
                /// </summary>
                /// <param name="other">An <see cref="System.Security.Permissions.IsolatedStoragePermission"></see> instance.</param>
                [System.Runtime.InteropServices.DispId(8)]
                public IPermission Union(IPermission other)
                {
                        // The argument is unwrapped because the framework Union takes only
                        // framework permissions; the result is wrapped again.
                        return ClrUtils.Wrap<IPermission>(_IsolatedStoragePermission.Union(ClrUtils.UnWrap<System.Security.IPermission>(other)));
                }

                /// <summary>
                /// <p>Returns a string representation of the current <see cref="System.Security.Permissions.IsolatedStoragePermission"></see> instance.</p>
                /// A string representing the current instance.
                ///  
                /// </summary>
                /// <returns>
                /// A string representing the current instance.
                /// </returns>
                [System.Runtime.InteropServices.DispId(9)]
                public override string ToString()
                {
                        return _IsolatedStoragePermission.ToString();
                }

                /// <summary>
                /// <p>Creates a copy of the current permission.</p>
                /// 
                /// </summary>
                /// <returns>
                /// <p>A copy of the current instance.</p>
                /// 
                /// </returns>
                [System.Runtime.InteropServices.DispId(10)]
                public IPermission Copy()
                {
                        // Returns a new instance; changes to the copy do not reach the original.
                        return ClrUtils.Wrap<IPermission>(_IsolatedStoragePermission.Copy());
                }

                /// <summary>
                /// <p>Computes the set intersection with another instance of the <see cref="System.Security.Permissions.IsolatedStoragePermission"></see> class.</p>
                /// 
                /// A new instance of <see cref="System.Security.Permissions.IsolatedStoragePermission"></see> that represents the intersection of the
                /// current instance and <paramref name="target"></paramref>.
                /// <p>Returns null if the intersection is empty.</p>
                /// 
                /// </summary>
                /// <param name="target">The instance of the <see cref="System.Security.Permissions.IsolatedStoragePermission"></see> class
                /// to compute the intersection with.</param><returns>
                /// <p>The intersection of the current instance and <paramref name="target"></paramref>,
                /// or null if the intersection is empty.</p>
                /// 
                /// </returns>
                [System.Runtime.InteropServices.DispId(11)]
                public IPermission Intersect(IPermission target)
                {
                        // A null framework result goes through ClrUtils.Wrap, so what an empty
                        // intersection returns depends on how Wrap handles null.
                        return ClrUtils.Wrap<IPermission>(_IsolatedStoragePermission.Intersect(ClrUtils.UnWrap<System.Security.IPermission>(target)));
                }

                /// <summary>
                /// <p>Determines whether the current instance is a subset of a target <see cref="System.Security.Permissions.IsolatedStoragePermission"></see> class instance.</p>
                /// true if the current instance is a subset of the target; otherwise, false.
                /// 
                /// </summary>
                /// <param name="target">An open <see cref="System.Security.Permissions.IsolatedStoragePermission"></see> permission.</param><returns>
                /// true if the current instance is a subset of the target; otherwise, false.
                /// </returns>
                [System.Runtime.InteropServices.DispId(12)]
                public bool IsSubsetOf(IPermission target)
                {
                        // Unwraps the target before comparing so that wrappers can be passed in.
                        return _IsolatedStoragePermission.IsSubsetOf(ClrUtils.UnWrap<System.Security.IPermission>(target));
                }

                /// <summary>
                /// <p>Determines whether an instance of <see cref="System.Security.Permissions.IsolatedStoragePermission"></see>
                /// is equal to the current instance of <see cref="System.Security.Permissions.IsolatedStoragePermission"></see>.</p>
                /// 
                /// </summary>
                /// <param name="obj">The instance of <see cref="System.Security.Permissions.IsolatedStoragePermission"></see>
                /// to compare with the current instance of <see cref="System.Security.Permissions.IsolatedStoragePermission"></see>.</param><returns>
                /// <p><b>true</b> if the specified instance of <see cref="System.Security.Permissions.IsolatedStoragePermission"></see> is equal to the current instance of
                /// <see cref="System.Security.Permissions.IsolatedStoragePermission"></see>; otherwise, <b>false</b>.</p>
                /// 
                /// </returns>
                [System.Runtime.InteropServices.DispId(13)]
                public override bool Equals(object obj)
                {
                        // Unwraps the argument so a wrapper compares equal to the framework
                        // permission it holds.
                        return _IsolatedStoragePermission.Equals(ClrUtils.UnwrapObject(obj));
                }

                /// <summary>
                /// <p>Determines whether an instance of <see cref="System.Security.Permissions.IsolatedStoragePermission"></see>
                /// is equal to the current instance of <see cref="System.Security.Permissions.IsolatedStoragePermission"></see>.</p>
                /// 
                /// </summary>
                /// <param name="obj">The instance of <see cref="System.Security.Permissions.IsolatedStoragePermission"></see>
                /// to compare with the current instance of <see cref="System.Security.Permissions.IsolatedStoragePermission"></see>.</param><returns>
                /// <p><b>true</b> if the specified instance of <see cref="System.Security.Permissions.IsolatedStoragePermission"></see> is equal to the current instance of
                /// <see cref="System.Security.Permissions.IsolatedStoragePermission"></see>; otherwise, <b>false</b>.</p>
                /// 
                /// </returns>
                [System.Runtime.InteropServices.DispId(14)]
                public bool Equals(ClrObject obj)
                {
                        return _IsolatedStoragePermission.Equals(ClrUtils.UnwrapObject(obj));
                }

                /// <summary>
                /// <p>Returns the hash code for this instance.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(15)]
                public override int GetHashCode()
                {
                        // Follows the wrapped permission's hash code so it stays consistent with
                        // Equals.
                        return _IsolatedStoragePermission.GetHashCode();
                }

                /// <summary>
                /// <p>Getters the <see cref="System.Security.Permissions.IsolatedStoragePermission"></see> as a <see cref="System.Security.CodeAccessPermission"></see>.</p>
                /// 
                /// </summary>
                /// <returns>
                /// <p>The <see cref="System.Security.Permissions.IsolatedStoragePermission"></see> as a <see cref="System.Security.CodeAccessPermission"></see>.</p>
                /// 
                /// </returns>
                [System.Runtime.InteropServices.DispId(16)]
                public CodeAccessPermission AsCodeAccessPermission()
                {
                        // Returns a wrapper of another type around the same instance; no copy is
                        // made.
                        return ClrUtils.Wrap<CodeAccessPermission>(_IsolatedStoragePermission);
                }

                /// <summary>
                /// <p>Getters the <see cref="System.Security.Permissions.IsolatedStoragePermission"></see> as a <see cref="System.Security.IPermission"></see>.</p>
                /// 
                /// </summary>
                /// <returns>
                /// <p>The <see cref="System.Security.Permissions.IsolatedStoragePermission"></see> as a <see cref="System.Security.IPermission"></see>.</p>
                /// 
                /// </returns>
                [System.Runtime.InteropServices.DispId(17)]
                public IPermission AsIPermission()
                {
                        return ClrUtils.Wrap<IPermission>(_IsolatedStoragePermission);
                }

                /// <summary>
                /// <p>Getters the <see cref="System.Security.Permissions.IsolatedStoragePermission"></see> as a <see cref="System.Security.ISecurityEncodable"></see>.</p>
                /// 
                /// </summary>
                /// <returns>
                /// <p>The <see cref="System.Security.Permissions.IsolatedStoragePermission"></see> as a <see cref="System.Security.ISecurityEncodable"></see>.</p>
                /// 
                /// </returns>
                [System.Runtime.InteropServices.DispId(18)]
                public ISecurityEncodable AsISecurityEncodable()
                {
                        return ClrUtils.Wrap<ISecurityEncodable>(_IsolatedStoragePermission);
                }

                /// <summary>
                /// <p>Getters the <see cref="System.Security.Permissions.IsolatedStoragePermission"></see> as a <see cref="System.Security.IStackWalk"></see>.</p>
                /// 
                /// </summary>
                /// <returns>
                /// <p>The <see cref="System.Security.Permissions.IsolatedStoragePermission"></see> as a <see cref="System.Security.IStackWalk"></see>.</p>
                /// 
                /// </returns>
                [System.Runtime.InteropServices.DispId(19)]
                public IStackWalk AsIStackWalk()
                {
                        return ClrUtils.Wrap<IStackWalk>(_IsolatedStoragePermission);
                }

                /// <summary>
                /// <p>Getters the <see cref="System.Security.Permissions.IsolatedStoragePermission"></see> as a <see cref="System.Security.IUnrestrictedPermission"></see>.</p>
                /// 
                /// </summary>
                /// <returns>
                /// <p>The <see cref="System.Security.Permissions.IsolatedStoragePermission"></see> as a <see cref="System.Security.IUnrestrictedPermission"></see>.</p>
                /// 
                /// </returns>
                [System.Runtime.InteropServices.DispId(20)]
                public IUnrestrictedPermission AsIUnrestrictedPermission()
                {
                        return ClrUtils.Wrap<IUnrestrictedPermission>(_IsolatedStoragePermission);
                }

                /// <summary>
                /// <p>Gets the Type of the wrapped instance.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(21)]
                public Type GetType()
                {
                        // Hides object.GetType, so the result is the concrete derived framework
                        // type, not this wrapper's type.
                        return _IsolatedStoragePermission.GetType();
                }

                /// <summary>
                /// <p>Gets the Type of this wrapper.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(22)]
                public Type GetWrappedType()
                {
                        // base.GetType() gets around the hiding method above and returns the
                        // wrapper's own type.
                        return base.GetType();
                }

                /// <summary>
                /// <p>Unwrap the object the type of this wrapper.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(23)]
                public object Unwrap()
                {
                        // Returns the shared instance itself, without copying it.
                        return _IsolatedStoragePermission;
                }

                /// <summary>
                /// <p>Returns an unmanaged pointer to the underlying Net framework data.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(24)]
                public VallaRel.IntPtr AsPointer()
                {
                        return ClrUtils.AsPointer(_IsolatedStoragePermission);
                }

                /// <summary>
                /// <p>Returns a ClrObject of the underlying Net framework data.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(25)]
                public ClrObject AsClrObject()
                {
                        return ClrUtils.AsClrObject(_IsolatedStoragePermission);
                }
        }
}
