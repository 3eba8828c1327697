/*
 * Wraps a System.Runtime.CompilerServices.IteratorStateMachineAttribute and forwards each public
 * member to the single inner attribute. A wrapper is made from a VallaRel Type, from an existing
 * System attribute, or from a StateMachineAttribute wrapper through ClrUtils.UnWrap. Implicit
 * conversions link it to the System type and to ClrObject, with null kept as null. Types travel in
 * both directions through explicit conversions between VallaRel.Type and System.Type, and other
 * values and arguments go through ClrUtils.
 */
namespace VallaRel.Runtime.CompilerServices
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using Type = VallaRel.Type;

    public class IteratorStateMachineAttribute : IClrObject
    {
        /// <summary>
        /// Assigned only by the constructors, so every member of a given wrapper works on the same
        /// attribute.
        /// </summary>
        private System.Runtime.CompilerServices.IteratorStateMachineAttribute _IteratorStateMachineAttribute;

        public IteratorStateMachineAttribute(System.Runtime.CompilerServices.IteratorStateMachineAttribute iteratorStateMachineAttribute)
        {
            this._IteratorStateMachineAttribute = iteratorStateMachineAttribute;
        }

        /// <summary>
        /// The VallaRel Type is explicitly converted to System.Type before the System attribute is
        /// built, so the state machine type stored inside is a plain System.Type.
        /// </summary>
        public IteratorStateMachineAttribute(Type stateMachineType)
        {
            this._IteratorStateMachineAttribute = new System.Runtime.CompilerServices.IteratorStateMachineAttribute((System.Type)stateMachineType);
        }

        /// <summary>
        /// Chains to the wrapping constructor with whatever ClrUtils.UnWrap yields for the
        /// StateMachineAttribute wrapper, so both wrappers share that inner instance.
        /// </summary>
        public IteratorStateMachineAttribute(StateMachineAttribute statemachineattribute) : this(ClrUtils.UnWrap<System.Runtime.CompilerServices.IteratorStateMachineAttribute>(statemachineattribute))
        {
        }

        public static implicit operator IteratorStateMachineAttribute(System.Runtime.CompilerServices.IteratorStateMachineAttribute iteratorStateMachineAttribute)
        {
            return iteratorStateMachineAttribute != null ? new IteratorStateMachineAttribute(iteratorStateMachineAttribute) : null;
        }

        public static implicit operator System.Runtime.CompilerServices.IteratorStateMachineAttribute(IteratorStateMachineAttribute iteratorStateMachineAttribute)
        {
            return iteratorStateMachineAttribute != null ? iteratorStateMachineAttribute._IteratorStateMachineAttribute : null;
        }
        
        public static implicit operator IteratorStateMachineAttribute(ClrObject rObject)
        {
            // The unwrapped value is cast to IteratorStateMachineAttribute, so a ClrObject around
            // some other type throws InvalidCastException, while a null ClrObject returns null
            // before any cast.
            return rObject != null ? new IteratorStateMachineAttribute((System.Runtime.CompilerServices.IteratorStateMachineAttribute)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(IteratorStateMachineAttribute iteratorStateMachineAttribute)
        {
            return iteratorStateMachineAttribute != null ? ClrUtils.AsClrObject(iteratorStateMachineAttribute._IteratorStateMachineAttribute) : null;
        }        

        [DispId(0)]
        public Type StateMachineType
        {
            get
            {
                // The System.Type is converted to the VallaRel Type wrapper so script clients get
                // a dispatchable object.
                return (Type)_IteratorStateMachineAttribute.StateMachineType;
            }
        }

        /// <summary>
        /// Returns the raw TypeId object, while TypeId_ returns the same value passed through
        /// ClrUtils.AsClrObject for callers that need a ClrObject.
        /// </summary>
        [DispId(1)]
        public object TypeId
        {
            get
            {
                return _IteratorStateMachineAttribute.TypeId;
            }
        }
        
		[DispId(2)]
		public ClrObject TypeId_
		{
			get
			{
				return ClrUtils.AsClrObject(_IteratorStateMachineAttribute.TypeId);
			}
		}

        /// <summary>
        /// Compares the inner attribute with the result of ClrUtils.UnwrapObject on the argument,
        /// and GetHashCode forwards too, so equality and hashing both follow the inner attribute.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _IteratorStateMachineAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        
		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _IteratorStateMachineAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

        [DispId(5)]
        public override int GetHashCode()
        {
            return _IteratorStateMachineAttribute.GetHashCode();
        }

        [DispId(6)]
        public bool Match(object obj)
        {
            return _IteratorStateMachineAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        
		[DispId(7)]
		public bool Match(ClrObject obj)
		{
			return _IteratorStateMachineAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

        [DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _IteratorStateMachineAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _IteratorStateMachineAttribute.ToString();
        }

        /// <summary>
        /// Returns a StateMachineAttribute wrapper built by ClrUtils.Wrap over the same inner
        /// attribute, the reverse of the constructor that takes a StateMachineAttribute.
        /// </summary>
        [DispId(10)]
        public StateMachineAttribute AsStateMachineAttribute()
        {
            return ClrUtils.Wrap<StateMachineAttribute>(_IteratorStateMachineAttribute);
        }

        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_IteratorStateMachineAttribute);
        }

        /// <summary>
        /// Converts the inner attribute's runtime type to VallaRel.Type, whereas GetWrappedType
        /// takes base.GetType() and so does not describe the inner attribute.
        /// </summary>
        [DispId(12)]
        public new Type GetType()
        {
            return (Type)_IteratorStateMachineAttribute.GetType();
        }
        
		[DispId(13)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(14)]
		public new object Unwrap()
		{
			return _IteratorStateMachineAttribute;
		}
		
		/// <summary>
		/// Passes the inner attribute, not this wrapper, to ClrUtils.AsPointer.
		/// </summary>
		[DispId(15)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IteratorStateMachineAttribute);
		}
		
		[DispId(16)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IteratorStateMachineAttribute);
		}
    }
}
