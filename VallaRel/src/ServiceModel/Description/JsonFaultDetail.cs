/*
 * Exposes a library JsonFaultDetail through a wrapper whose members all forward to the one
 * instance held in its single field. Instances come from the two constructors or from implicit
 * conversions, both ways, with the library type and with ClrObject. Each conversion maps null to
 * null, and otherwise either builds a fresh wrapper or hands back the inner object. The wrapper
 * keeps no state of its own, so a change made through one wrapper shows through any other wrapper
 * around the same instance.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ServiceModel.Description;
using VallaRel.ServiceModel;

namespace VallaRel.ServiceModel.Description
{
    
    public class JsonFaultDetail :IClrObject
    {
        System.ServiceModel.Description.JsonFaultDetail _JsonFaultDetail;
        public JsonFaultDetail(System.ServiceModel.Description.JsonFaultDetail jsonFaultDetail)
        {
            _JsonFaultDetail = jsonFaultDetail;
        }
        /// <summary>
        /// Creates and owns a new, empty library fault detail, where the other constructor shares
        /// an instance the caller supplies.
        /// </summary>
        public JsonFaultDetail()
        {
            _JsonFaultDetail = new System.ServiceModel.Description.JsonFaultDetail();
        }
        /// <summary>
        /// Each call allocates a new wrapper, so converting one library object twice yields two
        /// distinct wrappers over the same shared instance.
        /// </summary>
        public static implicit operator JsonFaultDetail(System.ServiceModel.Description.JsonFaultDetail jsonFaultDetail)
        {
            return (jsonFaultDetail == null ? null : new JsonFaultDetail(jsonFaultDetail));
        }
        public static implicit operator System.ServiceModel.Description.JsonFaultDetail(JsonFaultDetail jsonFaultDetail)
        {
            return (jsonFaultDetail == null ? null : jsonFaultDetail._JsonFaultDetail);
        }
        public static implicit operator JsonFaultDetail(ClrObject rObject)
        {
            return (rObject == null ? null : new JsonFaultDetail((System.ServiceModel.Description.JsonFaultDetail)ClrUtils.UnwrapObject(rObject)));
        }
        public static implicit operator ClrObject(JsonFaultDetail jsonFaultDetail)
        {
            return (jsonFaultDetail == null ? null : ClrUtils.AsClrObject(jsonFaultDetail._JsonFaultDetail));
        }
        /// <summary>
        /// Dispatch IDs run from 0 to 12 in member order and must stay unique within this class,
        /// because late-bound callers pick members by number. Get and set convert implicitly
        /// between the library ExceptionDetail and this namespace's ExceptionDetail.
        /// </summary>
        [DispId(0)]
        public ExceptionDetail ExceptionDetail
        {
            get
            {
                return _JsonFaultDetail.ExceptionDetail;
            }
            set
            {
                _JsonFaultDetail.ExceptionDetail = value;
            }
        }

        [DispId(1)]
        public string ExceptionType
        {
            get
            {
                return _JsonFaultDetail.ExceptionType;
            }
            set
            {
                _JsonFaultDetail.ExceptionType = value;
            }
        }

        [DispId(2)]
        public string Message
        {
            get
            {
                return _JsonFaultDetail.Message;
            }
            set
            {
                _JsonFaultDetail.Message = value;
            }
        }

        [DispId(3)]
        public string StackTrace
        {
            get
            {
                return _JsonFaultDetail.StackTrace;
            }
            set
            {
                _JsonFaultDetail.StackTrace = value;
            }
        }

        [DispId(4)]
        public override string ToString()
        {
            return _JsonFaultDetail.ToString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the wrapped object's Equals runs.
        /// Equality and GetHashCode are therefore both decided by the library instance, which keeps
        /// them consistent with each other.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _JsonFaultDetail.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _JsonFaultDetail.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _JsonFaultDetail.GetHashCode();
        }

        #region IClrObject Members
        [DispId(8)]
        public Type GetType()
        {
            return _JsonFaultDetail.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            return _JsonFaultDetail;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_JsonFaultDetail);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_JsonFaultDetail);
        }
        #endregion
    }
}
