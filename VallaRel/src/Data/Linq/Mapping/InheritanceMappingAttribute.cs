/*
 * Wraps a System.Data.Linq.Mapping.InheritanceMappingAttribute so that its Code, Type and
 * IsDefault settings and its Attribute methods can be read, set and called through members with
 * fixed DispId values. It holds the attribute directly and calls its members without name-based
 * invocation. Implicit conversions move between this wrapper, the framework attribute and
 * ClrObject, and each maps null to null. Object-typed members come in pairs: one takes or returns
 * plain objects, and the other (suffixed with an underscore or taking ClrObject) passes through
 * the ClrUtils wrap and unwrap helpers.
 */
#region Imports

using System;
using System.Data.Linq.Mapping;
using VallaRel;
using VallaRel.Data.Linq.Mapping;
using VallaRel.Collections;
using VallaRel.Common;
using System.Runtime.InteropServices;

#endregion

namespace VallaRel.Data.Linq.Mapping
{
	/// <summary>
	/// InheritanceMappingAttribute
	/// </summary>
	public class InheritanceMappingAttribute : IClrObject
	{
		#region Fields (1)

		/// <summary>
		/// The framework attribute that every member reads or writes. The wrapper keeps no other
		/// state, so changes made through Code, Type or IsDefault land on this same attribute
		/// object.
		/// </summary>
		private System.Data.Linq.Mapping.InheritanceMappingAttribute _InheritanceMappingAttribute;

		#endregion Fields

		#region Constructors (3)

        /// <summary>
        /// Wraps an existing attribute without copying it, so edits through this wrapper change
        /// that instance.
        /// </summary>
        public InheritanceMappingAttribute(System.Data.Linq.Mapping.InheritanceMappingAttribute inheritanceMappingAttribute) 
		{
            _InheritanceMappingAttribute = inheritanceMappingAttribute;
		}

        /// <summary>
        /// Creates a new framework attribute with its default settings.
        /// </summary>
        public InheritanceMappingAttribute() 
		{
			_InheritanceMappingAttribute = new System.Data.Linq.Mapping.InheritanceMappingAttribute();
		}

        /// <summary>
        /// Takes an Attribute wrapper, extracts the framework InheritanceMappingAttribute from it
        /// with ClrUtils.UnWrap, then stores it through the first constructor.
        /// </summary>
        public InheritanceMappingAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.Data.Linq.Mapping.InheritanceMappingAttribute>(attribute))
        {
        }

		#endregion Constructors

        #region Operators (4)

        /// <summary>
        /// A new wrapper is built on each conversion, so converting one attribute twice gives two
        /// distinct wrappers that share the same attribute.
        /// </summary>
        public static implicit operator InheritanceMappingAttribute(System.Data.Linq.Mapping.InheritanceMappingAttribute inheritanceMappingAttribute)
        {
            if (inheritanceMappingAttribute == null)
            {
                return null;
            }
            return new InheritanceMappingAttribute(inheritanceMappingAttribute);
        }

        public static implicit operator System.Data.Linq.Mapping.InheritanceMappingAttribute(InheritanceMappingAttribute inheritanceMappingAttribute)
        {
            if (inheritanceMappingAttribute == null)
            {
                return null;
            }
            return inheritanceMappingAttribute._InheritanceMappingAttribute;
        }

        /// <summary>
        /// The unwrapped object is cast, so a ClrObject over any other type fails here with
        /// InvalidCastException.
        /// </summary>
        public static implicit operator InheritanceMappingAttribute(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }
            return new InheritanceMappingAttribute((System.Data.Linq.Mapping.InheritanceMappingAttribute)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(InheritanceMappingAttribute inheritanceMappingAttribute)
        {
            if (inheritanceMappingAttribute == null)
            {
                return null;
            }
            return ClrUtils.AsClrObject(inheritanceMappingAttribute._InheritanceMappingAttribute);
        }

		#endregion Operators

		#region Properties (6)

		/// <summary>
		/// Plain-object form of the discriminator Code; the value passes through unchanged in both
		/// directions.
		/// </summary>
		[DispId(0)]
		public object Code
		{
			get 
			{
				return _InheritanceMappingAttribute.Code;
			}
			set
			{
				_InheritanceMappingAttribute.Code = value;
			}
		}

		/// <summary>
		/// ClrObject form of Code: reading wraps the current value with ClrUtils.AsClrObject, and
		/// writing unwraps before storing. Both Code properties therefore read and write the same
		/// underlying value.
		/// </summary>
		[DispId(1)]
		public ClrObject Code_
		{
			get 
			{
				return ClrUtils.AsClrObject(_InheritanceMappingAttribute.Code);
			}
            set
            {
                _InheritanceMappingAttribute.Code = ClrUtils.UnwrapObject(value);
            }
		}

        [DispId(2)]
		public Type Type
		{
            get
			{
				return (Type)_InheritanceMappingAttribute.Type;
			}
            set
			{
				_InheritanceMappingAttribute.Type = (System.Type)value;
			}
		}

        [DispId(3)]
		public bool IsDefault
		{
            get
			{
				return _InheritanceMappingAttribute.IsDefault;
			}
            set
			{
				_InheritanceMappingAttribute.IsDefault = value;
			}
		}

        /// <summary>
        /// TypeId is read-only here; TypeId_ gives the same value as a ClrObject.
        /// </summary>
        [DispId(4)]
        public object TypeId
        {
            get
            {
                return _InheritanceMappingAttribute.TypeId;
            }
        }

        [DispId(5)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_InheritanceMappingAttribute.TypeId);
            }
        }

		#endregion Properties

        #region Methods (14)

        /// <summary>
        /// obj is unwrapped first, so comparing against another wrapper or a ClrObject compares the
        /// underlying attributes. GetHashCode also delegates to the attribute.
        /// </summary>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            return _InheritanceMappingAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _InheritanceMappingAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return _InheritanceMappingAttribute.GetHashCode();
        }

        /// <summary>
        /// Forwards to Attribute.Match with the unwrapped argument, so a wrapper or ClrObject can
        /// be passed.
        /// </summary>
        [DispId(9)]
        public bool Match(object obj)
        {
            return _InheritanceMappingAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool Match(ClrObject obj)
        {
            return _InheritanceMappingAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool IsDefaultAttribute()
        {
            return _InheritanceMappingAttribute.IsDefaultAttribute();
        }

        [DispId(12)]
        public override string ToString()
        {
            return _InheritanceMappingAttribute.ToString();
        }

        /// <summary>
        /// AsAttribute and AsIAttribute wrap this same attribute object, as its base Attribute view
        /// and as its _Attribute interface view respectively.
        /// </summary>
        [DispId(13)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_InheritanceMappingAttribute);
        }

        [DispId(14)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_InheritanceMappingAttribute);
        }

        [DispId(15)]
        public new Type GetType()
        {
            return (Type)_InheritanceMappingAttribute.GetType();
        }

        /// <summary>
        /// Reports the runtime type of this wrapper class, whereas GetType above reports the
        /// wrapped attribute's type.
        /// </summary>
        [DispId(16)]
        public new Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwrap, AsPointer and AsClrObject all act on the one stored attribute.
        /// </summary>
        [DispId(17)]
        public object Unwrap()
        {
            return _InheritanceMappingAttribute;
        }

        [DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_InheritanceMappingAttribute);
        }

        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_InheritanceMappingAttribute);
        }

        #endregion Methods
    }
}
