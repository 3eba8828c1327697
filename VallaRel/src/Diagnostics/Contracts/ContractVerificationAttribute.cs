namespace VallaRel.Diagnostics.Contracts
{
    using System;
    using VallaRel.Common;
    using VallaRel.Runtime.InteropServices;

    /// <summary>
    /// Wrapper that exposes a System.Diagnostics.Contracts.ContractVerificationAttribute to script
    /// clients through fixed dispatch IDs. Members forward to the wrapped instance, so a wrapper
    /// built around null throws on first use.
    /// </summary>
    public class ContractVerificationAttribute : IClrObject
    {
        private System.Diagnostics.Contracts.ContractVerificationAttribute _ContractVerificationAttribute;

        /// <summary>
        /// Keeps the given reference without a null check, so the wrapper and the caller share one
        /// attribute.
        /// </summary>
        public ContractVerificationAttribute(System.Diagnostics.Contracts.ContractVerificationAttribute contractVerificationAttribute)
        {
            _ContractVerificationAttribute = contractVerificationAttribute;
        }

        /// <summary>
        /// <para>Initializes a new instance of the contract verification attribute that takes a true or false value to override enclosing contract verification attributes.</para>
        /// </summary>
        public ContractVerificationAttribute(bool value)
        {
            // Value is fixed at construction because the wrapped attribute is built here and the
            // wrapper has no setter for it.
            _ContractVerificationAttribute = new System.Diagnostics.Contracts.ContractVerificationAttribute(value);
        }

        /// <summary>
        /// Unwraps the generic Attribute wrapper through ClrUtils.UnWrap and then uses the storing
        /// constructor.
        /// </summary>
        public ContractVerificationAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.Diagnostics.Contracts.ContractVerificationAttribute>(attribute))
        {
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper around null.
        /// </summary>
        public static implicit operator ContractVerificationAttribute(System.Diagnostics.Contracts.ContractVerificationAttribute contractVerificationAttribute)
        {
            if (contractVerificationAttribute != null)
            {
                return new ContractVerificationAttribute(contractVerificationAttribute);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the shared underlying reference, not a copy.
        /// </summary>
        public static implicit operator System.Diagnostics.Contracts.ContractVerificationAttribute(ContractVerificationAttribute contractVerificationAttribute)
        {
            if (contractVerificationAttribute != null)
            {
                return contractVerificationAttribute._ContractVerificationAttribute;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Throws InvalidCastException when the handle holds a different type. A null handle gives
        /// null.
        /// </summary>
        public static implicit operator ContractVerificationAttribute(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                return new ContractVerificationAttribute((System.Diagnostics.Contracts.ContractVerificationAttribute)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Null stays null on the way to a handle.
        /// </summary>
        public static implicit operator ClrObject(ContractVerificationAttribute contractVerificationAttribute)
        {
            if (contractVerificationAttribute != null)
            {
                return ClrUtils.AsClrObject(contractVerificationAttribute._ContractVerificationAttribute);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// <para>Gets the value that indicates whether to verify the contract of the target.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool Value
        {
            // Read-only because the value is fixed when the underlying attribute is created.
            get
            {
                return _ContractVerificationAttribute.Value;
            }
        }

        /// <summary>
        /// Because Value takes dispatch ID 0 here, this class numbers its members differently from
        /// the other attribute wrappers. Clients must not assume the IDs match across wrappers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public object TypeId
        {
            get
            {
                return _ContractVerificationAttribute.TypeId;
            }
        }

        /// <summary>
        /// Same value as TypeId, returned as a ClrObject handle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_ContractVerificationAttribute.TypeId);
            }
        }

        /// <summary>
        /// <para>Overrides base class <see cref="System.Object"/> to indicate whether this instance is equal to another instance <paramref name="obj"/>.</para>
        /// </summary>
        /// <param name="obj">The object to compare against this instance. </param>
        /// <returns>
        /// <para><see langword="true"/> if the two objects are identical; otherwise false.</para>
        /// </returns>
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparison, so passing a wrapper compares its
            // content rather than the wrapper object.
            return _ContractVerificationAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// <para>Indicates whether this instance is equal to another instance <paramref name="obj"/>.</para>
        /// </summary>
        /// <param name="obj">The object to compare against this instance. </param>
        /// <returns>
        /// <para><see langword="true"/> if the two objects are identical; otherwise false.</para>
        /// </returns>
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ContractVerificationAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// <para>Overrides base class <see cref="System.Object"/> to return the instance hash code.</para>
        /// </summary>
        /// <returns>
        /// <para>The instance identifier code.</para>
        /// </returns>
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            // Forwarded so that the hash code stays consistent with the forwarded Equals.
            return _ContractVerificationAttribute.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(object obj)
        {
            // Compares against the unwrapped argument, the same way Equals does.
            return _ContractVerificationAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _ContractVerificationAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _ContractVerificationAttribute.IsDefaultAttribute();
        }

        /// <summary>
        /// <para>Overrides <see cref="System.Object.ToString"/>.</para>
        /// </summary>
        /// <returns>
        /// <para>A string that represents the underlying object.</para>
        /// </returns>
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _ContractVerificationAttribute.ToString();
        }

        /// <summary>
        /// AsAttribute
        /// </summary>
        /// <returns>Attribute</returns>
        [System.Runtime.InteropServices.DispId(10)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_ContractVerificationAttribute);
        }

        /// <summary>
        /// AsIAttribute
        /// </summary>
        /// <returns>_Attribute</returns>
        [System.Runtime.InteropServices.DispId(11)]
        public _Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<_Attribute>(_ContractVerificationAttribute);
        }

        /// <summary>
        /// GetType
        /// </summary>
        /// <returns>Type</returns>
        [System.Runtime.InteropServices.DispId(12)]
        public new VallaRel.Type GetType()
        {
            // Hides object.GetType and reports the underlying attribute type. The cast converts
            // the result to this method's return type.
            return (Type)_ContractVerificationAttribute.GetType();
        }

        /// <summary>
        /// Returns the Type instance of the wrapper class.
        /// </summary>
        /// <returns>Type</returns>
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            // base.GetType skips the hiding member and yields the wrapper class.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwrap
        /// </summary>
        /// <returns>object</returns>
        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            return _ContractVerificationAttribute;
        }

        /// <summary>
        /// Returns pointer to the underlying object.
        /// </summary>
        /// <returns>IntPtr</returns>
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ContractVerificationAttribute);
        }

        /// <summary>
        /// Returns ClrObject of the underlying class.
        /// </summary>
        /// <returns>ClrObject</returns>
        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ContractVerificationAttribute);
        }
    }
}
