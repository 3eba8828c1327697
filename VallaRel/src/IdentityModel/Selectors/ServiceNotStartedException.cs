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
    /// The .NET Class library proxy class of System.IdentityModel.Selectors.ServiceNotStartedException.
    /// </summary>
    /// <remarks>
    /// Please see MSDN documentation for more information about the native class.
    /// </remarks>
    public class ServiceNotStartedException : IClrObject
    {
        #region Internals
        #region Privates
        /// <summary>
        /// The one wrapped framework object. Every member below reads or writes through it, and
        /// nothing reassigns it after construction. If a null is passed to the wrapping
        /// constructor, the field stays null and each member that dereferences it throws
        /// NullReferenceException.
        /// </summary>
        private System.IdentityModel.Selectors.ServiceNotStartedException _ServiceNotStartedException = null;
        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// .NET Class library proxy constructor. Creates a proxy class for the specified 
        /// type.
        /// </summary>
        /// <param name="serviceNotStartedException">The type of the object this CLR reference represents.</param>
        public ServiceNotStartedException(System.IdentityModel.Selectors.ServiceNotStartedException serviceNotStartedException)
        {
            // This stores the caller's reference as is, so the proxy and the caller share one
            // exception. Changes to HelpLink or Source through either one are seen by both.
            _ServiceNotStartedException = serviceNotStartedException;
        }

        /// <summary>
        /// .NET Class library proxy constructor. Creates a new instance of the 
        /// ServiceNotStartedException class.
        /// </summary>
        public ServiceNotStartedException()
        {
            // This creates a fresh framework exception. Its default message and other defaults
            // come from the framework constructor.
            _ServiceNotStartedException = new System.IdentityModel.Selectors.ServiceNotStartedException();
        }

        /// <summary>
        /// .NET Class library proxy constructor. Creates a new instance of the 
        /// ServiceNotStartedException class.
        /// </summary>
        public ServiceNotStartedException(string message)
        {
            // The message is passed straight to the framework constructor without any check for
            // null or empty values.
            _ServiceNotStartedException = new System.IdentityModel.Selectors.ServiceNotStartedException(message);
        }

        /// <summary>
        /// .NET Class library proxy constructor. Creates a new instance of the 
        /// ServiceNotStartedException class.
        /// </summary>
        public ServiceNotStartedException(string message, Exception innerException)
        {
            // The inner exception is passed as given, and null is allowed. InnerException later
            // returns this same reference.
            _ServiceNotStartedException = new System.IdentityModel.Selectors.ServiceNotStartedException(message, innerException);
        }

        /// <summary>
        /// .NET Class library proxy constructor. Fills this object's fields based upon the passed CLR object.
        /// </summary>
        /// <param name="exception">The CLR object to base the new proxy object upon.</param>
        public ServiceNotStartedException(Exception exception)
            : this(ClrUtils.UnWrap<System.IdentityModel.Selectors.ServiceNotStartedException>(exception))
        { }
        #endregion
        #region Class library proxy casting operators
        /// <summary>
        /// <para>.NET Class library proxy operator.</para>
        /// <para>Constructs a new object instance given the passed .NET CLR object.</para>
        /// <para>Returns a new <see cref="T:VallaRel.IdentityModel.Selectors.ServiceNotStartedException"/>
        /// proxy object that reference the specified CLR object.</para>
        /// </summary>
        /// <param name="serviceNotStartedException">
        /// A .NET CLR object. This parameter can be null.
        /// </param>
        /// <returns>
        /// A newly constructed proxy object referencing the specified CLR object. 
        /// This value can be null.
        /// </returns>
        public static implicit operator ServiceNotStartedException(System.IdentityModel.Selectors.ServiceNotStartedException serviceNotStartedException)
        {
            // Null maps to null, so a null framework exception never becomes a proxy whose members
            // all throw.
            if (serviceNotStartedException != null)
            {
                // The cast is to the parameter's own type, so it has no effect and cannot fail.
                // The new proxy shares the argument's object.
                return new ServiceNotStartedException((System.IdentityModel.Selectors.ServiceNotStartedException)serviceNotStartedException);
            }
            // A null input gives a null proxy.
            return null;
        }
        /// <summary>
        /// <para>.NET Class library proxy operator.</para>
        /// <para>Extracts the .NET CLR object from the given Class library proxy object.</para>
        /// <para>Returns a a .NET CLR
        /// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceNotStartedException"/> 
        /// object referenced by the specified proxy object.</para>
        /// </summary>
        /// <param name="serviceNotStartedException">
        /// A .NET Class library proxy object. This parameter can be null.
        /// </param>
        /// <returns>
        /// The CLR object extracted from the specified Class library 
        /// proxy object. This value can be null.
        /// </returns>
        public static implicit operator System.IdentityModel.Selectors.ServiceNotStartedException(ServiceNotStartedException serviceNotStartedException)
        {
            // A null proxy converts to a null framework object instead of throwing.
            if (serviceNotStartedException != null)
            {
                // The held instance is returned itself, with no copy made.
                return serviceNotStartedException._ServiceNotStartedException;
            }
            // A null proxy gives a null framework reference.
            return null;
        }
        /// <summary>
        /// <para>.NET Class library proxy operator.</para>
        /// <para>Constructs a new object instance given the passed .NET Class library
        /// object.</para>
        /// <para>Returns a new <see cref="T:VallaRel.IdentityModel.Selectors.ServiceNotStartedException"/> 
        /// proxy object that references the .NET CLR object.</para>
        /// </summary>
        /// <param name="rObject">
        /// A .NET CLR object. This parameter can be null.
        /// </param>
        /// <returns>
        /// A newly constructed proxy object referencing the specified .NET CLR object. 
        /// This value can be null.
        /// </returns>
        public static implicit operator ServiceNotStartedException(ClrObject rObject)
        {
            // A null ClrObject gives a null proxy before any unwrapping is tried.
            if (rObject != null)
            {
                // The explicit cast throws InvalidCastException when the unwrapped object is not a
                // System.IdentityModel.Selectors.ServiceNotStartedException. A wrapper around a
                // different exception type is rejected here.
                return new ServiceNotStartedException((System.IdentityModel.Selectors.ServiceNotStartedException)ClrUtils.UnwrapObject(rObject));
            }
            // A null ClrObject converts to a null proxy.
            return null;
        }
        /// <summary>
        /// <para>.NET Class library proxy operator.</para>
        /// <para>Extracts the .NET CLR object from the passed .NET Class library
        /// proxy object.</para>
        /// <para>Returns a VallaRel.ClrObject object containing the .NET CLR 
        /// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceNotStartedException"/>
        /// object referenced by the specified .NET Class library proxy object.</para>
        /// </summary>
        /// <param name="serviceNotStartedException">
        /// A .NET Class library proxy object. This parameter can be null.
        /// </param>
        /// <returns>
        /// A VallaRel.ClrObject object containing the .NET CLR 
        /// object referenced by the passed .NET Class library proxy object. This
        /// value can be null.
        /// </returns>
        public static implicit operator ClrObject(ServiceNotStartedException serviceNotStartedException)
        {
            // A null proxy converts to a null ClrObject without touching the field.
            if (serviceNotStartedException != null)
            {
                // This wraps the held framework object, not the proxy, so the ClrObject refers to
                // the underlying exception.
                return ClrUtils.AsClrObject(serviceNotStartedException._ServiceNotStartedException);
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
		/// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceNotStartedException"/>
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
				// This is read-only here. The text is fixed when the wrapped exception is
				// constructed.
				return _ServiceNotStartedException.Message;
			}
		}

		/// <summary>
		/// <para>.NET Class library proxy property.</para>
		/// <para>Provides the Data property for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceNotStartedException"/>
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
				// The framework dictionary is wrapped again on each read. The wrappers can differ,
				// but they all reach the same underlying entries.
				return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_ServiceNotStartedException.Data);
			}
		}

		/// <summary>
		/// <para>.NET Class library proxy property.</para>
		/// <para>Provides the InnerException property for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceNotStartedException"/>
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
				// This is null unless the wrapped exception was built with an inner exception.
				return _ServiceNotStartedException.InnerException;
			}
		}

		/// <summary>
		/// <para>.NET Class library proxy property.</para>
		/// <para>Provides the TargetSite property for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceNotStartedException"/>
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
                // This stays null until the wrapped exception has been thrown, because the
                // framework sets it only when the exception is thrown.
                return _ServiceNotStartedException.TargetSite;
			}
		}
		

		/// <summary>
		/// <para>.NET Class library proxy property.</para>
		/// <para>Provides the StackTrace property for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceNotStartedException"/>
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
				// This is null for an exception that was only constructed and never thrown.
				return _ServiceNotStartedException.StackTrace;
			}
		}

		/// <summary>
		/// <para>.NET Class library proxy property.</para>
		/// <para>Provides the HelpLink property for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceNotStartedException"/>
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
				// This reads straight from the wrapped exception, and no value is cached in the
				// proxy.
				return _ServiceNotStartedException.HelpLink;
			}
			set
			{
				// Setting this changes the shared framework exception, so other proxies around the
				// same instance see the new value.
				_ServiceNotStartedException.HelpLink = value;
			}
		}

		/// <summary>
		/// <para>.NET Class library proxy property.</para>
		/// <para>Provides the Source property for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceNotStartedException"/>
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
				return _ServiceNotStartedException.Source;
			}
			set
			{
				// This writes to the underlying exception, not to a copy held by the proxy.
				_ServiceNotStartedException.Source = value;
			}
		}

		/// <summary>
		/// <para>.NET Class library proxy property.</para>
		/// <para>Provides the HResult property for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceNotStartedException"/>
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
				return _ServiceNotStartedException.HResult;
			}
		}
	    #endregion
		#endregion
		#region Class library proxy methods
		#region Exception
        /// <summary>
		/// <para>.NET Class library proxy method.</para>
		/// <para>Provides the GetBaseException method for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceNotStartedException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the GetBaseException method, see the Reference </para>
		/// <para>Source website.</para>
		/// </summary>
		[DispId(8)]
		public Exception GetBaseException()
		{
			// This follows the inner-exception chain to its end. It returns the wrapped exception
			// itself when there is no inner exception.
			return _ServiceNotStartedException.GetBaseException();
		}

		/// <summary>
		/// <para>.NET Class library proxy method.</para>
		/// <para>Provides the ToString method for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceNotStartedException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the ToString method, see the Reference </para>
		/// <para>Source website.</para>
		/// </summary>
		[DispId(9)]
		public override string ToString()
		{
			// This overrides object.ToString so that callers get the framework's exception text,
			// not the proxy's type name.
			return _ServiceNotStartedException.ToString();
		}

		/// <summary>
		/// <para>.NET Class library proxy method.</para>
		/// <para>Provides the GetObjectData method for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceNotStartedException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the GetObjectData method, see the Reference </para>
		/// <para>Source website.</para>
		/// </summary>
		[DispId(10)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			// This forwards the serialization call to the wrapped exception, with the arguments
			// exactly as received.
			_ServiceNotStartedException.GetObjectData(info, context);
		}
		#endregion
		#region Ojbect
        /// <summary>
        /// <para>.NET Class library proxy method.</para>
		/// <para>Provides the Equals method for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceNotStartedException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the Equals method, see the Reference </para>
		/// <para>Source website.</para>
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before the comparison, so a proxy, a ClrObject and a bare
            // framework object around the same exception all compare equal. Exceptions compare by
            // reference, so separate instances with the same message are not equal.
            return _ServiceNotStartedException.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// <para>.NET Class library proxy method.</para>
		/// <para>Provides the Equals method for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceNotStartedException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the Equals method, see the Reference </para>
		/// <para>Source website.</para>
        /// </summary>
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            // This ClrObject overload exists for COM callers. It unwraps exactly as the object
            // overload does, so both give the same answer.
            return _ServiceNotStartedException.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// <para>.NET Class library proxy method.</para>
		/// <para>Provides the GetHashCode method for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceNotStartedException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the GetHashCode method, see the Reference </para>
		/// <para>Source website.</para>
        /// </summary>
        [DispId(13)]
        public override int GetHashCode()
        {
            // The hash is taken from the wrapped exception so that it agrees with Equals above.
            return _ServiceNotStartedException.GetHashCode();
        }

        #endregion
		#endregion
        #region Class library proxy casting methods
        /// <summary>
        /// <para>.NET Class library proxy method.</para>
        /// <para>Casts a 
        /// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceNotStartedException"/> 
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
            // This is a view of the same wrapped instance as an Exception. No new exception is
            // created.
            return ClrUtils.Wrap<Exception>(_ServiceNotStartedException);
        }
        /// <summary>
        /// <para>.NET Class library proxy method.</para>
        /// <para>Casts a 
        /// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceNotStartedException"/> 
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
            // This gives an ISerializable view of the same instance, so serializing through it
            // acts on the shared exception.
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_ServiceNotStartedException);
        }
        /// <summary>
        /// <para>.NET Class library proxy method.</para>
        /// <para>Casts a 
        /// <see cref="T:VallaRel.IdentityModel.Selectors.ServiceNotStartedException"/> 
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
            // This gives a _Exception view of the same instance, for COM clients that bind to that
            // interface.
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_ServiceNotStartedException);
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
            // This returns the framework type of the wrapped exception, not the proxy class.
            return _ServiceNotStartedException.GetType();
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
            // This resolves to object.GetType and so returns the proxy's own class. That is the
            // reverse of what GetType in this class returns.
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
            return _ServiceNotStartedException;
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
            // The pointer is produced from the wrapped framework exception, not from the proxy.
            return ClrUtils.AsPointer(_ServiceNotStartedException);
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
            // This matches the implicit ClrObject conversion, but without its null check because
            // it is called on an instance.
            return ClrUtils.AsClrObject(_ServiceNotStartedException);
        }
        #endregion
        #endregion
    }
}
