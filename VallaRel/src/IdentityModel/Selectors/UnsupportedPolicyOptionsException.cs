using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Selectors
{
    /// <summary>
    /// The .NET Class library proxy class of System.IdentityModel.Selectors.UnsupportedPolicyOptionsException.
    /// </summary>
    /// <remarks>
    /// Please see MSDN documentation for more information about the native class.
    /// </remarks>
    public class UnsupportedPolicyOptionsException : IClrObject
    {
        #region Internals
        #region Privates
        /// <summary>
        /// The one wrapped framework object. Every member below reads or writes through it, and
        /// nothing reassigns it after construction. If the wrapping constructor is given null, the
        /// field stays null and each member that dereferences it throws NullReferenceException.
        /// </summary>
        private System.IdentityModel.Selectors.UnsupportedPolicyOptionsException _UnsupportedPolicyOptionsException = null;
        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// .NET Class library proxy constructor. Creates a proxy class for the specified 
        /// type.
        /// </summary>
        /// <param name="unsupportedPolicyOptionsException">The type of the object this CLR reference represents.</param>
        public UnsupportedPolicyOptionsException(System.IdentityModel.Selectors.UnsupportedPolicyOptionsException unsupportedPolicyOptionsException)
        {
            // This stores the caller's reference unchanged, so the proxy and the caller share one
            // exception. Changes to HelpLink or Source through either one appear in both.
            _UnsupportedPolicyOptionsException = unsupportedPolicyOptionsException;
        }

        /// <summary>
        /// .NET Class library proxy constructor. Creates a new instance of the 
        /// UnsupportedPolicyOptionsException class.
        /// </summary>
        public UnsupportedPolicyOptionsException()
        {
            // This builds a new framework exception, and its message and other defaults come from
            // the framework.
            _UnsupportedPolicyOptionsException = new System.IdentityModel.Selectors.UnsupportedPolicyOptionsException();
        }

        /// <summary>
        /// .NET Class library proxy constructor. Creates a new instance of the 
        /// UnsupportedPolicyOptionsException class.
        /// </summary>
        public UnsupportedPolicyOptionsException(string message)
        {
            // The message goes to the framework constructor without any check for null or empty
            // values.
            _UnsupportedPolicyOptionsException = new System.IdentityModel.Selectors.UnsupportedPolicyOptionsException(message);
        }

        /// <summary>
        /// .NET Class library proxy constructor. Creates a new instance of the 
        /// UnsupportedPolicyOptionsException class.
        /// </summary>
        public UnsupportedPolicyOptionsException(string message, Exception innerException)
        {
            // The inner exception goes through as given, and null is allowed. InnerException later
            // returns this same reference.
            _UnsupportedPolicyOptionsException = new System.IdentityModel.Selectors.UnsupportedPolicyOptionsException(message, innerException);
        }

        /// <summary>
        /// .NET Class library proxy constructor. Fills this object's fields based upon the passed CLR object.
        /// </summary>
        /// <param name="exception">The CLR object to base the new proxy object upon.</param>
        public UnsupportedPolicyOptionsException(Exception exception)
            : this(ClrUtils.UnWrap<System.IdentityModel.Selectors.UnsupportedPolicyOptionsException>(exception))
        { }
        #endregion
        #region Class library proxy casting operators
        /// <summary>
        /// <para>.NET Class library proxy operator.</para>
        /// <para>Constructs a new object instance given the passed .NET CLR object.</para>
        /// <para>Returns a new <see cref="T:VallaRel.IdentityModel.Selectors.UnsupportedPolicyOptionsException"/>
        /// proxy object that reference the specified CLR object.</para>
        /// </summary>
        /// <param name="unsupportedPolicyOptionsException">
        /// A .NET CLR object. This parameter can be null.
        /// </param>
        /// <returns>
        /// A newly constructed proxy object referencing the specified CLR object. 
        /// This value can be null.
        /// </returns>
        public static implicit operator UnsupportedPolicyOptionsException(System.IdentityModel.Selectors.UnsupportedPolicyOptionsException unsupportedPolicyOptionsException)
        {
            // Null maps to null, so callers never get a proxy around null whose members would all
            // throw.
            if (unsupportedPolicyOptionsException != null)
            {
                // The cast is to the parameter's own type, so it has no effect and cannot fail.
                // The new proxy shares the argument's object.
                return new UnsupportedPolicyOptionsException((System.IdentityModel.Selectors.UnsupportedPolicyOptionsException)unsupportedPolicyOptionsException);
            }
            // A null input converts to a null proxy.
            return null;
        }
        /// <summary>
        /// <para>.NET Class library proxy operator.</para>
        /// <para>Extracts the .NET CLR object from the given Class library proxy object.</para>
        /// <para>Returns a a .NET CLR
        /// <see cref="T:VallaRel.IdentityModel.Selectors.UnsupportedPolicyOptionsException"/> 
        /// object referenced by the specified proxy object.</para>
        /// </summary>
        /// <param name="unsupportedPolicyOptionsException">
        /// A .NET Class library proxy object. This parameter can be null.
        /// </param>
        /// <returns>
        /// The CLR object extracted from the specified Class library 
        /// proxy object. This value can be null.
        /// </returns>
        public static implicit operator System.IdentityModel.Selectors.UnsupportedPolicyOptionsException(UnsupportedPolicyOptionsException unsupportedPolicyOptionsException)
        {
            // A null proxy converts to a null framework object instead of throwing.
            if (unsupportedPolicyOptionsException != null)
            {
                // The same instance is returned, not a copy.
                return unsupportedPolicyOptionsException._UnsupportedPolicyOptionsException;
            }
            // A null proxy gives a null framework reference.
            return null;
        }
        /// <summary>
        /// <para>.NET Class library proxy operator.</para>
        /// <para>Constructs a new object instance given the passed .NET Class library
        /// object.</para>
        /// <para>Returns a new <see cref="T:VallaRel.IdentityModel.Selectors.UnsupportedPolicyOptionsException"/> 
        /// proxy object that references the .NET CLR object.</para>
        /// </summary>
        /// <param name="rObject">
        /// A .NET CLR object. This parameter can be null.
        /// </param>
        /// <returns>
        /// A newly constructed proxy object referencing the specified .NET CLR object. 
        /// This value can be null.
        /// </returns>
        public static implicit operator UnsupportedPolicyOptionsException(ClrObject rObject)
        {
            // A null ClrObject is caught here, before any unwrapping.
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the unwrapped object is not a
                // System.IdentityModel.Selectors.UnsupportedPolicyOptionsException. A wrapper
                // around another exception type is rejected rather than proxied.
                return new UnsupportedPolicyOptionsException((System.IdentityModel.Selectors.UnsupportedPolicyOptionsException)ClrUtils.UnwrapObject(rObject));
            }
            // A null ClrObject converts to a null proxy.
            return null;
        }
        /// <summary>
        /// <para>.NET Class library proxy operator.</para>
        /// <para>Extracts the .NET CLR object from the passed .NET Class library
        /// proxy object.</para>
        /// <para>Returns a VallaRel.ClrObject object containing the .NET CLR 
        /// <see cref="T:VallaRel.IdentityModel.Selectors.UnsupportedPolicyOptionsException"/>
        /// object referenced by the specified .NET Class library proxy object.</para>
        /// </summary>
        /// <param name="unsupportedPolicyOptionsException">
        /// A .NET Class library proxy object. This parameter can be null.
        /// </param>
        /// <returns>
        /// A VallaRel.ClrObject object containing the .NET CLR 
        /// object referenced by the passed .NET Class library proxy object. This
        /// value can be null.
        /// </returns>
        public static implicit operator ClrObject(UnsupportedPolicyOptionsException unsupportedPolicyOptionsException)
        {
            // A null proxy converts to a null ClrObject without touching the field.
            if (unsupportedPolicyOptionsException != null)
            {
                // This wraps the underlying framework exception, not the proxy, so the ClrObject
                // refers to the real exception.
                return ClrUtils.AsClrObject(unsupportedPolicyOptionsException._UnsupportedPolicyOptionsException);
            }
            // A null proxy gives a null ClrObject.
            return null;
        }
        #endregion
        #region Class library proxy properties
        #region Exception
        /// <summary>
		/// <para>.NET Class library proxy property.</para>
		/// <para>Provides the Message property for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.UnsupportedPolicyOptionsException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the Message property, see the Reference </para>
		/// <para>Source website.</para>
		/// </summary>
		/// <value>The value of the Message property.</value>
		[DispId(0)]
		public string Message
		{
			get
			{
				// This is read-only here because the message is fixed when the wrapped exception
				// is constructed.
				return _UnsupportedPolicyOptionsException.Message;
			}
		}

		/// <summary>
		/// <para>.NET Class library proxy property.</para>
		/// <para>Provides the Data property for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.UnsupportedPolicyOptionsException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the Data property, see the Reference </para>
		/// <para>Source website.</para>
		/// </summary>
		/// <value>The value of the Data property.</value>
		[DispId(1)]
		public VallaRel.Collections.IDictionary Data
		{
			get
			{
				// A new wrapper may be made on each read, but every wrapper reaches the same
				// underlying dictionary. Entries added through one are visible through the others.
				return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_UnsupportedPolicyOptionsException.Data);
			}
		}

		/// <summary>
		/// <para>.NET Class library proxy property.</para>
		/// <para>Provides the InnerException property for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.UnsupportedPolicyOptionsException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the InnerException property, see the Reference </para>
		/// <para>Source website.</para>
		/// </summary>
		/// <value>The value of the InnerException property.</value>
		[DispId(2)]
		public Exception InnerException
		{
			get
			{
				// This is null unless the wrapped exception was constructed with an inner
				// exception.
				return _UnsupportedPolicyOptionsException.InnerException;
			}
		}

		/// <summary>
		/// <para>.NET Class library proxy property.</para>
		/// <para>Provides the TargetSite property for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.UnsupportedPolicyOptionsException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the TargetSite property, see the Reference </para>
		/// <para>Source website.</para>
		/// </summary>
		/// <value>The value of the TargetSite property.</value>
		[DispId(3)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			get
			{
                // The framework sets this only when the exception is thrown, so it is null for an
                // exception that was never thrown.
                return _UnsupportedPolicyOptionsException.TargetSite;
			}
		}
		

		/// <summary>
		/// <para>.NET Class library proxy property.</para>
		/// <para>Provides the StackTrace property for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.UnsupportedPolicyOptionsException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the StackTrace property, see the Reference </para>
		/// <para>Source website.</para>
		/// </summary>
		/// <value>The value of the StackTrace property.</value>
		[DispId(4)]
		public string StackTrace
		{
			get
			{
				// This is null until the wrapped exception has been thrown and caught.
				return _UnsupportedPolicyOptionsException.StackTrace;
			}
		}

		/// <summary>
		/// <para>.NET Class library proxy property.</para>
		/// <para>Provides the HelpLink property for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.UnsupportedPolicyOptionsException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the HelpLink property, see the Reference </para>
		/// <para>Source website.</para>
		/// </summary>
		/// <value>The value of the HelpLink property.</value>
		[DispId(5)]
		public string HelpLink
		{
			get
			{
				// This reads directly from the wrapped exception, and no value is cached in the
				// proxy.
				return _UnsupportedPolicyOptionsException.HelpLink;
			}
			set
			{
				// This writes to the shared framework exception, so every proxy and holder of that
				// instance sees the new value.
				_UnsupportedPolicyOptionsException.HelpLink = value;
			}
		}

		/// <summary>
		/// <para>.NET Class library proxy property.</para>
		/// <para>Provides the Source property for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.UnsupportedPolicyOptionsException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the Source property, see the Reference </para>
		/// <para>Source website.</para>
		/// </summary>
		/// <value>The value of the Source property.</value>
		[DispId(6)]
		public string Source
		{
			get
			{
				return _UnsupportedPolicyOptionsException.Source;
			}
			set
			{
				// The new source string is stored on the underlying exception, not on a copy held
				// by the proxy.
				_UnsupportedPolicyOptionsException.Source = value;
			}
		}

		/// <summary>
		/// <para>.NET Class library proxy property.</para>
		/// <para>Provides the HResult property for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.UnsupportedPolicyOptionsException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the HResult property, see the Reference </para>
		/// <para>Source website.</para>
		/// </summary>
		/// <value>The value of the HResult property.</value>
		[DispId(7)]
		public int HResult
		{
			get
			{
				// The result code is read-only through this proxy because no setter is exposed.
				return _UnsupportedPolicyOptionsException.HResult;
			}
		}
	    #endregion
		#endregion
		#region Class library proxy methods
		#region Exception
        /// <summary>
		/// <para>.NET Class library proxy method.</para>
		/// <para>Provides the GetBaseException method for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.UnsupportedPolicyOptionsException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the GetBaseException method, see the Reference </para>
		/// <para>Source website.</para>
		/// </summary>
		[DispId(8)]
		public Exception GetBaseException()
		{
			// This follows the inner-exception chain to its end. It returns the wrapped exception
			// itself when there is no inner exception.
			return _UnsupportedPolicyOptionsException.GetBaseException();
		}

		/// <summary>
		/// <para>.NET Class library proxy method.</para>
		/// <para>Provides the ToString method for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.UnsupportedPolicyOptionsException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the ToString method, see the Reference </para>
		/// <para>Source website.</para>
		/// </summary>
		[DispId(9)]
		public override string ToString()
		{
			// This overrides object.ToString so callers see the framework's exception text rather
			// than the proxy's type name.
			return _UnsupportedPolicyOptionsException.ToString();
		}

		/// <summary>
		/// <para>.NET Class library proxy method.</para>
		/// <para>Provides the GetObjectData method for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.UnsupportedPolicyOptionsException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the GetObjectData method, see the Reference </para>
		/// <para>Source website.</para>
		/// </summary>
		[DispId(10)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			// The info and context arguments are handed unchanged to the wrapped exception's
			// serialization method.
			_UnsupportedPolicyOptionsException.GetObjectData(info, context);
		}
		#endregion
		#region Ojbect
        /// <summary>
        /// <para>.NET Class library proxy method.</para>
		/// <para>Provides the Equals method for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.UnsupportedPolicyOptionsException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the Equals method, see the Reference </para>
		/// <para>Source website.</para>
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a proxy, a ClrObject or a bare framework object
            // around the same instance all compare equal. Equality is by reference, so two
            // distinct exceptions with identical messages are not equal.
            return _UnsupportedPolicyOptionsException.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// <para>.NET Class library proxy method.</para>
		/// <para>Provides the Equals method for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.UnsupportedPolicyOptionsException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the Equals method, see the Reference </para>
		/// <para>Source website.</para>
        /// </summary>
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            // This overload lets COM callers pass a ClrObject. It unwraps exactly as the object
            // overload does, so both give the same answer.
            return _UnsupportedPolicyOptionsException.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// <para>.NET Class library proxy method.</para>
		/// <para>Provides the GetHashCode method for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.UnsupportedPolicyOptionsException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the GetHashCode method, see the Reference </para>
		/// <para>Source website.</para>
        /// </summary>
        [DispId(13)]
        public override int GetHashCode()
        {
            // The hash is delegated to the wrapped exception so that objects which compare equal
            // also hash alike.
            return _UnsupportedPolicyOptionsException.GetHashCode();
        }

        #endregion
		#endregion
        #region Class library proxy casting methods
        /// <summary>
        /// <para>.NET Class library proxy method.</para>
        /// <para>Casts a 
        /// <see cref="T:VallaRel.IdentityModel.Selectors.UnsupportedPolicyOptionsException"/> 
        /// object into a 
        /// <see cref="T:VallaRel.Exception"/> 
        /// object.</para>
        /// </summary>
        /// <returns>
        /// <para>A new CLCRL object containing the .NET CLR object
        /// <see cref="T:VallaRel.Exception"/>.</para>
        /// </returns>
        [DispId(14)]
        public Exception AsException()
        {
            // This is an Exception view of the same wrapped instance. No new exception is created.
            return ClrUtils.Wrap<Exception>(_UnsupportedPolicyOptionsException);
        }
        /// <summary>
        /// <para>.NET Class library proxy method.</para>
        /// <para>Casts a 
        /// <see cref="T:VallaRel.IdentityModel.Selectors.UnsupportedPolicyOptionsException"/> 
        /// object into a 
        /// <see cref="T:VallaRel.Runtime.Serialization.ISerializable"/> 
        /// object.</para>
        /// </summary>
        /// <returns>
        /// <para>A new CLCRL object containing the .NET CLR object
        /// <see cref="T:VallaRel.Runtime.Serialization.ISerializable"/>.</para>
        /// </returns>
        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            // This is an ISerializable view of the same instance, so serializing through it acts
            // on the shared exception.
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_UnsupportedPolicyOptionsException);
        }
        /// <summary>
        /// <para>.NET Class library proxy method.</para>
        /// <para>Casts a 
        /// <see cref="T:VallaRel.IdentityModel.Selectors.UnsupportedPolicyOptionsException"/> 
        /// object into a 
        /// <see cref="T:VallaRel.Runtime.InteropServices._Exception"/> 
        /// object.</para>
        /// </summary>
        /// <returns>
        /// <para>A new CLCRL object containing the .NET CLR object
        /// <see cref="T:VallaRel.Runtime.InteropServices._Exception"/>.</para>
        /// </returns>
        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            // This is a _Exception view of the same instance, for COM clients that bind to that
            // interface.
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_UnsupportedPolicyOptionsException);
        }
        #endregion

        #region IClrObject Members
        #region IClrObject Methods
        /// <summary>
        /// <para>.NET Class library proxy method.</para>
        /// <para>Returns the .NET CLR Type of the referenced object.</para>
        /// <para>Returns the Type of the referenced object. This is the .NET CLR
        /// type of the referenced object.</para>
        /// </summary>
        [DispId(17)]
        public Type GetType()
        {
            // This reports the framework type of the wrapped exception. GetWrappedType reports the
            // proxy's type instead.
            return _UnsupportedPolicyOptionsException.GetType();
        }

        /// <summary>
        /// <para>.NET Class library proxy method.</para>
        /// <para>Returns the Class library proxy Type of the referenced object.</para>
        /// <para>Returns the Type of the object being proxied by this Class 
        /// library proxy object. This is the Proxy type of the referenced object.</para>
        /// <para>This method is provided for compatibility with earlier versions
        /// of CLCRL. Using this method may allow older projects to build but may 
        /// cause the project to fail at runtime.</para>
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType()
        {
            // This resolves to object.GetType, so it returns this proxy class rather than the
            // wrapped framework type.
            return base.GetType();
        }

        /// <summary>
        /// Returns the associated .NET CLR Object.
        /// <para>Please note that the liftetime of the CLR object is managed by the
        /// CLCRL runtime. This managed object will exist, as long as a CTypedPtr instance
        /// is pointing to it, so you normally never need to use the Dispose 
        /// mechanism.</para>
        /// </summary>
        /// <returns>
        /// An object. This may be null.
        /// </returns>
        [DispId(19)]
        public object Unwrap()
        {
            // This returns the held reference unchanged, which is null if the proxy was built
            // around null.
            return _UnsupportedPolicyOptionsException;
        }

        /// <summary>
        /// <para>.NET Class library proxy method.</para>
        /// <para>Gets the .NET CLR reference as a pointer.</para>
        /// </summary>
        /// <returns>
        /// <para>Returns an <see cref="T:System.IntPtr"/> containing the .NET CLR 
        /// object referenced by this .NET Class library proxy object.</para>
        /// </returns>
        [DispId(20)]
        public IntPtr AsPointer()
        {
            // The pointer is taken from the wrapped exception, not from the proxy.
            return ClrUtils.AsPointer(_UnsupportedPolicyOptionsException);
        }

        /// <summary>
        /// <para>.NET Class library proxy method.</para>
        /// <para>Gets a .NET CLR reference as a form that can 
        /// be passed to non-CLR languages using an IDispatch interface.</para>
        /// </summary>
        /// <returns>
        /// <para>Returns a <see cref="T:VallaRel.ClrObject"/> containing the CLR 
        /// object referenced by this .NET Class library proxy object.</para>
        /// </returns>
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            // This matches the implicit ClrObject conversion, without its null check because it is
            // called on an instance.
            return ClrUtils.AsClrObject(_UnsupportedPolicyOptionsException);
        }
        #endregion
        #endregion
    }
}
