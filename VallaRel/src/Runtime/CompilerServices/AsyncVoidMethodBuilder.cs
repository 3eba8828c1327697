/*
 * Exposes the struct AsyncVoidMethodBuilder through a reference wrapper whose members carry
 * dispatch IDs and take generic type arguments as Type values. Start and the await methods call
 * the builder by reflection on a cached box made lazily through _instance, then copy the ref
 * results out of the argument array back to the caller, as plain objects or as ClrObject.
 * SetStateMachine and the equality, hashing and conversion members use the field copy instead.
 * SetResult and SetException copy the box's state into the field, complete through the field, then
 * drop the box, so the reflective calls are expected to come before completion.
 */
using System;
using System.Security.Cryptography;

using VallaRel.Xml.Linq;

namespace VallaRel.Runtime.CompilerServices
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

	/// <summary>
	/// Wraps the struct AsyncVoidMethodBuilder with the same copy semantics and reflective generic
	/// calls as the task builder.
	/// </summary>
	public class AsyncVoidMethodBuilder : IClrObject
	{
		/// <summary>
		/// Holds the state used by SetStateMachine, the equality members and the conversions; the
		/// reflective calls work on the separate cached box instead.
		/// </summary>
		private System.Runtime.CompilerServices.AsyncVoidMethodBuilder _AsyncVoidMethodBuilder;
		/// <summary>
		/// Cached box for reflective calls; made once so every call works on the same instance.
		/// </summary>
		private ClrObject _Instance;

		public AsyncVoidMethodBuilder(System.Runtime.CompilerServices.AsyncVoidMethodBuilder asyncVoidMethodBuilder)
		{
			_AsyncVoidMethodBuilder = asyncVoidMethodBuilder;
		}

		/// <summary>
		/// The struct is passed by value, so the wrapper gets its own copy and later changes do not
		/// reach the caller's variable.
		/// </summary>
		public static implicit operator AsyncVoidMethodBuilder(System.Runtime.CompilerServices.AsyncVoidMethodBuilder asyncVoidMethodBuilder)
		{
			return new AsyncVoidMethodBuilder(asyncVoidMethodBuilder);
		}

		public static implicit operator System.Runtime.CompilerServices.AsyncVoidMethodBuilder(AsyncVoidMethodBuilder asyncVoidMethodBuilder)
		{
			// A null wrapper becomes a default builder, because the struct cannot be null.
			if (asyncVoidMethodBuilder == null) return default(System.Runtime.CompilerServices.AsyncVoidMethodBuilder);
			else return asyncVoidMethodBuilder._AsyncVoidMethodBuilder;
		}

		/// <summary>
		/// A null ClrObject gives a null wrapper; otherwise the unwrapped value must be an
		/// AsyncVoidMethodBuilder, or the cast fails.
		/// </summary>
		public static implicit operator AsyncVoidMethodBuilder(ClrObject rObject)
		{
			if (rObject == null) return null;
			else return new AsyncVoidMethodBuilder((System.Runtime.CompilerServices.AsyncVoidMethodBuilder) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		}

		/// <summary>
		/// Uses the field's current value, not the cached box, so state changed by reflective calls
		/// is left out until SetResult or SetException copies it back.
		/// </summary>
		public static implicit operator ClrObject(AsyncVoidMethodBuilder asyncVoidMethodBuilder)
		{
			if (asyncVoidMethodBuilder == null) return null;
			else return VallaRel.Common.ClrUtils.AsClrObject((object) asyncVoidMethodBuilder._AsyncVoidMethodBuilder);
		}

		/// <summary>
		/// Boxes once on first use; boxing on every call would have each reflective call change its
		/// own copy.
		/// </summary>
		internal ClrObject _instance
		{
			get
			{
				// SetResult and SetException set _Instance back to null, so the next access boxes
				// the field again.
				if (_Instance == null)
				{
					_Instance = AsClrObject();
				}

				return _Instance;
			}
		}

		[DispId(0)]
		public void Start(Type TStateMachine, ref object stateMachine)
		{
			object[] arguments = new object[] { VallaRel.Common.ClrUtils.UnwrapObject(stateMachine) };

			// By-ref parameter type matches Start's ref signature; the argument is read back from
			// the array afterwards.
			_instance.InvokeGenericMethod<object>("Start",  VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TStateMachine }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TStateMachine.MakeByRefType() }), arguments);

			// The object overload hands back the plain wrapped form, while the ClrObject overload
			// below uses AsClrObject.
			stateMachine = VallaRel.Common.ClrUtils.Wrap<object>(arguments[0]);
		}

		[DispId(1)]
		public void Start(Type TStateMachine, ref ClrObject stateMachine)
		{
			object[] arguments = new object[] { VallaRel.Common.ClrUtils.UnwrapObject(stateMachine) };

			_instance.InvokeGenericMethod<object>("Start",  VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TStateMachine }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TStateMachine.MakeByRefType() }), arguments);

			stateMachine = VallaRel.Common.ClrUtils.AsClrObject(arguments[0]);
		}

		[DispId(2)]
		public void SetStateMachine(VallaRel.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
		{
			// Acts on the field, not the cached box, so a box already made by an earlier
			// reflective call does not receive this state machine.
			_AsyncVoidMethodBuilder.SetStateMachine(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.CompilerServices.IAsyncStateMachine>(stateMachine));
		}

		/// <summary>
		/// Awaiter and state machine type arguments keep the generic method's order, and both are
		/// made by-ref.
		/// </summary>
		[DispId(3)]
		public void AwaitOnCompleted(Type TAwaiter, Type TStateMachine, ref object awaiter, ref object stateMachine)
		{
			object[] arguments = new object[] { VallaRel.Common.ClrUtils.UnwrapObject(awaiter), VallaRel.Common.ClrUtils.UnwrapObject(stateMachine) };

			_instance.InvokeGenericMethod<object>("AwaitOnCompleted",  VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TAwaiter, (System.Type)TStateMachine }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TAwaiter.MakeByRefType(), (System.Type)TStateMachine.MakeByRefType() }), arguments);

			// Reads both ref results back, since the builder may have replaced either one.
			awaiter = VallaRel.Common.ClrUtils.Wrap<object>(arguments[0]);

			stateMachine = VallaRel.Common.ClrUtils.Wrap<object>(arguments[1]);
		}

		[DispId(4)]
		public void AwaitOnCompleted(Type TAwaiter, Type TStateMachine, ref ClrObject awaiter, ref ClrObject stateMachine)
		{
			object[] arguments = new object[] { VallaRel.Common.ClrUtils.UnwrapObject(awaiter), VallaRel.Common.ClrUtils.UnwrapObject(stateMachine) };

			_instance.InvokeGenericMethod<object>("AwaitOnCompleted",  VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TAwaiter, (System.Type)TStateMachine }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TAwaiter.MakeByRefType(), (System.Type)TStateMachine.MakeByRefType() }), arguments);

			awaiter = VallaRel.Common.ClrUtils.AsClrObject(arguments[0]);

			stateMachine = VallaRel.Common.ClrUtils.AsClrObject(arguments[1]);
		}

		[DispId(5)]
		public void AwaitUnsafeOnCompleted(Type TAwaiter, Type TStateMachine, ref object awaiter, ref object stateMachine)
		{
			// Same path as AwaitOnCompleted; only the method name given to the reflective call
			// differs.
			object[] arguments = new object[] { VallaRel.Common.ClrUtils.UnwrapObject(awaiter), VallaRel.Common.ClrUtils.UnwrapObject(stateMachine) };

			_instance.InvokeGenericMethod<object>("AwaitUnsafeOnCompleted",  VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TAwaiter, (System.Type)TStateMachine }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TAwaiter.MakeByRefType(), (System.Type)TStateMachine.MakeByRefType() }), arguments);

			awaiter = VallaRel.Common.ClrUtils.Wrap<object>(arguments[0]);

			stateMachine = VallaRel.Common.ClrUtils.Wrap<object>(arguments[1]);
		}

		[DispId(6)]
		public void AwaitUnsafeOnCompleted(Type TAwaiter, Type TStateMachine, ref ClrObject awaiter, ref ClrObject stateMachine)
		{
			object[] arguments = new object[] { VallaRel.Common.ClrUtils.UnwrapObject(awaiter), VallaRel.Common.ClrUtils.UnwrapObject(stateMachine) };

			_instance.InvokeGenericMethod<object>("AwaitUnsafeOnCompleted",  VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TAwaiter, (System.Type)TStateMachine }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TAwaiter.MakeByRefType(), (System.Type)TStateMachine.MakeByRefType() }), arguments);

			awaiter = VallaRel.Common.ClrUtils.AsClrObject(arguments[0]);

			stateMachine = VallaRel.Common.ClrUtils.AsClrObject(arguments[1]);
		}

		/// <summary>
		/// Takes the state from the box used by the reflective calls into the field before completing.
		/// </summary>
		[DispId(7)]
		public void SetResult()
		{
			// Copies the box back only if it exists; when no reflective call has run, the field
			// already holds all the state.
			if (_Instance != null) _AsyncVoidMethodBuilder = (System.Runtime.CompilerServices.AsyncVoidMethodBuilder) VallaRel.Common.ClrUtils.UnwrapObject(_Instance);
			_AsyncVoidMethodBuilder.SetResult();
			// Dropping the box makes a later reflective call start from the completed field state
			// instead of the old box.
			_Instance = null;
		}

		[DispId(8)]
		public void SetException(Exception exception)
		{
			// Same order as SetResult: copy the box into the field, complete through the field,
			// then drop the box.
			if (_Instance != null) _AsyncVoidMethodBuilder = (System.Runtime.CompilerServices.AsyncVoidMethodBuilder) VallaRel.Common.ClrUtils.UnwrapObject(_Instance);
			_AsyncVoidMethodBuilder.SetException(exception);
			_Instance = null;
		}

		[DispId(9)]
		public override bool Equals(object obj)
		{
			// Compares the field copy with the unwrapped argument, so state held only in the
			// cached box is not part of the comparison.
			return _AsyncVoidMethodBuilder.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(10)]
		public bool Equals(ClrObject obj)
		{
			return _AsyncVoidMethodBuilder.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(11)]
		public override int GetHashCode()
		{
			// Hashes the field copy, in line with Equals, not the cached box.
			return _AsyncVoidMethodBuilder.GetHashCode();
		}

		[DispId(12)]
		public override string ToString()
		{
			return _AsyncVoidMethodBuilder.ToString();
		}

		[DispId(13)]
		public ValueType AsValueType()
		{
			return VallaRel.Common.ClrUtils.Wrap<ValueType>(_AsyncVoidMethodBuilder);
		}

		[DispId(14)]
		public Type GetType()
		{
			return _AsyncVoidMethodBuilder.GetType();
		}

		[DispId(15)]
		public Type GetWrappedType()
		{
			// base.GetType calls object.GetType and skips the hiding GetType above, so this
			// reports the wrapper's class rather than the builder's type.
			return base.GetType();
		}

		[DispId(16)]
		public object Unwrap()
		{
			// Returning the struct as object boxes a new copy, so changes made through the result
			// do not reach the field.
			return _AsyncVoidMethodBuilder;
		}

		[DispId(17)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_AsyncVoidMethodBuilder);
		}

		[DispId(18)]
		public ClrObject AsClrObject()
		{
			// _instance calls this once to make the cached box; results handed to other callers
			// are not cached.
			return VallaRel.Common.ClrUtils.AsClrObject(_AsyncVoidMethodBuilder);
		}
	}
}
