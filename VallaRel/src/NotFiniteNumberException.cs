/*
 * Wraps a System.NotFiniteNumberException so its members can be reached through fixed COM dispatch
 * IDs. Every property and method forwards to the one exception held in a private field, and the
 * wrapper keeps no state of its own. Library types such as Data and the As… views are returned
 * through Common.ClrUtils.Wrap. The implicit operators convert between this wrapper, the raw
 * exception and ClrObject, and each one maps null to null.
 */
using System;
namespace VallaRel
{
    public class NotFiniteNumberException : IClrObject
    {
        /// <summary>
        /// This is the only state. Members dereference it with no null check, so a wrapper built
        /// around null throws NullReferenceException from any forwarded member.
        /// </summary>
        private System.NotFiniteNumberException _NotFiniteNumberException;


		/// <summary>
		/// Returns the double that the wrapped exception records as the offending value.
		/// Constructors that take offendingNumber pass it straight into the System exception.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public double OffendingNumber {
			get {
                return _NotFiniteNumberException.OffendingNumber;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public string Message {
			get {
                return _NotFiniteNumberException.Message;
			}
		}

		/// <summary>
		/// The exception's dictionary goes through ClrUtils.Wrap, so callers get the
		/// VallaRel.Collections.IDictionary view of it rather than the raw object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Collections.IDictionary Data {
			get {
                return Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_NotFiniteNumberException.Data);
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public Exception InnerException {
			get {
                return _NotFiniteNumberException.InnerException;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Reflection.MethodBase TargetSite {
			get {
                return _NotFiniteNumberException.TargetSite;
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public string StackTrace {
			get {
                return _NotFiniteNumberException.StackTrace;
			}
		}

		/// <summary>
		/// Both this setter and the Source setter write to the wrapped exception itself, so the
		/// change is visible to anyone holding the raw System exception.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public string HelpLink {
			get {
                return _NotFiniteNumberException.HelpLink;
			}
            set {
                _NotFiniteNumberException.HelpLink = value;
            }
		}

		[System.Runtime.InteropServices.DispId(7)]
		public string Source {
			get {
                return _NotFiniteNumberException.Source;
			}
            set {
                _NotFiniteNumberException.Source = value;
            }
		}

		[System.Runtime.InteropServices.DispId(8)]
		public int HResult {
			get {
                return _NotFiniteNumberException.HResult;
			}
		}

		[System.Runtime.InteropServices.DispId(9)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
            _NotFiniteNumberException.GetObjectData(info, context);
		}

		[System.Runtime.InteropServices.DispId(10)]
		new public Exception GetBaseException()
		{
			return _NotFiniteNumberException.GetBaseException();
		}

		[System.Runtime.InteropServices.DispId(11)]
		override public string ToString()
		{
			return _NotFiniteNumberException.ToString();
		}

		/// <summary>
		/// Both Equals overloads unwrap the argument first. A wrapper therefore equals another
		/// wrapper, or the raw exception, when both hold the same instance, because
		/// System.Exception keeps reference equality.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		override public bool Equals(object obj)
		{
			return _NotFiniteNumberException.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(13)]
		public bool Equals(ClrObject obj)
		{
			return _NotFiniteNumberException.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Forwards to the wrapped exception so the hash code agrees with Equals.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		override public int GetHashCode()
		{
			return _NotFiniteNumberException.GetHashCode();
		}

		/// <summary>
		/// The As… methods wrap the same instance again as a different VallaRel type, so callers
		/// can reach its base class or interfaces.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		new public VallaRel.ArithmeticException AsArithmeticException()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ArithmeticException>(_NotFiniteNumberException);
		}

		[System.Runtime.InteropServices.DispId(16)]
		new public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_NotFiniteNumberException);
		}

		[System.Runtime.InteropServices.DispId(17)]
		new public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_NotFiniteNumberException);
		}

		/// <summary>
		/// Reports the wrapped exception's type. GetWrappedType below calls base.GetType instead
		/// and never touches the wrapped exception.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		new public Type GetType()
		{
			return _NotFiniteNumberException.GetType();
		}

		[System.Runtime.InteropServices.DispId(19)]
		new public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(20)]
		new public object Unwrap()
		{
			return _NotFiniteNumberException;
		}

		[System.Runtime.InteropServices.DispId(21)]
		new public IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(_NotFiniteNumberException);
		}

		[System.Runtime.InteropServices.DispId(22)]
		new public ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_NotFiniteNumberException);
		}

        /// <summary>
        /// Stores the given instance as is, without copying it, and the conversion operators build
        /// wrappers through this constructor. The other constructors create a new System exception
        /// from their arguments.
        /// </summary>
        public NotFiniteNumberException(System.NotFiniteNumberException notFiniteNumberException)
        {
            _NotFiniteNumberException = notFiniteNumberException;
        }
        
		public NotFiniteNumberException()
		{
			_NotFiniteNumberException = new System.NotFiniteNumberException();
		}
		    
		public NotFiniteNumberException(double offendingNumber)
		{
			_NotFiniteNumberException = new System.NotFiniteNumberException(offendingNumber);
		}
		    
		public NotFiniteNumberException(string message)
		{
			_NotFiniteNumberException = new System.NotFiniteNumberException(message);
		}
		    
		public NotFiniteNumberException(string message, double offendingNumber)
		{
			_NotFiniteNumberException = new System.NotFiniteNumberException(message, offendingNumber);
		}
		    
		public NotFiniteNumberException(string message, Exception innerException)
		{
			_NotFiniteNumberException = new System.NotFiniteNumberException(message, innerException);
		}
		    
		public NotFiniteNumberException(string message, double offendingNumber, Exception innerException)
		{
			_NotFiniteNumberException = new System.NotFiniteNumberException(message, offendingNumber, innerException);
		}
		    
		/// <summary>
		/// Narrows the wrapped base exception back to System.NotFiniteNumberException through
		/// ClrUtils.UnWrap, then chains to the constructor above so that same instance gets
		/// wrapped.
		/// </summary>
		public NotFiniteNumberException(ArithmeticException arithmeticexception) : this(Common.ClrUtils.UnWrap<System.NotFiniteNumberException>(arithmeticexception))
		{
			    
		}
		    
        public static implicit operator NotFiniteNumberException(System.NotFiniteNumberException notFiniteNumberException) 
        {
            return notFiniteNumberException == null ? null : new NotFiniteNumberException(notFiniteNumberException);
        }

        /// <summary>
        /// Returns the stored instance itself, so unwrapping and wrapping again reaches the same
        /// exception.
        /// </summary>
        public static implicit operator System.NotFiniteNumberException(NotFiniteNumberException notFiniteNumberException) 
        {
            return notFiniteNumberException == null ? null : notFiniteNumberException._NotFiniteNumberException;
        }

        /// <summary>
        /// The unwrapped object is cast explicitly, so a ClrObject holding any other type throws
        /// InvalidCastException here instead of yielding a wrapper.
        /// </summary>
        public static implicit operator NotFiniteNumberException(ClrObject rObject) 
        {
            return rObject == null ? null : new NotFiniteNumberException((System.NotFiniteNumberException)Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(NotFiniteNumberException notFiniteNumberException)
        {
            return notFiniteNumberException == null ? null : Common.ClrUtils.AsClrObject(notFiniteNumberException._NotFiniteNumberException);
        }

    }
}
