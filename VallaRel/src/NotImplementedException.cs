/*
 * Gives a System.NotImplementedException a dispatch-friendly surface with fixed DispIds,
 * forwarding each call to the instance held in one private field. The wrapper has no state beyond
 * that reference, so setters change the underlying exception directly. Library-typed results pass
 * through Common.ClrUtils.Wrap, and the implicit operators move between wrapper, raw exception and
 * ClrObject, mapping null to null.
 */
using System;
namespace VallaRel
{
    public class NotImplementedException : IClrObject
    {
        /// <summary>
        /// Every member reads this field without checking it, so wrapping a null exception makes
        /// each forwarded call throw NullReferenceException.
        /// </summary>
        private System.NotImplementedException _NotImplementedException;


		[System.Runtime.InteropServices.DispId(0)]
		public string Message {
			get {
                return _NotImplementedException.Message;
			}
		}

		/// <summary>
		/// Returns the exception's Data dictionary as a VallaRel.Collections.IDictionary produced
		/// by ClrUtils.Wrap.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Collections.IDictionary Data {
			get {
                return Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_NotImplementedException.Data);
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public Exception InnerException {
			get {
                return _NotImplementedException.InnerException;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Reflection.MethodBase TargetSite {
			get {
                return _NotImplementedException.TargetSite;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public string StackTrace {
			get {
                return _NotImplementedException.StackTrace;
			}
		}

		/// <summary>
		/// The HelpLink and Source setters write through to the wrapped exception, so the raw
		/// exception sees the new value immediately.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public string HelpLink {
			get {
                return _NotImplementedException.HelpLink;
			}
            set {
                _NotImplementedException.HelpLink = value;
            }
		}

		[System.Runtime.InteropServices.DispId(6)]
		public string Source {
			get {
                return _NotImplementedException.Source;
			}
            set {
                _NotImplementedException.Source = value;
            }
		}

		[System.Runtime.InteropServices.DispId(7)]
		public int HResult {
			get {
                return _NotImplementedException.HResult;
			}
		}

		[System.Runtime.InteropServices.DispId(8)]
		new public Exception GetBaseException()
		{
			return _NotImplementedException.GetBaseException();
		}

		[System.Runtime.InteropServices.DispId(9)]
		override public string ToString()
		{
			return _NotImplementedException.ToString();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
            _NotImplementedException.GetObjectData(info, context);
		}

		/// <summary>
		/// The argument is unwrapped before comparing. Since System.Exception keeps reference
		/// equality, the result is true only when both sides hold the same exception object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		override public bool Equals(object obj)
		{
			return _NotImplementedException.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _NotImplementedException.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Uses the wrapped exception's hash so that it stays consistent with Equals.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		override public int GetHashCode()
		{
			return _NotImplementedException.GetHashCode();
		}

		/// <summary>
		/// Returns a VallaRel.SystemException wrapper over the same instance. The next two methods
		/// do the same for its interfaces.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		new public VallaRel.SystemException AsSystemException()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.SystemException>(_NotImplementedException);
		}

		[System.Runtime.InteropServices.DispId(15)]
		new public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_NotImplementedException);
		}

		[System.Runtime.InteropServices.DispId(16)]
		new public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_NotImplementedException);
		}

		/// <summary>
		/// Returns the wrapped exception's type, whereas GetWrappedType goes to base.GetType.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		new public Type GetType()
		{
			return _NotImplementedException.GetType();
		}

		[System.Runtime.InteropServices.DispId(18)]
		new public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(19)]
		new public object Unwrap()
		{
			return _NotImplementedException;
		}

		[System.Runtime.InteropServices.DispId(20)]
		new public IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(_NotImplementedException);
		}

		[System.Runtime.InteropServices.DispId(21)]
		new public ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_NotImplementedException);
		}

        /// <summary>
        /// Keeps a reference to the given exception, with no copy. The implicit operators construct
        /// wrappers through this constructor.
        /// </summary>
        public NotImplementedException(System.NotImplementedException notImplementedException)
        {
            _NotImplementedException = notImplementedException;
        }
        
		public NotImplementedException()
		{
			_NotImplementedException = new System.NotImplementedException();
		}
		    
		public NotImplementedException(string message)
		{
			_NotImplementedException = new System.NotImplementedException(message);
		}
		    
		public NotImplementedException(string message, Exception inner)
		{
			_NotImplementedException = new System.NotImplementedException(message, inner);
		}
		    
		/// <summary>
		/// ClrUtils.UnWrap extracts the System.NotImplementedException from the wrapped
		/// SystemException, and that instance is passed to the constructor above.
		/// </summary>
		public NotImplementedException(SystemException systemexception) : this(Common.ClrUtils.UnWrap<System.NotImplementedException>(systemexception))
		{
			    
		}
		    
        public static implicit operator NotImplementedException(System.NotImplementedException notImplementedException) 
        {
            return notImplementedException == null ? null : new NotImplementedException(notImplementedException);
        }

        /// <summary>
        /// A null wrapper converts to null. Otherwise the stored instance itself is returned.
        /// </summary>
        public static implicit operator System.NotImplementedException(NotImplementedException notImplementedException) 
        {
            return notImplementedException == null ? null : notImplementedException._NotImplementedException;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the ClrObject holds something other
        /// than a NotImplementedException.
        /// </summary>
        public static implicit operator NotImplementedException(ClrObject rObject) 
        {
            return rObject == null ? null : new NotImplementedException((System.NotImplementedException)Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(NotImplementedException notImplementedException)
        {
            return notImplementedException == null ? null : Common.ClrUtils.AsClrObject(notImplementedException._NotImplementedException);
        }

    }
}
