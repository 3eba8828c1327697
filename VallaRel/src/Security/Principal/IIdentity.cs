namespace VallaRel.Security.Principal
{   
    using System;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.Runtime.InteropServices;

    #region COM Visible Class
    
    /// <summary>
    /// <para>Provides for inter-op communication with COM by wrapping the <see cref="IIdentity"/>.</para>
    /// <para>Processes the interface that defines basic operations of a identity object.</para>
    /// </summary>
    public class IIdentity : IClrObject
    {
        /// <summary>
        /// Holds the identity interface reference. Unlike the other wrappers, this class has no
        /// implicit conversion to or from the framework interface, so code outside the library
        /// reaches the framework object only through Unwrap or a ClrObject handle.
        /// </summary>
        private System.Security.Principal.IIdentity _IIdentity;

        /// <summary>Creates an instance of the <see cref="IIdentity" /> wrapper object.</summary>
        /// <param name="iIdentity">The object to create the wrapper object from.</param>
        public IIdentity(System.Security.Principal.IIdentity iIdentity) { _IIdentity = iIdentity;}

        /// <summary>Implicitly converts <see cref="ClrObject"/> into <see cref="IIdentity"/></summary>
        /// <param name="rObject">An instance of <see cref="ClrObject"/> to convert from.</param>
        /// <remarks>If the <paramref name="rObject"/> is Null or contains Null, then Null is returned.</remarks>
        public static implicit operator IIdentity(ClrObject rObject) {
            // Only a null handle yields null. A non-null handle is unwrapped as the interface type
            // and wrapped without a further check.
            return rObject != null ? new IIdentity(rObject.UnWrap<System.Security.Principal.IIdentity>()) : (IIdentity)null;
        }
        
        /// <summary>Implicitly converts <see cref="IIdentity"/> into <see cref="ClrObject"/></summary>
        /// <param name="iIdentity">An instance of <see cref="IIdentity"/> to convert from.</param>
        /// <remarks>If the <see cref="IIdentity"/> is Null or if it contains Null, then <see cref="ClrObject.Null"/> is returned.</remarks>
        public static implicit operator ClrObject(IIdentity iIdentity) {
            // The null branch returns a plain null, and the field is handed to
            // ClrUtils.AsClrObject unchanged.
            return iIdentity != null ? ClrUtils.AsClrObject(iIdentity._IIdentity) : (ClrObject)null;
        }
        
        /// <summary>
        /// Exposes the raw interface to code in this assembly without going through a ClrObject
        /// handle.
        /// </summary>
        internal System.Security.Principal.IIdentity AsObject { get { return _IIdentity; } }      

        
        /// <summary>Gets the name of the current user.</summary>
        /// <returns>The name of the user on whose behalf the code is running.</returns>
       [DispId(0)] public string Name { get { return _IIdentity.Name; } }
        
        /// <summary>Gets the type of authentication used to identify the user.</summary>
        /// <returns>The type of authentication used to identify the user.</returns>
       [DispId(1)] public string AuthenticationType { get { return _IIdentity.AuthenticationType; } }
        
        /// <summary>Gets a value that indicates whether the user has been authenticated.</summary>
        /// <returns>true if the user was authenticated; otherwise, false. </returns>
       [DispId(2)] public bool IsAuthenticated { get { return _IIdentity.IsAuthenticated; } }
        
        /// <summary>Gets the type of the current instance.</summary>
        /// <returns>The exact runtime type of the current instance.</returns>
       [DispId(3)] public new VallaRel.Type GetType() { return _IIdentity.GetType(); }
        
        /// <summary>Gets the type of the wrapped instance.</summary>
        /// <returns>The exact runtime type of the wrapped instance.</returns>
       [DispId(4)] public new VallaRel.Type GetWrappedType() { return base.GetType(); }
        
        /// <summary>Returns this instance of <see cref="IIdentity"/> wrapped as a Object.</summary>
        /// <returns>This instance of <see cref="IIdentity"/> wrapped as a Object.</returns>
        [DispId(5)] public new Object Unwrap() { return _IIdentity; }

        
        /// <summary>Returns a (Object) pointer to this <see cref="IIdentity"/> instance.</summary>
        /// <returns>Pointer to this instance of <see cref="IIdentity"/>.</returns>
       [DispId(6)] public VallaRel.IntPtr AsPointer() { return _IIdentity.AsPointer(); }
        
        /// <summary>Wraps this instance of <see cref="IIdentity"/> as a <see cref="ClrObject"/>.</summary>
        /// <returns>Returns this instance of <see cref="IIdentity"/> wrapped as a <see cref="ClrObject"/>.</returns>
        /// <remarks>If this instance of <see cref="IIdentity"/> is Null, then <see cref="ClrObject.Null"/> is returned.</remarks>
       [DispId(7)] public ClrObject AsClrObject() { return _IIdentity.AsClrObject(); }
    }

    #endregion
}
