namespace VallaRel.Security.Permissions {
        using VallaRel.Common;
        /// <summary>
        /// <p>The common language runtime host can call the <see cref="System.Security.Permissions.HostProtectionAttribute.CreatePermission"></see> method to create
        /// the actual HostProtectionPermission that represents the specified <see cref="System.Security.Permissions.HostProtectionAttribute"></see> data.</p>
        /// 
        /// </summary>
        public class HostProtectionAttribute : IClrObject {
                /// <summary>
                /// Every member forwards to this instance, so a wrapper built around null throws
                /// NullReferenceException on first use rather than at construction.
                /// </summary>
                private System.Security.Permissions.HostProtectionAttribute _HostProtectionAttribute;
                /// <summary>
                /// The instance is held by reference, not copied, so setters called through this
                /// wrapper change the same attribute that other holders of it see.
                /// </summary>
                public HostProtectionAttribute(
                  System.Security.Permissions.HostProtectionAttribute hostProtectionAttribute)
                {
                        // No null check is made here; the conversion operators guard against null
                        // before calling this constructor.
                        _HostProtectionAttribute = hostProtectionAttribute;
                }
                /// <summary>
                /// Builds an attribute with the parameterless framework constructor, so its action
                /// and resource flags start at the framework defaults.
                /// </summary>
                public HostProtectionAttribute()
                {
                        _HostProtectionAttribute = new System.Security.Permissions.HostProtectionAttribute();
                }
                /// <summary>
                /// Passes the action straight to the framework constructor, which decides whether
                /// the value is accepted.
                /// </summary>
                public HostProtectionAttribute(
                  System.Security.Permissions.SecurityAction action)
                {
                        _HostProtectionAttribute = new System.Security.Permissions.HostProtectionAttribute(action);
                }
                /// <summary>
                /// Shares the attribute held by the given wrapper rather than making a new one, so
                /// both wrappers see the same state.
                /// </summary>
                public HostProtectionAttribute(
                  CodeAccessSecurityAttribute codeaccesssecurityattribute)
                  : this(
                    ClrUtils.UnWrap<System.Security.Permissions.HostProtectionAttribute>(
                      codeaccesssecurityattribute))
                {
                }

                /// <summary>
                /// A null attribute converts to a null wrapper, so null passes through conversions
                /// instead of producing a wrapper that fails later.
                /// </summary>
                public static implicit operator HostProtectionAttribute(
                  System.Security.Permissions.HostProtectionAttribute hostProtectionAttribute)
                {
                        if (hostProtectionAttribute != null)
                        {
                                return new HostProtectionAttribute(hostProtectionAttribute);
                        }
                        else
                        {
                                return null;
                        }
                }

                /// <summary>
                /// Returns the held instance itself, so the caller and this wrapper share one
                /// attribute and changes through either show in both.
                /// </summary>
                public static implicit operator System.Security.Permissions.HostProtectionAttribute(
                  HostProtectionAttribute hostProtectionAttribute)
                {
                        if (hostProtectionAttribute != null)
                        {
                                return hostProtectionAttribute._HostProtectionAttribute;
                        }
                        else
                        {
                                return null;
                        }
                }

                /// <summary>
                /// Unwraps the generic object and casts it; an object of another type makes the
                /// cast throw InvalidCastException.
                /// </summary>
                public static implicit operator HostProtectionAttribute(
                  ClrObject rObject)
                {
                        // Written as !(rObject == null) so that any == operator ClrObject defines
                        // is used for the null test.
                        if (!(rObject == null))
                        {
                                return new HostProtectionAttribute(
                                  (System.Security.Permissions.HostProtectionAttribute)ClrUtils.UnwrapObject(
                                    rObject));
                        }
                        else
                        {
                                return null;
                        }
                }

                /// <summary>
                /// A null wrapper becomes a null ClrObject, so null passes through conversions in
                /// both directions.
                /// </summary>
                public static implicit operator ClrObject(
                  HostProtectionAttribute hostProtectionAttribute)
                {
                        if (hostProtectionAttribute != null)
                        {
                                return ClrUtils.AsClrObject(
                                  hostProtectionAttribute._HostProtectionAttribute
                                );
                        }
                        else
                        {
                                return null;
                        }
                }


