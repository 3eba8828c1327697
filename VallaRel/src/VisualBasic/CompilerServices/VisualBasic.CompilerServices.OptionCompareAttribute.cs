/*
 * Wraps a Visual Basic OptionCompareAttribute so it can travel as a dispatch-visible object,
 * holding the real attribute in one private field. The instance is supplied by a constructor or an
 * implicit conversion from the raw attribute, a ClrObject or an Attribute wrapper. Each member
 * forwards to that held attribute, unwrapping its arguments first. Conversions back to the raw
 * attribute or to a ClrObject expose the same held instance. Every conversion maps null to null.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.VisualBasic.CompilerServices
{

    public class OptionCompareAttribute : IClrObject
    {

        /// <summary>
        /// The single wrapped instance. No constructor checks it for null, and members dereference
        /// it directly, so a wrapper built around null throws on first use.
        /// </summary>
        private Microsoft.VisualBasic.CompilerServices.OptionCompareAttribute _OptionCompareAttribute;

        public OptionCompareAttribute(Microsoft.VisualBasic.CompilerServices.OptionCompareAttribute optionCompareAttribute)
        {
            _OptionCompareAttribute = optionCompareAttribute;
        }

        public OptionCompareAttribute()
        {
            _OptionCompareAttribute = new Microsoft.VisualBasic.CompilerServices.OptionCompareAttribute();
        }

        /// <summary>
        /// ClrUtils.UnWrap extracts the raw attribute from the Attribute wrapper, and construction
        /// then continues in the overload that stores it.
        /// </summary>
        public OptionCompareAttribute(Attribute attribute): this(ClrUtils.UnWrap<Microsoft.VisualBasic.CompilerServices.OptionCompareAttribute>(attribute))
        {
        }

        public static implicit operator OptionCompareAttribute(Microsoft.VisualBasic.CompilerServices.OptionCompareAttribute optionCompareAttribute)
        {
            if (optionCompareAttribute != null)
                return new OptionCompareAttribute(optionCompareAttribute);
            return null;
        }

        public static implicit operator Microsoft.VisualBasic.CompilerServices.OptionCompareAttribute(OptionCompareAttribute optionCompareAttribute)
        {
            if (optionCompareAttribute != null)
                return optionCompareAttribute._OptionCompareAttribute;
            return null;
        }

        /// <summary>
        /// A direct cast is used, so a ClrObject that holds any other type throws
        /// InvalidCastException instead of converting.
        /// </summary>
        public static implicit operator OptionCompareAttribute(ClrObject rObject)
        {
            if (!(rObject == null))
                return new OptionCompareAttribute((Microsoft.VisualBasic.CompilerServices.OptionCompareAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(OptionCompareAttribute optionCompareAttribute)
        {
            if (optionCompareAttribute != null)
                return ClrUtils.AsClrObject(optionCompareAttribute._OptionCompareAttribute);
            return null;
        }

        [DispId(0)]
        public object TypeId
        {
            get
            {
                return _OptionCompareAttribute.TypeId;
            }
        }

        [DispId(1)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_OptionCompareAttribute.TypeId);
            }
        }

        /// <summary>
        /// Compares the held attribute, not this wrapper, with the unwrapped argument. GetHashCode
        /// forwards in the same way, so the hash stays consistent with this equality.
        /// </summary>
        [DispId(2)]
        public override bool Equals(object obj)
        {
            return _OptionCompareAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _OptionCompareAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return _OptionCompareAttribute.GetHashCode();
        }

        [DispId(5)]
        public bool Match(object obj)
        {
            return _OptionCompareAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _OptionCompareAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _OptionCompareAttribute.IsDefaultAttribute();
        }

        [DispId(8)]
        public override string ToString()
        {
            return _OptionCompareAttribute.ToString();
        }

        [DispId(9)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_OptionCompareAttribute);
        }

        [DispId(10)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_OptionCompareAttribute);
        }

        /// <summary>
        /// Returns the type of the held attribute. GetWrappedType gives the wrapper's own type
        /// through base.GetType.
        /// </summary>
        [DispId(11)]
        public Type GetType()
        {
            return (Type)_OptionCompareAttribute.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the held instance itself, with no copy, so changes made through it are seen
        /// through this wrapper too.
        /// </summary>
        [DispId(13)]
        public object Unwrap()
        {
            return _OptionCompareAttribute;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_OptionCompareAttribute);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_OptionCompareAttribute);
        }
    }
}
