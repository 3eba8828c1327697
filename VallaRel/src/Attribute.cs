/*
 * Wraps a System.Attribute behind IClrObject, forwarding its members to the private instance and
 * converting to and from the raw attribute and ClrObject. Each conversion returns null for a null
 * input. DispId values give late-bound callers fixed dispatch numbers.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel
{
    // System.Attribute
    public class Attribute : IClrObject
    {
        private System.Attribute _Attribute;
        /// <summary>
        /// The attribute is stored without a null check, so a null argument surfaces later as a
        /// NullReferenceException from any member.
        /// </summary>
        public Attribute(System.Attribute attribute)
        {
            _Attribute = attribute;
        }

        public static implicit operator Attribute(System.Attribute attribute)
        {
			if (attribute != null)
			{
				return new Attribute(attribute);
			}
			return null;
        }

        public static implicit operator System.Attribute(Attribute attribute)
        {
			if (attribute != null)
			{
				return attribute._Attribute;
			}
			return null;
        }
		public static implicit operator Attribute(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The cast throws InvalidCastException if the object that ClrUtils.UnwrapObject
				// returns is not a System.Attribute.
				return new Attribute((System.Attribute)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(Attribute attribute)
        {
			if (attribute != null)
			{
				return ClrUtils.AsClrObject(attribute._Attribute);
			}
			return null;
        }
        [DispId(0)]
        public object TypeId 
        {
            get
            {
                return _Attribute.TypeId;
            } 
        }
        
        
        /// <summary>
        /// Same value as TypeId, wrapped as a ClrObject for callers that need that type rather than
        /// a raw object.
        /// </summary>
        [DispId(1)]
        public ClrObject TypeId_ 
        {
            get
            {
                return ClrUtils.AsClrObject(_Attribute.TypeId);
            } 
        }
        [DispId(2)]
        public override bool Equals(object obj)
        {
            return _Attribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _Attribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public override int GetHashCode()
        {
            return _Attribute.GetHashCode();
        }
        [DispId(5)]
        public bool Match(object obj)
        {
            // The argument is unwrapped first, so a wrapper passed in is matched on its wrapped
            // value.
            return _Attribute.Match(ClrUtils.UnwrapObject(obj));
        }
        [DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _Attribute.Match(ClrUtils.UnwrapObject(obj));
        }
        [DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _Attribute.IsDefaultAttribute();
        }
        [DispId(8)]
        public override string ToString()
        {
            return _Attribute.ToString();
        }

        [DispId(9)]
        public Runtime.InteropServices._Attribute AsIAttribute()
        {
            // Returns the same attribute viewed through its _Attribute interface wrapper. No new
            // attribute is created.
            return ClrUtils.Wrap<Runtime.InteropServices._Attribute>(_Attribute);
        }
        [DispId(10)]
        public Type GetType()
        {
            // Reports the wrapped attribute's type, while GetWrappedType below reports the
            // wrapper's own type.
            return _Attribute.GetType();
        }
        [DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(12)]
        public object Unwrap()
        {
            return _Attribute;
        }
        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Attribute);
        }
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Attribute);
        }
    }
}