                /// <summary>
                /// <p>Returns the operations that are protected by this attribute.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(0)]
                public System.Security.Permissions.HostProtectionResource Resources
                {
                        // Resources and the boolean flags below are read and written on the same
                        // wrapped attribute, so a change to one can show in the other when read
                        // back.
                        get { return _HostProtectionAttribute.Resources; }
                        set { _HostProtectionAttribute.Resources = value; }
                }

                /// <summary>
                /// <p>Gets or sets a Boolean value indicating whether the
                /// code needs synchronized access, such as thread
                /// synchronization primitives.</p>
                /// 
                /// </summary>
                /// <value>
                /// <p><b>true</b> to indicate that the code needs synchronized
                /// access; otherwise, <b>false</b>.</p>
                /// 
                /// </value>
                [System.Runtime.InteropServices.DispId(1)]
                public bool Synchronization
                {
                        get { return _HostProtectionAttribute.Synchronization; }
                        set { _HostProtectionAttribute.Synchronization = value; }
                }

                /// <summary>
                /// <p>Gets or sets a Boolean value indicating whether the code
                /// exposes protected shared state.</p>
                /// 
                /// </summary>
                /// <value>
                /// <p><b>true</b> to indicate that the code has shared
                /// state; otherwise, <b>false</b>.</p>
                /// 
                /// </value>
                [System.Runtime.InteropServices.DispId(2)]
                public bool SharedState
                {
                        get { return _HostProtectionAttribute.SharedState; }
                        set { _HostProtectionAttribute.SharedState = value; }
                }

                /// <summary>
                /// <p>Gets or sets a Boolean value indicating whether
                /// external process management is exposed.</p>
                /// 
                /// </summary>
                /// <value>
                /// <p><b>true</b> to indicate that external process
                /// management is allowed; otherwise, <b>false</b>.</p>
                /// 
                /// </value>
                [System.Runtime.InteropServices.DispId(3)]
                public bool ExternalProcessMgmt
                {
                        get { return _HostProtectionAttribute.ExternalProcessMgmt; }
                        set { _HostProtectionAttribute.ExternalProcessMgmt = value; }
                }

                /// <summary>
                /// <p>Gets or sets a Boolean value indicating whether the code
                /// can alter the state of the current process.</p>
                /// 
                /// </summary>
                /// <value>
                /// <p><b>true</b> to indicate that self-affecting
                /// process management is allowed; otherwise, <b>false</b>.</p>
                /// 
                /// </value>
                [System.Runtime.InteropServices.DispId(4)]
                public bool SelfAffectingProcessMgmt
                {
                        get { return _HostProtectionAttribute.SelfAffectingProcessMgmt; }
                        set { _HostProtectionAttribute.SelfAffectingProcessMgmt = value; }
                }

                /// <summary>
                /// <p>Gets or sets a Boolean value indicating whether the code
                /// manages or synchronizes threads.</p>
                /// 
                /// </summary>
                /// <value>
                /// <p><b>true</b> to indicate that external threads
                /// are allowed; otherwise, <b>false</b>.</p>
                /// 
                /// </value>
                [System.Runtime.InteropServices.DispId(5)]
                public bool ExternalThreading
                {
                        get { return _HostProtectionAttribute.ExternalThreading; }
                        set { _HostProtectionAttribute.ExternalThreading = value; }
                }

                /// <summary>
                /// <p>Gets or sets a Boolean value indicating whether
                /// self-affecting threading is exposed.</p>
                /// 
                /// </summary>
                /// <value>
                /// <p><b>true</b> to indicate that self-affecting threading
                /// is allowed; otherwise, <b>false</b>.</p>
                /// 
                /// </value>
                [System.Runtime.InteropServices.DispId(6)]
                public bool SelfAffectingThreading
                {
                        get { return _HostProtectionAttribute.SelfAffectingThreading; }
                        set { _HostProtectionAttribute.SelfAffectingThreading = value; }
                }

                /// <summary>
                /// <p>Gets or sets a Boolean indicating whether the code represents
                /// security infrastructure.</p>
                /// 
                /// </summary>
                /// <value>
                /// <p><b>true</b> to indicate that security infrastructure is
                /// exercised; otherwise, <b>false</b>.</p>
                /// 
                /// </value>
                [System.Runtime.InteropServices.DispId(7)]
                public bool SecurityInfrastructure
                {
                        get { return _HostProtectionAttribute.SecurityInfrastructure; }
                        set { _HostProtectionAttribute.SecurityInfrastructure = value; }
                }

