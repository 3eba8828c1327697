/*
 * Wraps a System.DirectoryServices.AccountManagement.PrincipalException, the base class that the
 * other two account-management wrappers rewrap to in AsPrincipalException. Unlike those wrappers,
 * it has no constructor that creates an exception. It can only adopt an existing instance, either
 * directly or by unwrapping a SystemException wrapper. Implicit conversions to and from the CLR
 * type and ClrObject pass null through as null. Every property and method forwards to the single
 * stored exception under a fixed DispId.
 */
namespace VallaRel.DirectoryServices.AccountManagement 
{
    public class PrincipalException :
    IClrObject
    {
        #region Constructors

        /// <summary>
        /// The adopted CLR exception. It is assigned only in the constructor and shared by every
        /// forwarding member.
        /// </summary>
        private System.DirectoryServices.AccountManagement.PrincipalException _PrincipalException;
        
        /// <summary>
        /// Stores the given instance as is. This and the unwrapping constructor that chains to it
        /// are the only ways to build this wrapper.
        /// </summary>
        public PrincipalException(System.DirectoryServices.AccountManagement.PrincipalException principalException)
        {
            _PrincipalException = principalException;
        }

        /// <summary>
        /// Unwraps a SystemException wrapper through ClrUtils.UnWrap, typed as PrincipalException.
        /// This is the reverse of AsSystemException.
        /// </summary>
        public PrincipalException(VallaRel.SystemException systemexception)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.AccountManagement.PrincipalException>(systemexception))
        { }

        #endregion

        #region Operators

        public static implicit operator PrincipalException(System.DirectoryServices.AccountManagement.PrincipalException principalException)
        {
            // A null exception gives a null wrapper.
            return principalException != null ? new PrincipalException(principalException) : null;
        }

        public static implicit operator System.DirectoryServices.AccountManagement.PrincipalException(PrincipalException principalException)
        {
            return principalException != null ? principalException._PrincipalException : null;
        }

        public static implicit operator PrincipalException(VallaRel.ClrObject rObject)
        {
            // Unwraps the ClrObject and casts the result to PrincipalException. An unrelated type
            // throws InvalidCastException here.
            return rObject != null ? new PrincipalException((System.DirectoryServices.AccountManagement.PrincipalException)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(PrincipalException principalException)
        {
            return principalException != null ? VallaRel.Common.ClrUtils.AsClrObject(principalException._PrincipalException) : null;
        }

        #endregion

        #region Properties

        [System.Runtime.InteropServices.DispId(0)]
        public string Message { get { return _PrincipalException.Message; } }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.IDictionary Data { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_PrincipalException.Data); } }

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Exception InnerException { get { return (VallaRel.Exception)_PrincipalException.InnerException; } }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite { get { return (VallaRel.Reflection.MethodBase)_PrincipalException.TargetSite; } }

        [System.Runtime.InteropServices.DispId(4)]
        public string StackTrace { get { return _PrincipalException.StackTrace; } }

        /// <summary>
        /// Writes through to the adopted exception, so the new HelpLink is visible wherever that
        /// CLR object is held.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public string HelpLink { get { return _PrincipalException.HelpLink; } set { _PrincipalException.HelpLink = value; } }

        [System.Runtime.InteropServices.DispId(6)]
        public string Source { get { return _PrincipalException.Source; } set { _PrincipalException.Source = value; } }

        [System.Runtime.InteropServices.DispId(7)]
        public int HResult { get { return _PrincipalException.HResult; } }

        #endregion

        #region Methods

        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Exception GetBaseException() 
        {
            // Follows the InnerException chain of the adopted exception down to its innermost
            // exception.
            return (VallaRel.Exception)_PrincipalException.GetBaseException();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _PrincipalException.ToString();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _PrincipalException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            // Equality is judged by the adopted exception against the unwrapped form of obj.
            return _PrincipalException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _PrincipalException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            // Uses the adopted exception's hash so that it agrees with Equals.
            return _PrincipalException.GetHashCode();
        }

        /// <summary>
        /// DispId 14 here returns the SystemException view, where the derived wrappers use the same
        /// ID for AsPrincipalException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.SystemException AsSystemException()
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.SystemException>(_PrincipalException); }

        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_PrincipalException); }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_PrincipalException); }

        /// <summary>
        /// Returns the adopted exception's runtime type, which may be a derived CLR class.
        /// GetWrappedType always returns this wrapper's class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Type GetType()
        { return (VallaRel.Type)_PrincipalException.GetType(); }

        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Type GetWrappedType()
        { return (VallaRel.Type)base.GetType(); }

        /// <summary>
        /// Returns the adopted CLR exception itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        { return _PrincipalException; }

        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.IntPtr AsPointer()
        { return VallaRel.Common.ClrUtils.AsPointer(_PrincipalException); }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        { return VallaRel.Common.ClrUtils.AsClrObject(_PrincipalException); }

        #endregion

    }
}
