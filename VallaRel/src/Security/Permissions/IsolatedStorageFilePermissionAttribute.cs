namespace VallaRel.Security.Permissions {
        using VallaRel.Common;

        /// <summary>
        /// <p>The <see cref="System.Security.Permissions.IsolatedStorageFilePermissionAttribute"></see> attribute allows security actions for
        /// <see cref="System.Security.Permissions.IsolatedStorageFilePermission"></see> to be applied to code using declarative security.</p>
        /// 
        /// </summary>
        public class IsolatedStorageFilePermissionAttribute : IClrObject {
                /// <summary>
                /// Every member forwards to this instance; if it is null, calls fail with
                /// NullReferenceException.
                /// </summary>
                private System.Security.Permissions.IsolatedStorageFilePermissionAttribute _IsolatedStorageFilePermissionAttribute;
                /// <summary>
                /// Holds the given attribute by reference, so its settings are shared with other
                /// holders.
                /// </summary>
                public IsolatedStorageFilePermissionAttribute(
                  System.Security.Permissions.IsolatedStorageFilePermissionAttribute isolatedStorageFilePermissionAttribute)
                {
                        _IsolatedStorageFilePermissionAttribute = isolatedStorageFilePermissionAttribute;
                }
                /// <summary>
                /// The framework constructor checks the action value; an action it does not accept
                /// is rejected there.
                /// </summary>
                public IsolatedStorageFilePermissionAttribute(
                  System.Security.Permissions.SecurityAction action)
                {
                        _IsolatedStorageFilePermissionAttribute = new System.Security.Permissions.IsolatedStorageFilePermissionAttribute(action);
                }
                /// <summary>
                /// Shares the attribute held by the given wrapper; it must be the file-based
                /// attribute type for the unwrap to succeed.
                /// </summary>
                public IsolatedStorageFilePermissionAttribute(
                  IsolatedStoragePermissionAttribute solatedstoragepermissionattribute)
                  : this(
                    ClrUtils.UnWrap<System.Security.Permissions.IsolatedStorageFilePermissionAttribute>(
                      solatedstoragepermissionattribute))
                {
                }

                /// <summary>
                /// A null attribute converts to a null wrapper, so null passes through conversions.
                /// </summary>
                public static implicit operator IsolatedStorageFilePermissionAttribute(
                  System.Security.Permissions.IsolatedStorageFilePermissionAttribute isolatedStorageFilePermissionAttribute)
                {
                        if (isolatedStorageFilePermissionAttribute != null)
                        {
                                return new IsolatedStorageFilePermissionAttribute(isolatedStorageFilePermissionAttribute);
                        }
                        else
                        {
                                return null;
                        }
                }

                /// <summary>
                /// Returns the held instance itself, so the caller and this wrapper share its
                /// settings.
                /// </summary>
                public static implicit operator System.Security.Permissions.IsolatedStorageFilePermissionAttribute(
                  IsolatedStorageFilePermissionAttribute isolatedStorageFilePermissionAttribute)
                {
                        if (isolatedStorageFilePermissionAttribute != null)
                        {
                                return isolatedStorageFilePermissionAttribute._IsolatedStorageFilePermissionAttribute;
                        }
                        else
                        {
                                return null;
                        }
                }

                /// <summary>
                /// Casts the unwrapped object; an object of another type makes the cast throw
                /// InvalidCastException.
                /// </summary>
                public static implicit operator IsolatedStorageFilePermissionAttribute(
                  ClrObject rObject)
                {
                        // Written as !(rObject == null) so that any == operator ClrObject defines
                        // is used for the null test.
                        if (!(rObject == null))
                        {
                                return new IsolatedStorageFilePermissionAttribute(
                                  (System.Security.Permissions.IsolatedStorageFilePermissionAttribute)ClrUtils.UnwrapObject(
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
                  IsolatedStorageFilePermissionAttribute isolatedStorageFilePermissionAttribute)
                {
                        if (isolatedStorageFilePermissionAttribute != null)
                        {
                                return ClrUtils.AsClrObject(
                                  isolatedStorageFilePermissionAttribute._IsolatedStorageFilePermissionAttribute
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
                        get { return _IsolatedStorageFilePermissionAttribute.UserQuota; }
                        // Quota and UsageAllowed are read when CreatePermission builds the
                        // permission, so they must be set before it is called.
                        set { _IsolatedStorageFilePermissionAttribute.UserQuota = value; }
                }

                /// <summary>
                /// <p>Gets or sets the access to user isolated storage based on the current user credentials.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(1)]
                public System.Security.Permissions.IsolatedStorageContainment UsageAllowed
                {
                        get { return _IsolatedStorageFilePermissionAttribute.UsageAllowed; }
                        set { _IsolatedStorageFilePermissionAttribute.UsageAllowed = value; }
                }

                /// <summary>
                /// <p>Gets or sets the security action to take.</p>
                /// 
                /// </summary>
                /// <value>
                /// One of the security action values.
                /// </value>
                /// <exception cref="System.ArgumentException">The <see cref="System.Security.Permissions.SecurityAction"></see>
                /// specified is not valid. These actions are described in
                /// the <see cref="System.Security.Permissions.SecurityAction"></see> enumeration.</exception>
                [System.Runtime.InteropServices.DispId(2)]
                public System.Security.Permissions.SecurityAction Action
                {
                        get { return _IsolatedStorageFilePermissionAttribute.Action; }
                        // The framework setter checks the value and throws ArgumentException for
                        // an action it does not accept.
                        set { _IsolatedStorageFilePermissionAttribute.Action = value; }
                }

                /// <summary>
                /// <p>Gets or sets a value indicating whether full (unrestricted) permission to the
                /// resource protected by the attribute is declared.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(3)]
                public bool Unrestricted
                {
                        get { return _IsolatedStorageFilePermissionAttribute.Unrestricted; }
                        // The framework's CreatePermission builds an unrestricted permission when
                        // this is set.
                        set { _IsolatedStorageFilePermissionAttribute.Unrestricted = value; }
                }

                /// <summary>
                /// <p>Gets a unique identifier for this attribute.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(4)]
                public object TypeId
                {
                        get { return _IsolatedStorageFilePermissionAttribute.TypeId; }
                }

                /// <summary>
                /// <p>Gets a unique identifier for this attribute.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(5)]
                public ClrObject TypeId_
                {
                        // Same value as TypeId, passed through ClrUtils.AsClrObject for COM
                        // callers.
                        get { return ClrUtils.AsClrObject(_IsolatedStorageFilePermissionAttribute.TypeId); }
                }

                /// <summary>
                /// <p>Creates and returns a new isolated storage file permission based on this attribute.</p>
                /// 
                /// </summary>
                /// <returns>
                /// <p>A permission corresponding to the values of this attribute.</p>
                /// 
                /// </returns>
                [System.Runtime.InteropServices.DispId(6)]
                public IPermission CreatePermission()
                {
                        // The permission is built from the attribute's current settings; later
                        // changes to the attribute do not alter it.
                        return ClrUtils.Wrap<IPermission>(_IsolatedStorageFilePermissionAttribute.CreatePermission());
                }

                /// <summary>
                /// <p>Returns a value that indicates whether this instance is equal to a specified object.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(7)]
                public override bool Equals(object obj)
                {
                        // Unwraps the argument so wrappers are compared by the attributes they
                        // hold.
                        return _IsolatedStorageFilePermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
                }

                /// <summary>
                /// <p>Returns a value that indicates whether this instance is equal to a specified object.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(8)]
                public bool Equals(ClrObject obj)
                {
                        return _IsolatedStorageFilePermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
                }

                /// <summary>
                /// <p>Returns the hash code for this instance.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(9)]
                public override int GetHashCode()
                {
                        return _IsolatedStorageFilePermissionAttribute.GetHashCode();
                }

                /// <summary>
                /// <p>Returns a value that indicates whether this instance equals a specified object.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(10)]
                public bool Match(object obj)
                {
                        // Unwraps the argument so a wrapper can be matched against the framework
                        // attribute.
                        return _IsolatedStorageFilePermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
                }

                /// <summary>
                /// <p>Returns a value that indicates whether this instance equals a specified object.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(11)]
                public bool Match(ClrObject obj)
                {
                        return _IsolatedStorageFilePermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
                }

                /// <summary>
                /// <p>Indicates whether the value of this instance is the default value.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(12)]
                public bool IsDefaultAttribute()
                {
                        return _IsolatedStorageFilePermissionAttribute.IsDefaultAttribute();
                }

                /// <summary>
                /// <p>Returns a string that represents the current instance.</p>
                ///  
                /// </summary>
                [System.Runtime.InteropServices.DispId(13)]
                public override string ToString()
                {
                        return _IsolatedStorageFilePermissionAttribute.ToString();
                }

                /// <summary>
                /// <p>Gets the wrapped attribute as an IsolatedStoragePermissionAttribute.</p>
                ///  
                /// </summary>
                [System.Runtime.InteropServices.DispId(14)]
                public IsolatedStoragePermissionAttribute AsIsolatedStoragePermissionAttribute()
                {
                        // Returns a base-class wrapper around the same instance; no copy is made.
                        return ClrUtils.Wrap<IsolatedStoragePermissionAttribute>(_IsolatedStorageFilePermissionAttribute);
                }

                /// <summary>
                /// <p>Gets the wrapped attribute as an _Attribute.</p>
                ///  
                /// </summary>
                [System.Runtime.InteropServices.DispId(15)]
                public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
                {
                        return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_IsolatedStorageFilePermissionAttribute);
                }

                /// <summary>
                /// <p>Gets the Type of the wrapped instance.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(16)]
                public Type GetType()
                {
                        // Hides object.GetType and returns the wrapped framework type.
                        return _IsolatedStorageFilePermissionAttribute.GetType();
                }

                /// <summary>
                /// <p>Gets the Type of this wrapper.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(17)]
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
                [System.Runtime.InteropServices.DispId(18)]
                public object Unwrap()
                {
                        // Returns the shared instance itself, without copying it.
                        return _IsolatedStorageFilePermissionAttribute;
                }

                /// <summary>
                /// <p>Returns an unmanaged pointer to the underlying Net framework data.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(19)]
                public VallaRel.IntPtr AsPointer()
                {
                        return ClrUtils.AsPointer(_IsolatedStorageFilePermissionAttribute);
                }

                /// <summary>
                /// <p>Returns a ClrObject of the underlying Net framework data.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(20)]
                public ClrObject AsClrObject()
                {
                        return ClrUtils.AsClrObject(_IsolatedStorageFilePermissionAttribute);
                }
        }
}
