namespace VallaRel.Diagnostics.Contracts
{
    using System;
    using VallaRel.Common;
    using VallaRel.Runtime.InteropServices;

    /// <summary>
    /// Wrapper that exposes a System.Diagnostics.Contracts.ContractRuntimeIgnoredAttribute to
    /// script clients through fixed dispatch IDs. Every member forwards to the wrapped instance, so
    /// a wrapper built around null throws NullReferenceException on first use.
    /// </summary>
    public class ContractRuntimeIgnoredAttribute : IClrObject
    {
        private System.Diagnostics.Contracts.ContractRuntimeIgnoredAttribute _ContractRuntimeIgnoredAttribute;

        /// <summary>
        /// Stores the given instance by reference without a null check, so the wrapper and the
        /// caller share one attribute object.
        /// </summary>
        public ContractRuntimeIgnoredAttribute(System.Diagnostics.Contracts.ContractRuntimeIgnoredAttribute contractRuntimeIgnoredAttribute)
        {
            _ContractRuntimeIgnoredAttribute = contractRuntimeIgnoredAttribute;
        }

        /// <summary>
        /// Creates a new underlying attribute, so this wrapper is its only holder until Unwrap or a
        /// conversion hands it out.
        /// </summary>
        public ContractRuntimeIgnoredAttribute()
        {
            _ContractRuntimeIgnoredAttribute = new System.Diagnostics.Contracts.ContractRuntimeIgnoredAttribute();
        }

        /// <summary>
        /// Accepts the generic Attribute wrapper and takes the concrete attribute out of it through
        /// ClrUtils.UnWrap before the storing constructor runs.
        /// </summary>
        public ContractRuntimeIgnoredAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.Diagnostics.Contracts.ContractRuntimeIgnoredAttribute>(attribute))
        {
        }

        /// <summary>
        /// Null maps to null instead of a wrapper around null, so callers can test the result
        /// directly.
        /// </summary>
        public static implicit operator ContractRuntimeIgnoredAttribute(System.Diagnostics.Contracts.ContractRuntimeIgnoredAttribute contractRuntimeIgnoredAttribute)
        {
            if (contractRuntimeIgnoredAttribute != null)
            {
                return new ContractRuntimeIgnoredAttribute(contractRuntimeIgnoredAttribute);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Hands back the wrapped reference itself. Later changes through either side are seen by
        /// both.
        /// </summary>
        public static implicit operator System.Diagnostics.Contracts.ContractRuntimeIgnoredAttribute(ContractRuntimeIgnoredAttribute contractRuntimeIgnoredAttribute)
        {
            if (contractRuntimeIgnoredAttribute != null)
            {
                return contractRuntimeIgnoredAttribute._ContractRuntimeIgnoredAttribute;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The cast after UnwrapObject throws InvalidCastException when the handle holds some other
        /// type. A null handle returns null before any unwrapping.
        /// </summary>
        public static implicit operator ContractRuntimeIgnoredAttribute(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                return new ContractRuntimeIgnoredAttribute((System.Diagnostics.Contracts.ContractRuntimeIgnoredAttribute)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Null stays null, so a missing attribute reaches the client as an empty handle.
        /// </summary>
        public static implicit operator ClrObject(ContractRuntimeIgnoredAttribute contractRuntimeIgnoredAttribute)
        {
            if (contractRuntimeIgnoredAttribute != null)
            {
                return ClrUtils.AsClrObject(contractRuntimeIgnoredAttribute._ContractRuntimeIgnoredAttribute);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Dispatch IDs are what late-bound clients call by. Renumbering or reordering members
        /// changes which member an existing client reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object TypeId
        {
            get
            {
                return _ContractRuntimeIgnoredAttribute.TypeId;
            }
        }

        /// <summary>
        /// Same value as TypeId, returned as a ClrObject handle for clients that cannot take a raw
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_ContractRuntimeIgnoredAttribute.TypeId);
            }
        }

        /// <summary>
        /// <para>Overrides base class <see cref="System.Object"/> to indicate whether this instance is equal to another instance <paramref name="obj"/>.</para>
        /// </summary>
        /// <param name="obj">The object to compare against this instance. </param>
        /// <returns>
        /// <para><see langword="true"/> if the two objects are identical; otherwise false.</para>
        /// </returns>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, so the wrapped attribute is
            // compared with what that returns, not with the wrapper passed in.
            return _ContractRuntimeIgnoredAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// <para>Indicates whether this instance is equal to another instance <paramref name="obj"/>.</para>
        /// </summary>
        /// <param name="obj">The object to compare against this instance. </param>
        /// <returns>
        /// <para><see langword="true"/> if the two objects are identical; otherwise false.</para>
        /// </returns>
        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _ContractRuntimeIgnoredAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// <para>Overrides base class <see cref="System.Object"/> to return the instance hash code.</para>
        /// </summary>
        /// <returns>
        /// <para>The instance identifier code.</para>
        /// </returns>
        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            // Forwarded like Equals, so equal wrappers give equal hash codes.
            return _ContractRuntimeIgnoredAttribute.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Match(object obj)
        {
            // Match compares against the unwrapped argument, the same way Equals does.
            return _ContractRuntimeIgnoredAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _ContractRuntimeIgnoredAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _ContractRuntimeIgnoredAttribute.IsDefaultAttribute();
        }

        /// <summary>
        /// <para>Overrides <see cref="System.Object.ToString"/>.</para>
        /// </summary>
        /// <returns>
        /// <para>A string that represents the underlying object.</para>
        /// </returns>
        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return _ContractRuntimeIgnoredAttribute.ToString();
        }

        /// <summary>
        /// AsAttribute
        /// </summary>
        /// <returns>Attribute</returns>
        [System.Runtime.InteropServices.DispId(9)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_ContractRuntimeIgnoredAttribute);
        }

        /// <summary>
        /// AsIAttribute
        /// </summary>
        /// <returns>_Attribute</returns>
        [System.Runtime.InteropServices.DispId(10)]
        public _Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<_Attribute>(_ContractRuntimeIgnoredAttribute);
        }

        /// <summary>
        /// GetType
        /// </summary>
        /// <returns>Type</returns>
        [System.Runtime.InteropServices.DispId(11)]
        public new VallaRel.Type GetType()
        {
            // Hides object.GetType and reports the wrapped attribute's type. GetWrappedType is the
            // only member that reports the wrapper's own type.
            return (Type)_ContractRuntimeIgnoredAttribute.GetType();
        }

        /// <summary>
        /// Returns the Type instance of the wrapper class.
        /// </summary>
        /// <returns>Type</returns>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            // base.GetType bypasses the hiding GetType above and returns this wrapper class.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwrap
        /// </summary>
        /// <returns>object</returns>
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return _ContractRuntimeIgnoredAttribute;
        }

        /// <summary>
        /// Returns pointer to the underlying object.
        /// </summary>
        /// <returns>IntPtr</returns>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ContractRuntimeIgnoredAttribute);
        }

        /// <summary>
        /// Returns ClrObject of the underlying class.
        /// </summary>
        /// <returns>ClrObject</returns>
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ContractRuntimeIgnoredAttribute);
        }
    }
}
