using VallaRel.Common;
using System.Security.Cryptography.X509Certificates;
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
namespace VallaRel.Security.Cryptography.X509Certificates
{
    /// <summary>
    /// Wrapper class for <c>System.Security.Cryptography.X509Certificates.X509Chain</c>
    /// 
    /// Represents a chain-building engine for X509Certificate2 certificates.
    /// 
    /// The X509Chain class represents a default chain-building engine that builds an
    /// X509 certificate chain, given an X509 end certificate. This class allows you
    /// to:
    /// 
    /// - Configure a chain-building engine through the use of the X509ChainPolicy class.
    /// 
    /// - Modify the chain building engine on a per-chain instance basis. Typically,
    ///   customization of the trust infrastructure chain-building snap-in is done on a
    ///   per-instance basis (as opposed to per-computer) to avoid problems associated
    ///   with terminal services.
    /// 
    /// - Alter the definition of online and offline revocation by setting specific certificate
    ///   verification flags to define revocation mode and sticky network retrievals.
    /// 
    /// - Return and verify certificates against a revocation list, which is useful when
    ///   you are interested in just the revocation aspects of X509 certificate validation
    ///   as opposed to building and verifying chains.
    /// 
    /// - Check an extension in the last certificate of a chain against multiple Object
    ///   Identifiers (OIDs).
    /// 
    /// - Get an X509 certificate chain from only certificates in the public key infrastructure
    ///   (PKI) cache, which is the fastest way to return a chain.
    /// 
    /// Although the .NET Framework enables you to extend any class, extensibility for
    /// the X509Chain class is not provided. The X509Chain class has heavy support
    /// through the trust infrastructure.
    ///     </summary>
    public class X509Chain : IClrObject
    {
        /// <summary>
        /// The wrapped <c>X509Chain</c> instance
        /// </summary>
        private System.Security.Cryptography.X509Certificates.X509Chain _X509Chain;

#region C#-only interface

        /// <summary>
        /// Create a wrapped <c>X509Chain</c>
        /// </summary>
        /// <param name="x509Chain"><c>X509Chain</c> instance to wrap</param>
        public X509Chain(System.Security.Cryptography.X509Certificates.X509Chain x509Chain)
        {
            // Stored as given, including null; the wrapper does not take ownership of disposal.
            _X509Chain = x509Chain;
        }
        
        /// <summary>
        /// Implicitly convert to a <c>X509Chain</c>
        /// </summary>
        /// <param name="x509Chain"><c>X509Chain</c> instance to wrap</param>
        /// <returns>wrapped <c>X509Chain</c></returns>
        public static implicit operator X509Chain(System.Security.Cryptography.X509Certificates.X509Chain x509Chain)
        {
            // Null maps to a null wrapper rather than to a wrapper around null.
            return (x509Chain == null ) ? null : new X509Chain(x509Chain);
        }
        
        /// <summary>
        /// Implicitly convert the <c>X509Chain</c> wrapper to the wrapped instance
        /// of <c>System.Security.Cryptography.X509Certificates.X509Chain</c>. This conversion might fail
        /// because the wrapper class does not permit further wrapping.
        /// </summary>
        /// <param name="x509Chain"><c>X509Chain</c> to convert</param>
        /// <returns>raw <c></c> unwrapped instance</returns>
        public static implicit operator System.Security.Cryptography.X509Certificates.X509Chain(X509Chain x509Chain)
        {
            // Returns the shared inner chain, so a Build or Reset made through either reference is
            // visible through both.
            return (x509Chain == null ) ? null : x509Chain._X509Chain;
        }

