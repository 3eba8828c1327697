/*
 * Wraps a framework ActiveDirectoryObjectExistsException in a COM-visible object so COM clients
 * can read it and set part of its state. Each instance holds one framework exception in a private
 * field. The constructors either adopt an existing exception or build a new one, and the
 * properties and most methods forward to that exception. Implicit conversions move between the
 * wrapper, the framework exception and ClrObject, and each of them maps null to null. The As*
 * methods pass the wrapped exception to ClrUtils.Wrap to offer it as other interfaces.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    /// <summary>
    /// AutoDual exposes the public members to COM through a class interface that supports both late
    /// binding and vtable calls. The fixed DispId values below are the numbers that late-bound
    /// clients call by, so renumbering them changes which member an existing caller reaches.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(true)]
    [global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.AutoDual)]
    [global::System.Runtime.InteropServices.Guid("6B8641AD-5BD5-430A-851C-850FEF15EE2D")]
    [global::System.Runtime.InteropServices.ProgId("VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectoryObjectExistsException")]
    public class ActiveDirectoryObjectExistsException : IClrObject
    {
        /// <summary>
        /// The framework exception that every forwarding member reads from and writes to. The
        /// wrapper holds no other state, so two wrappers around one exception see each other's
        /// HelpLink and Source changes.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.ActiveDirectoryObjectExistsException _ActiveDirectoryObjectExistsException;

        /// <summary>
        /// Adopts the given exception without making a new one. A null argument is stored as it is,
        /// and any member that later dereferences the field then throws NullReferenceException.
        /// </summary>
        public ActiveDirectoryObjectExistsException(System.DirectoryServices.ActiveDirectory.ActiveDirectoryObjectExistsException activeDirectoryObjectExistsException)
        {
            this._ActiveDirectoryObjectExistsException = activeDirectoryObjectExistsException;
        }

        /// <summary>
        /// This constructor and the two below build a fresh framework exception, with the given
        /// message and inner exception or with the framework's defaults where those are omitted.
        /// </summary>
        public ActiveDirectoryObjectExistsException(string message, Exception inner)
        {
            _ActiveDirectoryObjectExistsException = new System.DirectoryServices.ActiveDirectory.ActiveDirectoryObjectExistsException(message, inner);
        }

        public ActiveDirectoryObjectExistsException(string message)
        {
            _ActiveDirectoryObjectExistsException = new System.DirectoryServices.ActiveDirectory.ActiveDirectoryObjectExistsException(message);
        }

        public ActiveDirectoryObjectExistsException()
        {
            _ActiveDirectoryObjectExistsException = new System.DirectoryServices.ActiveDirectory.ActiveDirectoryObjectExistsException();
        }

        /// <summary>
        /// Passes the argument through ClrUtils.UnWrap for the framework exception type, then hands
        /// the result to the adopting constructor above.
        /// </summary>
        public ActiveDirectoryObjectExistsException(Exception exception) : this(ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.ActiveDirectoryObjectExistsException>(exception))
        {

        }

        /// <summary>
        /// Each conversion from a framework exception allocates a new wrapper. Converting the same
        /// exception twice therefore gives two distinct wrapper objects over one shared exception.
        /// </summary>
        public static implicit operator ActiveDirectoryObjectExistsException(System.DirectoryServices.ActiveDirectory.ActiveDirectoryObjectExistsException activeDirectoryObjectExistsException)
        {
            if (activeDirectoryObjectExistsException != null)
                return new ActiveDirectoryObjectExistsException(activeDirectoryObjectExistsException);
            else
                return null;
        }

        /// <summary>
        /// Returns the held exception object itself, so code that throws or inspects the result
        /// works on the same instance that this wrapper forwards to.
        /// </summary>
        public static implicit operator System.DirectoryServices.ActiveDirectory.ActiveDirectoryObjectExistsException(ActiveDirectoryObjectExistsException activeDirectoryObjectExistsException)
        {
            if (activeDirectoryObjectExistsException != null)
                return activeDirectoryObjectExistsException._ActiveDirectoryObjectExistsException;
            else
                return null;
        }

        /// <summary>
        /// Casts the unwrapped object to the framework exception type. If the object is of some
        /// other type, the cast throws InvalidCastException rather than returning null.
        /// </summary>
        public static implicit operator ActiveDirectoryObjectExistsException(ClrObject rObject)
        {
            if (rObject != null)
                return new ActiveDirectoryObjectExistsException((System.DirectoryServices.ActiveDirectory.ActiveDirectoryObjectExistsException)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(ActiveDirectoryObjectExistsException activeDirectoryObjectExistsException)
        {
            if (activeDirectoryObjectExistsException != null)
                return ClrUtils.AsClrObject(activeDirectoryObjectExistsException._ActiveDirectoryObjectExistsException);
            else
                return null;
        }

        [DispId(0)]
        public string Message
        {
            get { return _ActiveDirectoryObjectExistsException.Message; }
        }

        [DispId(1)]
        public IDictionary Data
        {
            // Each read passes the exception's own Data dictionary to ClrUtils.Wrap.
            get { return ClrUtils.Wrap<IDictionary>(_ActiveDirectoryObjectExistsException.Data); }
        }

        [DispId(2)]
        public Exception InnerException
        {
            get { return _ActiveDirectoryObjectExistsException.InnerException; }
        }

        [DispId(3)]
        public MethodBase TargetSite
        {
            get { return _ActiveDirectoryObjectExistsException.TargetSite; }
        }

        [DispId(4)]
        public string StackTrace
        {
            get { return _ActiveDirectoryObjectExistsException.StackTrace; }
        }

        [DispId(5)]
        public string HelpLink
        {
            get { return _ActiveDirectoryObjectExistsException.HelpLink; }
            set { _ActiveDirectoryObjectExistsException.HelpLink = value; }
        }

        [DispId(6)]
        public string Source
        {
            get { return _ActiveDirectoryObjectExistsException.Source; }
            set { _ActiveDirectoryObjectExistsException.Source = value; }
        }

        [DispId(7)]
        public int HResult
        {
            get { return _ActiveDirectoryObjectExistsException.HResult; }
        }

        [DispId(8)]
        public Exception GetBaseException()
        {
            return _ActiveDirectoryObjectExistsException.GetBaseException();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _ActiveDirectoryObjectExistsException.ToString();
        }

        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Serializes the wrapped exception into the caller's info; the wrapper adds nothing of
            // its own.
            _ActiveDirectoryObjectExistsException.GetObjectData(info, context);
        }

        [DispId(11)]
        public override bool Equals(object obj)
        {
            // Passes the argument through ClrUtils.UnwrapObject and then uses the wrapped
            // exception's own Equals. GetHashCode below forwards in the same way, so equality and
            // hashing stay consistent.
            return _ActiveDirectoryObjectExistsException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _ActiveDirectoryObjectExistsException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _ActiveDirectoryObjectExistsException.GetHashCode();
        }

        [DispId(14)]
        public Exception AsException()
        {
            return ClrUtils.Wrap<Exception>(_ActiveDirectoryObjectExistsException);
        }

        [DispId(15)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_ActiveDirectoryObjectExistsException);
        }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_ActiveDirectoryObjectExistsException);
        }

        /// <summary>
        /// The new modifier hides object.GetType for calls made through this class, so those calls
        /// report the framework exception's type. GetWrappedType below reaches the wrapper's own
        /// runtime type through base.GetType.
        /// </summary>
        [DispId(17)]
        new public Type GetType()
        {
            return _ActiveDirectoryObjectExistsException.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the held exception object itself.
        /// </summary>
        [DispId(19)]
        public object Unwrap()
        {
            return _ActiveDirectoryObjectExistsException;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ActiveDirectoryObjectExistsException);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ActiveDirectoryObjectExistsException);
        }
    }
}
