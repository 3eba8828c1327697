/*
 * Wraps a System.NotSupportedException and exposes its members with fixed COM dispatch IDs,
 * forwarding every call to the single exception kept in a private field. Setters act on that
 * exception directly because the wrapper stores nothing else. Values of library types come back
 * through Common.ClrUtils.Wrap. The implicit operators convert among wrapper, raw exception and
 * ClrObject, turning null into null.
 */
using System;
namespace VallaRel
{
    public class NotSupportedException : IClrObject
    {
        /// <summary>
        /// This field is read by every member without a null check, so a wrapper built around null
        /// fails with NullReferenceException on first use.
        /// </summary>
        private System.NotSupportedException _NotSupportedException;


		[System.Runtime.InteropServices.DispId(0)]
		public string Message {
			get {
                return _NotSupportedException.Message;
			}
		}

		/// <summary>
		/// Passes the exception's Data through ClrUtils.Wrap to hand back the
		/// VallaRel.Collections.IDictionary form.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Collections.IDictionary Data {
			get {
                return Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_NotSupportedException.Data);
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public Exception InnerException {
			get {
                return _NotSupportedException.InnerException;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Reflection.MethodBase TargetSite {
			get {
                return _NotSupportedException.TargetSite;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public string StackTrace {
			get {
                return _NotSupportedException.StackTrace;
			}
		}

		/// <summary>
		/// Setting HelpLink or Source changes the wrapped exception itself, not a copy.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public string HelpLink {
			get {
                return _NotSupportedException.HelpLink;
			}
            set {
                _NotSupportedException.HelpLink = value;
            }
		}

		[System.Runtime.InteropServices.DispId(6)]
		public string Source {
			get {
                return _NotSupportedException.Source;
			}
            set {
                _NotSupportedException.Source = value;
            }
		}

		[System.Runtime.InteropServices.DispId(7)]
		public int HResult {
			get {
                return _NotSupportedException.HResult;
			}
		}

		[System.Runtime.InteropServices.DispId(8)]
		new public Exception GetBaseException()
		{
			return _NotSupportedException.GetBaseException();
		}

		[System.Runtime.InteropServices.DispId(9)]
		override public string ToString()
		{
			return _NotSupportedException.ToString();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
            _NotSupportedException.GetObjectData(info, context);
		}

		/// <summary>
		/// Both overloads compare against the unwrapped argument, so equality means both refer to
		/// one System.NotSupportedException object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		override public bool Equals(object obj)
		{
			return _NotSupportedException.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _NotSupportedException.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Delegates to the wrapped exception so hashing follows the same identity as Equals.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		override public int GetHashCode()
		{
			return _NotSupportedException.GetHashCode();
		}

		/// <summary>
		/// This method and the next two rewrap the same exception under a base-class or interface
		/// wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		new public VallaRel.SystemException AsSystemException()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.SystemException>(_NotSupportedException);
		}

		[System.Runtime.InteropServices.DispId(15)]
		new public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_NotSupportedException);
		}

		[System.Runtime.InteropServices.DispId(16)]
		new public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_NotSupportedException);
		}

		/// <summary>
		/// Gives the wrapped exception's type. GetWrappedType below instead returns base.GetType.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		new public Type GetType()
		{
			return _NotSupportedException.GetType();
		}

		[System.Runtime.InteropServices.DispId(18)]
		new public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(19)]
		new public object Unwrap()
		{
			return _NotSupportedException;
		}

		[System.Runtime.InteropServices.DispId(20)]
		new public IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(_NotSupportedException);
		}

		[System.Runtime.InteropServices.DispId(21)]
		new public ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_NotSupportedException);
		}

        /// <summary>
        /// Wraps the given exception by reference. The implicit conversions below rely on this
        /// constructor.
        /// </summary>
        public NotSupportedException(System.NotSupportedException notSupportedException)
        {
            _NotSupportedException = notSupportedException;
        }
        
		public NotSupportedException()
		{
			_NotSupportedException = new System.NotSupportedException();
		}
		    
		public NotSupportedException(string message)
		{
			_NotSupportedException = new System.NotSupportedException(message);
		}
		    
		public NotSupportedException(string message, Exception innerException)
		{
			_NotSupportedException = new System.NotSupportedException(message, innerException);
		}
		    
		/// <summary>
		/// Recovers the System.NotSupportedException from a wrapped SystemException via
		/// ClrUtils.UnWrap before delegating to the constructor above.
		/// </summary>
		public NotSupportedException(SystemException systemexception) : this(Common.ClrUtils.UnWrap<System.NotSupportedException>(systemexception))
		{
			    
		}
		    
        public static implicit operator NotSupportedException(System.NotSupportedException notSupportedException) 
        {
            return notSupportedException == null ? null : new NotSupportedException(notSupportedException);
        }

        /// <summary>
        /// Hands back the stored instance, or null for a null wrapper.
        /// </summary>
        public static implicit operator System.NotSupportedException(NotSupportedException notSupportedException) 
        {
            return notSupportedException == null ? null : notSupportedException._NotSupportedException;
        }

        /// <summary>
        /// Throws InvalidCastException when the unwrapped object is not a NotSupportedException,
        /// because the cast is explicit.
        /// </summary>
        public static implicit operator NotSupportedException(ClrObject rObject) 
        {
            return rObject == null ? null : new NotSupportedException((System.NotSupportedException)Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(NotSupportedException notSupportedException)
        {
            return notSupportedException == null ? null : Common.ClrUtils.AsClrObject(notSupportedException._NotSupportedException);
        }

    }
}