                /// <summary>
                /// <p>Gets or sets a Boolean value indicating whether the
                /// code uses any user interface elements, such as message
                /// boxes, dialog boxes, or forms.</p>
                /// 
                /// </summary>
                /// <value>
                /// <p><b>true</b> to indicate that user interface elements are reachable;
                /// otherwise, <b>false</b>.</p>
                /// 
                /// </value>
                [System.Runtime.InteropServices.DispId(8)]
                public bool UI
                {
                        get { return _HostProtectionAttribute.UI; }
                        set { _HostProtectionAttribute.UI = value; }
                }

                /// <summary>
                /// <p>Gets or sets a Boolean value indicating whether the
                ///  protected resource may leak when a thread is aborted.</p>
                ///   
                /// </summary>
                /// <value>
                /// <p><b>true</b> to indicate the protected resource may leak when a thread is
                /// aborted; otherwise, <b>false</b>.</p>
                /// 
                /// </value>
                [System.Runtime.InteropServices.DispId(9)]
                public bool MayLeakOnAbort
                {
                        get { return _HostProtectionAttribute.MayLeakOnAbort; }
                        set { _HostProtectionAttribute.MayLeakOnAbort = value; }
                }

                /// <summary>
                /// <p>Gets or sets the security action to be performed when
                /// the attribute is applied to a code element.</p>
                /// 
                /// </summary>
                /// <value>
                /// <p>One of the <see cref="System.Security.Permissions.SecurityAction"></see> values.</p>
                /// 
                /// </value>
                /// <exception cref="System.ArgumentException">The <see cref="System.Security.Permissions.SecurityAction"></see> specified is not valid.
                /// These actions are described in the <see cref="System.Security.Permissions.SecurityAction"></see> enumeration.</exception>
                [System.Runtime.InteropServices.DispId(10)]
                public System.Security.Permissions.SecurityAction Action
                {
                        get { return _HostProtectionAttribute.Action; }
                        // The framework setter checks the value, so an action outside the
                        // SecurityAction enumeration makes it throw ArgumentException.
                        set { _HostProtectionAttribute.Action = value; }
                }

                /// <summary>
                /// <p>Gets or sets a Boolean value indicating whether the permission
                /// can be unrestricted.</p>
                /// 
                /// </summary>
                /// <value>
                /// <p><b>true</b> if full permission to the protected resource is declared;
                /// otherwise, <b>false</b>.</p>
                /// 
                /// </value>
                [System.Runtime.InteropServices.DispId(11)]
                public bool Unrestricted
                {
                        get { return _HostProtectionAttribute.Unrestricted; }
                        set { _HostProtectionAttribute.Unrestricted = value; }
                }

                /// <summary>
                /// <p>Gets a unique identifier for this attribute.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(12)]
                public object TypeId
                {
                        // Returned without wrapping, for managed callers; TypeId_ gives the same
                        // value as a ClrObject for COM callers.
                        get { return _HostProtectionAttribute.TypeId; }
                }

                /// <summary>
                /// <p>Gets a unique identifier for this attribute.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(13)]
                public ClrObject TypeId_
                {
                        // Same value as TypeId, passed through ClrUtils.AsClrObject so callers
                        // that cannot take a plain managed object can still use it.
                        get { return ClrUtils.AsClrObject(_HostProtectionAttribute.TypeId); }
                }

                /// <summary>
                /// <p>The common language runtime host can call the CreatePermission method to create the actual HostProtectionPermission
                /// that represents the specified HostProtectionAttribute data.</p>
                /// Returns an instance of HostProtectionPermission specifying the protected operations represented by this attribute.
                /// 
                /// </summary>
                /// <returns>
                /// Returns an instance of HostProtectionPermission specifying the protected operations represented by this attribute.
                /// </returns>
                [System.Runtime.InteropServices.DispId(14)]
                public IPermission CreatePermission()
                {
                        // The permission is built from the attribute's current settings, so later
                        // changes to the attribute do not alter a permission already returned.
                        return ClrUtils.Wrap<IPermission>(_HostProtectionAttribute.CreatePermission());
                }

