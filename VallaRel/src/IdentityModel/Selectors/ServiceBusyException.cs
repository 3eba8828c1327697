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
    /// The .NET Class library proxy class of System.IdentityModel.Selectors.ServiceBusyException.
    /// </summary>
    /// <remarks>
    /// Please see MSDN documentation for more information about the native class.
    /// </remarks>
    public class ServiceBusyException : IClrObject
    {
        #region Internals
        #region Privates
        /// <summary>
        /// The one wrapped framework object. Every member below reads or writes through it, and
        /// nothing reassigns it after construction. If a null is passed to the wrapping
        /// constructor, the field stays null and each member that dereferences it throws
        /// NullReferenceException.
        /// </summary>
        private System.IdentityModel.Selectors.ServiceBusyException _ServiceBusyException = null;
        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// .NET Class library proxy constructor. Creates a proxy class for the specified 
        /// type.
        /// </summary>
        /// <param name="serviceBusyException">The type of the object this CLR reference represents.</param>
        public ServiceBusyException(System.IdentityModel.Selectors.ServiceBusyException serviceBusyException)
        {
            // This stores the caller's reference as is, so the proxy and the caller share one
            // exception. A HelpLink or Source set through either one shows up in the other.
            _ServiceBusyException = serviceBusyException;
        }

        /// <summary>
        /// .NET Class library proxy constructor. Creates a new instance of the 
        /// ServiceBusyException class.
        /// </summary>
        public ServiceBusyException()
        {
            // This creates a fresh framework exception. Its Message, Data and other defaults come
            // from the framework constructor.
            _ServiceBusyException = new System.IdentityModel.Selectors.ServiceBusyException();
        }

        /// <summary>
        /// .NET Class library proxy constructor. Creates a new instance of the 
        /// ServiceBusyException class.
        /// </summary>
        public ServiceBusyException(string message)
        {
            // The message is passed straight to the framework constructor, and null or empty
            // values are not checked here.
            _ServiceBusyException = new System.IdentityModel.Selectors.ServiceBusyException(message);
        }

        /// <summary>
        /// .NET Class library proxy constructor. Creates a new instance of the 
        /// ServiceBusyException class.
        /// </summary>
        public ServiceBusyException(string message, Exception innerException)
        {
            // The inner exception is passed to the framework constructor as given, and null is
            // allowed. InnerException later returns this same reference.
            _ServiceBusyException = new System.IdentityModel.Selectors.ServiceBusyException(message, innerException);
        }

        /// <summary>
        /// .NET Class library proxy constructor. Fills this object's fields based upon the passed CLR object.
        /// </summary>
        /// <param name="exception">The CLR object to base the new proxy object upon.</param>
        public ServiceBusyException(Exception exception)
            : this(ClrUtils.UnWrap<System.IdentityModel.Selectors.ServiceBusyException>(exception))
        { }
        #endregion
        #region Class library proxy casting operators
        /// <summary>
        /// <para>.NET Class library proxy operator.</para>
        /// <para>Constructs a new object instance given the passed .NET CLR object.</para>
        /// <para>Returns a new <see cref="T:VallaRel.IdentityModel.Selectors.ServiceBusyException"/>
        /// proxy object that reference the specified CLR object.</para>
        /// </summary>
        /// <param name="serviceBusyException">
        /// A .NET CLR object. This parameter can be null.
        /// </param>
        /// <returns>
        /// A newly constructed proxy object referencing the specified CLR object. 
        /// This value can be null.
        /// </returns>
        public static implicit operator ServiceBusyException(System.IdentityModel.Selectors.ServiceBusyException serviceBusyException)
        {
            // Null maps to null instead of to a proxy around null. Without this check a conversion
            // from null would give a proxy whose members all throw.
            if (serviceBusyException != null)
            {
                // The cast is to the parameter's own type, so it has no effect and cannot fail.
                // The new proxy shares the argument's object.
                return new ServiceBusyException((System.IdentityModel.Selectors.ServiceBusyException)serviceBusyException);
            }
            // A null input converts to a null proxy.
            return null;
        }
        /// <summary>
        /// <para>.NET Class library proxy operator.</para>
        /// <para>Extracts the .NET CLR object from the given Class library proxy object.</para>
        /// <para>Returns a a .NET CLR
        /// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceBusyException"/> 
        /// object referenced by the specified proxy object.</para>
        /// </summary>
        /// <param name="serviceBusyException">
        /// A .NET Class library proxy object. This parameter can be null.
        /// </param>
        /// <returns>
        /// The CLR object extracted from the specified Class library 
        /// proxy object. This value can be null.
        /// </returns>
        public static implicit operator System.IdentityModel.Selectors.ServiceBusyException(ServiceBusyException serviceBusyException)
        {
            // A null proxy converts to a null framework object instead of throwing.
            if (serviceBusyException != null)
            {
                // The same instance the proxy holds is returned, with no copy made.
                return serviceBusyException._ServiceBusyException;
            }
            // A null proxy gives a null framework reference.
            return null;
        }
        /// <summary>
        /// <para>.NET Class library proxy operator.</para>
        /// <para>Constructs a new object instance given the passed .NET Class library
        /// object.</para>
        /// <para>Returns a new <see cref="T:VallaRel.IdentityModel.Selectors.ServiceBusyException"/> 
        /// proxy object that references the .NET CLR object.</para>
        /// </summary>
        /// <param name="rObject">
        /// A .NET CLR object. This parameter can be null.
        /// </param>
        /// <returns>
        /// A newly constructed proxy object referencing the specified .NET CLR object. 
        /// This value can be null.
        /// </returns>
        public static implicit operator ServiceBusyException(ClrObject rObject)
        {
            // A null ClrObject gives a null proxy, so the cast below never sees a null wrapper.
            if (rObject != null)
            {
                // The explicit cast throws InvalidCastException when the unwrapped object is not a
                // System.IdentityModel.Selectors.ServiceBusyException. A wrapper around some other
                // type cannot silently turn into this proxy.
                return new ServiceBusyException((System.IdentityModel.Selectors.ServiceBusyException)ClrUtils.UnwrapObject(rObject));
            }
            // A null ClrObject converts to a null proxy.
            return null;
        }
        /// <summary>
        /// <para>.NET Class library proxy operator.</para>
        /// <para>Extracts the .NET CLR object from the passed .NET Class library
        /// proxy object.</para>
        /// <para>Returns a VallaRel.ClrObject object containing the .NET CLR 
        /// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceBusyException"/>
        /// object referenced by the specified .NET Class library proxy object.</para>
        /// </summary>
        /// <param name="serviceBusyException">
        /// A .NET Class library proxy object. This parameter can be null.
        /// </param>
        /// <returns>
        /// A VallaRel.ClrObject object containing the .NET CLR 
        /// object referenced by the passed .NET Class library proxy object. This
        /// value can be null.
        /// </returns>
        public static implicit operator ClrObject(ServiceBusyException serviceBusyException)
        {
            // A null proxy converts to a null ClrObject before any field access is tried.
            if (serviceBusyException != null)
            {
                // This wraps the held framework object, not the proxy itself, so the ClrObject
                // refers to the underlying exception.
                return ClrUtils.AsClrObject(serviceBusyException._ServiceBusyException);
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
		/// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceBusyException"/>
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
				// This is read-only here. The text is fixed by whichever constructor built the
				// wrapped exception.
				return _ServiceBusyException.Message;
			}
		}

		/// <summary>
		/// <para>.NET Class library proxy property.</para>
		/// <para>Provides the Data property for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceBusyException"/>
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
				// The framework's dictionary is wrapped on every read, so each call can return a
				// new wrapper object. Changes made through any of them reach the same underlying
				// dictionary.
				return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_ServiceBusyException.Data);
			}
		}

		/// <summary>
		/// <para>.NET Class library proxy property.</para>
		/// <para>Provides the InnerException property for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceBusyException"/>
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
				// This returns whatever inner exception the wrapped object holds. It is null when
				// one of the constructors without an inner exception was used.
				return _ServiceBusyException.InnerException;
			}
		}

		/// <summary>
		/// <para>.NET Class library proxy property.</para>
		/// <para>Provides the TargetSite property for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceBusyException"/>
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
                // This is null until the wrapped exception has been thrown and caught, because the
                // framework fills the target site only then.
                return _ServiceBusyException.TargetSite;
			}
		}
		

		/// <summary>
		/// <para>.NET Class library proxy property.</para>
		/// <para>Provides the StackTrace property for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceBusyException"/>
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
				// Like TargetSite, this stays null for an exception that was created but never
				// thrown.
				return _ServiceBusyException.StackTrace;
			}
		}

		/// <summary>
		/// <para>.NET Class library proxy property.</para>
		/// <para>Provides the HelpLink property for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceBusyException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the HelpLink property, see the Reference </para>
		/// <para>Source website.</para>
		/// </summary>
		/// <value>The value of the HelpLink property.</value>
		[DispId(5)]
		public string HelpLink
		{
			// The getter and setter both go straight to the wrapped exception, and no value is
			// cached in the proxy.
			get
			{
				return _ServiceBusyException.HelpLink;
			}
			set
			{
				// The change is visible to every holder of the same framework exception, including
				// other proxies around it.
				_ServiceBusyException.HelpLink = value;
			}
		}

		/// <summary>
		/// <para>.NET Class library proxy property.</para>
		/// <para>Provides the Source property for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceBusyException"/>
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
				return _ServiceBusyException.Source;
			}
			// Setting this changes the shared framework exception itself, not a copy held by the
			// proxy.
			set
			{
				_ServiceBusyException.Source = value;
			}
		}

		/// <summary>
		/// <para>.NET Class library proxy property.</para>
		/// <para>Provides the HResult property for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceBusyException"/>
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
				return _ServiceBusyException.HResult;
			}
		}
	    #endregion
		#endregion
		#region Class library proxy methods
		#region Exception
        /// <summary>
		/// <para>.NET Class library proxy method.</para>
		/// <para>Provides the GetBaseException method for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceBusyException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the GetBaseException method, see the Reference </para>
		/// <para>Source website.</para>
		/// </summary>
		[DispId(8)]
		public Exception GetBaseException()
		{
			// This walks the inner-exception chain of the wrapped object. It returns the wrapped
			// exception itself when there is no inner exception.
			return _ServiceBusyException.GetBaseException();
		}

		/// <summary>
		/// <para>.NET Class library proxy method.</para>
		/// <para>Provides the ToString method for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceBusyException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the ToString method, see the Reference </para>
		/// <para>Source website.</para>
		/// </summary>
		[DispId(9)]
		public override string ToString()
		{
			// This overrides object.ToString so that COM callers and .NET code both get the
			// framework's exception text, not the proxy's type name.
			return _ServiceBusyException.ToString();
		}

		/// <summary>
		/// <para>.NET Class library proxy method.</para>
		/// <para>Provides the GetObjectData method for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceBusyException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the GetObjectData method, see the Reference </para>
		/// <para>Source website.</para>
		/// </summary>
		[DispId(10)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			// This forwards straight to the framework's serialization method. The info and context
			// arguments must be convertible to the framework types for the call to compile.
			_ServiceBusyException.GetObjectData(info, context);
		}
		#endregion
		#region Ojbect
        /// <summary>
        /// <para>.NET Class library proxy method.</para>
		/// <para>Provides the Equals method for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceBusyException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the Equals method, see the Reference </para>
		/// <para>Source website.</para>
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparing with a proxy, a ClrObject or a bare
            // framework object all compare the underlying exceptions. Exceptions use reference
            // equality, so two proxies around the same instance are equal.
            return _ServiceBusyException.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// <para>.NET Class library proxy method.</para>
		/// <para>Provides the Equals method for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceBusyException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the Equals method, see the Reference </para>
		/// <para>Source website.</para>
        /// </summary>
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            // This overload lets COM callers compare with a ClrObject directly. It unwraps the
            // same way as the object overload, so both give the same answer.
            return _ServiceBusyException.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// <para>.NET Class library proxy method.</para>
		/// <para>Provides the GetHashCode method for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceBusyException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the GetHashCode method, see the Reference </para>
		/// <para>Source website.</para>
        /// </summary>
        [DispId(13)]
        public override int GetHashCode()
        {
            // The hash comes from the wrapped object, which keeps it consistent with Equals.
            // Proxies around the same exception hash alike.
            return _ServiceBusyException.GetHashCode();
        }

        #endregion
		#endregion
        #region Class library proxy casting methods
        /// <summary>
        /// <para>.NET Class library proxy method.</para>
        /// <para>Casts a 
        /// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceBusyException"/> 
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
            // This wraps the same framework object under the Exception view. No new exception is
            // created.
            return ClrUtils.Wrap<Exception>(_ServiceBusyException);
        }
        /// <summary>
        /// <para>.NET Class library proxy method.</para>
        /// <para>Casts a 
        /// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceBusyException"/> 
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
            // This returns an ISerializable view of the same wrapped instance, so serializing
            // through it acts on the shared exception.
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_ServiceBusyException);
        }
        /// <summary>
        /// <para>.NET Class library proxy method.</para>
        /// <para>Casts a 
        /// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceBusyException"/> 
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
            // This returns a _Exception view of the same wrapped instance, for COM clients that
            // bind to that interface.
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_ServiceBusyException);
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
            // This reports the framework type of the wrapped exception, not the proxy's type. Code
            // that needs the proxy's type must call GetWrappedType.
            return _ServiceBusyException.GetType();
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
            // base.GetType resolves to object.GetType, so this returns the proxy class's own type.
            // That is the opposite of what GetType in this class returns.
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
            // This returns the held reference directly, or null if the proxy was built around
            // null.
            return _ServiceBusyException;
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
            // The pointer is produced from the wrapped exception, not from the proxy.
            return ClrUtils.AsPointer(_ServiceBusyException);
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
            // This does the same as the implicit ClrObject conversion, except that it is called on
            // an instance that is already known to be non-null.
            return ClrUtils.AsClrObject(_ServiceBusyException);
        }
        #endregion
        #endregion
    }
}
