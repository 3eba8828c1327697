/*
 * Wraps a System.Threading.LockRecursionException, which reader-writer locks raise when a thread
 * re-enters a lock against its recursion policy, so it can be handled as an IClrObject. The
 * wrapper is not itself an exception. It can be built over an existing instance or create one
 * through the framework constructors, and it converts implicitly to and from the framework type
 * and ClrObject. Its properties and methods forward to the held instance, and the As methods
 * expose that same instance through other wrapper types.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Security.Permissions;
using System.Runtime.Versioning;
using Microsoft.Win32.SafeHandles;

using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.Common;
using VallaRel.Globalization;
using VallaRel.Linq;
using VallaRel.Linq.Expressions;
using VallaRel.Reflection;
using VallaRel.Runtime;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.Serialization;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Policy;
using VallaRel.Security.Principal;
using VallaRel.Text;
using VallaRel.Threading.Tasks;
using VallaRel.Runtime.InteropServices;

using VallaRel.Win32.SafeHandles;

using VallaRel.Reflection;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Threading
{
    public class LockRecursionException : IClrObject
    {
        /// <summary>
        /// Set only by the constructors; every property and method reads through it.
        /// </summary>
        private global::System.Threading.LockRecursionException _LockRecursionException;

        public LockRecursionException(global::System.Threading.LockRecursionException lockRecursionException)
        {
            _LockRecursionException = lockRecursionException;
        }
        
		public LockRecursionException()
        {
            _LockRecursionException = new global::System.Threading.LockRecursionException();
        }

		public LockRecursionException(string message)
        {
            _LockRecursionException = new global::System.Threading.LockRecursionException(message);
        }

		public LockRecursionException(string message, Exception innerException)
        {
            _LockRecursionException = new global::System.Threading.LockRecursionException(message, innerException);
        }

		/// <summary>
		/// An exception passed as Exception is converted with ClrUtils.UnWrap to the framework type
		/// before the wrapping constructor runs.
		/// </summary>
		public LockRecursionException(Exception exception) : this(ClrUtils.UnWrap<global::System.Threading.LockRecursionException>(exception)){}
		public static implicit operator LockRecursionException(global::System.Threading.LockRecursionException lockRecursionException)
        {
            // Null maps to null, so a missing exception never becomes a wrapper around nothing.
            if (lockRecursionException == null) return null;
            else return new LockRecursionException((global::System.Threading.LockRecursionException)lockRecursionException);
        }

        public static implicit operator global::System.Threading.LockRecursionException(LockRecursionException lockRecursionException)
        {
            if (lockRecursionException == null) return null;
            else return (global::System.Threading.LockRecursionException)lockRecursionException._LockRecursionException;
        }

            
        public static implicit operator LockRecursionException(ClrObject rObject)
        {
            // The unwrapped value is cast to the framework type, which throws if the ClrObject
            // holds some other object.
            if (rObject == null) return null;
            else return new LockRecursionException((global::System.Threading.LockRecursionException)ClrUtils.UnwrapObject(rObject));
        }
		
		public static implicit operator ClrObject(LockRecursionException lockRecursionException)
        {
            if(lockRecursionException == null) return null;
            else return ClrUtils.AsClrObject((global::System.Threading.LockRecursionException)lockRecursionException._LockRecursionException);
        }

        #region clr member includer

		#region Property_Abstract
		[DispId(0)]
		public string Message
		{
			get
			{
				return _LockRecursionException.Message;
			}
		}

		[DispId(1)]
		public Collections.IDictionary Data
		{
			get
			{
				// Returned through ClrUtils.Wrap as a VallaRel.Collections.IDictionary rather than
				// as the framework interface.
				return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_LockRecursionException.Data);
			}
		}

		[DispId(2)]
		public Exception InnerException
		{
			get
			{
				return _LockRecursionException.InnerException;
			}
		}

		[DispId(3)]
		public Reflection.MethodBase TargetSite
		{
			get
			{
				return _LockRecursionException.TargetSite;
			}
		}

		[DispId(4)]
		public string StackTrace
		{
			get
			{
				return _LockRecursionException.StackTrace;
			}
		}

		[DispId(5)]
		public string HelpLink
		{
			get
			{
				return _LockRecursionException.HelpLink;
			}
			// Writes through to the held exception, so the new link is also seen by code that
			// holds the framework instance directly.
			set
			{
				_LockRecursionException.HelpLink = value;
			}
		}

		[DispId(6)]
		public string Source
		{
			get
			{
				return _LockRecursionException.Source;
			}
			// Like HelpLink, the value is stored on the held exception, not in the wrapper.
			set
			{
				_LockRecursionException.Source = value;
			}
		}

		[DispId(7)]
		public Int32 HResult
		{
			get
			{
				return _LockRecursionException.HResult;
			}
		}

		#endregion Property_Abstract

		#region Method_Abstract

		[DispId(8)]
		public Exception GetBaseException()
		{
			return _LockRecursionException.GetBaseException();
		}

		[DispId(9)]
		public override string ToString()
		{
			return _LockRecursionException.ToString();
		}

		[DispId(10)]
		public void GetObjectData(Runtime.Serialization.SerializationInfo info, Runtime.Serialization.StreamingContext context)
		{
			// Serializes the held framework exception into info, not this wrapper.
			_LockRecursionException.GetObjectData(info, context);
		}

		[DispId(11)]
		public override Boolean Equals(System.Object obj)
		{
			// Unwraps obj and compares with the exception's inherited reference equality, so two
			// wrappers over one instance are equal, while two separate exceptions with the same
			// message are not.
			return _LockRecursionException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
		public Boolean Equals(ClrObject obj)
		{
			return _LockRecursionException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public override Int32 GetHashCode()
		{
			// Hash of the held exception, which keeps it consistent with the Equals overloads.
			return _LockRecursionException.GetHashCode();
		}

		#endregion Method_Abstract

		#endregion clr member includer

        #region Casting
        
		[DispId(14)]
		public Exception AsException()
        {
            // Each As method hands the same held instance to ClrUtils.Wrap with a different target
            // type.
            return ClrUtils.Wrap< Exception>(_LockRecursionException);
        }
		
		[DispId(15)]
		public Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap< Runtime.Serialization.ISerializable>(_LockRecursionException);
        }
		
		[DispId(16)]
		public Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap< Runtime.InteropServices._Exception>(_LockRecursionException);
        }
		

        #endregion Casting

        #region MetaData

        #region MetaPropertyType
        /// <summary>
        /// Hides object.GetType to return the held exception's runtime type; GetWrappedType returns
        /// this wrapper's type.
        /// </summary>
        [DispId(17)]
        public Type GetType()
        {
            return _LockRecursionException.GetType();
        }
		
        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        #endregion MetaPropertyType

        #region MetaObjectProperty
        [DispId(19)]
        public object Unwrap()
        {
            // Returns the held framework exception, the same object that the implicit conversion
            // to that type yields.
            return _LockRecursionException;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_LockRecursionException);
        }
        #endregion MetaObjectProperty

        #region MetaObject
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_LockRecursionException);
        }
        #endregion MetaObject

        #endregion MetaData
    }

}
