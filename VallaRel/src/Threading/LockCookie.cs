/*
 * Wraps a System.Threading.LockCookie, the token ReaderWriterLock hands out when a lock is
 * upgraded or released and takes back to downgrade or restore it, so it can travel as an
 * IClrObject. Implicit conversions move it between the framework struct, this wrapper and
 * ClrObject, and every other member forwards to the stored struct.
 */
using System;
using System.Threading;
using System.ServiceModel;
using System.Runtime.InteropServices;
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


namespace VallaRel.Threading
{
    public class LockCookie : IClrObject
    {
        /// <summary>
        /// Held by value, so the wrapper keeps its own copy of the cookie it was given.
        /// </summary>
        private global::System.Threading.LockCookie _LockCookie;

        public LockCookie(global::System.Threading.LockCookie lockCookie)
        {
            _LockCookie = lockCookie;
        }
        public static implicit operator LockCookie(global::System.Threading.LockCookie lockCookie)
        {
            return new LockCookie(lockCookie);
        }
        public static implicit operator global::System.Threading.LockCookie(LockCookie lockCookie)
        {
            // A null wrapper becomes the default cookie instead of failing, so code expecting the
            // struct always receives a value.
            if (lockCookie == null) return default(global::System.Threading.LockCookie);
            else return lockCookie._LockCookie;
        }

            
        public static implicit operator LockCookie(ClrObject rObject)
        {
            // A null ClrObject gives a null wrapper; otherwise the unwrapped value must be a boxed
            // LockCookie or the cast throws.
            if (rObject == null) return null;
            else return new LockCookie((global::System.Threading.LockCookie)ClrUtils.UnwrapObject(rObject));
        }
		
		public static implicit operator ClrObject(LockCookie lockCookie)
        {
            if(lockCookie == null) return null;
            else return ClrUtils.AsClrObject(lockCookie._LockCookie);
        }

        #region clr member includer

		#region Method_Abstract

		[DispId(0)]
		public override Int32 GetHashCode()
		{
			return _LockCookie.GetHashCode();
		}

		[DispId(1)]
		public override Boolean Equals(System.Object obj)
		{
			// obj is unwrapped first, so a wrapper and the struct it holds compare equal by the
			// struct's own Equals.
			return _LockCookie.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(2)]
		public Boolean Equals(ClrObject obj)
		{
			return _LockCookie.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public Boolean Equals(LockCookie obj)
		{
			// Goes through the implicit conversion, so Equals(null) compares against the default
			// cookie rather than returning false.
			return _LockCookie.Equals((global::System.Threading.LockCookie)obj);
		}

		[DispId(4)]
		public override string ToString()
		{
			return _LockCookie.ToString();
		}

		#endregion Method_Abstract

		#endregion clr member includer

        #region Casting

		[DispId(5)]
		public ValueType AsValueType()
        {
            return ClrUtils.Wrap< ValueType>(_LockCookie);
        }

        #endregion Casting

        #region MetaData

        #region MetaPropertyType
        /// <summary>
        /// Hides object.GetType to report the wrapped struct's type, while GetWrappedType still
        /// returns this wrapper's type.
        /// </summary>
        [DispId(6)]
        new public Type GetType()
        {
            return _LockCookie.GetType();
        }
		
        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        #endregion MetaPropertyType

        #region MetaObjectProperty
        [DispId(8)]
        public object Unwrap()
        {
            return _LockCookie;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_LockCookie);
        }
        #endregion MetaObjectProperty

        #region MetaObject
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_LockCookie);
        }
        #endregion MetaObject

        #endregion MetaData
    }

}
