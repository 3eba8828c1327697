/*
 * Wraps a System.DirectoryServices.AccountManagement.NoMatchingPrincipalException in an IClrObject
 * that keeps the CLR exception in one private field and forwards every member to it. An instance
 * is built in one of two ways: a constructor adopts an existing exception or creates a new one, or
 * an implicit conversion wraps one, with null converting to null in every direction. Exception
 * members are exposed again under fixed DispIds, and their results are cast into VallaRel types.
 * The As... methods hand the same inner exception to ClrUtils.Wrap so callers can treat it as its
 * base class or as an interface.
 */
namespace VallaRel.DirectoryServices.AccountManagement
{
    public class NoMatchingPrincipalException :
    IClrObject
    {
        #region Constructors

        /// <summary>
        /// The wrapped exception. Only the constructors assign it, and every property and method
        /// reads or writes through it.
        /// </summary>
        private System.DirectoryServices.AccountManagement.NoMatchingPrincipalException _NoMatchingPrincipalException;
        
        /// <summary>
        /// Stores the reference exactly as given and does not check it for null. The implicit
        /// conversion operators call this constructor only with a non-null value.
        /// </summary>
        public NoMatchingPrincipalException(System.DirectoryServices.AccountManagement.NoMatchingPrincipalException noMatchingPrincipalException)
        {
            _NoMatchingPrincipalException = noMatchingPrincipalException;
        }

        public NoMatchingPrincipalException()
        {
            // Builds a fresh CLR exception with the default message. As with any exception that
            // has not been thrown, its StackTrace stays null until it is thrown.
            _NoMatchingPrincipalException = new System.DirectoryServices.AccountManagement.NoMatchingPrincipalException();
        }

        public NoMatchingPrincipalException(string message)
        {
            _NoMatchingPrincipalException = new System.DirectoryServices.AccountManagement.NoMatchingPrincipalException(message);
        }

        public NoMatchingPrincipalException(string message, VallaRel.Exception innerException)
        {
            // The inner wrapper is cast to System.Exception so that the CLR constructor receives a
            // CLR exception as its inner exception.
            _NoMatchingPrincipalException = new System.DirectoryServices.AccountManagement.NoMatchingPrincipalException(message, (System.Exception)innerException);
        }

        /// <summary>
        /// Takes the base-class wrapper and recovers the CLR exception with ClrUtils.UnWrap, typed
        /// as the derived CLR class. It then chains to the adopting constructor, so both paths end
        /// up storing the same field.
        /// </summary>
        public NoMatchingPrincipalException(PrincipalException principalexception)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.AccountManagement.NoMatchingPrincipalException>(principalexception))
        { }

        #endregion

        #region Operators

        public static implicit operator NoMatchingPrincipalException(System.DirectoryServices.AccountManagement.NoMatchingPrincipalException noMatchingPrincipalException)
        {
            // A null argument converts to null, not to a wrapper around null.
            return noMatchingPrincipalException != null ? new NoMatchingPrincipalException(noMatchingPrincipalException) : null;
        }

        public static implicit operator System.DirectoryServices.AccountManagement.NoMatchingPrincipalException(NoMatchingPrincipalException noMatchingPrincipalException)
        {
            // Returns the stored instance itself, so the CLR side sees the very object this
            // wrapper mutates.
            return noMatchingPrincipalException != null ? noMatchingPrincipalException._NoMatchingPrincipalException : null;
        }

        public static implicit operator NoMatchingPrincipalException(VallaRel.ClrObject rObject)
        {
            // The unwrapped object is cast to the CLR type. If it is some other type, the cast
            // throws InvalidCastException.
            return rObject != null ? new NoMatchingPrincipalException((System.DirectoryServices.AccountManagement.NoMatchingPrincipalException)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(NoMatchingPrincipalException noMatchingPrincipalException)
        {
            return noMatchingPrincipalException != null ? VallaRel.Common.ClrUtils.AsClrObject(noMatchingPrincipalException._NoMatchingPrincipalException) : null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// DispIds 0 to 21 are the numbers that late-bound COM callers dispatch on. Renumbering a
        /// member changes what such a caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Message { get { return _NoMatchingPrincipalException.Message; } }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.IDictionary Data { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_NoMatchingPrincipalException.Data); } }

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Exception InnerException { get { return (VallaRel.Exception)_NoMatchingPrincipalException.InnerException; } }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite { get { return (VallaRel.Reflection.MethodBase)_NoMatchingPrincipalException.TargetSite; } }

        [System.Runtime.InteropServices.DispId(4)]
        public string StackTrace { get { return _NoMatchingPrincipalException.StackTrace; } }

        /// <summary>
        /// Setting HelpLink writes into the shared CLR exception. Any other wrapper or holder of
        /// that exception sees the new value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public string HelpLink { get { return _NoMatchingPrincipalException.HelpLink; } set { _NoMatchingPrincipalException.HelpLink = value; } }

        [System.Runtime.InteropServices.DispId(6)]
        public string Source { get { return _NoMatchingPrincipalException.Source; } set { _NoMatchingPrincipalException.Source = value; } }

        [System.Runtime.InteropServices.DispId(7)]
        public int HResult { get { return _NoMatchingPrincipalException.HResult; } }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the innermost exception of the InnerException chain, converted to the
        /// VallaRel.Exception type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Exception GetBaseException()
        {
            return (VallaRel.Exception)_NoMatchingPrincipalException.GetBaseException();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _NoMatchingPrincipalException.ToString();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _NoMatchingPrincipalException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the wrapped exception against the unwrapped form of obj, not
            // by wrapper identity.
            return _NoMatchingPrincipalException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _NoMatchingPrincipalException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            // Delegates to the same object that Equals compares, so hash codes stay consistent
            // with Equals.
            return _NoMatchingPrincipalException.GetHashCode();
        }

        /// <summary>
        /// Rewraps the same inner exception under the PrincipalException wrapper. No new CLR
        /// exception is created.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public PrincipalException AsPrincipalException()
        { return VallaRel.Common.ClrUtils.Wrap<PrincipalException>(_NoMatchingPrincipalException); }

        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_NoMatchingPrincipalException); }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_NoMatchingPrincipalException); }

        /// <summary>
        /// Returns the runtime type of the wrapped CLR exception, not the type of this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Type GetType()
        { return (VallaRel.Type)_NoMatchingPrincipalException.GetType(); }

        /// <summary>
        /// base.GetType() is object.GetType on the wrapper itself, so this returns the VallaRel
        /// wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Type GetWrappedType()
        { return (VallaRel.Type)base.GetType(); }

        /// <summary>
        /// Gives back the raw CLR exception for code that needs the unwrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        { return _NoMatchingPrincipalException; }

        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.IntPtr AsPointer()
        { return VallaRel.Common.ClrUtils.AsPointer(_NoMatchingPrincipalException); }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        { return VallaRel.Common.ClrUtils.AsClrObject(_NoMatchingPrincipalException); }

        #endregion

    }
}
