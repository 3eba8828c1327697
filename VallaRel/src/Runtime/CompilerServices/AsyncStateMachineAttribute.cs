/*
 * Exposes a framework AsyncStateMachineAttribute through IClrObject by holding it in a private
 * field and forwarding every member to it. Values move between the wrapper, the framework
 * attribute and ClrObject through implicit operators that return null for null input. Arguments
 * are unwrapped before forwarding. Results are converted to the library's own types, such as Type,
 * StateMachineAttribute and ClrObject, on the way out.
 */
namespace VallaRel.Runtime.CompilerServices
{
    using System.Runtime.InteropServices;
    using VallaRel.Common;

    public class AsyncStateMachineAttribute : IClrObject
    {
        /// <summary>
        /// This is the only state. Every member dereferences it, so it must be non-null before any
        /// property or method is used.
        /// </summary>
        private System.Runtime.CompilerServices.AsyncStateMachineAttribute _AsyncStateMachineAttribute;
        #region Constructors

        public AsyncStateMachineAttribute(System.Runtime.CompilerServices.AsyncStateMachineAttribute asyncStateMachineAttribute)
        {
            _AsyncStateMachineAttribute = asyncStateMachineAttribute;
        }

        /// <summary>
        /// The library's Type is explicitly cast to System.Type before the framework constructor
        /// runs. The framework attribute therefore holds the plain System.Type, not the wrapper.
        /// </summary>
        public AsyncStateMachineAttribute(Type stateMachineType)
        {
            _AsyncStateMachineAttribute = new System.Runtime.CompilerServices.AsyncStateMachineAttribute((System.Type)stateMachineType);
        }

        /// <summary>
        /// Unwraps the base StateMachineAttribute wrapper to the async attribute with UnWrap, then
        /// defers to the storing constructor.
        /// </summary>
        public AsyncStateMachineAttribute(StateMachineAttribute statemachineattribute) : this(statemachineattribute.UnWrap<System.Runtime.CompilerServices.AsyncStateMachineAttribute>()) { }

        #endregion

        #region Static Cast Methods
        public static implicit operator AsyncStateMachineAttribute(System.Runtime.CompilerServices.AsyncStateMachineAttribute asyncStateMachineAttribute)
        {
            if (asyncStateMachineAttribute != null)
            {
                return new AsyncStateMachineAttribute(asyncStateMachineAttribute);
            }

            return null;
        }

        public static implicit operator System.Runtime.CompilerServices.AsyncStateMachineAttribute(AsyncStateMachineAttribute asyncStateMachineAttribute)
        {
            if (asyncStateMachineAttribute != null)
            {
                return asyncStateMachineAttribute._AsyncStateMachineAttribute;
            }

            return null;
        }

        /// <summary>
        /// The unwrapped object is cast directly. A ClrObject carrying a different type fails with
        /// InvalidCastException instead of returning null.
        /// </summary>
        public static implicit operator AsyncStateMachineAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new AsyncStateMachineAttribute((System.Runtime.CompilerServices.AsyncStateMachineAttribute)rObject.UnwrapObject());
            }

            return null;
        }

        public static implicit operator ClrObject(AsyncStateMachineAttribute asyncStateMachineAttribute)
        {
            if (asyncStateMachineAttribute != null)
            {
                return asyncStateMachineAttribute._AsyncStateMachineAttribute.AsClrObject();
            }

            return null;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The framework property yields a System.Type, which reaches callers as the declared Type.
        /// </summary>
        [DispId(0)]
        public Type StateMachineType
        {
            get { return _AsyncStateMachineAttribute.StateMachineType; }
        }

        [DispId(1)]
        public object TypeId
        {
            get { return _AsyncStateMachineAttribute.TypeId; }
        }

        /// <summary>
        /// Returns TypeId repackaged through AsClrObject.
        /// </summary>
        [DispId(2)]
        public ClrObject TypeId_
        {
            get { return _AsyncStateMachineAttribute.TypeId.AsClrObject(); }
        }

        #endregion

        #region Public Methods

        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _AsyncStateMachineAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _AsyncStateMachineAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _AsyncStateMachineAttribute.GetHashCode();
        }

        /// <summary>
        /// Match forwards to the framework attribute after UnwrapObject, so a wrapped argument is
        /// matched as the object it yields.
        /// </summary>
        [DispId(6)]
        public bool Match(object obj)
        {
            return _AsyncStateMachineAttribute.Match(obj.UnwrapObject());
        }

        [DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _AsyncStateMachineAttribute.Match(obj.UnwrapObject());
        }

        [DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _AsyncStateMachineAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _AsyncStateMachineAttribute.ToString();
        }

        /// <summary>
        /// Wrap yields a view typed as the base StateMachineAttribute wrapper over the same
        /// framework object. The constructor at the top of the class takes that view back in.
        /// </summary>
        [DispId(10)]
        public StateMachineAttribute AsStateMachineAttribute()
        {
            return _AsyncStateMachineAttribute.Wrap<StateMachineAttribute>();
        }

        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _AsyncStateMachineAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        /// <summary>
        /// Returns the framework attribute's runtime type. GetWrappedType returns the wrapper's own
        /// type via base.GetType.
        /// </summary>
        [DispId(12)]
        public Type GetType()
        {
            return _AsyncStateMachineAttribute.GetType();
        }

        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Hands out the stored reference directly, so callers share the same framework object with
        /// this wrapper.
        /// </summary>
        [DispId(14)]
        public object Unwrap()
        {
            return _AsyncStateMachineAttribute;
        }
        
        [DispId(15)]
        public VallaRel.IntPtr AsPointer()
        {    
            return _AsyncStateMachineAttribute.AsPointer();
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return _AsyncStateMachineAttribute.AsClrObject();
        }
        #endregion
    }
}
