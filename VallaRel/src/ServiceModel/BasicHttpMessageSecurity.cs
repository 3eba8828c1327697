using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel
{
    /// <summary>
    /// Defines the message-level security options available for BasicHttpBinding.
    /// </summary>
    public class BasicHttpMessageSecurity : IClrObject
    {
        #region private System.ServiceModel.BasicHttpMessageSecurity _BasicHttpMessageSecurity
        /// <summary>
        /// All members forward to this instance. A null passed to the conversion constructor makes
        /// them throw NullReferenceException.
        /// </summary>
        private System.ServiceModel.BasicHttpMessageSecurity _BasicHttpMessageSecurity;
        #endregion

        #region Constructors

        /// <summary>
        /// Conversion constructor to store the wrapped instance of System.ServiceModel.BasicHttpMessageSecurity.
        /// </summary>
        public BasicHttpMessageSecurity(System.ServiceModel.BasicHttpMessageSecurity basicHttpMessageSecurity)
        {
            // Keeps the caller's instance rather than a copy, so a security object obtained from a
            // binding stays attached to that binding.
            _BasicHttpMessageSecurity = basicHttpMessageSecurity;
        }

        public BasicHttpMessageSecurity()
        {
            _BasicHttpMessageSecurity = new System.ServiceModel.BasicHttpMessageSecurity();
        }
        #endregion
        #region Conversion Operators

        public static implicit operator BasicHttpMessageSecurity(System.ServiceModel.BasicHttpMessageSecurity basicHttpMessageSecurity)
        {
            // The reference null test means a null in yields a null out rather than a wrapper
            // around null.
            if ((object)basicHttpMessageSecurity != null)
            return new BasicHttpMessageSecurity(basicHttpMessageSecurity);
            else return null;
        }

        public static implicit operator System.ServiceModel.BasicHttpMessageSecurity(BasicHttpMessageSecurity basicHttpMessageSecurity)
        {
            // Returns the stored instance itself. Assigning the result to a binding's message
            // security shares it rather than copying it.
            if ((object)basicHttpMessageSecurity != null)
            return basicHttpMessageSecurity._BasicHttpMessageSecurity;
            else return null;
        }

        public static implicit operator BasicHttpMessageSecurity(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            return new BasicHttpMessageSecurity((System.ServiceModel.BasicHttpMessageSecurity)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(BasicHttpMessageSecurity basicHttpMessageSecurity)
        {
            if ((object)basicHttpMessageSecurity != null)
            return VallaRel.Common.ClrUtils.AsClrObject(basicHttpMessageSecurity._BasicHttpMessageSecurity);
            else return null;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the credential type. 
        /// </summary>
        [DispId(0)]
        public System.ServiceModel.BasicHttpMessageCredentialType ClientCredentialType
        {
            get
            {
                return _BasicHttpMessageSecurity.ClientCredentialType;
            }
            set
            {
                // The chosen credential type only matters when the binding's security mode
                // includes message security. Certificate requires a service certificate to be
                // configured.
                _BasicHttpMessageSecurity.ClientCredentialType = value;
            }
        }


        /// <summary>
        /// Gets or sets the algorithm suite to use for the channels and listeners that are configured with this binding element.
        /// </summary>
        [DispId(1)]
        public VallaRel.ServiceModel.Security.SecurityAlgorithmSuite AlgorithmSuite
        {
            get
            {
                return (VallaRel.ServiceModel.Security.SecurityAlgorithmSuite)_BasicHttpMessageSecurity.AlgorithmSuite;
            }
            set
            {
                // Get and set convert through the algorithm-suite wrapper's operators.
                _BasicHttpMessageSecurity.AlgorithmSuite = (System.ServiceModel.Security.SecurityAlgorithmSuite)value;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Gets a value indicating whether the AlgorithmSuite must be serialized.
        /// </summary>
        [DispId(2)]
        public bool ShouldSerializeAlgorithmSuite()
        {
            // WCF reports true only when the suite differs from its default, so default settings
            // are left out of generated configuration.
            return _BasicHttpMessageSecurity.ShouldSerializeAlgorithmSuite();
        }


        /// <summary>
        /// Gets a value indicating whether the ClientCredentialType must be serialized.
        /// </summary>
        [DispId(3)]
        public bool ShouldSerializeClientCredentialType()
        {
            return _BasicHttpMessageSecurity.ShouldSerializeClientCredentialType();
        }

        [DispId(4)]
        public override string ToString()
        {
            return _BasicHttpMessageSecurity.ToString();
        }
        [DispId(5)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first, so a wrapper compares equal to the instance it holds.
            return _BasicHttpMessageSecurity.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }


        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _BasicHttpMessageSecurity.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            // Taken from the wrapped instance to stay consistent with Equals.
            return _BasicHttpMessageSecurity.GetHashCode();
        }

        /// <summary>
        /// Gets the System.Type of the wrapped instance.
        /// </summary>
        [DispId(8)]
        public new Type GetType()
        {
            // Hides object.GetType so the wrapped type is reported. GetWrappedType below returns
            // this wrapper's own type.
            return _BasicHttpMessageSecurity.GetType();
        }

        /// <summary>
        /// Gets the System.Type of the wrapper.
        /// </summary>
        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the wrapped instance of System.ServiceModel.BasicHttpMessageSecurity.
        /// </summary>
        [DispId(10)]
        public object Unwrap()
        {
            return this._BasicHttpMessageSecurity;
        }

        /// <summary>
        /// Returns the wrapped instance of System.ServiceModel.BasicHttpMessageSecurity as a pointer.
        /// </summary>
        [DispId(11)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_BasicHttpMessageSecurity);
        }

        /// <summary>
        /// Returns the wrapped instance of System.ServiceModel.BasicHttpMessageSecurity as a ClrObject.
        /// </summary>
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_BasicHttpMessageSecurity);
        }

        #endregion
    }
}
