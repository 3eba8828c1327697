/*
 * Presents a System.NullReferenceException through a wrapper whose members have fixed DispIds and
 * forward to the one instance in a private field. The wrapper keeps no other state, so HelpLink
 * and Source writes land on the wrapped exception. Common.ClrUtils.Wrap produces the VallaRel
 * forms of library-typed results. Four implicit operators convert to and from the raw exception
 * and ClrObject, each passing null through as null.
 */
using System;
namespace VallaRel
{
    public class NullReferenceException : IClrObject
    {
        /// <summary>
        /// Forwarded members dereference this without checking, so a null here throws
        /// NullReferenceException from every member.
        /// </summary>
        private System.NullReferenceException _NullReferenceException;


		[System.Runtime.InteropServices.DispId(0)]
		public string Message {
			get {
                return _NullReferenceException.Message;
			}
		}

		/// <summary>
		/// Data is returned as the VallaRel.Collections.IDictionary that ClrUtils.Wrap builds over
		/// the exception's dictionary.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Collections.IDictionary Data {
			get {
                return Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_NullReferenceException.Data);
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public Exception InnerException {
			get {
                return _NullReferenceException.InnerException;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Reflection.MethodBase TargetSite {
			get {
                return _NullReferenceException.TargetSite;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public string StackTrace {
			get {
                return _NullReferenceException.StackTrace;
			}
		}

		/// <summary>
		/// Setters here and on Source modify the wrapped exception directly.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public string HelpLink {
			get {
                return _NullReferenceException.HelpLink;
			}
            set {
                _NullReferenceException.HelpLink = value;
            }
		}

		[System.Runtime.InteropServices.DispId(6)]
		public string Source {
			get {
                return _NullReferenceException.Source;
			}
            set {
                _NullReferenceException.Source = value;
            }
		}

		[System.Runtime.InteropServices.DispId(7)]
		public int HResult {
			get {
                return _NullReferenceException.HResult;
			}
		}

		[System.Runtime.InteropServices.DispId(8)]
		new public Exception GetBaseException()
		{
			return _NullReferenceException.GetBaseException();
		}

		[System.Runtime.InteropServices.DispId(9)]
		override public string ToString()
		{
			return _NullReferenceException.ToString();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
            _NullReferenceException.GetObjectData(info, context);
		}

		/// <summary>
		/// Equality unwraps the argument and then uses reference equality of System.Exception, so
		/// two wrappers over one exception are equal.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		override public bool Equals(object obj)
		{
			return _NullReferenceException.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _NullReferenceException.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Hashes the wrapped exception so that it matches Equals.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		override public int GetHashCode()
		{
			return _NullReferenceException.GetHashCode();
		}

		/// <summary>
		/// Wraps the same exception again as VallaRel.SystemException. The following two methods
		/// give its interface views the same way.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		new public VallaRel.SystemException AsSystemException()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.SystemException>(_NullReferenceException);
		}

		[System.Runtime.InteropServices.DispId(15)]
		new public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_NullReferenceException);
		}

		[System.Runtime.InteropServices.DispId(16)]
		new public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_NullReferenceException);
		}

		/// <summary>
		/// Returns the type of the wrapped exception. GetWrappedType calls base.GetType instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		new public Type GetType()
		{
			return _NullReferenceException.GetType();
		}

		[System.Runtime.InteropServices.DispId(18)]
		new public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(19)]
		new public object Unwrap()
		{
			return _NullReferenceException;
		}

		[System.Runtime.InteropServices.DispId(20)]
		new public IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(_NullReferenceException);
		}

		[System.Runtime.InteropServices.DispId(21)]
		new public ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_NullReferenceException);
		}

        /// <summary>
        /// Stores the reference it receives. The conversion operators construct wrappers through
        /// this constructor.
        /// </summary>
        public NullReferenceException(System.NullReferenceException nullReferenceException)
        {
            _NullReferenceException = nullReferenceException;
        }
        
		public NullReferenceException()
		{
			_NullReferenceException = new System.NullReferenceException();
		}
		    
		public NullReferenceException(string message)
		{
			_NullReferenceException = new System.NullReferenceException(message);
		}
		    
		public NullReferenceException(string message, Exception innerException)
		{
			_NullReferenceException = new System.NullReferenceException(message, innerException);
		}
		    
		/// <summary>
		/// Uses ClrUtils.UnWrap to pull the System.NullReferenceException out of the wrapped
		/// SystemException, then wraps it through the constructor above.
		/// </summary>
		public NullReferenceException(SystemException systemexception) : this(Common.ClrUtils.UnWrap<System.NullReferenceException>(systemexception))
		{
			    
		}
		    
        public static implicit operator NullReferenceException(System.NullReferenceException nullReferenceException) 
        {
            return nullReferenceException == null ? null : new NullReferenceException(nullReferenceException);
        }

        /// <summary>
        /// Returns the stored exception itself, so it remains the same instance the wrapper uses.
        /// </summary>
        public static implicit operator System.NullReferenceException(NullReferenceException nullReferenceException) 
        {
            return nullReferenceException == null ? null : nullReferenceException._NullReferenceException;
        }

        /// <summary>
        /// The explicit cast raises InvalidCastException if the ClrObject wraps another type.
        /// </summary>
        public static implicit operator NullReferenceException(ClrObject rObject) 
        {
            return rObject == null ? null : new NullReferenceException((System.NullReferenceException)Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(NullReferenceException nullReferenceException)
        {
            return nullReferenceException == null ? null : Common.ClrUtils.AsClrObject(nullReferenceException._NullReferenceException);
        }

    }
}
