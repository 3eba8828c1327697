using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections.Specialized;
using VallaRel.Common;
using VallaRel.Data;
using VallaRel.Data.Common;
using VallaRel.Data.Odbc;
using VallaRel.Data.OleDb;
using VallaRel.Data.SqlClient;
using VallaRel.Data.SqlTypes;
using VallaRel.Linq;
using VallaRel.Linq.Expressions;
using VallaRel.Reflection;
using VallaRel.Runtime;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Serialization.Formatters.Binary;
using VallaRel.Runtime.Serialization.Formatters.Soap;
using VallaRel.ServiceProcess;
using VallaRel.Text;
using VallaRel.Text.RegularExpressions;
using VallaRel.Threading;
using VallaRel.Threading.Tasks;
using VallaRel.Timers;
using VallaRel.Transactions;
using VallaRel.Web;
using VallaRel.Windows;
using VallaRel.Xml;
using VallaRel.Xml.Linq;
using VallaRel.Xml.Serialization;
using VallaRel.Xml.XPath;
using VallaRel.Xml.Xsl;
#pragma warning disable CA1707, CA1401, CA1040, CS1591
namespace VallaRel
{
	public partial class UriFormatException: IClrObject
	{
        //iCLASS_REFERENCE
        #region Fields/Properties

			private global::System.UriFormatException _UriFormatException;

        #endregion
        #region Constructor(s)
            /// <summary>
            /// Wraps an existing exception without copying it, so later changes to HelpLink or
            /// Source reach the same instance that other holders of it see. A null argument is
            /// stored as is, and every member then fails on first use.
            /// </summary>
            public UriFormatException(global::System.UriFormatException uriFormatException)
            {
                _UriFormatException = uriFormatException;
            }

            /// <summary>
            /// Each constructor below builds a fresh framework exception that this wrapper alone
            /// holds until it is unwrapped or converted.
            /// </summary>
            public UriFormatException()
			{

                    _UriFormatException = new global::System.UriFormatException();

			}

            public UriFormatException(string textString)
			{

                    _UriFormatException = new global::System.UriFormatException(textString);

			}

            /// <summary>
            /// The inner exception is cast to the framework type, so the argument has to convert to
            /// it; a null inner exception is passed on as null.
            /// </summary>
            public UriFormatException(string textString, Exception e)
			{

                    _UriFormatException = new global::System.UriFormatException(textString, (global::System.Exception)e);

			}

            /// <summary>
            /// Reuses the exception held by a FormatException wrapper; UnWrap must produce a
            /// UriFormatException, since a plain FormatException cannot stand in for one.
            /// </summary>
            public UriFormatException(FormatException formatexception)
            : this(formatexception.UnWrap<global::System.UriFormatException>()) { }

        #endregion
        #region Casting Methods
            public static implicit operator UriFormatException(global::System.UriFormatException uriFormatException)
            {
                // Null maps to null in both directions, so a missing exception stays missing
                // across the boundary instead of becoming an empty wrapper.
                return uriFormatException == null ? null :new UriFormatException(uriFormatException);
            }

            public static implicit operator global::System.UriFormatException(UriFormatException uriFormatException)
            {
                return uriFormatException == null ? null : uriFormatException._UriFormatException;
            }

            public static implicit operator UriFormatException(ClrObject rObject)
            {
                // The ClrObject must hold a UriFormatException; any other payload fails the cast
                // here rather than later.
                return rObject == null ? null : new UriFormatException((global::System.UriFormatException)rObject.UnwrapObject());
            }

            public static implicit operator ClrObject(UriFormatException uriFormatException)
            {
                // Hands out the inner exception as a ClrObject and not this wrapper, so callers
                // reach the framework object directly.
                return uriFormatException == null ? null : (uriFormatException._UriFormatException).AsClrObject();
            }
        #endregion
        #region Attributes
        #endregion

		#region Public members

        /// <summary>
        /// Gets a message that describes the current exception.
        /// </summary>
        [DispId(0)]
        public string Message{ get { return _UriFormatException.Message; } }

        /// <summary>
        /// Gets a collection of key/value pairs that provide additional user-defined
        /// information about the exception.
        /// </summary>
        [DispId(1)]
        public Collections.IDictionary Data{ get { return _UriFormatException.Data.Wrap<Collections.IDictionary>(); } }

        /// <summary>
        /// Gets the Exception instance that caused the current exception.
        /// </summary>
        [DispId(2)]
        public Exception InnerException{ get { return _UriFormatException.InnerException; } }

        /// <summary>
        /// Gets the method that throws the current exception.
        /// </summary>
        [DispId(3)]
        public Reflection.MethodBase TargetSite{ get { return _UriFormatException.TargetSite; } }

