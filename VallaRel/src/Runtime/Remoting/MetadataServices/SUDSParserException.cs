/*
 * Wraps a platform SUDSParserException so its exception data can be read, and partly set, by
 * dispatch ID. Reads go straight to the instance in _SUDSParserException, and so do the HelpLink
 * and Source setters. Inner and base exceptions come back converted by cast to the VallaRel
 * Exception type. Data and the interface views are rewrapped with ClrUtils.Wrap. Implicit
 * operators convert to and from the platform exception and ClrObject, mapping null to null.
 */
namespace VallaRel.Runtime.Remoting.MetadataServices {
    using VallaRel.Common;
    using DisplayName = System.ComponentModel.DisplayNameAttribute;
    using DllImportAttribute = System.Runtime.InteropServices.DllImportAttribute;
    using System.Runtime.InteropServices;

    public class SUDSParserException : IClrObject {
        /// <summary>
        /// Assigned only through the constructors; members use it without a null check.
        /// </summary>
        System.Runtime.Remoting.MetadataServices.SUDSParserException _SUDSParserException;

        public SUDSParserException(
            System.Runtime.Remoting.MetadataServices.SUDSParserException sUDSParserException) {
            _SUDSParserException = sUDSParserException;
        }

        public SUDSParserException(Exception exception) :
                this(ClrUtils.UnWrap<System.Runtime.Remoting.MetadataServices.SUDSParserException>(exception)) {}

        public static implicit operator SUDSParserException(
                System.Runtime.Remoting.MetadataServices.SUDSParserException sUDSParserException) {
            // The (object) cast makes this a plain reference comparison, so no user-defined
            // equality operator on the platform exception type is consulted.
            return (object)sUDSParserException != null ?
                new SUDSParserException(sUDSParserException) :
                null;
        }

        public static implicit operator System.Runtime.Remoting.MetadataServices.SUDSParserException(
                SUDSParserException sUDSParserException) {
            return sUDSParserException != null ?
                sUDSParserException._SUDSParserException :
                null;
        }

        public static implicit operator SUDSParserException(ClrObject rObject) {
            // The unwrapped object is cast to SUDSParserException, so a ClrObject holding any
            // other exception type throws InvalidCastException.
            return rObject != (ClrObject)null ?
                new SUDSParserException(
                    (System.Runtime.Remoting.MetadataServices.SUDSParserException)ClrUtils.UnwrapObject(rObject)) :
                null;
        }

        public static implicit operator ClrObject(SUDSParserException sUDSParserException) {
            return sUDSParserException != null ?
                ClrUtils.AsClrObject(sUDSParserException._SUDSParserException) :
                null;
        }

        [DispId(0)]
        public string Message {
            get { return _SUDSParserException.Message; }
        }

        [DispId(1)]
        public VallaRel.Collections.IDictionary Data {
            // The exception's Data dictionary is rewrapped, so entries added through the wrapper
            // land in the exception itself.
            get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_SUDSParserException.Data); }
        }

        [DispId(2)]
        public Exception InnerException {
            // The platform inner exception is converted to the VallaRel Exception wrapper by
            // explicit cast.
            get { return (Exception)_SUDSParserException.InnerException; }
        }

        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite {
            get { return (VallaRel.Reflection.MethodBase)_SUDSParserException.TargetSite; }
        }

        [DispId(4)]
        public string StackTrace {
            get { return _SUDSParserException.StackTrace; }
        }

        [DispId(5)]
        public string HelpLink {
            get { return _SUDSParserException.HelpLink; }
            // HelpLink and Source write through to the wrapped exception, so anyone holding the
            // platform object sees the change.
            set { _SUDSParserException.HelpLink = value; }
        }

        [DispId(6)]
        public string Source {
            get { return _SUDSParserException.Source; }
            set { _SUDSParserException.Source = value; }
        }

        [DispId(7)]
        public int HResult {
            get { return _SUDSParserException.HResult; }
        }

        [DispId(8)]
        public Exception GetBaseException() {
            // The platform call follows the InnerException chain to its innermost exception. For
            // example, if the wrapped exception has inner exception A and A has none, A is
            // returned, converted to the VallaRel Exception type.
            return (Exception)_SUDSParserException.GetBaseException();
        }

        [DispId(9)]
        public override string ToString() {
            return _SUDSParserException.ToString();
        }

        [DispId(10)]
        public void GetObjectData(
                VallaRel.Runtime.Serialization.SerializationInfo info,
                VallaRel.Runtime.Serialization.StreamingContext context) {
            // The VallaRel serialization arguments are passed as they are, relying on their
            // implicit conversions to the platform types.
            _SUDSParserException.GetObjectData(info, context);
        }
            
        [DispId(11)]
        public override bool Equals(object obj) {
            // Unwraps the argument first, so the platform exception's Equals decides the result.
            return _SUDSParserException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj) {
            return _SUDSParserException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode() {
            // Delegates to the wrapped exception, matching the object that Equals compares.
            return _SUDSParserException.GetHashCode();
        }

        [DispId(14)]
        public Exception AsException() {
            // Returns the same exception through the VallaRel Exception wrapper; AsISerializable
            // and AsIException give the interface views of that instance.
            return ClrUtils.Wrap<Exception>(_SUDSParserException);
        }

        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_SUDSParserException);
        }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_SUDSParserException);
        }

        [DispId(17)]
        public new Type GetType() {
            // Hides object.GetType and reports the wrapped exception's runtime type;
            // GetWrappedType reports the wrapper's type.
            return (Type)_SUDSParserException.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }

        [DispId(19)]
        public object Unwrap() {
            return _SUDSParserException;
        }

        [DispId(20)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_SUDSParserException);
        }

        [DispId(21)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_SUDSParserException);
        }
    }
}
