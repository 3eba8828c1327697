/*
 * Wraps a System.ActivationContext so its identity, form, manifest bytes and disposal can be
 * reached through members numbered with DispId. Implicit conversions map between the wrapper, the
 * framework object and ClrObject, and each maps null to null, so callers can pass any of the three
 * where another is expected. Every member forwards to the one stored framework object, and results
 * of framework types come back through the matching wrapper conversions.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel
{
    public class ActivationContext : IClrObject
    {
        private System.ActivationContext _ActivationContext;
        
        /// <summary>
        /// Stores the reference as given, with no null check; every member below dereferences it,
        /// so it must be non-null.
        /// </summary>
        public ActivationContext(System.ActivationContext activationContext)
        {
            this._ActivationContext = activationContext;
        }

        public static implicit operator ActivationContext(System.ActivationContext activationContext)
        {
            return activationContext == null ? null : new ActivationContext(activationContext);
        }

        public static implicit operator System.ActivationContext(ActivationContext activationContext)
        {
            return activationContext == null ? null : activationContext._ActivationContext;
        }


        /// <summary>
        /// The explicit cast throws InvalidCastException when the unwrapped object is not a
        /// System.ActivationContext.
        /// </summary>
        public static implicit operator ActivationContext(ClrObject rObject)
        {
            return rObject == null ? null : new ActivationContext((System.ActivationContext)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(ActivationContext activationContext)
        {
            return activationContext == null ? null : ClrUtils.AsClrObject(activationContext._ActivationContext);
        }


        #region Properties

        /// <summary>
        /// The cast runs ApplicationIdentity's implicit conversion, so a null identity yields null
        /// instead of a wrapper around null.
        /// </summary>
        [DispId(0)]
        public ApplicationIdentity Identity { get { return (ApplicationIdentity)_ActivationContext.Identity; } }

        [DispId(1)]
        public global::System.ActivationContext.ContextForm Form { get { return _ActivationContext.Form; } }
        
        [DispId(2)]
        public ByteArray ApplicationManifestBytes { get { return (ByteArray)_ActivationContext.ApplicationManifestBytes; } }

        [DispId(3)]
        public ByteArray DeploymentManifestBytes { get { return (ByteArray)_ActivationContext.DeploymentManifestBytes; } }

        #endregion

        #region Methods

        [DispId(4)]
        public void Dispose()
        {
            _ActivationContext.Dispose();
        }

        [DispId(5)]
        public override string ToString()
        {
            return _ActivationContext.ToString();
        }

        [DispId(6)]
        public override bool Equals(object obj)
        {
            return _ActivationContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Overload resolution picks this one when the argument is statically a ClrObject; both
        /// Equals overloads pass the argument through ClrUtils.UnwrapObject before comparing it
        /// with the stored object.
        /// </summary>
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _ActivationContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Hashes the stored object, the same object Equals compares against, so the two stay
        /// consistent.
        /// </summary>
        [DispId(8)]
        public override int GetHashCode()
        {
            return _ActivationContext.GetHashCode();
        }

        /// <summary>
        /// The return type is the VallaRel.IDisposable wrapper, not System.IDisposable, because a
        /// type in the enclosing namespace takes precedence over one brought in by a using
        /// directive.
        /// </summary>
        [DispId(9)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_ActivationContext);
        }

        [DispId(10)]
        public Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<Runtime.Serialization.ISerializable>(_ActivationContext);
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped object's type, such as
        /// System.ActivationContext. GetWrappedType reports this wrapper class,
        /// VallaRel.ActivationContext.
        /// </summary>
        [DispId(11)]
        public new Type GetType()
        {
            return (Type)_ActivationContext.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return _ActivationContext;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ActivationContext);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ActivationContext);
        }

        #endregion

    }
}
