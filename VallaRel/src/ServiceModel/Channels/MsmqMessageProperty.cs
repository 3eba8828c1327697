/*
 * Wraps one framework MsmqMessageProperty so its queue delivery information can be read through
 * IClrObject and dispatch IDs. The wrapped instance is set once in the constructor, and the
 * members read or forward to it. The implicit conversions move between the wrapper, the framework
 * type and ClrObject, mapping null to null in each direction. Values come out read-only, and the
 * nullable delivery results are handed back as GenericNullable.
 */
using System;
using System.Reflection.Context;
using System.Linq.Expressions;
using System.Transactions;
using System.Web.Services;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
    public class MsmqMessageProperty : IClrObject
    {
        /// <summary>
        /// The conversions never build a wrapper around null. A caller using the constructor
        /// directly must pass a non-null instance, since the members dereference this field without
        /// checks.
        /// </summary>
        private System.ServiceModel.Channels.MsmqMessageProperty _MsmqMessageProperty;

        #region Constructior
        public MsmqMessageProperty(System.ServiceModel.Channels.MsmqMessageProperty msmqMessageProperty) 
        {
            _MsmqMessageProperty = msmqMessageProperty;
        }
        #endregion

        #region Cast
        /// <summary>
        /// Each conversion from the framework object allocates a new wrapper, so several wrappers
        /// can refer to one framework instance. The reverse conversion returns that instance
        /// itself, not a copy.
        /// </summary>
        public static implicit operator MsmqMessageProperty(System.ServiceModel.Channels.MsmqMessageProperty msmqMessageProperty)
        {
            return msmqMessageProperty != null ? new MsmqMessageProperty(msmqMessageProperty) : null;
        }

        public static implicit operator System.ServiceModel.Channels.MsmqMessageProperty(MsmqMessageProperty msmqMessageProperty)
        {
            return msmqMessageProperty != null ? msmqMessageProperty._MsmqMessageProperty : null;
        }

        public static implicit operator MsmqMessageProperty(ClrObject rObject)
        {
            return rObject != null ? new MsmqMessageProperty((System.ServiceModel.Channels.MsmqMessageProperty)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(MsmqMessageProperty msmqMessageProperty)
        {
            return msmqMessageProperty != null ? ClrUtils.AsClrObject(msmqMessageProperty._MsmqMessageProperty) : null;
        }
        #endregion

        #region Property
        /// <summary>
        /// DeliveryFailure and DeliveryStatus are nullable values on the framework object, so they
        /// come back through ClrUtils.Wrap as GenericNullable rather than as plain enums.
        /// </summary>
        [DispId(0)]
        public GenericNullable DeliveryFailure
        {
            get
            {
               return ClrUtils.Wrap<GenericNullable>(_MsmqMessageProperty.DeliveryFailure);
            }
        }

        [DispId(1)]
        public GenericNullable DeliveryStatus
        {
            get
            {
               return ClrUtils.Wrap<GenericNullable>(_MsmqMessageProperty.DeliveryStatus);
            }
        }

        [DispId(2)]
        public int AbortCount
        {
            get
            {
               return _MsmqMessageProperty.AbortCount;
            }
        }

        [DispId(3)]
        public int MoveCount
        {
            get
            {
               return _MsmqMessageProperty.MoveCount;
            }
        }
        #endregion

        #region Method
        [DispId(4)]
        public override string ToString()
        {
           return _MsmqMessageProperty.ToString();
        }

        /// <summary>
        /// Equality and hashing both defer to the wrapped object, which keeps them consistent with
        /// each other. The argument is unwrapped first, so it is compared as the underlying object
        /// by the framework object's own Equals.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
           return _MsmqMessageProperty.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
           return _MsmqMessageProperty.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
           return _MsmqMessageProperty.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType with new: a dispatch caller gets the runtime type of the wrapped
        /// framework object. GetWrappedType reports the wrapper class's own type.
        /// </summary>
        [DispId(8)]
        public new Type GetType()
        {
            return (Type)_MsmqMessageProperty.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        #endregion

        #region IClrObject
        [DispId(10)]
        public object Unwrap()
        {
            return _MsmqMessageProperty;
        }

        [DispId(11)]
        public IntPtr AsPointer() 
        {
            return ClrUtils.AsPointer(_MsmqMessageProperty);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MsmqMessageProperty);
        }
        #endregion
    }
}
