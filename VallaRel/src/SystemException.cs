/*
 * Wraps a System.SystemException behind numbered dispatch members. The wrapper either holds an
 * existing exception or builds a new one, using constructors that mirror System.SystemException's
 * own. Reads and writes go to the held exception, and object results are wrapped again, so Data
 * comes back as the Collections.IDictionary wrapper and TargetSite as the Reflection.MethodBase
 * wrapper. Implicit conversions link the wrapper with System.SystemException and ClrObject in both
 * directions.
 */
using System;
using System.Diagnostics;
using System.Numerics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Security.Policy;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using System.ServiceModel.Security;
using System.ServiceModel.Security.Tokens;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Serialization.Advanced;
using VallaRel.Common;
using JetBrains.Annotations;

namespace VallaRel
{
    [PublicAPI]
    public class SystemException : IClrObject
    {
        /// <summary>
        /// Set once by whichever constructor runs, and every member forwards to it.
        /// </summary>
        [NotNull]
        private readonly System.SystemException _SystemException;

        public SystemException([NotNull] System.SystemException systemException)
        {
            _SystemException = systemException;
        }

        public SystemException()
        {
            _SystemException = new System.SystemException();
        }

        public SystemException([CanBeNull] string message)
        {
            _SystemException = new System.SystemException(message);
        }

        public SystemException([CanBeNull] string message, [CanBeNull] Exception innerException)
        {
            _SystemException = new System.SystemException(message, innerException);
        }

        /// <summary>
        /// Takes an Exception wrapper and gets its held exception through
        /// UnWrap&lt;System.SystemException&gt; before the main constructor stores it.
        /// </summary>
        public SystemException([NotNull] Exception exception) : this(exception.UnWrap<System.SystemException>())
        {
        }

        [ContractAnnotation("systemException:null => null")]
        [CanBeNull]
        public static implicit operator SystemException([CanBeNull] System.SystemException systemException)
        {
            return systemException == null ? null : new SystemException(systemException);
        }

        [ContractAnnotation("systemException:null => null")]
        [CanBeNull]
        public static implicit operator System.SystemException([CanBeNull] SystemException systemException)
        {
            return systemException == null ? null : systemException._SystemException;
        }


        [ContractAnnotation("rObject:null => null")]
        [CanBeNull]
        public static implicit operator SystemException([CanBeNull] ClrObject rObject)
        {
            // A ClrObject holding an exception that is not a System.SystemException makes this
            // cast throw InvalidCastException.
            return rObject == null ? null : new SystemException((System.SystemException) rObject.UnwrapObject());
        }

        [ContractAnnotation("systemException:null => null")]
        [CanBeNull]
        public static implicit operator ClrObject([CanBeNull] SystemException systemException)
        {
            return systemException == null ? null : systemException._SystemException.AsClrObject();
        }


        [DispId(0)]
        [CanBeNull]
        public string Message => _SystemException.Message;

        /// <summary>
        /// The dictionary wrapper writes straight into the exception's Data, so an entry added
        /// through it is one that any handler of the held exception sees.
        /// </summary>
        [DispId(1)]
        [NotNull]
        public Collections.IDictionary Data => _SystemException.Data.Wrap<Collections.IDictionary>();

        [DispId(2)]
        [CanBeNull]
        public Exception InnerException => (Exception) _SystemException.InnerException;

        /// <summary>
        /// TargetSite and StackTrace stay null on an exception that was created but never thrown,
        /// which is the state right after the message constructors.
        /// </summary>
        [DispId(3)]
        [CanBeNull]
        public Reflection.MethodBase TargetSite => (Reflection.MethodBase) _SystemException.TargetSite;

        [DispId(4)]
        [CanBeNull]
        public string StackTrace => _SystemException.StackTrace;

        /// <summary>
        /// HelpLink and Source are the only properties here with setters, and HResult is exposed
        /// read-only.
        /// </summary>
        [DispId(5)]
        [CanBeNull]
        public string HelpLink
        {
            get { return _SystemException.HelpLink; }
            set { _SystemException.HelpLink = value; }
        }

        [DispId(6)]
        [CanBeNull]
        public string Source
        {
            get { return _SystemException.Source; }
            set { _SystemException.Source = value; }
        }

        [DispId(7)]
        public int HResult => _SystemException.HResult;

        /// <summary>
        /// Follows the InnerException links to the innermost exception, and returns the held
        /// exception itself when it has no inner one.
        /// </summary>
        [DispId(8)]
        [CanBeNull]
        public Exception GetBaseException() => (Exception) _SystemException.GetBaseException();


        [DispId(9)]
        [CanBeNull]
        public override string ToString() => _SystemException.ToString();

        /// <summary>
        /// Hands serialization to the held exception, which writes its fields into info, and a null
        /// info throws ArgumentNullException.
        /// </summary>
        [DispId(10)]
        public void GetObjectData([NotNull] Runtime.Serialization.SerializationInfo info, Runtime.Serialization.StreamingContext context)
        {
            _SystemException.GetObjectData(info, context);
        }

        #region object

        /// <summary>
        /// Comparison and hash go to the held exception. For a plain System.SystemException that
        /// means reference equality, so two wrappers are equal only when they hold the same
        /// exception.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj) => _SystemException.Equals(obj.UnwrapObject());

        [DispId(12)]
        public bool Equals(ClrObject obj) => _SystemException.Equals(obj.UnwrapObject());

        [DispId(13)]
        public override int GetHashCode() => _SystemException.GetHashCode();

        #endregion

        #region interface Conversion

        /// <summary>
        /// The As* conversions wrap the same held exception under the Exception, ISerializable and
        /// _Exception wrapper types.
        /// </summary>
        [DispId(14)]
        [NotNull]
        public Exception AsException() => _SystemException.Wrap<Exception>();

        [DispId(15)]
        [NotNull]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() => _SystemException.Wrap<VallaRel.Runtime.Serialization.ISerializable>();

        [DispId(16)]
        [NotNull]
        public Runtime.InteropServices._Exception AsIException() => _SystemException.Wrap<Runtime.InteropServices._Exception>();

        #endregion

        #region object.GetType

        /// <summary>
        /// Returns the held exception's runtime type, which can be a subclass passed to the first
        /// constructor, while GetWrappedType gives this wrapper's own type.
        /// </summary>
        [DispId(17)]
        public Type GetType() => _SystemException.GetType();

        [DispId(18)]
        public Type GetWrappedType() => base.GetType();

        #endregion

        [DispId(19)]
        public object Unwrap() => _SystemException;

        [DispId(20)]
        public IntPtr AsPointer() => _SystemException.AsPointer();

        [DispId(21)]
        public ClrObject AsClrObject() => _SystemException.AsClrObject();
    }
}
