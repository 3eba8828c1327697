/*
 * Wraps a WCF InvalidMessageContractException so that late-bound callers can create one, read its
 * standard Exception state and convert it between several forms. Three constructors build a new
 * inner exception from an optional message and inner exception. Another adopts an existing
 * instance, and the SystemException overload extracts one through ClrUtils.UnWrap and chains to
 * that adopting constructor. Implicit conversions cover both the raw System.ServiceModel type and
 * ClrObject and map null to null. Properties and methods forward to the inner exception, mostly
 * through a cast to System.Exception. Reference-type results come back as wrappers through casts
 * or ClrUtils.Wrap.
 */
using System;
using System.ServiceModel;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Common;

namespace VallaRel.ServiceModel {
    public class InvalidMessageContractException : IClrObject {

        /// <summary>
        /// The exception that every forwarding member reads. The adopting constructor stores its
        /// argument without a null check, unlike the constructors that create a new instance.
        /// </summary>
        private System.ServiceModel.InvalidMessageContractException _InvalidMessageContractException;

        public InvalidMessageContractException(System.ServiceModel.InvalidMessageContractException invalidMessageContractException)
        {
            this._InvalidMessageContractException = invalidMessageContractException;
        }

        public InvalidMessageContractException()
        {
            this._InvalidMessageContractException = new System.ServiceModel.InvalidMessageContractException();
        }

        public InvalidMessageContractException(string message)
        {
            this._InvalidMessageContractException = new System.ServiceModel.InvalidMessageContractException(message);
        }

        /// <summary>
        /// The explicit cast produces the System.Exception that the WCF constructor requires for
        /// its inner exception.
        /// </summary>
        public InvalidMessageContractException(string message, Exception innerException)
        {
            this._InvalidMessageContractException = new System.ServiceModel.InvalidMessageContractException(message, (System.Exception)innerException);
        }

        /// <summary>
        /// Narrows a SystemException wrapper: ClrUtils.UnWrap pulls an
        /// InvalidMessageContractException out of it, and the result goes to the adopting
        /// constructor above.
        /// </summary>
        public InvalidMessageContractException(SystemException systemexception)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.InvalidMessageContractException>(systemexception))
        {
        }

        /// <summary>
        /// The conversions to and from the raw WCF type wrap or return the inner instance directly,
        /// without calling ClrUtils, unlike the ClrObject conversions below.
        /// </summary>
        public static implicit operator InvalidMessageContractException(System.ServiceModel.InvalidMessageContractException invalidMessageContractException)
        {
            if (invalidMessageContractException != null)
            {
                return new InvalidMessageContractException(invalidMessageContractException);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.InvalidMessageContractException(InvalidMessageContractException invalidMessageContractException)
        {
            if (invalidMessageContractException != null)
            {
                return invalidMessageContractException._InvalidMessageContractException;
            }
            return null;
        }

        /// <summary>
        /// A null ClrObject gives null. If the unwrapped object is not an
        /// InvalidMessageContractException, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator InvalidMessageContractException(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new InvalidMessageContractException((System.ServiceModel.InvalidMessageContractException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(InvalidMessageContractException invalidMessageContractException)
        {
            if (invalidMessageContractException != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(invalidMessageContractException._InvalidMessageContractException);
            }
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public string Message
        {
            get {
                return ((System.Exception)this._InvalidMessageContractException).Message;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get {
                // Exception.Data is passed to ClrUtils.Wrap so that callers receive it as this
                // library's IDictionary wrapper type rather than the framework interface.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(((System.Exception)this._InvalidMessageContractException).Data);
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Exception InnerException
        {
            get {
                return (Exception)((System.Exception)this._InvalidMessageContractException).InnerException;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public MethodBase TargetSite
        {
            get {
                return (MethodBase)((System.Exception)this._InvalidMessageContractException).TargetSite;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public string StackTrace
        {
            get {
                // StackTrace stays null until the inner exception has actually been thrown. That
                // is the case for one freshly made by the creating constructors here.
                return ((System.Exception)this._InvalidMessageContractException).StackTrace;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public string HelpLink
        {
            get {
                return ((System.Exception)this._InvalidMessageContractException).HelpLink;
            }
            // HelpLink and Source are the only writable properties, and their setters write
            // straight to the inner exception.
            set {
                ((System.Exception)this._InvalidMessageContractException).HelpLink = value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public string Source
        {
            get {
                return ((System.Exception)this._InvalidMessageContractException).Source;
            }
            set {
                ((System.Exception)this._InvalidMessageContractException).Source = value;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public int HResult
        {
            get {
                return ((System.Exception)this._InvalidMessageContractException).HResult;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Exception GetBaseException(){
			return (Exception)((System.Exception)this._InvalidMessageContractException).GetBaseException();
		}

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString(){
			return ((object)this._InvalidMessageContractException).ToString();
		}

        /// <summary>
        /// Both arguments are cast to their System.Runtime.Serialization types, which the framework
        /// GetObjectData requires; it then adds the exception's fields to info.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context){
			((System.Exception)this._InvalidMessageContractException).GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}

        /// <summary>
        /// Both Equals overloads run the argument through ClrUtils.UnwrapObject and then ask the
        /// inner exception's Equals, so the comparison is against whatever that call returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj){
			return ((object)this._InvalidMessageContractException).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj){
			return ((object)this._InvalidMessageContractException).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

        /// <summary>
        /// Hashes the inner exception, so two wrappers around the same instance hash alike,
        /// consistent with Equals also comparing through the inner object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode(){
			return ((object)this._InvalidMessageContractException).GetHashCode();
		}

        /// <summary>
        /// The SystemException, ISerializable and _Exception views each pass the same inner
        /// exception to ClrUtils.Wrap with a different wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public SystemException AsSystemException(){
			return VallaRel.Common.ClrUtils.Wrap<SystemException>(this._InvalidMessageContractException);
		}

        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable(){
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._InvalidMessageContractException);
		}

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException(){
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._InvalidMessageContractException);
		}

        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType(){
			return (Type)((System.Exception)this._InvalidMessageContractException).GetType();
		}

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType() {
			return (Type)base.GetType();
		}

        /// <summary>
        /// Unwrap returns the inner exception itself, for code that needs the framework type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()  {
			return this._InvalidMessageContractException;
		}

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()  {
			return VallaRel.Common.ClrUtils.AsPointer(this._InvalidMessageContractException);
		}

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(this._InvalidMessageContractException);
		}
    }
}
