/*
 * Wraps one framework RedirectingToIdentityProviderEventArgs, the cancellable event data passed
 * before a sign-in redirect to an identity provider. Every member forwards to the single object in
 * _RedirectingToIdentityProviderEventArgs. Setting SignInRequestMessage or Cancel through the
 * wrapper therefore changes the same event data the framework object carries. Implicit conversions
 * to and from the framework type and ClrObject map null to null. The wrapper can be built from, or
 * viewed as, a CancelEventArgs wrapper.
 */
namespace VallaRel.IdentityModel.Services
{
    using VallaRel.ComponentModel;
    using VallaRel.Common;
    using System;
    using System.Runtime.InteropServices;

    public class RedirectingToIdentityProviderEventArgs : IClrObject
    {
        /// <summary>
        /// Only the constructors set this field, and none of them checks for null, so a wrapper
        /// around null throws on its first member call.
        /// </summary>
        private System.IdentityModel.Services.RedirectingToIdentityProviderEventArgs _RedirectingToIdentityProviderEventArgs;

        public RedirectingToIdentityProviderEventArgs(System.IdentityModel.Services.RedirectingToIdentityProviderEventArgs redirectingToIdentityProviderEventArgs)
        {
            _RedirectingToIdentityProviderEventArgs = redirectingToIdentityProviderEventArgs;
        }

        /// <summary>
        /// Creates new framework event data around the given sign-in request, converted from its
        /// wrapper on the way in.
        /// </summary>
        public RedirectingToIdentityProviderEventArgs(SignInRequestMessage signInRequestMessage)
        {
            _RedirectingToIdentityProviderEventArgs = new System.IdentityModel.Services.RedirectingToIdentityProviderEventArgs(signInRequestMessage);
        }

        /// <summary>
        /// Recovers the framework event data from a CancelEventArgs wrapper through ClrUtils.UnWrap
        /// and reuses the wrapping constructor.
        /// </summary>
        public RedirectingToIdentityProviderEventArgs(CancelEventArgs canceleventargs)
            : this(ClrUtils.UnWrap<System.IdentityModel.Services.RedirectingToIdentityProviderEventArgs>(canceleventargs))
        {
        }

        public static implicit operator RedirectingToIdentityProviderEventArgs(System.IdentityModel.Services.RedirectingToIdentityProviderEventArgs redirectingToIdentityProviderEventArgs)
        {
            return redirectingToIdentityProviderEventArgs != null ? new RedirectingToIdentityProviderEventArgs(redirectingToIdentityProviderEventArgs) : null;
        }

        public static implicit operator System.IdentityModel.Services.RedirectingToIdentityProviderEventArgs(RedirectingToIdentityProviderEventArgs redirectingToIdentityProviderEventArgs)
        {
            return redirectingToIdentityProviderEventArgs != null ? redirectingToIdentityProviderEventArgs._RedirectingToIdentityProviderEventArgs : null;
        }

        public static implicit operator RedirectingToIdentityProviderEventArgs(ClrObject rObject)
        {
            // The direct cast throws InvalidCastException when the ClrObject holds any other type.
            return rObject != null ? new RedirectingToIdentityProviderEventArgs((System.IdentityModel.Services.RedirectingToIdentityProviderEventArgs)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(RedirectingToIdentityProviderEventArgs redirectingToIdentityProviderEventArgs)
        {
            return redirectingToIdentityProviderEventArgs != null ? ClrUtils.AsClrObject(redirectingToIdentityProviderEventArgs._RedirectingToIdentityProviderEventArgs) : null;
        }

        /// <summary>
        /// The setter replaces the request on the framework event data itself, so whoever later
        /// reads it from that object gets the new message.
        /// </summary>
        [DispId(0)]
        public SignInRequestMessage SignInRequestMessage { get { return _RedirectingToIdentityProviderEventArgs.SignInRequestMessage; } set { _RedirectingToIdentityProviderEventArgs.SignInRequestMessage = value; } }
        /// <summary>
        /// Cancel comes from the CancelEventArgs base. Setting it here sets it on the framework
        /// object, so the code that raised the event sees the change.
        /// </summary>
        [DispId(1)]
        public bool Cancel { get { return _RedirectingToIdentityProviderEventArgs.Cancel; } set { _RedirectingToIdentityProviderEventArgs.Cancel = value; } }
        [DispId(2)]
        public override string ToString()
        {
            return _RedirectingToIdentityProviderEventArgs.ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _RedirectingToIdentityProviderEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _RedirectingToIdentityProviderEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _RedirectingToIdentityProviderEventArgs.GetHashCode();
        }

        /// <summary>
        /// Presents the same event data through the CancelEventArgs wrapper. This is the
        /// counterpart of the constructor that accepts one.
        /// </summary>
        [DispId(6)]
        public CancelEventArgs AsCancelEventArgs()
        {
            return ClrUtils.Wrap<CancelEventArgs>(_RedirectingToIdentityProviderEventArgs);
        }

        [DispId(7)]
        public new VallaRel.Type GetType()
        {
            return _RedirectingToIdentityProviderEventArgs.GetType();
        }

        [DispId(8)]
        public VallaRel.Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the framework object itself, the same value that the implicit conversion to the
        /// framework type yields.
        /// </summary>
        [DispId(9)]
        public object Unwrap()
        {
            return _RedirectingToIdentityProviderEventArgs;
        }

        [DispId(10)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_RedirectingToIdentityProviderEventArgs);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_RedirectingToIdentityProviderEventArgs);
        }
    }
}
