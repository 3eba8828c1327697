/*
 * Wraps one framework EnumMemberAttribute so VallaRel callers can read and set its Value, compare
 * it and match it. Each member forwards to the held attribute. Inputs go through ClrUtils before
 * they reach the framework, and outputs are either returned raw or wrapped again. That is why
 * several members come in pairs: TypeId and TypeId_, and Equals and Match, each taking either a
 * System.Object or a VallaRel.ClrObject. AsAttribute and AsIAttribute hand out the same attribute
 * under other wrapper types.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.Serialization
{
	public class EnumMemberAttribute: VallaRel.IClrObject
	{
		/// <summary>
		/// The attribute that every member forwards to. Only the constructors assign it.
		/// </summary>
		private System.Runtime.Serialization.EnumMemberAttribute _EnumMemberAttribute;
		
        /// <param name="enumMemberAttribute"> The clr object. </param>
		public EnumMemberAttribute(System.Runtime.Serialization.EnumMemberAttribute enumMemberAttribute)
		{
			// Keeps the given reference, so a write to Value is shared with anyone else holding
			// this attribute.
			_EnumMemberAttribute = enumMemberAttribute;
		}

		public EnumMemberAttribute()
		{
			_EnumMemberAttribute = new System.Runtime.Serialization.EnumMemberAttribute();
		}

		/// <summary>
		/// Accepts a general VallaRel.Attribute, unwraps it to the specific framework attribute
		/// type, then passes it to the wrapping constructor.
		/// </summary>
		public EnumMemberAttribute(VallaRel.Attribute attribute): this(ClrUtils.UnWrap<System.Runtime.Serialization.EnumMemberAttribute>(attribute))
		{
		}

        public static implicit operator VallaRel.Runtime.Serialization.EnumMemberAttribute(System.Runtime.Serialization.EnumMemberAttribute enumMemberAttribute)
        {
            // A null framework attribute maps to null rather than to a wrapper.
            return (enumMemberAttribute != null) ? new VallaRel.Runtime.Serialization.EnumMemberAttribute(enumMemberAttribute) : null;
        }

        public static implicit operator System.Runtime.Serialization.EnumMemberAttribute(VallaRel.Runtime.Serialization.EnumMemberAttribute enumMemberAttribute)
        {
            return (enumMemberAttribute != null) ? enumMemberAttribute._EnumMemberAttribute : null;
        }

        public static implicit operator VallaRel.Runtime.Serialization.EnumMemberAttribute(VallaRel.ClrObject rObject)
        {
            // The explicit cast makes a ClrObject that holds some other type throw
            // InvalidCastException.
            return (rObject != null) ? new VallaRel.Runtime.Serialization.EnumMemberAttribute((System.Runtime.Serialization.EnumMemberAttribute)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator VallaRel.ClrObject(VallaRel.Runtime.Serialization.EnumMemberAttribute enumMemberAttribute)
        {
            return (enumMemberAttribute != null) ? ClrUtils.AsClrObject(enumMemberAttribute._EnumMemberAttribute) : null;
        }		

        [DispId(0)]
        public System.String Value
		{
		    get { return _EnumMemberAttribute.Value; }
            // Stores the string on the framework attribute itself, not on the wrapper.
            set { _EnumMemberAttribute.Value = value; }
		}

        [DispId(1)]
        public System.Object TypeId
		{
		    // Returns the framework's TypeId as a plain object. TypeId_ gives the same value as a
		    // VallaRel.ClrObject.
		    get { return _EnumMemberAttribute.TypeId; }
		}

        [DispId(2)]
        public VallaRel.ClrObject TypeId_
		{
		    get { return ClrUtils.AsClrObject(_EnumMemberAttribute.TypeId); }
		}

        #region Public methods



        [DispId(3)]
        public override System.Boolean Equals(System.Object obj)
		{
		    return _EnumMemberAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

        [DispId(4)]
        public System.Boolean Equals(VallaRel.ClrObject obj)
		{
		    return _EnumMemberAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

        [DispId(5)]
        public override System.Int32 GetHashCode()
		{
		    return _EnumMemberAttribute.GetHashCode();
		}

        [DispId(6)]
        public System.Boolean Match(System.Object obj)
		{
		    // Match and Equals both unwrap the argument first and then defer to the framework
		    // attribute's own implementation.
		    return _EnumMemberAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

        [DispId(7)]
        public System.Boolean Match(VallaRel.ClrObject obj)
		{
		    return _EnumMemberAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

        [DispId(8)]
        public System.Boolean IsDefaultAttribute()
		{
		    // Reports whether the framework attribute considers itself to be in its default state.
		    return _EnumMemberAttribute.IsDefaultAttribute();
		}

        [DispId(9)]
        public override System.String ToString()
		{
		    return _EnumMemberAttribute.ToString();
		}

        [DispId(10)]
        public VallaRel.Attribute AsAttribute()
        {
            // Wraps the same framework attribute again, this time as the general Attribute
            // wrapper. AsIAttribute does the same for the _Attribute interface wrapper.
            return ClrUtils.Wrap<VallaRel.Attribute>(_EnumMemberAttribute);
        }

        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_EnumMemberAttribute);
        }
        #endregion

        #region Equality members

        [DispId(12)]
        public new VallaRel.Type GetType()
		{
		    // Hides object.GetType to report the framework attribute's type. GetWrappedType
		    // instead reports this wrapper's own type.
		    return _EnumMemberAttribute.GetType();
		}
		#endregion

        #region ClrObject members

        [DispId(13)]
        public VallaRel.Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(14)]
        public System.Object Unwrap()
        {
            return _EnumMemberAttribute;
        }

        [DispId(15)]
        public VallaRel.IntPtr AsPointer()
        {
            // Passes the held attribute, not this wrapper, to ClrUtils. AsClrObject below works
            // the same way.
            return ClrUtils.AsPointer(_EnumMemberAttribute);
        }

        [DispId(16)]
        public new VallaRel.ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_EnumMemberAttribute);
        }
        #endregion
	}
}
