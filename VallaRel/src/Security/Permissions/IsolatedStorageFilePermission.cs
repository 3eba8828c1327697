namespace VallaRel.Security.Permissions {
        using VallaRel.Common;

        /// <summary>
        /// <p>The <see cref="System.Security.Permissions.IsolatedStorageFilePermission"></see> class allows the user to manage isolated storage maximum user quota and
        /// maximum usage scope for applications.  You cannot use this class to directly specify the isolated
        /// storage directory for an assembly.</p>
        /// 
        /// </summary>
        public class IsolatedStorageFilePermission : IClrObject {
                /// <summary>
                /// Every member forwards to this instance, so a wrapper built around null throws
                /// NullReferenceException on first use.
                /// </summary>
                private System.Security.Permissions.IsolatedStorageFilePermission _IsolatedStorageFilePermission;
                /// <summary>
                /// Holds the given permission by reference; setters through this wrapper change the
                /// instance other holders see.
                /// </summary>
                public IsolatedStorageFilePermission(
                  System.Security.Permissions.IsolatedStorageFilePermission isolatedStorageFilePermission)
                {
                        // No null check is made here; the conversion operators handle null before
                        // they call this constructor.
                        _IsolatedStorageFilePermission = isolatedStorageFilePermission;
                }
                /// <summary>
                /// PermissionState is passed through, so Unrestricted gives a permission for which
                /// IsUnrestricted returns true and None gives a restricted one.
                /// </summary>
                public IsolatedStorageFilePermission(
                  System.Security.Permissions.PermissionState state)
                {
                        _IsolatedStorageFilePermission = new System.Security.Permissions.IsolatedStorageFilePermission(state);
                }
                /// <summary>
                /// Shares the permission held by the given wrapper; it must be a framework
                /// IsolatedStorageFilePermission for the unwrap to succeed.
                /// </summary>
                public IsolatedStorageFilePermission(
                  IsolatedStoragePermission solatedstoragepermission)
                  : this(
                    ClrUtils.UnWrap<System.Security.Permissions.IsolatedStorageFilePermission>(
                      solatedstoragepermission))
                {
                }

                /// <summary>
                /// A null permission converts to a null wrapper, so null passes through instead of
                /// producing a wrapper that fails later.
                /// </summary>
                public static implicit operator IsolatedStorageFilePermission(
                  System.Security.Permissions.IsolatedStorageFilePermission isolatedStorageFilePermission)
                {
                        if (isolatedStorageFilePermission != null)
                        {
                                return new IsolatedStorageFilePermission(isolatedStorageFilePermission);
                        }
                        else
                        {
                                return null;
                        }
                }

                /// <summary>
                /// Returns the held instance itself, not a copy, so the caller and this wrapper
                /// share state.
                /// </summary>
                public static implicit operator System.Security.Permissions.IsolatedStorageFilePermission(
                  IsolatedStorageFilePermission isolatedStorageFilePermission)
                {
                        if (isolatedStorageFilePermission != null)
                        {
                                return isolatedStorageFilePermission._IsolatedStorageFilePermission;
                        }
                        else
                        {
                                return null;
                        }
                }

                /// <summary>
                /// Casts the unwrapped object; an object of another permission type makes the cast
                /// throw InvalidCastException.
                /// </summary>
                public static implicit operator IsolatedStorageFilePermission(
                  ClrObject rObject)
                {
                        // Written as !(rObject == null) so that any == operator ClrObject defines
                        // is used for the null test.
                        if (!(rObject == null))
                        {
                                return new IsolatedStorageFilePermission(
                                  (System.Security.Permissions.IsolatedStorageFilePermission)ClrUtils.UnwrapObject(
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
                  IsolatedStorageFilePermission isolatedStorageFilePermission)
                {
                        if (isolatedStorageFilePermission != null)
                        {
                                return ClrUtils.AsClrObject(
                                  isolatedStorageFilePermission._IsolatedStorageFilePermission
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
                        get { return _IsolatedStorageFilePermission.UserQuota; }
                        // The quota is stored on the shared permission, so every wrapper around
                        // the same instance sees the new value.
                        set { _IsolatedStorageFilePermission.UserQuota = value; }
                }

                /// <summary>
                /// <p>Gets or sets the access to user isolated storage based on the current user credentials.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(1)]
                public System.Security.Permissions.IsolatedStorageContainment UsageAllowed
                {
                        get { return _IsolatedStorageFilePermission.UsageAllowed; }
                        // UsageAllowed and UserQuota together set the scope and quota that Union,
                        // Intersect and IsSubsetOf compare.
                        set { _IsolatedStorageFilePermission.UsageAllowed = value; }
                }

                /// <summary>
                /// <p>Creates an XML encoding of the isolated storage file permission and its current state.</p>
                /// Returns an XML encoding of the current instance and its state.
                /// 
                /// </summary>
                /// <returns>
                /// Returns an XML encoding of the current instance and its state.
                /// </returns>
                [System.Runtime.InteropServices.DispId(2)]
                public SecurityElement ToXml()
                {
                        // Pairs with FromXml; this encoding can be loaded back into a permission
                        // by FromXml.
                        return _IsolatedStorageFilePermission.ToXml();
                }

                /// <summary>
                /// <p>Computes the set union with another instance of the <see cref="System.Security.Permissions.IsolatedStorageFilePermission"></see> class.</p>
                /// The set union with <em>target</em>.
                /// 
                /// </summary>
                /// <param name="target">An <see cref="System.Security.Permissions.IsolatedStorageFilePermission"></see> instance.</param><returns>
                /// The set union with <em>target</em>.
                /// </returns>
                [System.Runtime.InteropServices.DispId(3)]
                public IPermission Union(IPermission target)
                {
                        // The argument is unwrapped first because the framework Union takes only
                        // framework permissions; the result is wrapped again for the caller.
                        return ClrUtils.Wrap<IPermission>(_IsolatedStorageFilePermission.Union(ClrUtils.UnWrap<System.Security.IPermission>(target)));
                }

                /// <summary>
                /// <p>Determines whether the current <see cref="System.Security.Permissions.IsolatedStorageFilePermission"></see> class is a subset of a specified <see cref="System.Security.Permissions.IsolatedStorageFilePermission"></see> class.</p>
                /// true if the current class is a subset of target; otherwise, false.
                /// 
                /// </summary>
                /// <param name="target">An <see cref="System.Security.Permissions.IsolatedStorageFilePermission"></see> object.</param><returns>
                /// true if the current class is a subset of target; otherwise, false.
                /// </returns>
                [System.Runtime.InteropServices.DispId(4)]
                public bool IsSubsetOf(IPermission target)
                {
                        // Unwraps the target so that a wrapper can be compared against this
                        // permission; the framework method decides how a null target is treated.
                        return _IsolatedStorageFilePermission.IsSubsetOf(ClrUtils.UnWrap<System.Security.IPermission>(target));
                }

                /// <summary>
                /// <p>Computes the set intersection with another instance of the <see cref="System.Security.Permissions.IsolatedStorageFilePermission"></see> class.</p>
                /// 
                /// A new instance of <see cref="System.Security.Permissions.IsolatedStorageFilePermission"></see> that represents the intersection of the
                /// current instance and <paramref name="target"></paramref>.
                /// <p>Returns null if the intersection is empty.</p>
                /// 
                /// </summary>
                /// <param name="target">The instance of the <see cref="System.Security.Permissions.IsolatedStorageFilePermission"></see> class
                /// to compute the intersection with.</param><returns>
                /// <p>The intersection of the current instance and <paramref name="target"></paramref>,
                /// or null if the intersection is empty.</p>
                /// 
                /// </returns>
                [System.Runtime.InteropServices.DispId(5)]
                public IPermission Intersect(IPermission target)
                {
                        // A null framework result goes through ClrUtils.Wrap, so what callers get
                        // for an empty intersection depends on how Wrap handles null.
                        return ClrUtils.Wrap<IPermission>(_IsolatedStorageFilePermission.Intersect(ClrUtils.UnWrap<System.Security.IPermission>(target)));
                }

                /// <summary>
                /// <p>Creates a copy of the current permission.</p>
                /// 
                /// </summary>
                /// <returns>
                /// <p>A copy of the current instance.</p>
                /// 
                /// </returns>
                [System.Runtime.InteropServices.DispId(6)]
                public IPermission Copy()
                {
                        // Unlike Unwrap, this returns a new instance, so changes to the copy do
                        // not reach the original.
                        return ClrUtils.Wrap<IPermission>(_IsolatedStorageFilePermission.Copy());
                }

                /// <summary>
                /// <p>Creates an isolated storage file permission class and its state from an XML encoding.</p>
                /// 
                /// </summary>
                /// <param name="esd">An XML encoding of the isolated storage file permission.</param>
                [System.Runtime.InteropServices.DispId(7)]
                public void FromXml(SecurityElement esd)
                {
                        // Replaces the state of the shared instance in place, so every wrapper
                        // around it sees the loaded values.
                        _IsolatedStorageFilePermission.FromXml(esd);
                }

                /// <summary>
                /// <p>Determines whether the permission is the unrestricted type.</p>
                /// true if the current instance is the unrestricted type; otherwise, false.
                ///  
                /// </summary>
                /// <returns>
                /// true if the current instance is the unrestricted type; otherwise, false.
                /// </returns>
                [System.Runtime.InteropServices.DispId(8)]
                public bool IsUnrestricted()
                {
                        return _IsolatedStorageFilePermission.IsUnrestricted();
                }

                /// <summary>
                /// <p>Ensures that all callers in the call stack are granted the permission defined by this instance.</p>
                ///  
                /// </summary>
                [System.Runtime.InteropServices.DispId(9)]
                public void Demand()
                {
                        // Throws SecurityException when a caller up the stack lacks the
                        // permission; the exception goes to the caller without being caught here.
                        _IsolatedStorageFilePermission.Demand();
                }

                /// <summary>
                /// <p>Declares that the calling code can access the resource protected by this permission,
                /// even if callers higher in the stack have not been granted it.</p>
                ///  
                /// </summary>
                [System.Runtime.InteropServices.DispId(10)]
                public void Assert()
                {
                        // The assertion belongs to the stack frame that calls the framework
                        // method, which is inside this wrapper method, not in the caller's frame.
                        _IsolatedStorageFilePermission.Assert();
                }

                /// <summary>
                /// <p>Prevents callers higher in the call stack from accessing any resource not covered by this permission.</p>
                ///  
                /// </summary>
                [System.Runtime.InteropServices.DispId(11)]
                public void PermitOnly()
                {
                        // As with Assert, the stack modifier is set on the frame that calls the
                        // framework method, which is inside this wrapper method.
                        _IsolatedStorageFilePermission.PermitOnly();
                }

                /// <summary>
                /// <p>Returns a string representation of the current isolated storage file permission class.</p>
                /// A string representing the current instance.
                ///  
                /// </summary>
                /// <returns>
                /// A string representing the current instance.
                /// </returns>
                [System.Runtime.InteropServices.DispId(12)]
                public override string ToString()
                {
                        return _IsolatedStorageFilePermission.ToString();
                }

                /// <summary>
                /// <p>Determines whether an instance of <see cref="System.Security.Permissions.IsolatedStorageFilePermission"></see>
                /// is equal to the current instance of <see cref="System.Security.Permissions.IsolatedStorageFilePermission"></see>.</p>
                /// 
                /// </summary>
                /// <param name="obj">The instance of <see cref="System.Security.Permissions.IsolatedStorageFilePermission"></see>
                /// to compare with the current instance of <see cref="System.Security.Permissions.IsolatedStorageFilePermission"></see>.</param><returns>
                /// <p><b>true</b> if the specified instance of <see cref="System.Security.Permissions.IsolatedStorageFilePermission"></see> is equal to the current instance of
                /// <see cref="System.Security.Permissions.IsolatedStorageFilePermission"></see>; otherwise, <b>false</b>.</p>
                /// 
                /// </returns>
                [System.Runtime.InteropServices.DispId(13)]
                public override bool Equals(object obj)
                {
                        // Unwraps the argument so a wrapper compares equal to the framework
                        // permission it holds.
                        return _IsolatedStorageFilePermission.Equals(ClrUtils.UnwrapObject(obj));
                }

                /// <summary>
                /// <p>Determines whether an instance of <see cref="System.Security.Permissions.IsolatedStorageFilePermission"></see>
                /// is equal to the current instance of <see cref="System.Security.Permissions.IsolatedStorageFilePermission"></see>.</p>
                /// 
                /// </summary>
                /// <param name="obj">The instance of <see cref="System.Security.Permissions.IsolatedStorageFilePermission"></see>
                /// to compare with the current instance of <see cref="System.Security.Permissions.IsolatedStorageFilePermission"></see>.</param><returns>
                /// <p><b>true</b> if the specified instance of <see cref="System.Security.Permissions.IsolatedStorageFilePermission"></see> is equal to the current instance of
                /// <see cref="System.Security.Permissions.IsolatedStorageFilePermission"></see>; otherwise, <b>false</b>.</p>
                /// 
                /// </returns>
                [System.Runtime.InteropServices.DispId(14)]
                public bool Equals(ClrObject obj)
                {
                        // Same comparison as the object overload, with its own DispId for COM
                        // callers that pass a ClrObject.
                        return _IsolatedStorageFilePermission.Equals(ClrUtils.UnwrapObject(obj));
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
                        return _IsolatedStorageFilePermission.GetHashCode();
                }

                /// <summary>
                /// <p>Gets the wrapped permission as an IsolatedStoragePermission.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(16)]
                public IsolatedStoragePermission AsIsolatedStoragePermission()
                {
                        // Returns a base-class wrapper around the same instance; changes made
                        // through either wrapper show in both.
                        return ClrUtils.Wrap<IsolatedStoragePermission>(_IsolatedStorageFilePermission);
                }

                /// <summary>
                /// <p>Gets the wrapped permission as an IPermission.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(17)]
                public IPermission AsIPermission()
                {
                        // The returned wrapper shares this instance, so changes made through the
                        // result show here too.
                        return ClrUtils.Wrap<IPermission>(_IsolatedStorageFilePermission);
                }

                /// <summary>
                /// <p>Gets the wrapped permission as an ISecurityEncodable.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(18)]
                public ISecurityEncodable AsISecurityEncodable()
                {
                        return ClrUtils.Wrap<ISecurityEncodable>(_IsolatedStorageFilePermission);
                }

                /// <summary>
                /// <p>Gets the wrapped permission as an IStackWalk.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(19)]
                public IStackWalk AsIStackWalk()
                {
                        return ClrUtils.Wrap<IStackWalk>(_IsolatedStorageFilePermission);
                }

                /// <summary>
                /// <p>Gets the wrapped permission as an IUnrestrictedPermission.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(20)]
                public IUnrestrictedPermission AsIUnrestrictedPermission()
                {
                        return ClrUtils.Wrap<IUnrestrictedPermission>(_IsolatedStorageFilePermission);
                }

                /// <summary>
                /// <p>Gets the Type of the wrapped instance.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(21)]
                public Type GetType()
                {
                        // Hides object.GetType and returns the wrapped framework type instead of
                        // this wrapper's type.
                        return _IsolatedStorageFilePermission.GetType();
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
                        // Returns the shared instance itself; changes made to the result show
                        // through this wrapper.
                        return _IsolatedStorageFilePermission;
                }

                /// <summary>
                /// <p>Returns an unmanaged pointer to the underlying Net framework data.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(24)]
                public VallaRel.IntPtr AsPointer()
                {
                        return ClrUtils.AsPointer(_IsolatedStorageFilePermission);
                }

                /// <summary>
                /// <p>Returns a ClrObject of the underlying Net framework data.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(25)]
                public ClrObject AsClrObject()
                {
                        return ClrUtils.AsClrObject(_IsolatedStorageFilePermission);
                }
        }
}
