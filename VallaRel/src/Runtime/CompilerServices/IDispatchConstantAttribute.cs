/*
 * Wraps a System.Runtime.CompilerServices.IDispatchConstantAttribute so it can be used through
 * VallaRel wrapper types. Each public member forwards to the one attribute held in a private
 * field. Instances come from the constructors or from implicit conversions to and from the System
 * attribute and ClrObject, and each of those conversions turns null into null rather than into an
 * empty wrapper. Members carry fixed DispId numbers. Several results are routed through ClrUtils
 * so callers get wrapper objects instead of raw CLR values.
 */
namespace VallaRel.Runtime.CompilerServices
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using Type = VallaRel.Type;

    public class IDispatchConstantAttribute : IClrObject
    {
        /// <summary>
        /// The constructors are the only code that assigns this field, so a wrapper stays bound to
        /// one attribute for its whole lifetime.
        /// </summary>
        private System.Runtime.CompilerServices.IDispatchConstantAttribute _IDispatchConstantAttribute;

        /// <summary>
        /// Stores the reference as given, with no null check, so callers must pass a non-null
        /// attribute or every forwarding member will throw NullReferenceException; the implicit
        /// conversions test for null before calling this.
        /// </summary>
        public IDispatchConstantAttribute(System.Runtime.CompilerServices.IDispatchConstantAttribute iDispatchConstantAttribute)
        {
            this._IDispatchConstantAttribute = iDispatchConstantAttribute;
        }

        public IDispatchConstantAttribute()
        {
            this._IDispatchConstantAttribute = new System.Runtime.CompilerServices.IDispatchConstantAttribute();
        }

        /// <summary>
        /// Chains to the wrapping constructor with the result of ClrUtils.UnWrap on the given
        /// wrapper, so the new object shares that inner instance instead of creating its own.
        /// </summary>
        public IDispatchConstantAttribute(CustomConstantAttribute customconstantattribute) : this(ClrUtils.UnWrap<System.Runtime.CompilerServices.IDispatchConstantAttribute>(customconstantattribute))
        {
        }

        public static implicit operator IDispatchConstantAttribute(System.Runtime.CompilerServices.IDispatchConstantAttribute iDispatchConstantAttribute)
        {
            return iDispatchConstantAttribute != null ? new IDispatchConstantAttribute(iDispatchConstantAttribute) : null;
        }

        public static implicit operator System.Runtime.CompilerServices.IDispatchConstantAttribute(IDispatchConstantAttribute iDispatchConstantAttribute)
        {
            return iDispatchConstantAttribute != null ? iDispatchConstantAttribute._IDispatchConstantAttribute : null;
        }
        
        public static implicit operator IDispatchConstantAttribute(ClrObject rObject)
        {
            // The result of ClrUtils.UnwrapObject is cast to the System attribute type, so a
            // ClrObject holding some other type throws InvalidCastException here rather than
            // yielding null.
            return rObject != null ? new IDispatchConstantAttribute((System.Runtime.CompilerServices.IDispatchConstantAttribute)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(IDispatchConstantAttribute iDispatchConstantAttribute)
        {
            return iDispatchConstantAttribute != null ? ClrUtils.AsClrObject(iDispatchConstantAttribute._IDispatchConstantAttribute) : null;
        }        

        [DispId(0)]
        public object Value
        {
            get
            {
                return _IDispatchConstantAttribute.Value;
            }
        }
        
		/// <summary>
		/// Gives the same value as Value, but passed through ClrUtils.AsClrObject so callers
		/// expecting a ClrObject receive one.
		/// </summary>
		[DispId(1)]
		public ClrObject Value_
		{
			get
			{
				return ClrUtils.AsClrObject(_IDispatchConstantAttribute.Value);
			}
		}

        [DispId(2)]
        public object TypeId
        {
            get
            {
                return _IDispatchConstantAttribute.TypeId;
            }
        }
        
		[DispId(3)]
		public ClrObject TypeId_
		{
			get
			{
				return ClrUtils.AsClrObject(_IDispatchConstantAttribute.TypeId);
			}
		}

        /// <summary>
        /// The argument first goes through ClrUtils.UnwrapObject, so the wrapped attribute is
        /// compared with that result rather than with the wrapper passed in; GetHashCode also
        /// forwards, which keeps the two consistent.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _IDispatchConstantAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        
		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _IDispatchConstantAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

        [DispId(6)]
        public override int GetHashCode()
        {
            return _IDispatchConstantAttribute.GetHashCode();
        }

        [DispId(7)]
        public bool Match(object obj)
        {
            return _IDispatchConstantAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        
		[DispId(8)]
		public bool Match(ClrObject obj)
		{
			return _IDispatchConstantAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

        [DispId(9)]
        public bool IsDefaultAttribute()
        {
            return _IDispatchConstantAttribute.IsDefaultAttribute();
        }

        [DispId(10)]
        public override string ToString()
        {
            return _IDispatchConstantAttribute.ToString();
        }

        [DispId(11)]
        public CustomConstantAttribute AsCustomConstantAttribute()
        {
            return ClrUtils.Wrap<CustomConstantAttribute>(_IDispatchConstantAttribute);
        }

        [DispId(12)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_IDispatchConstantAttribute);
        }

        [DispId(13)]
        public new Type GetType()
        {
            return (Type)_IDispatchConstantAttribute.GetType();
        }
        
		[DispId(14)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(15)]
		public new object Unwrap()
		{
			return _IDispatchConstantAttribute;
		}
		
		[DispId(16)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IDispatchConstantAttribute);
		}
		
		[DispId(17)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IDispatchConstantAttribute);
		}
    }
}
