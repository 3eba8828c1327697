/*
 * Wraps a System.ServiceModel.Security.MessageSecurityException behind VallaRel types and
 * ClrObject handles, and forwards every exception property and method to the single framework
 * instance stored at construction. The constructors adopt an existing framework exception or
 * create a new one, and the implicit operators convert among the wrapper, the framework type and
 * ClrObject, with null mapped to null. The wrapper does not derive from any exception type, so
 * throwing needs the framework instance obtained through the operator or Unwrap. The As methods
 * present that same instance as its base class CommunicationException or through its interfaces.
 */
using System;
using System.Collections.Generic;
using VallaRel.Common;
using System.IdentityModel;
using System.IdentityModel.Configuration;
using System.IdentityModel.Protocols;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.Security.Claims;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.ServiceModel.Security;
using System.ServiceModel.Security.Tokens;
using System.Runtime.Remoting;
using System.Net.NetworkInformation;
using System.Security.Permissions;
using System.ServiceModel.Channels;
using System.ServiceModel.Diagnostics;
using System.ServiceModel.Description;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Soap;
using System.ServiceModel.Dispatcher;
using System.Xml.Serialization;
using System.Reflection;
using System.Collections;
using System.Collections.Concurrent;
using System.ServiceProcess;
using System.IdentityModel.Policy;
using System.ComponentModel.Design;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using VallaRel.Diagnostics;
using VallaRel.Runtime.Serialization;
using System.Windows.Forms;
using VallaRel.Drawing;
using VallaRel.Security;
using VallaRel.Collections;
using VallaRel.ComponentModel.Design;
using VallaRel.ComponentModel;
using VallaRel.ServiceModel;
using VallaRel.Xml.Serialization;
using VallaRel.Security.Claims;
using VallaRel.ServiceModel.Description;
using VallaRel.Runtime.InteropServices;
using VallaRel.Reflection;
using VallaRel.ServiceModel.Channels;
using VallaRel.Runtime.Caching;
using VallaRel.Globalization;
using VallaRel.Runtime.Serialization.Json;
using VallaRel.ServiceModel.Security;


namespace VallaRel.ServiceModel.Security
{
    /// <summary>
    /// DispId values are numbered from zero in member order, and late-bound callers address members
    /// by these numbers.
    /// </summary>
    public class MessageSecurityException : IClrObject
    {
        #region Fields
        /// <summary>
        /// The only state of the wrapper, read by every member and never reassigned after
        /// construction.
        /// </summary>
        private System.ServiceModel.Security.MessageSecurityException _MessageSecurityException;
        #endregion

        #region Constructors
        /// <summary>
        /// Adopts the given exception as is, and performs no null check.
        /// </summary>
        public MessageSecurityException(System.ServiceModel.Security.MessageSecurityException messageSecurityException)
        {
            this._MessageSecurityException = messageSecurityException;
        }
        public MessageSecurityException()
        {
            this._MessageSecurityException = new System.ServiceModel.Security.MessageSecurityException();
        }

        public MessageSecurityException(string message)
        {
            this._MessageSecurityException = new System.ServiceModel.Security.MessageSecurityException(message);
        }

        public MessageSecurityException(string message, Exception innerException)
        {
            // Exception resolves to VallaRel.Exception, found in the enclosing VallaRel namespace
            // before the using System import, so the cast turns the wrapper into the framework
            // exception.
            this._MessageSecurityException = new System.ServiceModel.Security.MessageSecurityException(message,(System.Exception)innerException);
        }

        /// <summary>
        /// CommunicationException resolves to the VallaRel.ServiceModel type for the same reason.
        /// ClrUtils.UnWrap is asked for the framework MessageSecurityException, and that instance
        /// is adopted rather than a new one being created.
        /// </summary>
        public MessageSecurityException(CommunicationException communicationexception) : this(ClrUtils.UnWrap<System.ServiceModel.Security.MessageSecurityException>(communicationexception))
        {
        }

        #endregion

        #region Operators
        public static implicit operator MessageSecurityException(System.ServiceModel.Security.MessageSecurityException messageSecurityException)
        {
            // A new wrapper is allocated on every conversion, so one framework exception can sit
            // behind many wrappers.
            return messageSecurityException == null ? null : new MessageSecurityException(messageSecurityException);
        }

