/*
 * Wraps a non-generic System.Data.Linq.Mapping.MetaAccessor so that its read, write and
 * value-state checks can be called through members with fixed DispId values. Each call unwraps its
 * object or ClrObject arguments with ClrUtils.UnwrapObject and forwards them directly to the held
 * accessor; ClrObject overloads wrap results back with ClrUtils.AsClrObject. Implicit conversions
 * to and from the framework type and ClrObject map null to null, and
 * GenericMetaAccessor.AsMetaAccessor produces this wrapper over a generic accessor.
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
	/// MetaAccessor
	/// </summary>
	public class MetaAccessor : IClrObject
	{
		#region Fields (1)

		/// <summary>
		/// The only state; every member forwards to this accessor.
		/// </summary>
		private System.Data.Linq.Mapping.MetaAccessor _MetaAccessor;

		#endregion Fields

		#region Constructors (1)

        /// <summary>
        /// Stores the given accessor as is. All conversions and members reach this same object.
        /// </summary>
        public MetaAccessor(System.Data.Linq.Mapping.MetaAccessor metaAccessor) 
		{
			_MetaAccessor = metaAccessor;
		}

		#endregion Constructors

        #region Operators (4)

        public static implicit operator MetaAccessor(System.Data.Linq.Mapping.MetaAccessor metaAccessor)
        {
            if (metaAccessor == null)
            {
                return null;
            }
            return new MetaAccessor(metaAccessor);
        }

        public static implicit operator System.Data.Linq.Mapping.MetaAccessor(MetaAccessor metaAccessor)
        {
            if (metaAccessor == null)
            {
                return null;
            }
            return metaAccessor._MetaAccessor;
        }

        public static implicit operator MetaAccessor(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }
            // The unwrapped object is cast, so a ClrObject over any other type fails here with
            // InvalidCastException.
            return new MetaAccessor((System.Data.Linq.Mapping.MetaAccessor)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(MetaAccessor metaAccessor)
        {
            if (metaAccessor == null)
            {
                return null;
            }
            return ClrUtils.AsClrObject(metaAccessor._MetaAccessor);
        }

		#endregion Operators

		#region Properties (1)

		[DispId(0)]
		public Type Type
		{
			get 
			{
				return (Type)_MetaAccessor.Type;
			}
		}

		#endregion Properties

		#region Methods (19)

        /// <summary>
        /// instance is unwrapped before the call, so a wrapped entity is read from its underlying
        /// object.
        /// </summary>
        [DispId(1)]
        public object GetBoxedValue(object instance)
        {
            return _MetaAccessor.GetBoxedValue(ClrUtils.UnwrapObject(instance));
        }

        [DispId(2)]
        public ClrObject GetBoxedValue(ClrObject instance)
        {
            return ClrUtils.AsClrObject(_MetaAccessor.GetBoxedValue(ClrUtils.UnwrapObject(instance)));
        }

        [DispId(3)]
        public void SetBoxedValue(ref object instance, object value)
        {
            // The unwrapped instance is passed by ref, and a replaced boxed value is handed back
            // to the caller.
            object innerInstance = ClrUtils.UnwrapObject(instance);
            // Kept only for the identity check below: ReferenceEquals is false just when
            // SetBoxedValue stored a different object into innerInstance.
            object originalInstance = innerInstance;
            _MetaAccessor.SetBoxedValue(ref innerInstance, ClrUtils.UnwrapObject(value));
            // Writes back only a replaced object. If the accessor changed the same object in
            // place, the caller's reference, which may be a wrapper, is left as it was rather than
            // swapped for the unwrapped object.
            if (!ReferenceEquals(innerInstance, originalInstance))
            {
                instance = innerInstance;
            }
        }

        /// <summary>
        /// Unlike the object overload, this always reassigns instance, to AsClrObject of
        /// innerInstance, whether or not the accessor replaced it.
        /// </summary>
        [DispId(4)]
        public void SetBoxedValue(ref ClrObject instance, ClrObject value)
        {
            object innerInstance = ClrUtils.UnwrapObject(instance);
            _MetaAccessor.SetBoxedValue(ref innerInstance, ClrUtils.UnwrapObject(value));
            instance = ClrUtils.AsClrObject(innerInstance);
        }

        /// <summary>
        /// HasValue, HasAssignedValue and HasLoadedValue forward the unwrapped instance and return
        /// the accessor's answer unchanged; each ClrObject overload does the same.
        /// </summary>
        [DispId(5)]
        public bool HasValue(object instance)
        {
            return _MetaAccessor.HasValue(ClrUtils.UnwrapObject(instance));
        }

        [DispId(6)]
        public bool HasValue(ClrObject instance)
        {
            return _MetaAccessor.HasValue(ClrUtils.UnwrapObject(instance));
        }

        [DispId(7)]
        public bool HasAssignedValue(object instance)
        {
            return _MetaAccessor.HasAssignedValue(ClrUtils.UnwrapObject(instance));
        }

        [DispId(8)]
        public bool HasAssignedValue(ClrObject instance)
        {
            return _MetaAccessor.HasAssignedValue(ClrUtils.UnwrapObject(instance));
        }


        [DispId(9)]
        public bool HasLoadedValue(object instance)
        {
            return _MetaAccessor.HasLoadedValue(ClrUtils.UnwrapObject(instance));
        }

        [DispId(10)]
        public bool HasLoadedValue(ClrObject instance)
        {
            return _MetaAccessor.HasLoadedValue(ClrUtils.UnwrapObject(instance));
        }

        [DispId(11)]
        public override string ToString()
        {
            return _MetaAccessor.ToString();
        }

        /// <summary>
        /// Unwrapping obj means a comparison against another wrapper or a ClrObject compares the
        /// underlying accessors. GetHashCode likewise delegates to the accessor.
        /// </summary>
        [DispId(12)]
        public override bool Equals(object obj)
        {
            return _MetaAccessor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _MetaAccessor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public override int GetHashCode()
        {
            return _MetaAccessor.GetHashCode();
        }

        /// <summary>
        /// Reports the wrapped accessor's runtime type; GetWrappedType below reports this wrapper's
        /// own type via object.GetType.
        /// </summary>
        [DispId(15)]
        public new Type GetType()
        {
            return (Type)_MetaAccessor.GetType();
        }

        [DispId(16)]
        public new Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwrap, AsPointer and AsClrObject all act on the stored accessor.
        /// </summary>
        [DispId(17)]
        public object Unwrap()
        {
            return _MetaAccessor;
        }

        [DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MetaAccessor);
        }

        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MetaAccessor);
        }

		#endregion Methods

    }
}