        /// <summary>
        /// Implicitly convert from a ClrObject to a <c>X509Chain</c>
        /// </summary>
        /// <param name="rObject">ClrObject to convert</param>
        /// <returns><c>X509Chain</c> instance</returns>
        public static implicit operator X509Chain(ClrObject rObject)
        {
            // Throws InvalidCastException if the ClrObject holds something other than an
            // X509Chain.
            return (rObject == null) ? null : new X509Chain((System.Security.Cryptography.X509Certificates.X509Chain)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Implicitly convert to ClrObject from a <c>X509Chain</c>
        /// </summary>
        /// <param name="x509Chain"><c>X509Chain)</c></param>
        /// <returns>ClrObject instance</returns>
        public static implicit operator ClrObject(X509Chain x509Chain)
        {
            // Wraps the inner chain, not this wrapper, so unwrapping it later gives the framework
            // object.
            return (x509Chain == null ) ? null : ClrUtils.AsClrObject(x509Chain._X509Chain);
        }

#endregion
#region Interface - forwarded from inner class

        #region Methods

        /// <summary>
        /// Initialize an instance of <c>X509Chain</c>
        /// </summary>
        /// <returns><c>X509Chain</c></returns>
        public X509Chain()
        {
            _X509Chain = new System.Security.Cryptography.X509Certificates.X509Chain();
        }
        
        /// <summary>
        /// Initialize an instance of <c>X509Chain</c>
        /// </summary>
        /// <param name="useMachineContext">use machine context</param>
        /// <returns><c>X509Chain</c></returns>
        public X509Chain(bool useMachineContext)
        {
            _X509Chain = new System.Security.Cryptography.X509Certificates.X509Chain(useMachineContext);
        }
        
        /// <summary>
        /// Initialize an instance of <c>X509Chain</c>
        /// </summary>
        /// <param name="chainContext">pointer to a chain context</param>
        /// <returns><c>X509Chain</c></returns>
        public X509Chain(IntPtr chainContext)
        {
            // The framework chain is created from the given native context handle; this wrapper
            // does not check the pointer.
            _X509Chain = new System.Security.Cryptography.X509Certificates.X509Chain(chainContext);
        }
        
        /// <summary>
        /// DispIds fix each member's late-bound slot; host scripts calling by number depend on this
        /// order.
        /// </summary>
        [DispId(0)]
        public System.IntPtr ChainContext {
            get {
                return (System.IntPtr)_X509Chain.ChainContext;
            }
        }

        [DispId(1)]
        public VallaRel.Security.Cryptography.X509Certificates.X509ChainPolicy ChainPolicy {
            get {
                return (VallaRel.Security.Cryptography.X509Certificates.X509ChainPolicy)_X509Chain.ChainPolicy;
            }
            set {
                _X509Chain.ChainPolicy = (System.Security.Cryptography.X509Certificates.X509ChainPolicy)value;
            }
        }

        [DispId(2)]
        public VallaRel.Security.Cryptography.X509Certificates.X509ChainStatusArray ChainStatus {
            get {
                // Status is read from the last Build; before any Build it reflects whatever state
                // the inner chain has at that point.
                return (VallaRel.Security.Cryptography.X509Certificates.X509ChainStatusArray)_X509Chain.ChainStatus;
            }
        }

        [DispId(3)]
        public VallaRel.Security.Cryptography.X509Certificates.X509ChainElementCollection ChainElements {
            get {
                return (VallaRel.Security.Cryptography.X509Certificates.X509ChainElementCollection)_X509Chain.ChainElements;
            }
        }

        /// <summary>
        /// The result and the ChainStatus and ChainElements values all come from the same inner
        /// chain, so read them after this call and before Reset.
        /// </summary>
        [DispId(4)]
        public bool Build(VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 certificate) {
            return _X509Chain.Build((System.Security.Cryptography.X509Certificates.X509Certificate2)certificate);
        }

        [DispId(5)]
        public void Reset() {
            // Clears state held by the inner chain; wrappers returned earlier from ChainElements
            // or ChainStatus are not updated by this call.
            _X509Chain.Reset();
        }

        [DispId(6)]
        public override string ToString() {
            return _X509Chain.ToString();
        }

        [DispId(7)]
        public override bool Equals(object obj) {
            return _X509Chain.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj) {
            return _X509Chain.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode() {
            return _X509Chain.GetHashCode();
        }

        #endregion
        #region Base members
        /// <summary>
        /// Implicit conversion of a <c>X509Chain</c> to a <c>IDisposable</c>
        /// </summary>
        /// <returns><c>IDisposable</c> instance</returns>
        [DispId(10)]
        public VallaRel.IDisposable AsIDisposable()
        {
            // The chain is disposable; this view is the only way a host can reach Dispose through
            // this wrapper.
            return ClrUtils.Wrap<IDisposable>(_X509Chain);
        }

        /// <summary>
        /// Returns the runtime type of the underlying object
        /// </summary>
        /// <returns>underlying <c>Type</c></returns>
        [DispId(11)]
        public VallaRel.Type GetType() {
            // Hides object.GetType to report the inner chain's type.
            return (VallaRel.Type)_X509Chain.GetType();
        }

        /// <summary>
        /// Returns the runtime type of the object that supports forwarding
        /// </summary>
        /// <returns><c>X509Chain</c> instance</returns>
        [DispId(12)]
        public VallaRel.Type GetWrappedType() {
            // base.GetType() returns the wrapper class, not the wrapped one.
            return (VallaRel.Type)base.GetType();
        }

        /// <summary>
        /// Retrieve the underlying wrapped class
        /// </summary>
        /// <returns><c>System.Security.Cryptography.X509Certificates.X509Chain</c> instance</returns>
        [DispId(13)]
        public object Unwrap()
        {
            return this._X509Chain;
        }

        /// <summary>
        /// Pointer to the underlying Clr object
        /// </summary>
        /// <returns><c>IntPtr</c> pointer</returns>
        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._X509Chain);
        }

        /// <summary>
        /// Create a <c>ClrObject</c> for the underlying <c>X509Chain</c> instance
        /// </summary>
        /// <returns>ClrObject</returns>
        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._X509Chain);
        }

        #endregion
#endregion
    } // class
}
