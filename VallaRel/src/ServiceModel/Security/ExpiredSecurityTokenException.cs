/*
 * Wraps a System.ServiceModel.Security.ExpiredSecurityTokenException so that callers using
 * VallaRel types or ClrObject handles can read and set its exception properties; the wrapper does
 * not derive from any exception type, so it cannot be thrown itself. The constructors either adopt
 * an existing framework exception or create a new one from a message and an inner exception, and
 * every member then forwards to that single stored instance. Implicit operators convert among the
 * wrapper, the framework exception and ClrObject, mapping null to null. The As methods present the
 * same framework instance through wrappers for its base class and its interfaces.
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
    /// The DispId values run sequentially from zero, so late-bound callers that rely on an
    /// identifier depend on this member order.
    /// </summary>
    public class ExpiredSecurityTokenException : IClrObject
    {
        #region Fields
        /// <summary>
        /// Holds the one framework exception behind every member, and no member reassigns it after
        /// construction.
        /// </summary>
        private System.ServiceModel.Security.ExpiredSecurityTokenException _ExpiredSecurityTokenException;
        #endregion

        #region Constructors
        /// <summary>
        /// Adopts the given instance without a null check, so a wrapper around null fails on its
        /// first member access.
        /// </summary>
        public ExpiredSecurityTokenException(System.ServiceModel.Security.ExpiredSecurityTokenException expiredSecurityTokenException)
        {
            this._ExpiredSecurityTokenException = expiredSecurityTokenException;
        }
        public ExpiredSecurityTokenException()
        {
            this._ExpiredSecurityTokenException = new System.ServiceModel.Security.ExpiredSecurityTokenException();
        }

        public ExpiredSecurityTokenException(string message)
        {
            this._ExpiredSecurityTokenException = new System.ServiceModel.Security.ExpiredSecurityTokenException(message);
        }

        public ExpiredSecurityTokenException(string message, Exception innerException)
        {
            // Exception here resolves to VallaRel.Exception, because types of the enclosing
            // VallaRel namespace are found before those imported by using System, so the cast
            // converts the wrapper to the framework exception.
            this._ExpiredSecurityTokenException = new System.ServiceModel.Security.ExpiredSecurityTokenException(message,(System.Exception)innerException);
        }

        /// <summary>
        /// The parameter type resolves to the VallaRel MessageSecurityException in this namespace.
        /// ClrUtils.UnWrap is asked for the framework ExpiredSecurityTokenException, and the result
        /// is stored through the adopting constructor, so no new framework exception is created.
        /// </summary>
        public ExpiredSecurityTokenException(MessageSecurityException messagesecurityexception) : this(ClrUtils.UnWrap<System.ServiceModel.Security.ExpiredSecurityTokenException>(messagesecurityexception))
        {
        }

        #endregion

        #region Operators
        public static implicit operator ExpiredSecurityTokenException(System.ServiceModel.Security.ExpiredSecurityTokenException expiredSecurityTokenException)
        {
            // Each conversion allocates a new wrapper, so repeated conversions of one exception
            // give distinct wrappers over a shared instance.
            return expiredSecurityTokenException == null ? null : new ExpiredSecurityTokenException(expiredSecurityTokenException);
        }

        public static implicit operator System.ServiceModel.Security.ExpiredSecurityTokenException(ExpiredSecurityTokenException expiredSecurityTokenException)
        {
            // Returns the stored framework exception itself, which can then be thrown as a real
            // exception.
            return expiredSecurityTokenException == null ? null : expiredSecurityTokenException._ExpiredSecurityTokenException;
        }

        public static implicit operator ExpiredSecurityTokenException(ClrObject rObject)
        {
            // The unwrapped object is cast to the framework type, so a handle holding any other
            // type throws InvalidCastException.
            return rObject == null ? null : new ExpiredSecurityTokenException((System.ServiceModel.Security.ExpiredSecurityTokenException)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(ExpiredSecurityTokenException expiredSecurityTokenException)
        {
            return expiredSecurityTokenException == null ? null : ClrUtils.AsClrObject(expiredSecurityTokenException._ExpiredSecurityTokenException);
        }
        #endregion

        #region Exception Members

        [System.Runtime.InteropServices.DispId(0)]
        public string Message
        {
            get
            {
			    // The property is read-only, because the message is fixed when the framework
			    // exception is constructed.
			    return this._ExpiredSecurityTokenException.Message;
            }
        }          

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
			    // Unlike the other properties, this one uses ClrUtils.Wrap rather than a cast to
			    // present the framework Data dictionary as the VallaRel IDictionary.
			    return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._ExpiredSecurityTokenException.Data);
            }
        }          

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Exception InnerException
        {
            get
            {
			    // For exceptions made by the default or message-only constructors, the framework
			    // InnerException is null.
			    return (VallaRel.Exception)this._ExpiredSecurityTokenException.InnerException;
            }
        }          

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
			    // The framework sets TargetSite only once the exception has been thrown, and this
			    // wrapper cannot be thrown, so the property is populated only for exceptions
			    // thrown elsewhere and wrapped afterwards.
			    return (VallaRel.Reflection.MethodBase)this._ExpiredSecurityTokenException.TargetSite;
            }
        }          

        [System.Runtime.InteropServices.DispId(4)]
        public string StackTrace
        {
            get
            {
			    // Has the same thrown-only rule as TargetSite: the value is null for an exception
			    // that was created but never thrown.
			    return this._ExpiredSecurityTokenException.StackTrace;
            }
        }          

        [System.Runtime.InteropServices.DispId(5)]
        public string HelpLink
        {			
            get
            {
			    return this._ExpiredSecurityTokenException.HelpLink;
            }
			set
			{
			    // Writes straight to the framework exception, so the new link is seen by anything
			    // holding that instance.
			    this._ExpiredSecurityTokenException.HelpLink = value;
			}			
        }

        [System.Runtime.InteropServices.DispId(6)]
        public string Source
        {			
            get
            {
			    return this._ExpiredSecurityTokenException.Source;
            }
			set
			{
			    // Writes to the inner exception, so the framework ToString and other readers see
			    // the new Source.
			    this._ExpiredSecurityTokenException.Source = value;
			}			
        }

        [System.Runtime.InteropServices.DispId(7)]
        public int HResult
        {
            get
            {
			    // The property is read-only here, because the framework HResult setter is not
			    // exposed.
			    return this._ExpiredSecurityTokenException.HResult;
            }
        }          
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Exception GetBaseException()
        {
            // The framework walks the InnerException chain to its innermost exception, or returns
            // this exception when there is none, and the result is cast to VallaRel.Exception.
            return  (VallaRel.Exception)this._ExpiredSecurityTokenException.GetBaseException();
        }

        [System.Runtime.InteropServices.DispId(9)]        // ToString methode
        public override string ToString()
        {
            // Delegates to the framework text, which includes the type name, the message and, once
            // the exception has been thrown, the stack trace.
            return this._ExpiredSecurityTokenException.ToString();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Both arguments are converted to framework serialization types before the framework
            // exception writes its fields into info.
            this._ExpiredSecurityTokenException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);        	
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            // The other object is unwrapped before the framework Equals is called, so the
            // comparison is judged by the inner exception.
            return this._ExpiredSecurityTokenException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return this._ExpiredSecurityTokenException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            // Delegates to the inner exception, which keeps the hash in step with Equals.
            return this._ExpiredSecurityTokenException.GetHashCode();
        }
        #endregion

        #region External Interfaces

        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.ServiceModel.Security.MessageSecurityException AsMessageSecurityException()
        {
            // The framework ExpiredSecurityTokenException derives from MessageSecurityException,
            // so this presents the same instance through the base-class wrapper.
            return ClrUtils.Wrap<VallaRel.ServiceModel.Security.MessageSecurityException>(this._ExpiredSecurityTokenException);
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._ExpiredSecurityTokenException);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            // Presents the same instance through the VallaRel _Exception interface wrapper.
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._ExpiredSecurityTokenException);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType()
        {
            // Hides object.GetType by name and reports the framework exception's type, not the
            // wrapper's type.
            return (Type)this._ExpiredSecurityTokenException.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so the result is this wrapper's own runtime type.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            // Returns the stored exception reference, which shares state with this wrapper.
            return _ExpiredSecurityTokenException;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
			// The pointer is taken from the inner framework exception, not from the wrapper.
			return ClrUtils.AsPointer(this._ExpiredSecurityTokenException);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
			return ClrUtils.AsClrObject(this._ExpiredSecurityTokenException);
        }
        #endregion External Interfaces
    }
}
