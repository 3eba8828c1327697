/*
 * Wraps a System.Runtime.CompilerServices.IUnknownConstantAttribute, and every public member
 * forwards to the single inner attribute. The wrapper can be made from scratch, from an existing
 * System attribute, or from a CustomConstantAttribute wrapper through ClrUtils.UnWrap. Implicit
 * conversions move it to and from the System type and ClrObject, with null mapping to null both
 * ways. Values and comparisons pass through ClrUtils so scripts see wrapper objects, and the As...
 * methods rewrap the same inner attribute under other wrapper types.
 */
namespace VallaRel.Runtime.CompilerServices
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using Type = VallaRel.Type;

    public class IUnknownConstantAttribute : IClrObject
    {
        private System.Runtime.CompilerServices.IUnknownConstantAttribute _IUnknownConstantAttribute;

        public IUnknownConstantAttribute(System.Runtime.CompilerServices.IUnknownConstantAttribute iUnknownConstantAttribute)
        {
            this._IUnknownConstantAttribute = iUnknownConstantAttribute;
        }

        /// <summary>
        /// Creates a fresh System attribute, so this wrapper starts out with an instance not shared
        /// with any other wrapper, unlike the constructors that take an existing one.
        /// </summary>
        public IUnknownConstantAttribute()
        {
            this._IUnknownConstantAttribute = new System.Runtime.CompilerServices.IUnknownConstantAttribute();
        }

        public IUnknownConstantAttribute(CustomConstantAttribute customconstantattribute) : this(ClrUtils.UnWrap<System.Runtime.CompilerServices.IUnknownConstantAttribute>(customconstantattribute))
        {
        }

        public static implicit operator IUnknownConstantAttribute(System.Runtime.CompilerServices.IUnknownConstantAttribute iUnknownConstantAttribute)
        {
            return iUnknownConstantAttribute != null ? new IUnknownConstantAttribute(iUnknownConstantAttribute) : null;
        }

        /// <summary>
        /// Returns the stored reference itself, so converting a wrapper back gives the very
        /// instance it forwards to, not a copy.
        /// </summary>
        public static implicit operator System.Runtime.CompilerServices.IUnknownConstantAttribute(IUnknownConstantAttribute iUnknownConstantAttribute)
        {
            return iUnknownConstantAttribute != null ? iUnknownConstantAttribute._IUnknownConstantAttribute : null;
        }
        
        public static implicit operator IUnknownConstantAttribute(ClrObject rObject)
        {
            return rObject != null ? new IUnknownConstantAttribute((System.Runtime.CompilerServices.IUnknownConstantAttribute)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(IUnknownConstantAttribute iUnknownConstantAttribute)
        {
            return iUnknownConstantAttribute != null ? ClrUtils.AsClrObject(iUnknownConstantAttribute._IUnknownConstantAttribute) : null;
        }        

        [DispId(0)]
        public object Value
        {
            get
            {
                return _IUnknownConstantAttribute.Value;
            }
        }
        
		[DispId(1)]
		public ClrObject Value_
		{
			get
			{
				return ClrUtils.AsClrObject(_IUnknownConstantAttribute.Value);
			}
		}

        [DispId(2)]
        public object TypeId
        {
            get
            {
                return _IUnknownConstantAttribute.TypeId;
            }
        }
        
		[DispId(3)]
		public ClrObject TypeId_
		{
			get
			{
				return ClrUtils.AsClrObject(_IUnknownConstantAttribute.TypeId);
			}
		}

        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _IUnknownConstantAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        
		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _IUnknownConstantAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

        [DispId(6)]
        public override int GetHashCode()
        {
            return _IUnknownConstantAttribute.GetHashCode();
        }

        /// <summary>
        /// As with Equals, the argument is passed through ClrUtils.UnwrapObject before the wrapped
        /// Match sees it.
        /// </summary>
        [DispId(7)]
        public bool Match(object obj)
        {
            return _IUnknownConstantAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        
		[DispId(8)]
		public bool Match(ClrObject obj)
		{
			return _IUnknownConstantAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

        [DispId(9)]
        public bool IsDefaultAttribute()
        {
            return _IUnknownConstantAttribute.IsDefaultAttribute();
        }

        [DispId(10)]
        public override string ToString()
        {
            return _IUnknownConstantAttribute.ToString();
        }

        /// <summary>
        /// Builds a second wrapper over the same inner attribute with ClrUtils.Wrap; AsIAttribute
        /// does likewise for the _Attribute wrapper, so all of these wrappers share one instance.
        /// </summary>
        [DispId(11)]
        public CustomConstantAttribute AsCustomConstantAttribute()
        {
            return ClrUtils.Wrap<CustomConstantAttribute>(_IUnknownConstantAttribute);
        }

        [DispId(12)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_IUnknownConstantAttribute);
        }

        /// <summary>
        /// Reports the runtime type of the inner attribute, converted to VallaRel.Type, whereas
        /// GetWrappedType takes base.GetType() and so does not describe the inner attribute.
        /// </summary>
        [DispId(13)]
        public new Type GetType()
        {
            return (Type)_IUnknownConstantAttribute.GetType();
        }
        
		[DispId(14)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// Declared with new, this hides the inherited Unwrap, so a call made through a base-typed
		/// reference reaches the inherited member instead of returning this field.
		/// </summary>
		[DispId(15)]
		public new object Unwrap()
		{
			return _IUnknownConstantAttribute;
		}
		
		[DispId(16)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_IUnknownConstantAttribute);
		}
		
		[DispId(17)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_IUnknownConstantAttribute);
		}
    }
}
