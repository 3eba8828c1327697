/*
 * Wraps a System.IO.DirectoryNotFoundException so that library callers can reach its members, each
 * tagged with a DispId number for COM late binding. Every property and method forwards to the one
 * stored exception. The conversion operators move between the wrapper, the framework exception and
 * ClrObject, and each maps null to null. The As... methods and Unwrap hand the same stored
 * exception to other views; none of them copies it.
 */
using System;
using System.IO;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.EnterpriseServices;
using System.Reflection;
using System.Security.Principal;
using VallaRel.Diagnostics;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Drawing;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Serialization;

namespace VallaRel.IO
{
    /// <summary>
    /// Does not derive from Exception, so an instance cannot be thrown itself; it has to be
    /// converted to System.IO.DirectoryNotFoundException first, and that conversion is implicit.
    /// </summary>
    public class DirectoryNotFoundException : IClrObject
    {
        /// <summary>
        /// Every member forwards to this instance. Only the constructors set it and nothing
        /// replaces it, so converting back to the framework type always returns this same object.
        /// </summary>
        private System.IO.DirectoryNotFoundException _DirectoryNotFoundException;
        #region Constructors
        /// <summary>
        /// Stores the given exception as it is, including null; with null, every forwarding member
        /// below throws NullReferenceException.
        /// </summary>
        public DirectoryNotFoundException(System.IO.DirectoryNotFoundException directoryNotFoundException)
        {
            _DirectoryNotFoundException = directoryNotFoundException;
        }
        /// <summary>
        /// These three create a new framework exception that has never been thrown, so StackTrace
        /// and TargetSite stay null on the result.
        /// </summary>
        public DirectoryNotFoundException() : this(new System.IO.DirectoryNotFoundException()) { }
        public DirectoryNotFoundException(string message) : this(new System.IO.DirectoryNotFoundException(message)) { }
        public DirectoryNotFoundException(string message, Exception innerException) : this(new System.IO.DirectoryNotFoundException(message, innerException)) { }
        /// <summary>
        /// Gets the framework exception out of the IOException through ClrUtils.UnWrap before
        /// storing it.
        /// </summary>
        public DirectoryNotFoundException(IOException oexception) : this(ClrUtils.UnWrap<System.IO.DirectoryNotFoundException>(oexception)) { }
        #endregion
        #region Operator Overloading
        public static implicit operator DirectoryNotFoundException(System.IO.DirectoryNotFoundException directoryNotFoundException)
        {
            // Null maps to null in each of the four conversions, so a null reference survives a
            // round trip.
            if (directoryNotFoundException == null) return null;
            else return new DirectoryNotFoundException(directoryNotFoundException);
        }
        public static implicit operator System.IO.DirectoryNotFoundException(DirectoryNotFoundException directoryNotFoundException)
        {
            if (directoryNotFoundException == null) return null;
            else return directoryNotFoundException._DirectoryNotFoundException;
        }
        public static implicit operator DirectoryNotFoundException(ClrObject rObject)
        {
            if (rObject == null) return null;
            else return new DirectoryNotFoundException((System.IO.DirectoryNotFoundException)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(DirectoryNotFoundException directoryNotFoundException)
        {
            if (directoryNotFoundException == null) return null;
            else return ClrUtils.AsClrObject(directoryNotFoundException._DirectoryNotFoundException);
        }
        #endregion

    #region Exception properties

        /// <summary>
        /// The DispId values fix the dispatch identifier of each member for late-bound COM callers,
        /// running 0 to 21 in declaration order; renumbering one changes which member those callers
        /// reach.
        /// </summary>
        [DispId(0)]
        public string Message
        {
            get { return _DirectoryNotFoundException.Message; }
        }
        [DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_DirectoryNotFoundException.Data); }
        }
        [DispId(2)]
        public Exception InnerException
        {
            get { return _DirectoryNotFoundException.InnerException; }
        }
        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get { return _DirectoryNotFoundException.TargetSite; }
        }
        [DispId(4)]
        public string StackTrace
        {
            // Null until the wrapped exception has actually been thrown.
            get { return _DirectoryNotFoundException.StackTrace; }
        }
        [DispId(5)]
        public string HelpLink
        {
            get { return _DirectoryNotFoundException.HelpLink; }
            // Writes go straight to the wrapped exception, so anyone who holds it through the
            // conversion operators sees the new value.
            set { _DirectoryNotFoundException.HelpLink = value; }
        }
        [DispId(6)]
        public string Source
        {
            get { return _DirectoryNotFoundException.Source; }
            set { _DirectoryNotFoundException.Source = value; }
        }

        [DispId(7)]
        public int HResult
        {
            // Exposed read-only here; the value is whatever the wrapped exception carries.
            get { return _DirectoryNotFoundException.HResult; }
        }

    #endregion
    #region Exception methods

        [DispId(8)]
        public Exception GetBaseException()
        {
            // Follows the InnerException chain to its innermost exception; when there is no inner
            // exception it returns the wrapped exception itself.
            return _DirectoryNotFoundException.GetBaseException();
        }
        [DispId(9)]
        public override string ToString()
        {
            return _DirectoryNotFoundException.ToString();
        }
        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _DirectoryNotFoundException.GetObjectData(info, context);
        }
        [DispId(11)]
        public override bool Equals(object obj)
        {
            // obj goes through ClrUtils.UnwrapObject first, so a wrapper can be compared with the
            // exception it holds; the comparison itself is the wrapped exception's Equals.
            return _DirectoryNotFoundException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _DirectoryNotFoundException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(13)]
        public override int GetHashCode()
        {
            // Forwarded the same way as Equals, so objects that compare equal keep equal hash
            // codes.
            return _DirectoryNotFoundException.GetHashCode();
        }

    #endregion
        [DispId(14)]
        public IOException AsIOException() { return ClrUtils.Wrap<IOException>(_DirectoryNotFoundException); }
        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() { return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_DirectoryNotFoundException); }
        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_DirectoryNotFoundException); }
        [DispId(17)]
        public Type GetType()
        {
            // Hides object.GetType and reports the runtime type of the wrapped exception.
            return _DirectoryNotFoundException.GetType();
        }
        [DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so this returns the type of this wrapper class,
            // the reverse of what GetType above returns.
            return base.GetType();
        }
        [DispId(19)]
        public object Unwrap()
        {
            // Returns the stored instance itself, the same object the implicit conversion to the
            // framework type gives.
            return _DirectoryNotFoundException;
        }
        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DirectoryNotFoundException);
        }
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DirectoryNotFoundException);
        }
    }
}