        public static implicit operator System.ServiceModel.Security.MessageSecurityException(MessageSecurityException messageSecurityException)
        {
            return messageSecurityException == null ? null : messageSecurityException._MessageSecurityException;
        }

        public static implicit operator MessageSecurityException(ClrObject rObject)
        {
            // A handle whose unwrapped object is not a framework MessageSecurityException makes
            // this cast throw InvalidCastException.
            return rObject == null ? null : new MessageSecurityException((System.ServiceModel.Security.MessageSecurityException)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(MessageSecurityException messageSecurityException)
        {
            return messageSecurityException == null ? null : ClrUtils.AsClrObject(messageSecurityException._MessageSecurityException);
        }
        #endregion

        #region Exception Members

        [System.Runtime.InteropServices.DispId(0)]
        public string Message
        {
            get
            {
			    // The property is read-only, because the framework message is set only by its
			    // constructor.
			    return this._MessageSecurityException.Message;
            }
        }          

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
			    // Presents the framework Data dictionary through ClrUtils.Wrap instead of a cast.
			    return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._MessageSecurityException.Data);
            }
        }          

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Exception InnerException
        {
            get
            {
			    // The framework value is null unless the exception was built with an inner
			    // exception.
			    return (VallaRel.Exception)this._MessageSecurityException.InnerException;
            }
        }          

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
			    // Stays null until the framework exception has actually been thrown somewhere,
			    // since the framework assigns TargetSite only then.
			    return (VallaRel.Reflection.MethodBase)this._MessageSecurityException.TargetSite;
            }
        }          

        [System.Runtime.InteropServices.DispId(4)]
        public string StackTrace
        {
            get
            {
			    // Follows the same rule as TargetSite, so the value is null for an exception that
			    // was created but never thrown.
			    return this._MessageSecurityException.StackTrace;
            }
        }          

        [System.Runtime.InteropServices.DispId(5)]
        public string HelpLink
        {			
            get
            {
			    return this._MessageSecurityException.HelpLink;
            }
			set
			{
			    // Sets the link on the framework exception itself.
			    this._MessageSecurityException.HelpLink = value;
			}			
        }

        [System.Runtime.InteropServices.DispId(6)]
        public string Source
        {			
            get
            {
			    return this._MessageSecurityException.Source;
            }
			set
			{
			    // Changes the source reported by the framework exception, including in its
			    // ToString output.
			    this._MessageSecurityException.Source = value;
			}			
        }

        [System.Runtime.InteropServices.DispId(7)]
        public int HResult
        {
            get
            {
			    return this._MessageSecurityException.HResult;
            }
        }          
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Exception GetBaseException()
        {
            // Returns the innermost exception in the InnerException chain, or this exception when
            // the chain is empty, cast to the VallaRel type.
            return  (VallaRel.Exception)this._MessageSecurityException.GetBaseException();
        }

        [System.Runtime.InteropServices.DispId(9)]        // ToString methode
        public override string ToString()
        {
            return this._MessageSecurityException.ToString();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Converts both serialization arguments to framework types, then lets the framework
            // exception add its fields to info.
            this._MessageSecurityException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);        	
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument, then lets the framework exception decide equality.
            return this._MessageSecurityException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return this._MessageSecurityException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            // Uses the inner exception's hash so that it agrees with Equals.
            return this._MessageSecurityException.GetHashCode();
        }
        #endregion

        #region External Interfaces

        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.ServiceModel.CommunicationException AsCommunicationException()
        {
            // Presents the same framework instance through the wrapper for its base class,
            // CommunicationException.
            return ClrUtils.Wrap<VallaRel.ServiceModel.CommunicationException>(this._MessageSecurityException);
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._MessageSecurityException);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            // Presents the same instance through the VallaRel _Exception interface wrapper.
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._MessageSecurityException);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType()
        {
            // Hides object.GetType by name and returns the framework exception's runtime type.
            return (Type)this._MessageSecurityException.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own runtime type, because base.GetType() is object.GetType.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            // Hands out the stored reference itself, which is the object to throw when a real
            // exception is needed.
            return _MessageSecurityException;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
			return ClrUtils.AsPointer(this._MessageSecurityException);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
			// The handle is built from the inner framework exception, as in the implicit operator
			// to ClrObject.
			return ClrUtils.AsClrObject(this._MessageSecurityException);
        }
        #endregion External Interfaces
    }
}
