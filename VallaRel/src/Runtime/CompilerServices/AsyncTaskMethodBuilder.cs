/*
 * Wraps the framework's async task method builder struct so its members can be called through
 * ClrObject-based interop, with implicit conversions to and from the raw struct and ClrObject. The
 * struct is held by value in one field. The first read of _instance turns that field into a
 * ClrObject and caches it. Task, Start, AwaitOnCompleted, AwaitUnsafeOnCompleted, SetResult and
 * SetException all act on that cached object by reflection, so they see one another's effects.
 * Equals, GetHashCode, ToString, Unwrap, AsPointer and AsClrObject read the field instead, and the
 * reflective calls do not write back to it.
 */
using System;
using System.Security.Cryptography;

using VallaRel.Xml.Linq;

namespace VallaRel.Runtime.CompilerServices
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

	public class AsyncTaskMethodBuilder : IClrObject
	{
		/// <summary>
		/// Held by value, so each conversion or AsClrObject call starts from a copy of the struct
		/// as it stands at that moment.
		/// </summary>
		private System.Runtime.CompilerServices.AsyncTaskMethodBuilder _AsyncTaskMethodBuilder;
		/// <summary>
		/// Backing store for _instance; null until the first read, then reused for the life of the
		/// wrapper.
		/// </summary>
		private ClrObject _Instance;

		public AsyncTaskMethodBuilder(System.Runtime.CompilerServices.AsyncTaskMethodBuilder asyncTaskMethodBuilder)
		{
			_AsyncTaskMethodBuilder = asyncTaskMethodBuilder;
		}

		/// <summary>
		/// The parameter is a struct, so this conversion always yields a new wrapper and never
		/// null.
		/// </summary>
		public static implicit operator AsyncTaskMethodBuilder(System.Runtime.CompilerServices.AsyncTaskMethodBuilder asyncTaskMethodBuilder)
		{
			return new AsyncTaskMethodBuilder(asyncTaskMethodBuilder);
		}

		public static implicit operator System.Runtime.CompilerServices.AsyncTaskMethodBuilder(AsyncTaskMethodBuilder asyncTaskMethodBuilder)
		{
			// A null wrapper converts to the default builder value, since the struct itself cannot
			// be null.
			if (asyncTaskMethodBuilder == null) return default(System.Runtime.CompilerServices.AsyncTaskMethodBuilder);
			else return asyncTaskMethodBuilder._AsyncTaskMethodBuilder;
		}

		public static implicit operator AsyncTaskMethodBuilder(ClrObject rObject)
		{
			if (rObject == null) return null;
			else return new AsyncTaskMethodBuilder((System.Runtime.CompilerServices.AsyncTaskMethodBuilder) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(AsyncTaskMethodBuilder asyncTaskMethodBuilder)
		{
			if (asyncTaskMethodBuilder == null) return null;
			else return VallaRel.Common.ClrUtils.AsClrObject((object) asyncTaskMethodBuilder._AsyncTaskMethodBuilder);
		}

		/// <summary>
		/// Created from AsClrObject on first access and returned unchanged afterwards, so every
		/// reflective call below works on one shared object.
		/// </summary>
		internal ClrObject _instance
		{
			get
			{
				if (_Instance == null)
				{
					_Instance = AsClrObject();
				}

				return _Instance;
			}
		}

		[DispId(0)]
		public VallaRel.Threading.Tasks.Task Task
		{
			get
			{
				// Reads Task from the cached object rather than from the field, so it reflects
				// what Start and the completion calls did there.
				object builder = VallaRel.Common.ClrUtils.UnwrapObject(_instance);
				return (System.Threading.Tasks.Task) builder.GetType().GetProperty("Task").GetValue(builder, null);
			}
		}

		[DispId(1)]
		public void Start(Type TStateMachine, ref object stateMachine)
		{
			// arguments[0] is read again after the call to pick up any value stored through the
			// by-ref parameter.
			object[] arguments = new object[] { VallaRel.Common.ClrUtils.UnwrapObject(stateMachine) };

			// Closes Start over TStateMachine and selects the overload whose one parameter is
			// passed by reference. For a state machine type S this gives type arguments [S] and
			// parameter types [S&].
			_instance.InvokeGenericMethod<object>("Start",  VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TStateMachine }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TStateMachine.MakeByRefType() }), arguments);

			// Rewraps with Wrap<object>; the ClrObject overload below differs only in rewrapping
			// with AsClrObject.
			stateMachine = VallaRel.Common.ClrUtils.Wrap<object>(arguments[0]);
		}

		[DispId(2)]
		public void Start(Type TStateMachine, ref ClrObject stateMachine)
		{
			object[] arguments = new object[] { VallaRel.Common.ClrUtils.UnwrapObject(stateMachine) };

			_instance.InvokeGenericMethod<object>("Start",  VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TStateMachine }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TStateMachine.MakeByRefType() }), arguments);

			stateMachine = VallaRel.Common.ClrUtils.AsClrObject(arguments[0]);
		}

		[DispId(3)]
		public void SetStateMachine(VallaRel.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
		{
			_AsyncTaskMethodBuilder.SetStateMachine(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.CompilerServices.IAsyncStateMachine>(stateMachine));
		}

		[DispId(4)]
		public void AwaitOnCompleted(Type TAwaiter, Type TStateMachine, ref object awaiter, ref object stateMachine)
		{
			// Values go in the order of the generic parameters, awaiter first, so indexes 0 and 1
			// are read back below.
			object[] arguments = new object[] { VallaRel.Common.ClrUtils.UnwrapObject(awaiter), VallaRel.Common.ClrUtils.UnwrapObject(stateMachine) };

			// For awaiter type A and state machine type S this asks for AwaitOnCompleted<A, S>
			// with parameter types [A&, S&].
			_instance.InvokeGenericMethod<object>("AwaitOnCompleted",  VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TAwaiter, (System.Type)TStateMachine }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TAwaiter.MakeByRefType(), (System.Type)TStateMachine.MakeByRefType() }), arguments);

			awaiter = VallaRel.Common.ClrUtils.Wrap<object>(arguments[0]);

			stateMachine = VallaRel.Common.ClrUtils.Wrap<object>(arguments[1]);
		}

		[DispId(5)]
		public void AwaitOnCompleted(Type TAwaiter, Type TStateMachine, ref ClrObject awaiter, ref ClrObject stateMachine)
		{
			object[] arguments = new object[] { VallaRel.Common.ClrUtils.UnwrapObject(awaiter), VallaRel.Common.ClrUtils.UnwrapObject(stateMachine) };

			_instance.InvokeGenericMethod<object>("AwaitOnCompleted",  VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TAwaiter, (System.Type)TStateMachine }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TAwaiter.MakeByRefType(), (System.Type)TStateMachine.MakeByRefType() }), arguments);

			awaiter = VallaRel.Common.ClrUtils.AsClrObject(arguments[0]);

			stateMachine = VallaRel.Common.ClrUtils.AsClrObject(arguments[1]);
		}

		[DispId(6)]
		public void AwaitUnsafeOnCompleted(Type TAwaiter, Type TStateMachine, ref object awaiter, ref object stateMachine)
		{
			object[] arguments = new object[] { VallaRel.Common.ClrUtils.UnwrapObject(awaiter), VallaRel.Common.ClrUtils.UnwrapObject(stateMachine) };

			// Same pattern as AwaitOnCompleted, but the method is resolved by the name
			// AwaitUnsafeOnCompleted.
			_instance.InvokeGenericMethod<object>("AwaitUnsafeOnCompleted",  VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TAwaiter, (System.Type)TStateMachine }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TAwaiter.MakeByRefType(), (System.Type)TStateMachine.MakeByRefType() }), arguments);

			awaiter = VallaRel.Common.ClrUtils.Wrap<object>(arguments[0]);

			stateMachine = VallaRel.Common.ClrUtils.Wrap<object>(arguments[1]);
		}

		[DispId(7)]
		public void AwaitUnsafeOnCompleted(Type TAwaiter, Type TStateMachine, ref ClrObject awaiter, ref ClrObject stateMachine)
		{
			object[] arguments = new object[] { VallaRel.Common.ClrUtils.UnwrapObject(awaiter), VallaRel.Common.ClrUtils.UnwrapObject(stateMachine) };

			_instance.InvokeGenericMethod<object>("AwaitUnsafeOnCompleted",  VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TAwaiter, (System.Type)TStateMachine }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TAwaiter.MakeByRefType(), (System.Type)TStateMachine.MakeByRefType() }), arguments);

			awaiter = VallaRel.Common.ClrUtils.AsClrObject(arguments[0]);

			stateMachine = VallaRel.Common.ClrUtils.AsClrObject(arguments[1]);
		}

		/// <summary>
		/// Goes to the cached box used by Start and the await calls, not the field copy.
		/// </summary>
		[DispId(8)]
		public void SetResult()
		{
			object builder = VallaRel.Common.ClrUtils.UnwrapObject(_instance);
			// Passing System.Type.EmptyTypes selects the overload that takes no parameters.
			builder.GetType().GetMethod("SetResult", System.Type.EmptyTypes).Invoke(builder, null);
		}

		[DispId(9)]
		public void SetException(Exception exception)
		{
			object builder = VallaRel.Common.ClrUtils.UnwrapObject(_instance);
			// GetMethod is given only a name here, so it throws AmbiguousMatchException if the
			// builder type has more than one SetException overload.
			builder.GetType().GetMethod("SetException").Invoke(builder, new object[] { (System.Exception) exception });
		}

		[DispId(10)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument before comparing, and compares it with the field, not with the
			// cached _instance.
			return _AsyncTaskMethodBuilder.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(11)]
		public bool Equals(ClrObject obj)
		{
			return _AsyncTaskMethodBuilder.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
		public override int GetHashCode()
		{
			return _AsyncTaskMethodBuilder.GetHashCode();
		}

		[DispId(13)]
		public override string ToString()
		{
			return _AsyncTaskMethodBuilder.ToString();
		}

		[DispId(14)]
		public ValueType AsValueType()
		{
			// Wraps the field value as a ValueType. Like AsClrObject, it starts from the field,
			// not from the cached object.
			return VallaRel.Common.ClrUtils.Wrap<ValueType>(_AsyncTaskMethodBuilder);
		}

		[DispId(15)]
		public Type GetType()
		{
			// Hides object.GetType to report the held struct's type; GetWrappedType below gives
			// this wrapper's own type through base.GetType.
			return _AsyncTaskMethodBuilder.GetType();
		}

		[DispId(16)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(17)]
		public object Unwrap()
		{
			return _AsyncTaskMethodBuilder;
		}

		[DispId(18)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_AsyncTaskMethodBuilder);
		}

		[DispId(19)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_AsyncTaskMethodBuilder);
		}
	}
}
