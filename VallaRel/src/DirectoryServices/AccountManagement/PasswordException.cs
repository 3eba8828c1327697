/*
 * Presents a System.DirectoryServices.AccountManagement.PasswordException to COM-style callers
 * through an IClrObject wrapper that holds a single CLR instance. Constructors either adopt an
 * existing instance or create one, optionally with a message and an inner exception. Implicit
 * conversions let the wrapper move between the CLR type and ClrObject, and a null input gives
 * null. Properties and methods forward to the held exception and cast results into VallaRel types.
 * The As... methods rewrap the same instance as its base class, ISerializable or _Exception.
 */
namespace VallaRel.DirectoryServices.AccountManagement
{
    public class PasswordException :
    IClrObject
    {
        #region Constructors

        /// <summary>
        /// The held CLR exception. It is set once in a constructor and used by every member that
        /// follows.
        /// </summary>
        private System.DirectoryServices.AccountManagement.PasswordException _PasswordException;
        
        public PasswordException(System.DirectoryServices.AccountManagement.PasswordException passwordException)
        {
            // Keeps the caller's instance as it is, with no copy and no null check.
            _PasswordException = passwordException;
        }

        public PasswordException()
        {
            _PasswordException = new System.DirectoryServices.AccountManagement.PasswordException();
        }

        public PasswordException(string message)
        {
            _PasswordException = new System.DirectoryServices.AccountManagement.PasswordException(message);
        }

        public PasswordException(string message, VallaRel.Exception innerException)
        {
            // The VallaRel inner exception is cast back to System.Exception before it reaches the
            // CLR constructor.
            _PasswordException = new System.DirectoryServices.AccountManagement.PasswordException(message, (System.Exception)innerException);
        }

        /// <summary>
        /// Extracts the CLR PasswordException from a PrincipalException wrapper through
        /// ClrUtils.UnWrap, then chains to the adopting constructor.
        /// </summary>
        public PasswordException(PrincipalException principalexception)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.AccountManagement.PasswordException>(principalexception))
        { }

        #endregion

        #region Operators

        public static implicit operator PasswordException(System.DirectoryServices.AccountManagement.PasswordException passwordException)
        {
            // Null stays null. Any other value gets a new wrapper around the same exception.
            return passwordException != null ? new PasswordException(passwordException) : null;
        }

        public static implicit operator System.DirectoryServices.AccountManagement.PasswordException(PasswordException passwordException)
        {
            return passwordException != null ? passwordException._PasswordException : null;
        }

        public static implicit operator PasswordException(VallaRel.ClrObject rObject)
        {
            // A ClrObject whose unwrapped value is not a PasswordException makes this cast throw
            // InvalidCastException.
            return rObject != null ? new PasswordException((System.DirectoryServices.AccountManagement.PasswordException)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(PasswordException passwordException)
        {
            // Converts the held exception to ClrObject, and a null wrapper gives null.
            return passwordException != null ? VallaRel.Common.ClrUtils.AsClrObject(passwordException._PasswordException) : null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Message, StackTrace and HResult are read-only views of the held exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Message { get { return _PasswordException.Message; } }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.IDictionary Data { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_PasswordException.Data); } }

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Exception InnerException { get { return (VallaRel.Exception)_PasswordException.InnerException; } }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite { get { return (VallaRel.Reflection.MethodBase)_PasswordException.TargetSite; } }

        [System.Runtime.InteropServices.DispId(4)]
        public string StackTrace { get { return _PasswordException.StackTrace; } }

        /// <summary>
        /// HelpLink and Source pass their setters through to the held exception, so changes persist
        /// on the CLR object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public string HelpLink { get { return _PasswordException.HelpLink; } set { _PasswordException.HelpLink = value; } }

        [System.Runtime.InteropServices.DispId(6)]
        public string Source { get { return _PasswordException.Source; } set { _PasswordException.Source = value; } }

        [System.Runtime.InteropServices.DispId(7)]
        public int HResult { get { return _PasswordException.HResult; } }

        #endregion

        #region Methods

        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Exception GetBaseException()
        {
            return (VallaRel.Exception)_PasswordException.GetBaseException();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _PasswordException.ToString();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // The VallaRel serialization arguments are cast to their System counterparts, and the
            // held exception fills info itself.
            _PasswordException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            // Compares the held exception with the unwrapped argument, so the wrapped instance
            // decides equality.
            return _PasswordException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _PasswordException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            // Matches the delegation in Equals, which keeps the hash contract.
            return _PasswordException.GetHashCode();
        }

        /// <summary>
        /// Returns a PrincipalException view of the same held exception through ClrUtils.Wrap.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public PrincipalException AsPrincipalException()
        { return VallaRel.Common.ClrUtils.Wrap<PrincipalException>(_PasswordException); }

        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_PasswordException); }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_PasswordException); }

        /// <summary>
        /// Reports the held exception's type. GetWrappedType reports the wrapper's own type
        /// instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Type GetType()
        { return (VallaRel.Type)_PasswordException.GetType(); }

        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Type GetWrappedType()
        { return (VallaRel.Type)base.GetType(); }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        { return _PasswordException; }

        /// <summary>
        /// Hands the held exception to ClrUtils.AsPointer and returns whatever pointer it produces.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.IntPtr AsPointer()
        { return VallaRel.Common.ClrUtils.AsPointer(_PasswordException); }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        { return VallaRel.Common.ClrUtils.AsClrObject(_PasswordException); }

        #endregion

    }
}