                /// <summary>
                /// <p>Returns a value that indicates whether this instance is equal to a specified object.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(15)]
                public override bool Equals(object obj)
                {
                        // Unwraps the argument first so a wrapper is compared by the framework
                        // object it holds, not by its own reference.
                        return _HostProtectionAttribute.Equals(ClrUtils.UnwrapObject(obj));
                }

                /// <summary>
                /// <p>Returns a value that indicates whether this instance is equal to a specified object.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(16)]
                public bool Equals(ClrObject obj)
                {
                        // Equality is decided on the wrapped objects, so two wrappers around equal
                        // attributes compare equal.
                        return _HostProtectionAttribute.Equals(ClrUtils.UnwrapObject(obj));
                }

                /// <summary>
                /// <p>Returns the hash code for this instance.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(17)]
                public override int GetHashCode()
                {
                        // Follows the wrapped attribute's hash code so it stays consistent with
                        // Equals, which also compares wrapped objects.
                        return _HostProtectionAttribute.GetHashCode();
                }

                /// <summary>
                /// <p>Returns a value that indicates whether this instance equals a specified object.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(18)]
                public bool Match(object obj)
                {
                        // Unwraps the argument before matching so that wrapper instances can be
                        // passed in place of framework attributes.
                        return _HostProtectionAttribute.Match(ClrUtils.UnwrapObject(obj));
                }

                /// <summary>
                /// <p>Returns a value that indicates whether this instance equals a specified object.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(19)]
                public bool Match(ClrObject obj)
                {
                        // Same matching as the object overload, exposed under its own DispId for
                        // COM callers that pass a ClrObject.
                        return _HostProtectionAttribute.Match(ClrUtils.UnwrapObject(obj));
                }

                /// <summary>
                /// <p>Indicates whether the value of this instance is the default value.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(20)]
                public bool IsDefaultAttribute()
                {
                        return _HostProtectionAttribute.IsDefaultAttribute();
                }

                /// <summary>
                /// <p>Returns a string that represents the current instance.</p>
                ///  
                /// </summary>
                [System.Runtime.InteropServices.DispId(21)]
                public override string ToString()
                {
                        return _HostProtectionAttribute.ToString();
                }

                /// <summary>
                /// <p>Gets the wrapped attribute as a CodeAccessSecurityAttribute.</p>
                ///  
                /// </summary>
                [System.Runtime.InteropServices.DispId(22)]
                public CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute()
                {
                        // Returns a different wrapper type around the same instance, so changes
                        // made through either wrapper show in both.
                        return ClrUtils.Wrap<CodeAccessSecurityAttribute>(_HostProtectionAttribute);
                }

                /// <summary>
                /// <p>Gets the wrapped attribute as an _Attribute.</p>
                ///  
                /// </summary>
                [System.Runtime.InteropServices.DispId(23)]
                public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
                {
                        // Gives the same attribute through the _Attribute interface wrapper; no
                        // copy is made.
                        return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_HostProtectionAttribute);
                }

                /// <summary>
                /// <p>Gets the Type of the wrapped instance.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(24)]
                public Type GetType()
                {
                        // Hides object.GetType, so callers get the wrapped framework type instead
                        // of this wrapper's type.
                        return _HostProtectionAttribute.GetType();
                }

                /// <summary>
                /// <p>Gets the Type of this wrapper.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(25)]
                public Type GetWrappedType()
                {
                        // base.GetType() gets around the hiding method above and returns this
                        // wrapper's own type, despite the method's name.
                        return base.GetType();
                }

                /// <summary>
                /// <p>Unwrap the object the type of this wrapper.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(26)]
                public object Unwrap()
                {
                        // Returns the held instance itself, so changes made to the result show
                        // through this wrapper.
                        return _HostProtectionAttribute;
                }

                /// <summary>
                /// <p>Returns an unmanaged pointer to the underlying Net framework data.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(27)]
                public VallaRel.IntPtr AsPointer()
                {
                        // What the pointer refers to and how long it stays valid are decided by
                        // ClrUtils.AsPointer.
                        return ClrUtils.AsPointer(_HostProtectionAttribute);
                }

                /// <summary>
                /// <p>Returns a ClrObject of the underlying Net framework data.</p>
                /// 
                /// </summary>
                [System.Runtime.InteropServices.DispId(28)]
                public ClrObject AsClrObject()
                {
                        return ClrUtils.AsClrObject(_HostProtectionAttribute);
                }
        }
}
