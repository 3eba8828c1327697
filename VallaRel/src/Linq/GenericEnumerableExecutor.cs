/*
 * Wraps a closed System.Linq.EnumerableExecutor<T> held as a ClrObject, records its element type
 * T, and reaches the held object's members by name through ClrObject.InvokeMethod. Existing
 * instances come in through the internal validating constructor, which two of the public
 * constructors and the ClrObject conversion call after unwrapping their argument. The
 * Type-and-Expression constructor instead builds a new EnumerableExecutor<T> by reflection. The
 * paramName passed along only labels the exceptions thrown during validation.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Linq.Expressions;

namespace VallaRel.Linq
{
	// System.Linq.EnumerableExecutor<>
	public class GenericEnumerableExecutor : IClrObject
	{
		#region Constructor
		/// <summary>
		/// Null gives ArgumentNullException, and a non-generic type or one failing
		/// ClrUtils.ValidateGenericType against EnumerableExecutor&lt;&gt; gives
		/// ApplicationException; only after these checks are _instance and _t set.
		/// </summary>
		internal GenericEnumerableExecutor(object genericObject, string paramName)
		{
			if (genericObject == null)
			{
				throw new ArgumentNullException(paramName);
			}

			System.Type type = genericObject.GetType();

			if (!type.IsGenericType)
			{
				throw new ApplicationException(paramName + " is not a generic type");
			}

			if (!ClrUtils.ValidateGenericType(type, typeof(EnumerableExecutor<>)))
			{
				throw new ApplicationException(paramName + " object is not of generic type 'System.Linq.EnumerableExecutor<>'");
			}

			_instance = ClrUtils.AsClrObject(genericObject);
			// The first generic argument of the held object's type becomes T; for an
			// EnumerableExecutor<int> this stores the int type.
			_t = (Type)type.GetGenericArguments()[0];
		}

		public GenericEnumerableExecutor(object genericObject)
			: this(ClrUtils.UnwrapObject(genericObject), "genericObject")
		{

		}

		public GenericEnumerableExecutor(EnumerableExecutor enumerableexecutor)
			: this(ClrUtils.UnwrapObject(enumerableexecutor), "enumerableexecutor")
		{

		}

		public GenericEnumerableExecutor(Type t, Expression expression)
		{
			CreateGenericEnumerableExecutor(t, ClrUtils.UnwrapObject(expression));
		}

		public static implicit operator GenericEnumerableExecutor(ClrObject rObject)
		{
			if (rObject != null)
			{
				object coreObject = ClrUtils.UnwrapObject(rObject);
				// "CorObject" is only the name shown in the exceptions raised by the validating
				// constructor.
				return new GenericEnumerableExecutor(coreObject, "CorObject");
			}
			return null;
		}

		public static implicit operator ClrObject(GenericEnumerableExecutor genericObj)
		{
			// Returns the held ClrObject itself rather than a new wrapper.
			return genericObj == null ? null : genericObj._instance;
		}
		#endregion

		#region Member Variables
		private ClrObject _instance = null;
		private Type _t = null;
		#endregion

		#region Properties
		[DispId(0)]
		public Type T
		{
			get { return _t; }
		}
		#endregion

		#region Methods
		private void CreateGenericEnumerableExecutor(Type t, params object[] args)
		{
			// Closes EnumerableExecutor<> over t, so t of int gives EnumerableExecutor<int>.
			// Activator.CreateInstance then picks the constructor that matches the runtime types
			// of args.
			System.Type doubleType = typeof(System.Linq.EnumerableExecutor<>).MakeGenericType((System.Type)t);
			if (args.Length > 0)
			{
				_instance = new ClrObject(System.Activator.CreateInstance(doubleType, args));
			}
			else
			{
				_instance = new ClrObject(System.Activator.CreateInstance(doubleType));
			}
			_t = t;
		}

		[DispId(1)]
		public override string ToString()
		{
			return _instance.InvokeMethod<string>("ToString");
		}

		[DispId(2)]
		public override bool Equals(object obj)
		{
			// The type array selects the Equals overload that takes object; obj is forwarded
			// unchanged.
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}

		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}

		[DispId(4)]
		public override int GetHashCode()
		{
			return _instance.InvokeMethod<int>("GetHashCode");
		}
		#endregion

		#region IClrObject Implementation
		[DispId(5)]
		public new Type GetType()
		{
			return _instance.GetType();
		}

		[DispId(6)]
		public EnumerableExecutor AsEnumerableExecutor()
		{
			return ClrUtils.Wrap<EnumerableExecutor>(_instance);
		}

		[DispId(7)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(8)]
		public object Unwrap()
		{
			return _instance.Unwrap();
		}
		
		[DispId(9)]
		public IntPtr AsPointer()
		{
			return _instance.AsPointer();
		}
		
		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return _instance.AsClrObject();
		}
		#endregion
	}
}
