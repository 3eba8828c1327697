/*
 * Wraps a System.Runtime.CompilerServices.InternalsVisibleToAttribute, and each public member
 * forwards to the one inner attribute. Wrappers are made from an assembly name, from an existing
 * System attribute, or from a VallaRel Attribute wrapper through ClrUtils.UnWrap. Implicit
 * conversions map to and from the System type and ClrObject, turning null into null.
 * AllInternalsVisible is the only member that writes to the inner attribute, and that write is
 * seen by every wrapper sharing the same instance.
 */
namespace VallaRel.Runtime.CompilerServices
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using Attribute = VallaRel.Attribute;
    using Type = VallaRel.Type;

    public class InternalsVisibleToAttribute : IClrObject
    {
        /// <summary>
        /// Only the constructors assign this field, and the conversion from the System type passes
        /// the same reference into a new wrapper, so several wrappers can share one attribute.
        /// </summary>
        private System.Runtime.CompilerServices.InternalsVisibleToAttribute _InternalsVisibleToAttribute;

        public InternalsVisibleToAttribute(System.Runtime.CompilerServices.InternalsVisibleToAttribute internalsVisibleToAttribute)
        {
            this._InternalsVisibleToAttribute = internalsVisibleToAttribute;
        }

        /// <summary>
        /// Hands the assembly name to the System attribute's constructor unchanged, and it is later
        /// read back by AssemblyName.
        /// </summary>
        public InternalsVisibleToAttribute(string assemblyName)
        {
            this._InternalsVisibleToAttribute = new System.Runtime.CompilerServices.InternalsVisibleToAttribute(assemblyName);
        }

        public InternalsVisibleToAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Runtime.CompilerServices.InternalsVisibleToAttribute>(attribute))
        {
        }

        /// <summary>
        /// Builds a new wrapper around the same reference each time it is used, so two conversions
        /// of one attribute yield distinct wrappers that share state.
        /// </summary>
        public static implicit operator InternalsVisibleToAttribute(System.Runtime.CompilerServices.InternalsVisibleToAttribute internalsVisibleToAttribute)
        {
            return internalsVisibleToAttribute != null ? new InternalsVisibleToAttribute(internalsVisibleToAttribute) : null;
        }

        public static implicit operator System.Runtime.CompilerServices.InternalsVisibleToAttribute(InternalsVisibleToAttribute internalsVisibleToAttribute)
        {
            return internalsVisibleToAttribute != null ? internalsVisibleToAttribute._InternalsVisibleToAttribute : null;
        }
        
        public static implicit operator InternalsVisibleToAttribute(ClrObject rObject)
        {
            return rObject != null ? new InternalsVisibleToAttribute((System.Runtime.CompilerServices.InternalsVisibleToAttribute)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(InternalsVisibleToAttribute internalsVisibleToAttribute)
        {
            return internalsVisibleToAttribute != null ? ClrUtils.AsClrObject(internalsVisibleToAttribute._InternalsVisibleToAttribute) : null;
        }        

        /// <summary>
        /// Read-only here, so the name can be set only through the constructor.
        /// </summary>
        [DispId(0)]
        public string AssemblyName
        {
            get
            {
                return _InternalsVisibleToAttribute.AssemblyName;
            }
        }

        /// <summary>
        /// The setter writes through to the inner attribute, so the change is visible to every
        /// wrapper, and to any System-side holder, of that same instance.
        /// </summary>
        [DispId(1)]
        public bool AllInternalsVisible
        {
            get
            {
                return _InternalsVisibleToAttribute.AllInternalsVisible;
            }
            set
            {
                _InternalsVisibleToAttribute.AllInternalsVisible = value;
            }
        }

        [DispId(2)]
        public object TypeId
        {
            get
            {
                return _InternalsVisibleToAttribute.TypeId;
            }
        }
        
		[DispId(3)]
		public ClrObject TypeId_
		{
			get
			{
				return ClrUtils.AsClrObject(_InternalsVisibleToAttribute.TypeId);
			}
		}

        /// <summary>
        /// The argument is unwrapped by ClrUtils.UnwrapObject before the inner Equals runs, and
        /// GetHashCode also forwards, so equality and hashing both follow the inner attribute.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _InternalsVisibleToAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        
		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _InternalsVisibleToAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

        [DispId(6)]
        public override int GetHashCode()
        {
            return _InternalsVisibleToAttribute.GetHashCode();
        }

        [DispId(7)]
        public bool Match(object obj)
        {
            return _InternalsVisibleToAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        
		[DispId(8)]
		public bool Match(ClrObject obj)
		{
			return _InternalsVisibleToAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

        [DispId(9)]
        public bool IsDefaultAttribute()
        {
            return _InternalsVisibleToAttribute.IsDefaultAttribute();
        }

        [DispId(10)]
        public override string ToString()
        {
            return _InternalsVisibleToAttribute.ToString();
        }

        [DispId(11)]
        public Attribute AsAttribute()
        {
            // Wraps the same inner attribute as a VallaRel Attribute through ClrUtils.Wrap, with
            // no copy, so the AllInternalsVisible value is shared between the two wrappers.
            return ClrUtils.Wrap<Attribute>(_InternalsVisibleToAttribute);
        }

        [DispId(12)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_InternalsVisibleToAttribute);
        }

        /// <summary>
        /// Returns the inner attribute's runtime type converted to VallaRel.Type; GetWrappedType
        /// takes base.GetType() instead and so does not describe the inner attribute.
        /// </summary>
        [DispId(13)]
        public new Type GetType()
        {
            return (Type)_InternalsVisibleToAttribute.GetType();
        }
        
		[DispId(14)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(15)]
		public new object Unwrap()
		{
			return _InternalsVisibleToAttribute;
		}
		
		[DispId(16)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_InternalsVisibleToAttribute);
		}
		
		[DispId(17)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_InternalsVisibleToAttribute);
		}
    }
}
