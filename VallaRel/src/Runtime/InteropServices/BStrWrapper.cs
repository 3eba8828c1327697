/*
 * Wraps System.Runtime.InteropServices.BStrWrapper behind IClrObject, keeping the framework
 * instance in one private field that every member except GetWrappedType forwards to. Three
 * constructors build a new framework wrapper from a String, an Object or a ClrObject, and a fourth
 * adopts an existing one. The only data exposed is the read-only WrappedObject string. Implicit
 * conversions carry the same inner reference between this class, the framework type and ClrObject,
 * mapping null to null.
 */
using System;
using System.Data.SqlClient;
using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices
{
    public class BStrWrapper : IClrObject
    {
        /// <summary>
        /// Only the constructors assign this field, and they do not check for null, so a wrapper
        /// adopted around null throws on first use.
        /// </summary>
        private System.Runtime.InteropServices.BStrWrapper _BStrWrapper;

        public BStrWrapper(System.Runtime.InteropServices.BStrWrapper bStrWrapper)
        {
            this._BStrWrapper = bStrWrapper; 
        }

        /// <summary>
        /// Overload resolution sends string arguments here and other objects to the Object
        /// overload. A ClrObject argument picks its own overload, which unwraps it first.
        /// </summary>
        public BStrWrapper(String value)
        {
            this._BStrWrapper = new System.Runtime.InteropServices.BStrWrapper(value);
        }

        public BStrWrapper(Object value)
        {
            this._BStrWrapper = new System.Runtime.InteropServices.BStrWrapper(value);
        }

        /// <summary>
        /// Unwraps the argument before construction, so the framework type receives the underlying
        /// value rather than the ClrObject itself.
        /// </summary>
        public BStrWrapper(ClrObject value)
        {
            this._BStrWrapper = new System.Runtime.InteropServices.BStrWrapper(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Maps null to null instead of to a wrapper around null.
        /// </summary>
        public static implicit operator BStrWrapper(System.Runtime.InteropServices.BStrWrapper bStrWrapper)
        {
            if (bStrWrapper != null)
            {
                return new BStrWrapper(bStrWrapper);
            }

            return null;
        }

        public static implicit operator System.Runtime.InteropServices.BStrWrapper(BStrWrapper bStrWrapper)
        {
            if (bStrWrapper != null)
            {
                return bStrWrapper._BStrWrapper;
            }

            return null;
        }

        /// <summary>
        /// Casts the unwrapped object directly. Another type throws InvalidCastException, while a
        /// null result produces a wrapper around null.
        /// </summary>
        public static implicit operator BStrWrapper(ClrObject rObject)
        {
             if (rObject != null)
             {
                return new BStrWrapper((System.Runtime.InteropServices.BStrWrapper)ClrUtils.UnwrapObject(rObject));
             }

             return null;
        }

        public static implicit operator ClrObject(BStrWrapper bStrWrapper)
        {
            if (bStrWrapper != null)
            {
                return ClrUtils.AsClrObject(bStrWrapper._BStrWrapper);
            }

            return null;
        }

        #region Properties

        /// <summary>
        /// Read-only view of the string held by the inner framework wrapper. Nothing is cached
        /// here, so each read reaches the inner instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public String WrappedObject
        {
               get
                {
                    return _BStrWrapper.WrappedObject;
                }
        }
        #endregion

        #region Methods

        [System.Runtime.InteropServices.DispId(1)]
        public override String ToString() 
        {
            return _BStrWrapper.ToString();
        }

        /// <summary>
        /// The argument is unwrapped before comparison. GetHashCode also forwards to the inner
        /// instance, so the two stay consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override Boolean Equals(System.Object obj) 
        {
            System.Object unWrappedobj = ClrUtils.UnwrapObject(obj);
            return _BStrWrapper.Equals(unWrappedobj);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public Boolean Equals(ClrObject obj) 
        {
            System.Object unWrappedobj = ClrUtils.UnwrapObject(obj);
            return _BStrWrapper.Equals(unWrappedobj);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override Int32 GetHashCode() 
        {
            return _BStrWrapper.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType and reports the inner instance's runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public new VallaRel.Type GetType()
        {
            System.Type type  = _BStrWrapper.GetType();
            if (type == null)
            {
                return null;
            }
            return (System.Type)type;
        }

        /// <summary>
        /// Uses base.GetType, so it reports this class's own type rather than the inner instance's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public Type GetWrappedType()
        {
            System.Type type = base.GetType();
            if (type == null)
            {
                return null;
            }
            return (System.Type)type;
        }

        /// <summary>
        /// Returns the inner instance itself, the same reference the implicit conversion to the
        /// framework type gives.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public System.Object Unwrap()
        {
            return _BStrWrapper;
        }

        [System.Runtime.InteropServices.DispId(8)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_BStrWrapper);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BStrWrapper);
        }

        #endregion
    }
}