        /// <summary>
        /// Gets a string representation of the immediate frames on the call stack.
        /// </summary>
        [DispId(4)]
        public string StackTrace{ get { return _UriFormatException.StackTrace; } }

        /// <summary>
        /// Gets or sets a link to the help file associated with this exception.
        /// </summary>
        [DispId(5)]
        public string HelpLink{ get { return _UriFormatException.HelpLink; } set { _UriFormatException.HelpLink = value; } }

        /// <summary>
        /// Gets or sets the name of the application or the object that causes the
        /// error.
        /// </summary>
        [DispId(6)]
        public string Source{ get { return _UriFormatException.Source; } set { _UriFormatException.Source = value; } }

        /// <summary>
        /// Read-only here, so COM clients can inspect the HRESULT but not change it.
        /// </summary>
        [DispId(7)]
        public int HResult{ get { return _UriFormatException.HResult; } }

        /// <summary>
        /// When overridden in a derived class, returns the <see cref="T:System.Exception"/>
        /// that is the root cause of one or more subsequent exceptions.
        /// </summary>
        /// <returns>
        /// The first exception thrown in a chain of exceptions. If the <see cref="P:System.Exception.InnerException"/>
        /// property of the current exception is a null reference (Nothing in Visual
        /// Basic), this property returns the current exception.
        /// </returns>
        [DispId(8)]
        public Exception GetBaseException()
        {
            return _UriFormatException.GetBaseException();
        }
        /// <summary>
        /// Creates and returns a string representation of the current exception.
        /// </summary>
        /// <returns>
        /// A string representation of the current exception.
        /// </returns>
        [DispId(9)]
        public override string ToString()
        {
            return _UriFormatException.ToString();
        }
        /// <summary>
        /// When overridden in a derived class, sets the <see cref="T:System.Runtime.Serialization.SerializationInfo"/>
        /// with information about the exception.
        /// </summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/>
        /// that holds the serialized object data about the exception being thrown.
        /// </param><param name="context">The <see cref="T:System.Runtime.Serialization.StreamingContext"/>
        /// that contains contextual information about the source or destination.
        /// </param><exception cref="T:System.Security.Permissions.SecurityPermission">The
        /// caller does not have the required permission. </exception>
        [DispId(10)]
        public void GetObjectData(Runtime.Serialization.SerializationInfo info, Runtime.Serialization.StreamingContext context)
        {
            _UriFormatException.GetObjectData((global::System.Runtime.Serialization.SerializationInfo)info, (global::System.Runtime.Serialization.StreamingContext)context);
        }
        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"/> instances are
        /// considered equal.
        /// </summary>
        /// <param name="obj">The object to compare with the current object. </param>
        /// <returns>
        /// True if the specified object is equal to the current object; otherwise,
        /// false.
        /// </returns>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparing, so a wrapper and the raw exception it
            // holds compare equal to this instance. A null argument goes through UnwrapObject as
            // it is.
            return _UriFormatException.Equals(obj.UnwrapObject());
        }
        /// <summary>
        /// Determines whether the specified <see cref="T:VallaRel.Common.ClrObject"/> instances are
        /// considered equal.
        /// </summary>
        /// <param name="obj">The object to compare with the current object. </param>
        /// <returns>
        /// True if the specified object is equal to the current object; otherwise,
        /// false.
        /// </returns>
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _UriFormatException.Equals(obj.UnwrapObject());
        }
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        [DispId(13)]
        public override int GetHashCode()
        {
            return _UriFormatException.GetHashCode();
        }
        /// <summary>
        /// The As methods return new wrappers around the same exception, one per interface the
        /// exception implements.
        /// </summary>
        [DispId(14)]
        public FormatException AsFormatException()
        {
            return _UriFormatException.Wrap<FormatException>();
        }
        [DispId(15)]
        public Runtime.Serialization.ISerializable AsISerializable()
        {
            return _UriFormatException.Wrap<Runtime.Serialization.ISerializable>();
        }
        [DispId(16)]
        public Runtime.InteropServices._Exception AsIException()
        {
            return _UriFormatException.Wrap<Runtime.InteropServices._Exception>();
        }
        /// <summary>
        /// Hides object.GetType so scripts see the wrapped framework type, for example
        /// System.UriFormatException, rather than this class.
        /// </summary>
        [DispId(17)]
        public new Type GetType()
        {
            return _UriFormatException.GetType();
        }
        /// <summary>
        /// Gives the wrapper's own type, which the hidden GetType no longer shows.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(19)]
        public object Unwrap()
        {
            return _UriFormatException;
        }
        [DispId(20)]
        public IntPtr AsPointer()
        {
            return _UriFormatException.AsPointer();
        }
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return _UriFormatException.AsClrObject();
        }
		#endregion

		#region Overloaded public members

        #endregion

        #region .NET instance members

        #endregion
    }
}
