/*
 * Exposes the static generic EnsureInitialized overloads of System.Threading.LazyInitializer to
 * callers that pass the type argument as a Type value. Every call goes through one shared
 * ClrObject for the framework type and packs its inputs into an object array. InvokeGenericMethod
 * closes the method over T and picks the overload from the listed parameter types, and the by-ref
 * slots are then copied back out of the array into the caller's ref parameters. Methods come in
 * pairs: even DispIds work with plain objects, odd ones with ClrObject wrappers.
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
    public class LazyInitializer
    {
        /// <summary>
        /// Backing field for _instance; it stays null until the first call to any EnsureInitialized
        /// overload.
        /// </summary>
        private static ClrObject _Instance;
        internal static ClrObject _instance
        {
            get
            {
                // Created on first access and reused afterwards; it pairs the framework type with
                // IntPtr.Zero rather than with a live object, since every method called through it
                // is static.
                if (_Instance == null) _Instance = new ClrObject(typeof(global::System.Threading.LazyInitializer), System.IntPtr.Zero);
                return _Instance;
            }
        }

        #region clr member includer

		#region Method_Abstract

		/// <summary>
		/// The first type array closes the generic method over T, and the second, holding only T
		/// by-ref, selects EnsureInitialized&lt;T&gt;(ref T). If target is non-null the framework
		/// returns it unchanged; otherwise it creates a T with its parameterless constructor and
		/// stores it in the slot.
		/// </summary>
		[DispId(0)]
		public object EnsureInitialized(Type T,[global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref object target)
		{
			// The array is kept in a local because a by-ref parameter's updated value is left in
			// its slot after the call and has to be read back.
			object[] arguments = new object[]
			{
				ClrUtils.UnwrapObject(target)
			};
			object returnValue = _instance.InvokeGenericMethod< object>("EnsureInitialized" , 
				ClrUtils.CreateTypeArray(T), 
				ClrUtils.CreateTypeArray(T.MakeByRefType()), 
				arguments);
			// Copies the possibly new instance back; without this step the caller's target would
			// stay null even though an instance was created.
			target = ClrUtils.Wrap< object>(arguments[0]);
			return returnValue;
		}

		/// <summary>
		/// Same as DispId 0, but the target and the result travel as ClrObject wrappers, converted
		/// back with AsClrObject.
		/// </summary>
		[DispId(1)]
		public ClrObject EnsureInitialized(Type T,[global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref ClrObject target)
		{
			object[] arguments = new object[]
			{
				ClrUtils.UnwrapObject(target)
			};
			ClrObject returnValue = _instance.InvokeGenericMethod< ClrObject>("EnsureInitialized" , 
				ClrUtils.CreateTypeArray(T), 
				ClrUtils.CreateTypeArray(T.MakeByRefType()), 
				arguments);
			target = ClrUtils.AsClrObject(arguments[0]);
			return returnValue;
		}

		/// <summary>
		/// When target is null, valueFactory runs to produce the value instead of the parameterless
		/// constructor; the trailing typeof(Func&lt;&gt;) picks this two-parameter overload over
		/// the one-parameter form.
		/// </summary>
		[DispId(2)]
		public object EnsureInitialized(Type T,[global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref object target, GenericFunc valueFactory)
		{
			object[] arguments = new object[]
			{
				ClrUtils.UnwrapObject(target),
				ClrUtils.UnwrapObject(valueFactory)
			};
			object returnValue = _instance.InvokeGenericMethod< object>("EnsureInitialized" , 
				ClrUtils.CreateTypeArray(T), 
				ClrUtils.CreateTypeArray(T.MakeByRefType(),typeof(Func<>)), 
				arguments);
			target = ClrUtils.Wrap< object>(arguments[0]);
			return returnValue;
		}

		[DispId(3)]
		public ClrObject EnsureInitialized(Type T,[global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref ClrObject target, GenericFunc valueFactory)
		{
			object[] arguments = new object[]
			{
				ClrUtils.UnwrapObject(target),
				ClrUtils.UnwrapObject(valueFactory)
			};
			ClrObject returnValue = _instance.InvokeGenericMethod< ClrObject>("EnsureInitialized" , 
				ClrUtils.CreateTypeArray(T), 
				ClrUtils.CreateTypeArray(T.MakeByRefType(),typeof(Func<>)), 
				arguments);
			target = ClrUtils.AsClrObject(arguments[0]);
			return returnValue;
		}

		/// <summary>
		/// The framework tests the initialized flag rather than target for null, so a null value
		/// can count as initialized; a null syncLock makes the framework create the lock object.
		/// </summary>
		[DispId(4)]
		public object EnsureInitialized(Type T,[global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref object target, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref Boolean initialized, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref object syncLock)
		{
			object[] arguments = new object[]
			{
				ClrUtils.UnwrapObject(target),
				initialized,
				ClrUtils.UnwrapObject(syncLock)
			};
			object returnValue = _instance.InvokeGenericMethod< object>("EnsureInitialized" , 
				ClrUtils.CreateTypeArray(T), 
				ClrUtils.CreateTypeArray(T.MakeByRefType(), typeof(Boolean).MakeByRefType(), typeof(object).MakeByRefType()), 
				arguments);
			target = ClrUtils.Wrap< object>(arguments[0]);
			// The flag is copied back only when slot 1 still holds a bool; otherwise the caller
			// keeps the value they passed in.
			if (arguments[1] is bool) initialized = (bool)arguments[1];
			// Copying syncLock back lets a lock created on the first call be reused by later calls
			// with the same variable.
			syncLock = ClrUtils.Wrap< object>(arguments[2]);
			return returnValue;
		}

		/// <summary>
		/// The ClrObject form still lists syncLock as by-ref object so the framework signature
		/// matches, while the caller sees a ClrObject.
		/// </summary>
		[DispId(5)]
		public ClrObject EnsureInitialized(Type T,[global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref ClrObject target, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref Boolean initialized, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref ClrObject syncLock)
		{
			object[] arguments = new object[]
			{
				ClrUtils.UnwrapObject(target),
				initialized,
				ClrUtils.UnwrapObject(syncLock)
			};
			ClrObject returnValue = _instance.InvokeGenericMethod< ClrObject>("EnsureInitialized" , 
				ClrUtils.CreateTypeArray(T), 
				ClrUtils.CreateTypeArray(T.MakeByRefType(), typeof(Boolean).MakeByRefType(), typeof(object).MakeByRefType()), 
				arguments);
			target = ClrUtils.AsClrObject(arguments[0]);
			if (arguments[1] is bool) initialized = (bool)arguments[1];
			 syncLock = ClrUtils.AsClrObject(arguments[2]);
			return returnValue;
		}

		/// <summary>
		/// Example: with initialized false, valueFactory runs once under syncLock, target receives
		/// its result and initialized becomes true, so a second call with the same variables
		/// returns target without running the factory.
		/// </summary>
		[DispId(6)]
		public object EnsureInitialized(Type T,[global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref object target, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref Boolean initialized, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref object syncLock, GenericFunc valueFactory)
		{
			object[] arguments = new object[]
			{
				ClrUtils.UnwrapObject(target),
				initialized,
				ClrUtils.UnwrapObject(syncLock),
				ClrUtils.UnwrapObject(valueFactory)
			};
			object returnValue = _instance.InvokeGenericMethod< object>("EnsureInitialized" , 
				ClrUtils.CreateTypeArray(T), 
				ClrUtils.CreateTypeArray(T.MakeByRefType(), typeof(Boolean).MakeByRefType(), typeof(object).MakeByRefType(),typeof(Func<>)), 
				arguments);
			target = ClrUtils.Wrap< object>(arguments[0]);
			if (arguments[1] is bool) initialized = (bool)arguments[1];
			syncLock = ClrUtils.Wrap< object>(arguments[2]);
			return returnValue;
		}

		/// <summary>
		/// ClrObject form of DispId 6, converting target, syncLock and the result with AsClrObject.
		/// </summary>
		[DispId(7)]
		public ClrObject EnsureInitialized(Type T,[global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref ClrObject target, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref Boolean initialized, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref ClrObject syncLock, GenericFunc valueFactory)
		{
			object[] arguments = new object[]
			{
				ClrUtils.UnwrapObject(target),
				initialized,
				ClrUtils.UnwrapObject(syncLock),
				ClrUtils.UnwrapObject(valueFactory)
			};
			ClrObject returnValue = _instance.InvokeGenericMethod< ClrObject>("EnsureInitialized" , 
				ClrUtils.CreateTypeArray(T), 
				ClrUtils.CreateTypeArray(T.MakeByRefType(), typeof(Boolean).MakeByRefType(), typeof(object).MakeByRefType(),typeof(Func<>)), 
				arguments);
			target = ClrUtils.AsClrObject(arguments[0]);
			if (arguments[1] is bool) initialized = (bool)arguments[1];
			 syncLock = ClrUtils.AsClrObject(arguments[2]);
			return returnValue;
		}


		#endregion Method_Abstract

		#endregion clr member includer
    }
}
