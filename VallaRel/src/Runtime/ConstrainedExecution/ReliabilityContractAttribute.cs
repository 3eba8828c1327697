/*
 * Wraps a framework ReliabilityContractAttribute for use through IClrObject. Its two settings,
 * consistency guarantee and Cer, are read straight from the wrapped attribute. The private field
 * is the only state. Construction either adopts an existing framework attribute or builds one from
 * the two enum values. Implicit operators move between the wrapper, the framework attribute and
 * ClrObject, with null mapped to null. Every other member forwards to the field after unwrapping
 * its argument.
 */
namespace VallaRel.Runtime.ConstrainedExecution
{
    using System.Runtime.InteropServices;
    using VallaRel.Common;

    public class ReliabilityContractAttribute : IClrObject
    {
        /// <summary>
        /// Assigned only in a constructor and dereferenced by every member without a null check.
        /// </summary>
        private System.Runtime.ConstrainedExecution.ReliabilityContractAttribute _ReliabilityContractAttribute;
        #region Constructors

        public ReliabilityContractAttribute(System.Runtime.ConstrainedExecution.ReliabilityContractAttribute reliabilityContractAttribute)
        {
            _ReliabilityContractAttribute = reliabilityContractAttribute;
        }

        /// <summary>
        /// Both enums are the framework's own Consistency and Cer types and are passed through
        /// unchanged. They are value types, so the framework attribute keeps its own copies.
        /// </summary>
        public ReliabilityContractAttribute(System.Runtime.ConstrainedExecution.Consistency consistencyGuarantee, System.Runtime.ConstrainedExecution.Cer cer)
        {
            _ReliabilityContractAttribute = new System.Runtime.ConstrainedExecution.ReliabilityContractAttribute(consistencyGuarantee, cer);
        }

        /// <summary>
        /// Unwraps the library's Attribute wrapper to the framework attribute with UnWrap, then
        /// chains to the storing constructor.
        /// </summary>
        public ReliabilityContractAttribute(Attribute attribute) : this(attribute.UnWrap<System.Runtime.ConstrainedExecution.ReliabilityContractAttribute>()) { }

        #endregion

        #region Static Cast Methods
        public static implicit operator ReliabilityContractAttribute(System.Runtime.ConstrainedExecution.ReliabilityContractAttribute reliabilityContractAttribute)
        {
            if (reliabilityContractAttribute != null)
            {
                return new ReliabilityContractAttribute(reliabilityContractAttribute);
            }

            return null;
        }

        public static implicit operator System.Runtime.ConstrainedExecution.ReliabilityContractAttribute(ReliabilityContractAttribute reliabilityContractAttribute)
        {
            if (reliabilityContractAttribute != null)
            {
                return reliabilityContractAttribute._ReliabilityContractAttribute;
            }

            return null;
        }

        /// <summary>
        /// Casts the unwrapped object directly. A ClrObject holding another type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator ReliabilityContractAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ReliabilityContractAttribute((System.Runtime.ConstrainedExecution.ReliabilityContractAttribute)rObject.UnwrapObject());
            }

            return null;
        }

        /// <summary>
        /// Builds the ClrObject from the framework attribute through AsClrObject, not from this
        /// wrapper.
        /// </summary>
        public static implicit operator ClrObject(ReliabilityContractAttribute reliabilityContractAttribute)
        {
            if (reliabilityContractAttribute != null)
            {
                return reliabilityContractAttribute._ReliabilityContractAttribute.AsClrObject();
            }

            return null;
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// This returns the framework enum as is, so callers compare it against Consistency values
        /// directly.
        /// </summary>
        [DispId(0)]
        public System.Runtime.ConstrainedExecution.Consistency ConsistencyGuarantee
        {
            get { return _ReliabilityContractAttribute.ConsistencyGuarantee; }
        }

        /// <summary>
        /// This returns the framework Cer enum unchanged.
        /// </summary>
        [DispId(1)]
        public System.Runtime.ConstrainedExecution.Cer Cer
        {
            get { return _ReliabilityContractAttribute.Cer; }
        }

        [DispId(2)]
        public object TypeId
        {
            get { return _ReliabilityContractAttribute.TypeId; }
        }

        /// <summary>
        /// Returns the TypeId value, passed through AsClrObject.
        /// </summary>
        [DispId(3)]
        public ClrObject TypeId_
        {
            get { return _ReliabilityContractAttribute.TypeId.AsClrObject(); }
        }

        #endregion

        #region Public Methods
        
        /// <summary>
        /// The argument passes through UnwrapObject before the framework Equals compares it.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _ReliabilityContractAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _ReliabilityContractAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _ReliabilityContractAttribute.GetHashCode();
        }

        [DispId(7)]
        public bool Match(object obj)
        {
            return _ReliabilityContractAttribute.Match(obj.UnwrapObject());
        }

        [DispId(8)]
        public bool Match(ClrObject obj)
        {
            return _ReliabilityContractAttribute.Match(obj.UnwrapObject());
        }

        [DispId(9)]
        public bool IsDefaultAttribute()
        {
            return _ReliabilityContractAttribute.IsDefaultAttribute();
        }

        [DispId(10)]
        public override string ToString()
        {
            return _ReliabilityContractAttribute.ToString();
        }

        /// <summary>
        /// Returns an Attribute-typed wrapper over the same framework object through Wrap.
        /// </summary>
        [DispId(11)]
        public Attribute AsAttribute()
        {
            return _ReliabilityContractAttribute.Wrap<Attribute>();
        }

        [DispId(12)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _ReliabilityContractAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        /// <summary>
        /// Reports the framework attribute's runtime type. GetWrappedType below reports the
        /// wrapper's own type through base.GetType.
        /// </summary>
        [DispId(13)]
        public Type GetType()
        {
            return _ReliabilityContractAttribute.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            return _ReliabilityContractAttribute;
        }
        
        /// <summary>
        /// Dispatch ids here run to 17 because the two enum properties take ids 0 and 1 ahead of
        /// TypeId.
        /// </summary>
        [DispId(16)]
        public VallaRel.IntPtr AsPointer()
        {    
            return _ReliabilityContractAttribute.AsPointer();
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return _ReliabilityContractAttribute.AsClrObject();
        }
        #endregion
    }
}
