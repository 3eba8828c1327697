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
    /// The .NET Class library proxy class of System.IdentityModel.Selectors.StsCommunicationException.
    /// </summary>
    /// <remarks>
    /// Please see MSDN documentation for more information about the native class.
    /// </remarks>
    public class StsCommunicationException : IClrObject
    {
        #region Internals
        #region Privates
        /// <summary>
        /// The one wrapped framework object. Every member below uses it, and nothing reassigns it
        /// after construction. If the wrapping constructor is given null, the field stays null and
        /// each member that dereferences it throws NullReferenceException.
        /// </summary>
        private System.IdentityModel.Selectors.StsCommunicationException _StsCommunicationException = null;
        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// .NET Class library proxy constructor. Creates a proxy class for the specified 
        /// type.
        /// </summary>
        /// <param name="stsCommunicationException">The type of the object this CLR reference represents.</param>
        public StsCommunicationException(System.IdentityModel.Selectors.StsCommunicationException stsCommunicationException)
        {
            // This keeps the caller's reference, so the proxy and the caller share one exception.
            // HelpLink and Source changes are seen by both.
            _StsCommunicationException = stsCommunicationException;
        }

        /// <summary>
        /// .NET Class library proxy constructor. Creates a new instance of the 
        /// StsCommunicationException class.
        /// </summary>
        public StsCommunicationException()
        {
            // This creates a new framework exception. Its defaults come from the framework's
            // parameterless constructor.
            _StsCommunicationException = new System.IdentityModel.Selectors.StsCommunicationException();
        }

        /// <summary>
        /// .NET Class library proxy constructor. Creates a new instance of the 
        /// StsCommunicationException class.
        /// </summary>
        public StsCommunicationException(string message)
        {
            // The message is forwarded without any check for null or empty values.
            _StsCommunicationException = new System.IdentityModel.Selectors.StsCommunicationException(message);
        }

        /// <summary>
        /// .NET Class library proxy constructor. Creates a new instance of the 
        /// StsCommunicationException class.
        /// </summary>
        public StsCommunicationException(string message, Exception innerException)
        {
            // The inner exception is forwarded as given, and null is allowed. InnerException later
            // returns this same reference.
            _StsCommunicationException = new System.IdentityModel.Selectors.StsCommunicationException(message, innerException);
        }

        /// <summary>
        /// .NET Class library proxy constructor. Fills this object's fields based upon the passed CLR object.
        /// </summary>
        /// <param name="exception">The CLR object to base the new proxy object upon.</param>
        public StsCommunicationException(Exception exception)
            : this(ClrUtils.UnWrap<System.IdentityModel.Selectors.StsCommunicationException>(exception))
        { }
        #endregion
        #region Class library proxy casting operators
        /// <summary>
        /// <para>.NET Class library proxy operator.</para>
        /// <para>Constructs a new object instance given the passed .NET CLR object.</para>
        /// <para>Returns a new <see cref="T:VallaRel.IdentityModel.Selectors.StsCommunicationException"/>
        /// proxy object that reference the specified CLR object.</para>
        /// </summary>
        /// <param name="stsCommunicationException">
        /// A .NET CLR object. This parameter can be null.
        /// </param>
        /// <returns>
        /// A newly constructed proxy object referencing the specified CLR object. 
        /// This value can be null.
        /// </returns>
        public static implicit operator StsCommunicationException(System.IdentityModel.Selectors.StsCommunicationException stsCommunicationException)
        {
            // Null maps to null instead of to a proxy whose members would all throw.
            if (stsCommunicationException != null)
            {
                // The cast is to the parameter's own type, so it has no effect and cannot fail.
                // The proxy shares the argument's object.
                return new StsCommunicationException((System.IdentityModel.Selectors.StsCommunicationException)stsCommunicationException);
            }
            // A null input converts to a null proxy.
            return null;
        }
        /// <summary>
        /// <para>.NET Class library proxy operator.</para>
        /// <para>Extracts the .NET CLR object from the given Class library proxy object.</para>
        /// <para>Returns a a .NET CLR
        /// <see cref="T:VallaRel.IdentityModel.Selectors.StsCommunicationException"/> 
        /// object referenced by the specified proxy object.</para>
        /// </summary>
        /// <param name="stsCommunicationException">
        /// A .NET Class library proxy object. This parameter can be null.
        /// </param>
        /// <returns>
        /// The CLR object extracted from the specified Class library 
        /// proxy object. This value can be null.
        /// </returns>
        public static implicit operator System.IdentityModel.Selectors.StsCommunicationException(StsCommunicationException stsCommunicationException)
        {
            // A null proxy converts to a null framework object instead of throwing.
            if (stsCommunicationException != null)
            {
                // The held instance is returned as is, with no copy made.
                return stsCommunicationException._StsCommunicationException;
            }
            // A null proxy gives a null framework reference.
            return null;
        }
        /// <summary>
        /// <para>.NET Class library proxy operator.</para>
        /// <para>Constructs a new object instance given the passed .NET Class library
        /// object.</para>
        /// <para>Returns a new <see cref="T:VallaRel.IdentityModel.Selectors.StsCommunicationException"/> 
        /// proxy object that references the .NET CLR object.</para>
        /// </summary>
        /// <param name="rObject">
        /// A .NET CLR object. This parameter can be null.
        /// </param>
        /// <returns>
        /// A newly constructed proxy object referencing the specified .NET CLR object. 
        /// This value can be null.
        /// </returns>
        public static implicit operator StsCommunicationException(ClrObject rObject)
        {
            // A null ClrObject is handled before unwrapping, so the cast below never sees null
            // from a null wrapper.
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the unwrapped object is not a
                // System.IdentityModel.Selectors.StsCommunicationException. A wrapper around
                // another type cannot become this proxy.
                return new StsCommunicationException((System.IdentityModel.Selectors.StsCommunicationException)ClrUtils.UnwrapObject(rObject));
            }
            // A null ClrObject converts to a null proxy.
            return null;
        }
        /// <summary>
        /// <para>.NET Class library proxy operator.</para>
        /// <para>Extracts the .NET CLR object from the passed .NET Class library
        /// proxy object.</para>
        /// <para>Returns a VallaRel.ClrObject object containing the .NET CLR 
        /// <see cref="T:VallaRel.IdentityModel.Selectors.StsCommunicationException"/>
        /// object referenced by the specified .NET Class library proxy object.</para>
        /// </summary>
        /// <param name="stsCommunicationException">
        /// A .NET Class library proxy object. This parameter can be null.
        /// </param>
        /// <returns>
        /// A VallaRel.ClrObject object containing the .NET CLR 
        /// object referenced by the passed .NET Class library proxy object. This
        /// value can be null.
        /// </returns>
        public static implicit operator ClrObject(StsCommunicationException stsCommunicationException)
        {
            // A null proxy converts to a null ClrObject without any field access.
            if (stsCommunicationException != null)
            {
                // This wraps the underlying framework exception, not the proxy object.
                return ClrUtils.AsClrObject(stsCommunicationException._StsCommunicationException);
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
		/// <see cref="T:VallaRel.IdentityModel.Selectors.StsCommunicationException"/>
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
				// This is read-only through the proxy, and the text is set by the constructor that
				// built the wrapped exception.
				return _StsCommunicationException.Message;
			}
		}

		/// <summary>
		/// <para>.NET Class library proxy property.</para>
		/// <para>Provides the Data property for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.StsCommunicationException"/>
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
				// The dictionary is wrapped anew on each read. Every wrapper reaches the same
				// underlying entries.
				return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_StsCommunicationException.Data);
			}
		}

		/// <summary>
		/// <para>.NET Class library proxy property.</para>
		/// <para>Provides the InnerException property for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.StsCommunicationException"/>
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
				return _StsCommunicationException.InnerException;
			}
		}

		/// <summary>
		/// <para>.NET Class library proxy property.</para>
		/// <para>Provides the TargetSite property for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.StsCommunicationException"/>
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
                // This stays null until the wrapped exception has actually been thrown.
                return _StsCommunicationException.TargetSite;
			}
		}
		

		/// <summary>
		/// <para>.NET Class library proxy property.</para>
		/// <para>Provides the StackTrace property for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.StsCommunicationException"/>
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
				// This is null for an exception that was created but never thrown.
				return _StsCommunicationException.StackTrace;
			}
		}

		/// <summary>
		/// <para>.NET Class library proxy property.</para>
		/// <para>Provides the HelpLink property for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.StsCommunicationException"/>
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
				// This reads from the wrapped exception directly, and no value is cached in the
				// proxy.
				return _StsCommunicationException.HelpLink;
			}
			set
			{
				// This writes to the shared framework exception, so other proxies around the same
				// instance see the new value.
				_StsCommunicationException.HelpLink = value;
			}
		}

		/// <summary>
		/// <para>.NET Class library proxy property.</para>
		/// <para>Provides the Source property for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.StsCommunicationException"/>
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
				return _StsCommunicationException.Source;
			}
			set
			{
				// The change goes to the underlying exception, not to a copy held by the proxy.
				_StsCommunicationException.Source = value;
			}
		}

		/// <summary>
		/// <para>.NET Class library proxy property.</para>
		/// <para>Provides the HResult property for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.StsCommunicationException"/>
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
				// The result code is exposed read-only here because no setter is provided.
				return _StsCommunicationException.HResult;
			}
		}
	    #endregion
		#endregion
		#region Class library proxy methods
		#region Exception
        /// <summary>
		/// <para>.NET Class library proxy method.</para>
		/// <para>Provides the GetBaseException method for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.StsCommunicationException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the GetBaseException method, see the Reference </para>
		/// <para>Source website.</para>
		/// </summary>
		[DispId(8)]
		public Exception GetBaseException()
		{
			// This walks the inner-exception chain. It returns the wrapped exception itself when
			// there is no inner exception.
			return _StsCommunicationException.GetBaseException();
		}

		/// <summary>
		/// <para>.NET Class library proxy method.</para>
		/// <para>Provides the ToString method for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.StsCommunicationException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the ToString method, see the Reference </para>
		/// <para>Source website.</para>
		/// </summary>
		[DispId(9)]
		public override string ToString()
		{
			// This overrides object.ToString so callers get the framework's exception text instead
			// of the proxy's type name.
			return _StsCommunicationException.ToString();
		}

		/// <summary>
		/// <para>.NET Class library proxy method.</para>
		/// <para>Provides the GetObjectData method for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.StsCommunicationException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the GetObjectData method, see the Reference </para>
		/// <para>Source website.</para>
		/// </summary>
		[DispId(10)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			// The arguments are handed unchanged to the wrapped exception's serialization method.
			_StsCommunicationException.GetObjectData(info, context);
		}
		#endregion
		#region Ojbect
        /// <summary>
        /// <para>.NET Class library proxy method.</para>
		/// <para>Provides the Equals method for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.StsCommunicationException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the Equals method, see the Reference </para>
		/// <para>Source website.</para>
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparing, so a proxy, a ClrObject or a bare
            // framework object around the same exception all compare equal. Equality is by
            // reference, so separate instances with the same message are not equal.
            return _StsCommunicationException.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// <para>.NET Class library proxy method.</para>
		/// <para>Provides the Equals method for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.StsCommunicationException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the Equals method, see the Reference </para>
		/// <para>Source website.</para>
        /// </summary>
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            // This ClrObject overload gives COM callers the same result as the object overload.
            return _StsCommunicationException.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// <para>.NET Class library proxy method.</para>
		/// <para>Provides the GetHashCode method for the
		/// <see cref="T:VallaRel.IdentityModel.Selectors.StsCommunicationException"/>
		/// class.</para>
        /// <para>To browse the .NET Framework source code for the GetHashCode method, see the Reference </para>
		/// <para>Source website.</para>
        /// </summary>
        [DispId(13)]
        public override int GetHashCode()
        {
            // The hash comes from the wrapped exception so that it stays consistent with Equals.
            return _StsCommunicationException.GetHashCode();
        }

        #endregion
		#endregion
        #region Class library proxy casting methods
        /// <summary>
        /// <para>.NET Class library proxy method.</para>
        /// <para>Casts a 
        /// <see cref="T:VallaRel.IdentityModel.Selectors.StsCommunicationException"/> 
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
            // This is an Exception view of the same instance. No new exception is created.
            return ClrUtils.Wrap<Exception>(_StsCommunicationException);
        }
        /// <summary>
        /// <para>.NET Class library proxy method.</para>
        /// <para>Casts a 
        /// <see cref="T:VallaRel.IdentityModel.Selectors.StsCommunicationException"/> 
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
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_StsCommunicationException);
        }
        /// <summary>
        /// <para>.NET Class library proxy method.</para>
        /// <para>Casts a 
        /// <see cref="T:VallaRel.IdentityModel.Selectors.StsCommunicationException"/> 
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
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_StsCommunicationException);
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
            // This returns the wrapped exception's framework type. GetWrappedType returns the
            // proxy's type instead.
            return _StsCommunicationException.GetType();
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
            // This resolves to object.GetType, so it returns the proxy class's own type.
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
            return _StsCommunicationException;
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
            // The pointer refers to the wrapped exception, not to the proxy.
            return ClrUtils.AsPointer(_StsCommunicationException);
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
            return ClrUtils.AsClrObject(_StsCommunicationException);
        }
        #endregion
        #endregion
    }
}
