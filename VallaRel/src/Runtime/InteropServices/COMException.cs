/*
 * Wraps a System.Runtime.InteropServices.COMException so it can be passed around as an IClrObject
 * and reached by late-bound callers through fixed dispatch IDs. Every property and method forwards
 * to the one held exception. Several wrappers made over the same instance therefore read and write
 * the same state. Implicit conversions move between the wrapper, the framework exception and
 * ClrObject, each mapping null to null. The As methods hand other wrapper views of that same
 * exception back through ClrUtils.
 */
using System;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices
{ 
    public class COMException : IClrObject
    {
        /// <summary>
        /// The single wrapped exception; every member dereferences it, so it must be non-null for
        /// the wrapper to be usable.
        /// </summary>
        private System.Runtime.InteropServices.COMException _COMException;
        /// <summary>
        /// Keeps the given reference itself, which is what lets the conversion operators round-trip
        /// to the very same exception instance.
        /// </summary>
        public COMException(System.Runtime.InteropServices.COMException cOMException)
        {
            _COMException = cOMException;
        }
        
        public COMException()
        {
            this._COMException = new System.Runtime.InteropServices.COMException();
        }
        
        public COMException(string message)
        {
            this._COMException = new System.Runtime.InteropServices.COMException(message);
        }
        
        public COMException(string message, Exception inner)
        {
            this._COMException = new System.Runtime.InteropServices.COMException(message, (System.Exception)inner);
        }
        
        /// <summary>
        /// The framework constructor stores errorCode as the exception's HResult, which is the
        /// value both ErrorCode and HResult below report.
        /// </summary>
        public COMException(string message, int errorCode)
        {
            this._COMException = new System.Runtime.InteropServices.COMException(message, errorCode);
        }
        
        /// <summary>
        /// Chains to the wrapping constructor with whatever ClrUtils.UnWrap yields for the
        /// ExternalException, so that result becomes the held exception.
        /// </summary>
        public COMException(ExternalException externalexception) : this(ClrUtils.UnWrap<System.Runtime.InteropServices.COMException>(externalexception))
        {
        }
        
        /// <summary>
        /// Null maps to null instead of to a wrapper around null, so converting a missing exception
        /// never yields a wrapper whose members would fail.
        /// </summary>
        public static implicit operator COMException(System.Runtime.InteropServices.COMException cOMException)
        {
            if(cOMException != null)
            {
                return new COMException(cOMException);
            }
            
            return null;
        }
        
        public static implicit operator System.Runtime.InteropServices.COMException(COMException cOMException)
        {
            if(cOMException != null)
            {
                return cOMException._COMException;
            }
            
            return null;
        }
        
        /// <summary>
        /// The cast throws InvalidCastException when ClrUtils.UnwrapObject returns anything other
        /// than a COMException.
        /// </summary>
        public static implicit operator COMException(ClrObject rObject)
        {
            if(rObject != null)
            {
                return new COMException((System.Runtime.InteropServices.COMException)ClrUtils.UnwrapObject(rObject));
            }
            
            return null;
        }
        
        public static implicit operator ClrObject(COMException cOMException)
        {
            if(cOMException != null)
            {
                return ClrUtils.AsClrObject(cOMException._COMException);
            }
            
            return null;
        }
        
        /// <summary>
        /// Late-bound callers reach each member by its DispId, so changing a number redirects
        /// existing calls; the IDs run from 0 upward in declaration order.
        /// </summary>
        [DispId(0)]
        public int ErrorCode
        {
            get { return this._COMException.ErrorCode; }
        }
        
        [DispId(1)]
        public string Message
        {
            get { return this._COMException.Message; }
        }
        
        [DispId(2)]
        public VallaRel.Collections.IDictionary Data
        {
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._COMException.Data); }
        }
        
        [DispId(3)]
        public Exception InnerException
        {
            get { return (VallaRel.Exception)this._COMException.InnerException; }
        }
        
        [DispId(4)]
        public MethodBase TargetSite
        {
            get { return (VallaRel.Reflection.MethodBase)this._COMException.TargetSite; }
        }
        
        [DispId(5)]
        public string StackTrace
        {
            get { return this._COMException.StackTrace; }
        }
        
        [DispId(6)]
        public string HelpLink
        {
            get { return this._COMException.HelpLink; }
            // Writes through to the held exception, so the new value is seen through every wrapper
            // and reference sharing that instance.
            set { this._COMException.HelpLink = value; }
        }
        
        [DispId(7)]
        public string Source
        {
            get { return this._COMException.Source; }
            set { this._COMException.Source = value; }
        }
        
        [DispId(8)]
        public int HResult
        {
            get { return this._COMException.HResult; }
        }
        
        [DispId(9)]
        public override string ToString()
        {
            return this._COMException.ToString();
        }
        
        [DispId(10)]
        public Exception GetBaseException()
        {
            return (VallaRel.Exception)this._COMException.GetBaseException();
        }
        
        [DispId(11)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Both arguments are converted to their framework types first, so the held exception
            // fills the framework SerializationInfo with its own data.
            this._COMException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }
        
        [DispId(12)]
        public override bool Equals(object obj)
        {
            // The argument first goes through ClrUtils.UnwrapObject so the comparison sees what
            // lies behind a wrapper; exceptions use reference equality, so the result is true only
            // when that yields the held instance itself.
            return this._COMException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return this._COMException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(14)]
        public override int GetHashCode()
        {
            // Forwarded to the same instance that Equals compares, so wrappers that compare equal
            // give equal hash codes.
            return this._COMException.GetHashCode();
        }

          
        [DispId(15)]
        public ExternalException AsExternalException()
        {
            // Gives another typed view over the same exception; this and the two As methods below
            // differ only in the target type handed to ClrUtils.Wrap.
            return VallaRel.Common.ClrUtils.Wrap<ExternalException>(this._COMException);
        }
        
        [DispId(16)]
        public ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<ISerializable>(this._COMException);
        }
        
        [DispId(17)]
        public _Exception AsIException()
        {
            return VallaRel.Common.ClrUtils.Wrap<_Exception>(this._COMException);
        }
        
        [DispId(18)]
        public Type GetType()
        {
            // Reports the type of the held exception, whereas GetWrappedType calls object.GetType
            // on this wrapper and so reports the wrapper's own class.
            return (VallaRel.Type)this._COMException.GetType();
        }
        
        [DispId(19)]
        public Type GetWrappedType()
        {
            return (VallaRel.Type)base.GetType();
        }
        
        [DispId(20)]
        public object Unwrap()
        {
            return this._COMException;
        }
        
        [DispId(21)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._COMException);
        }
        
        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._COMException);
        }
    }
}
