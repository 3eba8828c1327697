/*
 * Wraps a System.ServiceModel.Channels.RetryException so that it can be created, inspected and
 * converted through IClrObject. Four constructors build a new library exception, one adopts an
 * existing one, and one takes a CommunicationException wrapper and unwraps it with ClrUtils.UnWrap
 * before adopting the result. Most properties are read-only mirrors, but HelpLink and Source write
 * through to the held exception. The As methods present the same exception under other VallaRel
 * types, and the implicit conversions between the wrapper, the library type and ClrObject map null
 * to null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Web;
using System.Activities;
using System.Activities.Tracking;
using System.ServiceProcess;
using System.Configuration.Install;
using System.Transactions;

using System.Xml.Serialization;
using System.Speech.Synthesis;
using System.Runtime.DurableInstancing;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
    public class RetryException : IClrObject
    {
        /// <summary>
        /// This is the single wrapped exception. Only the constructors assign it, and every member
        /// forwards to it.
        /// </summary>
        private System.ServiceModel.Channels.RetryException _RetryException;

        #region Constructors

        public RetryException(System.ServiceModel.Channels.RetryException retryException)
        {
            // Adopts an existing library exception and stores the reference as given.
            _RetryException = retryException;
        }

        public RetryException()
        {
            // Builds a new library exception with no message or inner exception.
            _RetryException = new System.ServiceModel.Channels.RetryException();
        }

        public RetryException(string message)
        {
            // The message goes unchanged to the library constructor and is later returned by
            // Message.
            _RetryException = new System.ServiceModel.Channels.RetryException(message);
        }

        public RetryException(string message, Exception innerException)
        {
            // Both values go unchanged to the library constructor. innerException becomes the
            // cause that InnerException and GetBaseException later report.
            _RetryException = new System.ServiceModel.Channels.RetryException(message, innerException);
        }

        /// <summary>
        /// Chains to the adopting constructor with the library RetryException that ClrUtils.UnWrap
        /// returns for the given CommunicationException. This chained call is the whole
        /// constructor.
        /// </summary>
        public RetryException(CommunicationException communicationexception) : this(ClrUtils.UnWrap<System.ServiceModel.Channels.RetryException>(communicationexception)){}
        #endregion

        #region Conversion Operators

        public static implicit operator RetryException(System.ServiceModel.Channels.RetryException retryException)
        {
            // Null maps to null. Any other value gets a new wrapper on each conversion, so two
            // conversions of one exception give two wrappers.
            return retryException == null ? (RetryException)null : new RetryException(retryException);
        }

        public static implicit operator System.ServiceModel.Channels.RetryException(RetryException retryException)
        {
            // Returns the held library exception itself, which is the object that can actually be
            // thrown.
            return (System.ServiceModel.Channels.RetryException)(retryException == null ? null : retryException._RetryException);
        }

        public static implicit operator RetryException(ClrObject rObject)
        {
            // Unwraps through ClrUtils.UnwrapObject and casts to the library type. A value of
            // another type makes the cast throw InvalidCastException.
            return rObject == null ? null : new RetryException((System.ServiceModel.Channels.RetryException)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(RetryException retryException)
        {
            // The ClrObject is made for the inner library exception, not for this wrapper.
            return retryException == null ? null : ClrUtils.AsClrObject(retryException._RetryException);
        }
        #endregion
        #region Properties

        /// <summary>
        ///     <para>
        /// (System.String)System.ServiceModel.Channels.RetryException.Message 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public   string Message
        {
            get
            {
                // Forwards to the library Message on each read.
                return _RetryException.Message;
            }
        }

        /// <summary>
        ///     <para>
        /// (VallaRel.Collections.IDictionary)System.ServiceModel.Channels.RetryException.Data 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                // The Data dictionary is passed through ClrUtils.Wrap rather than cast, and is
                // typed as the VallaRel dictionary interface.
                return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_RetryException.Data);
            }
        }

        /// <summary>
        ///     <para>
        /// (System.Exception)System.ServiceModel.Channels.RetryException.InnerException 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public   Exception InnerException
        {
            get
            {
                // With the three-argument constructor this returns the innerException that was
                // passed in, cast to Exception. With the other constructors it is null.
                return (Exception)_RetryException.InnerException;
            }
        }

        /// <summary>
        ///     <para>
        /// (VallaRel.Reflection.MethodBase)System.ServiceModel.Channels.RetryException.TargetSite 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public   VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                // Converted to the VallaRel MethodBase type by a cast, whereas Data is converted
                // with ClrUtils.Wrap.
                return (VallaRel.Reflection.MethodBase)_RetryException.TargetSite;
            }
        }

        /// <summary>
        ///     <para>
        /// (System.String)System.ServiceModel.Channels.RetryException.StackTrace 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public   string StackTrace
        {
            get
            {
                // Read from the library exception, so it stays null for an exception that has been
                // created but never thrown.
                return _RetryException.StackTrace;
            }
        }

        /// <summary>
        ///     <para>
        /// (System.String)System.ServiceModel.Channels.RetryException.HelpLink 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public   string HelpLink
        {
            get
            {
                // Forwarded read of the library HelpLink.
                return _RetryException.HelpLink;
            }
            set
            {
                // Writes through to the held exception, so the new value is also seen by anyone
                // holding it through Unwrap or a conversion.
                _RetryException.HelpLink = value;
            }
        }

        /// <summary>
        ///     <para>
        /// (System.String)System.ServiceModel.Channels.RetryException.Source 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public   string Source
        {
            get
            {
                // Forwarded read of the library Source.
                return _RetryException.Source;
            }
            set
            {
                // Writes straight into the shared library exception, like the HelpLink setter.
                _RetryException.Source = value;
            }
        }

        /// <summary>
        ///     <para>
        /// (System.Int32)System.ServiceModel.Channels.RetryException.HResult 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public   int HResult
        {
            get
            {
                // Exposed for reading only through this wrapper.
                return _RetryException.HResult;
            }
        }
        #endregion
        #region Methods

        /// <summary>
        ///     <para>
        /// System.ServiceModel.Channels.RetryException.GetBaseException() 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public   Exception GetBaseException()
        {
            // Follows the inner-exception chain to its innermost end. With no inner exception it
            // returns the held exception itself, cast to Exception.
            return (Exception)_RetryException.GetBaseException();
        }

        /// <summary>
        ///     <para>
        /// System.ServiceModel.Channels.RetryException.ToString() 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public   override string ToString()
        {
            // The text comes from the library exception's own ToString.
            return _RetryException.ToString();
        }

        /// <summary>
        ///     <para>
        /// System.ServiceModel.Channels.RetryException.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public   void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // The VallaRel info and context are handed straight to a method that expects the
            // System serialization types, so they reach it through those types' conversions.
            _RetryException.GetObjectData(info, context);
        }

        /// <summary>
        ///     <para>
        /// System.ServiceModel.Channels.RetryException.Equals(System.Object obj) 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public   override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject before the library Equals compares
            // it.
            return _RetryException.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// This overload is picked for ClrObject arguments and unwraps them in the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return (bool)_RetryException.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        ///     <para>
        /// System.ServiceModel.Channels.RetryException.GetHashCode() 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public   override int GetHashCode()
        {
            // Hashes the same object that Equals compares.
            return _RetryException.GetHashCode();
        }

        /// <summary>
        ///     <para>
        /// (System.ServiceModel.CommunicationException)System.ServiceModel.Channels.RetryException.AsCommunicationException() 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public CommunicationException AsCommunicationException()
        {
            // Passes the held exception to ClrUtils.Wrap with the CommunicationException wrapper
            // type, giving a base-type view of the same exception.
            return ClrUtils.Wrap<CommunicationException>(_RetryException);
        }

        /// <summary>
        ///     <para>
        /// (System.Runtime.Serialization.ISerializable)System.ServiceModel.Channels.RetryException.AsISerializable() 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            // Presents the same exception as the VallaRel ISerializable type through
            // ClrUtils.Wrap.
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_RetryException);
        }

        /// <summary>
        ///     <para>
        /// (System.Runtime.InteropServices._Exception)System.ServiceModel.Channels.RetryException.AsIException() 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            // Presents the same exception as the VallaRel _Exception interface through
            // ClrUtils.Wrap.
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_RetryException);
        }

        /// <summary>
        ///     <para>
        /// System.ServiceModel.Channels.RetryException.GetType() 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the wrapped exception's runtime type.
            return (Type)_RetryException.GetType();
        }
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the hiding member above and returns this wrapper class's own
            // type.
            return base.GetType();
        }
        /// <summary>
        ///     <para>
        /// System.ServiceModel.Channels.RetryException 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public   object Unwrap()
        {
            // Hands out the held exception itself, and that object can be thrown.
            return _RetryException;
        }

        /// <summary>
        ///     <para>
        /// (System.IntPtr)System.ServiceModel.Channels.RetryException 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public   IntPtr AsPointer()
        {
            // The library exception, not the wrapper, is what ClrUtils.AsPointer receives.
            return ClrUtils.AsPointer(_RetryException);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            // Same call as the ClrObject conversion operator, but with no null branch.
            return ClrUtils.AsClrObject(_RetryException);
        }
        #endregion

    }
}
