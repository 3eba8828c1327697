/*
 * Holds a framework PrePrepareMethodAttribute and exposes it through IClrObject. Every property
 * and method delegates to the stored instance. The four implicit operators convert between the
 * wrapper, the framework attribute and ClrObject, and turn null into null instead of a wrapper.
 * The attribute carries no data of its own, so the exposed members are only the ones inherited
 * from Attribute plus the conversion helpers.
 */
namespace VallaRel.Runtime.ConstrainedExecution
{
    using System.Runtime.InteropServices;
    using VallaRel.Common;

    public class PrePrepareMethodAttribute : IClrObject
    {
        /// <summary>
        /// Filled once by a constructor. Members read it without a null check, so it must refer to
        /// a real attribute.
        /// </summary>
        private System.Runtime.ConstrainedExecution.PrePrepareMethodAttribute _PrePrepareMethodAttribute;
        #region Constructors

        public PrePrepareMethodAttribute(System.Runtime.ConstrainedExecution.PrePrepareMethodAttribute prePrepareMethodAttribute)
        {
            _PrePrepareMethodAttribute = prePrepareMethodAttribute;
        }

        /// <summary>
        /// Creates a fresh framework attribute, since the framework constructor takes no arguments.
        /// </summary>
        public PrePrepareMethodAttribute ()
        {
            _PrePrepareMethodAttribute = new System.Runtime.ConstrainedExecution.PrePrepareMethodAttribute ();
        }

        /// <summary>
        /// Accepts the library's Attribute wrapper, extracts the framework attribute with UnWrap,
        /// and chains to the storing constructor.
        /// </summary>
        public PrePrepareMethodAttribute(Attribute attribute) : this(attribute.UnWrap<System.Runtime.ConstrainedExecution.PrePrepareMethodAttribute>()) { }

        #endregion

        #region Static Cast Methods
        public static implicit operator PrePrepareMethodAttribute(System.Runtime.ConstrainedExecution.PrePrepareMethodAttribute prePrepareMethodAttribute)
        {
            if (prePrepareMethodAttribute != null)
            {
                return new PrePrepareMethodAttribute(prePrepareMethodAttribute);
            }

            return null;
        }

        public static implicit operator System.Runtime.ConstrainedExecution.PrePrepareMethodAttribute(PrePrepareMethodAttribute prePrepareMethodAttribute)
        {
            if (prePrepareMethodAttribute != null)
            {
                return prePrepareMethodAttribute._PrePrepareMethodAttribute;
            }

            return null;
        }

        /// <summary>
        /// A direct cast of UnwrapObject's result. Any other wrapped type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator PrePrepareMethodAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new PrePrepareMethodAttribute((System.Runtime.ConstrainedExecution.PrePrepareMethodAttribute)rObject.UnwrapObject());
            }

            return null;
        }

        public static implicit operator ClrObject(PrePrepareMethodAttribute prePrepareMethodAttribute)
        {
            if (prePrepareMethodAttribute != null)
            {
                return prePrepareMethodAttribute._PrePrepareMethodAttribute.AsClrObject();
            }

            return null;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// With no properties of its own, TypeId takes dispatch id 0 here. Every later id is one
        /// lower than in wrappers that add a property first.
        /// </summary>
        [DispId(0)]
        public object TypeId
        {
            get { return _PrePrepareMethodAttribute.TypeId; }
        }

        /// <summary>
        /// Returns the same TypeId, converted with AsClrObject.
        /// </summary>
        [DispId(1)]
        public ClrObject TypeId_
        {
            get { return _PrePrepareMethodAttribute.TypeId.AsClrObject(); }
        }

        #endregion

        #region Public Methods

        [DispId(2)]
        public override bool Equals(object obj)
        {
            return _PrePrepareMethodAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _PrePrepareMethodAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return _PrePrepareMethodAttribute.GetHashCode();
        }

        /// <summary>
        /// Forwards to the framework Match with the argument passed through UnwrapObject. The
        /// ClrObject overload below does the same for ClrObject callers.
        /// </summary>
        [DispId(5)]
        public bool Match(object obj)
        {
            return _PrePrepareMethodAttribute.Match(obj.UnwrapObject());
        }

        [DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _PrePrepareMethodAttribute.Match(obj.UnwrapObject());
        }

        [DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _PrePrepareMethodAttribute.IsDefaultAttribute();
        }

        [DispId(8)]
        public override string ToString()
        {
            return _PrePrepareMethodAttribute.ToString();
        }

        /// <summary>
        /// Wrap gives an Attribute-typed view over the same framework object. The Attribute-taking
        /// constructor accepts that view.
        /// </summary>
        [DispId(9)]
        public Attribute AsAttribute()
        {
            return _PrePrepareMethodAttribute.Wrap<Attribute>();
        }

        [DispId(10)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _PrePrepareMethodAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        /// <summary>
        /// Reports the wrapped attribute's type. GetWrappedType reports this wrapper's type through
        /// base.GetType.
        /// </summary>
        [DispId(11)]
        public Type GetType()
        {
            return _PrePrepareMethodAttribute.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored framework instance itself, not a copy made by this method.
        /// </summary>
        [DispId(13)]
        public object Unwrap()
        {
            return _PrePrepareMethodAttribute;
        }
        
        [DispId(14)]
        public VallaRel.IntPtr AsPointer()
        {    
            return _PrePrepareMethodAttribute.AsPointer();
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return _PrePrepareMethodAttribute.AsClrObject();
        }
        #endregion
    }
}
