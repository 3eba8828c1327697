/*
 * Wraps a closed System.Threading.Tasks.TaskFactory<TResult> in a ClrObject and exposes its
 * properties and methods to late-bound callers, with a DispId on each member. An instance is built
 * in one of two ways: it adopts an existing object once that object passes a TaskFactory<> check,
 * or it builds a new factory by reflection from a result Type plus optional constructor arguments.
 * Either way the constructor sets _instance and _t, and the properties and methods then read them.
 * Each method forwards by name through _instance.InvokeMethod or InvokeGenericMethod. It passes an
 * explicit array of parameter types, assembled from the generic argument types carried by the
 * GenericFunc wrappers, so the intended overload is picked among TaskFactory's same-named ones.
 * ToString, Equals and GetHashCode are forwarded too, and implicit operators convert to and from
 * ClrObject.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.InteropServices;
using System.Reflection;
using VallaRel.Common;

namespace VallaRel.Threading.Tasks
{
	/// <summary>
	/// Implements IClrObject by delegating Unwrap, AsPointer and AsClrObject to the wrapped
	/// ClrObject. DispId values run from 0 to 60 across the public members, one distinct id per
	/// member.
	/// </summary>
	public class GenericTaskFactory : IClrObject
	{
		/// <summary>
		/// The wrapped TaskFactory&lt;TResult&gt;. Every constructor either sets it or throws, and
		/// it is the target of all forwarded calls and property reads.
		/// </summary>
		private ClrObject _instance = null;
		/// <summary>
		/// The TResult argument of the wrapped factory, e.g. typeof(int) for a
		/// TaskFactory&lt;int&gt;. T returns it, and the GenericArray continuation overloads use it
		/// to build the Task&lt;_t&gt;[] parameter type.
		/// </summary>
		private Type _t;

		/// <summary>
		/// Adopts an existing factory object. The checks run in order: null, generic, then the
		/// TaskFactory&lt;&gt; match. Each check throws before any field is set.
		/// </summary>
		public GenericTaskFactory(object genericObject)
		{
			if (genericObject == null)
			{
				throw new ArgumentNullException("genericObject");
			}

			// The type checks below are made on the result of UnwrapObject, not on genericObject
			// as passed in.
			var unwrappedObject = ClrUtils.UnwrapObject(genericObject);
			var objType = unwrappedObject.GetType();

			// A non-generic object, such as a plain TaskFactory, is rejected here before any
			// comparison with the generic definition.
			if (!objType.IsGenericType)
			{
				throw new ApplicationException("Object is not a generic type");
			}

			// Compares objType against the open definition TaskFactory<>. A false result throws,
			// so _instance is never set from an object that fails this check.
			if (!ClrUtils.ValidateGenericType(objType, typeof(TaskFactory<>)))
			{
				throw new ApplicationException("Object is not of generic type 'System.Threading.Tasks.TaskFactory<>'");
			}

			// The unwrapped object, not genericObject itself, is what gets wrapped and later
			// receives forwarded calls.
			_instance = ClrUtils.AsClrObject(unwrappedObject);
			// Once objType has passed the TaskFactory<> check, its single type argument is
			// TResult; for a TaskFactory<string> this stores typeof(string).
			_t = (Type) objType.GetGenericArguments()[0];
		}
		/// <summary>
		/// Builds a new TaskFactory&lt;t&gt; through its parameterless constructor, because no
		/// extra arguments reach CreateGenericTaskFactory.
		/// </summary>
		public GenericTaskFactory(Type t)
		{
			CreateGenericTaskFactory(t);
		}
		/// <summary>
		/// These constructors unwrap their arguments before handing them on. Activator then matches
		/// a TaskFactory&lt;t&gt; constructor by the runtime types of those unwrapped values.
		/// </summary>
		public GenericTaskFactory(Type t, CancellationToken cancellationToken)
		{
			CreateGenericTaskFactory(t, ClrUtils.UnwrapObject(cancellationToken));
		}
		/// <summary>
		/// The single unwrapped scheduler is matched against TaskFactory&lt;t&gt;'s one-parameter
		/// constructors by its runtime type.
		/// </summary>
		public GenericTaskFactory(Type t, TaskScheduler scheduler)
		{
			CreateGenericTaskFactory(t, ClrUtils.UnwrapObject(scheduler));
		}
		/// <summary>
		/// The two options values are passed in this order, so they must follow the parameter order
		/// of the TaskFactory&lt;t&gt; constructor they are meant to reach.
		/// </summary>
		public GenericTaskFactory(Type t, TaskCreationOptions creationOptions, TaskContinuationOptions continuationOptions)
		{
			CreateGenericTaskFactory(t, ClrUtils.UnwrapObject(creationOptions),
				ClrUtils.UnwrapObject(continuationOptions));
		}
		/// <summary>
		/// Four arguments in the order of TaskFactory&lt;t&gt;'s fullest constructor: token,
		/// creation options, continuation options, scheduler.
		/// </summary>
		public GenericTaskFactory(Type t, CancellationToken cancellationToken, TaskCreationOptions creationOptions,
			TaskContinuationOptions continuationOptions, TaskScheduler scheduler)
		{
			CreateGenericTaskFactory(t, ClrUtils.UnwrapObject(cancellationToken),
				ClrUtils.UnwrapObject(creationOptions), ClrUtils.UnwrapObject(continuationOptions),
				ClrUtils.UnwrapObject(scheduler));
		}

		/// <summary>
		/// Converts a ClrObject back into a wrapper through the validating object constructor, so
		/// the same checks and exceptions apply. A null ClrObject converts to null without building
		/// anything.
		/// </summary>
		public static implicit operator GenericTaskFactory(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new GenericTaskFactory(ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}
		/// <summary>
		/// Returns the stored _instance itself, not a new ClrObject. A null wrapper maps to null.
		/// </summary>
		public static implicit operator ClrObject(GenericTaskFactory genericObj)
		{
			if (genericObj != null)
			{
				return genericObj._instance;
			}

			return null;
		}

		/// <summary>
		/// In COM automation, dispatch id 0 marks an object's default member, so a late-bound read
		/// of the default value yields T.
		/// </summary>
		[DispId(0)]
		public Type T { get { return _t; } }

		/// <summary>
		/// Properties 1 to 4 are not cached. Each read looks up the named property on the wrapped
		/// factory through GetPropertyValue, so the string names must match
		/// TaskFactory&lt;TResult&gt;'s own property names.
		/// </summary>
		[DispId(1)]
		public CancellationToken CancellationToken { get { return _instance.GetPropertyValue<CancellationToken>("CancellationToken"); } }
		[DispId(2)]
		public TaskScheduler Scheduler { get { return _instance.GetPropertyValue<TaskScheduler>("Scheduler"); } }
		[DispId(3)]
		public TaskCreationOptions CreationOptions { get { return _instance.GetPropertyValue<TaskCreationOptions>("CreationOptions"); } }
		[DispId(4)]
		public TaskContinuationOptions ContinuationOptions { get { return _instance.GetPropertyValue<TaskContinuationOptions>("ContinuationOptions"); } }

		/// <summary>
		/// Shared by the Type constructors, which pass zero, one, two or four unwrapped constructor
		/// arguments. The length of args decides which Activator.CreateInstance overload runs.
		/// </summary>
		private void CreateGenericTaskFactory(Type t, params object[] args)
		{
			// Closes TaskFactory<> over t; for example, t = typeof(int) gives TaskFactory<int>. A
			// null t makes MakeGenericType throw ArgumentNullException before any field is set.
			var generic = typeof(TaskFactory<>).MakeGenericType(t);
			if (args.Length > 0)
			{
				// Activator picks the public constructor of generic whose parameter list fits the
				// runtime types in args. If none fits it throws, and the wrapper is left unbuilt.
				_instance = new ClrObject(System.Activator.CreateInstance(generic, args));
			}
			else
			{
				// With no arguments, the parameterless TaskFactory<t>() constructor is used.
				_instance = new ClrObject(System.Activator.CreateInstance(generic));
			}
			// _t is recorded only after construction has succeeded, so both fields always describe
			// the same factory.
			_t = t;
		}

		/// <summary>
		/// Targets FromAsync(Func&lt;AsyncCallback, object, IAsyncResult&gt;, Func&lt;IAsyncResult,
		/// TResult&gt;, object). The begin delegate type is fixed. The end delegate's result type
		/// comes from endMethod.T1, so an end function whose T1 is string yields
		/// Func&lt;IAsyncResult, string&gt; as the second parameter type.
		/// </summary>
		[DispId(5)]
		public GenericTask FromAsync(GenericFunc3 beginMethod, GenericFunc2 endMethod, object state)
		{
			// The explicit type array is what selects among FromAsync's overloads. Both delegate
			// wrappers are unwrapped for the call, while state is passed through unchanged.
			return _instance.InvokeMethod<GenericTask>("FromAsync",
				ClrUtils.CreateTypeArray(typeof(Func<,,>).MakeGenericType(typeof(AsyncCallback),
				typeof(object), typeof(IAsyncResult)), typeof(Func<,>).MakeGenericType(typeof(IAsyncResult), endMethod.T1), typeof(object)),
				ClrUtils.UnwrapObject(beginMethod), ClrUtils.UnwrapObject(endMethod), state);
		}
		/// <summary>
		/// Builds the same parameter types and argument list as the object-state overload above.
		/// state is still described to FromAsync as object; only its declared type on this wrapper
		/// differs.
		/// </summary>
		[DispId(6)]
		public GenericTask FromAsync(GenericFunc3 beginMethod, GenericFunc2 endMethod, ClrObject state)
		{
			return _instance.InvokeMethod<GenericTask>("FromAsync",
				ClrUtils.CreateTypeArray(typeof(Func<,,>).MakeGenericType(typeof(AsyncCallback),
				typeof(object), typeof(IAsyncResult)), typeof(Func<,>).MakeGenericType(typeof(IAsyncResult), endMethod.T1), typeof(object)),
				ClrUtils.UnwrapObject(beginMethod), ClrUtils.UnwrapObject(endMethod), state);
		}

		/// <summary>
		/// Targets StartNew(Func&lt;TResult&gt;). The delegate type is closed over function.T, so T
		/// = typeof(double) describes Func&lt;double&gt;.
		/// </summary>
		[DispId(7)]
		public GenericTask StartNew(GenericFunc function)
		{
			return _instance.InvokeMethod<GenericTask>("StartNew", ClrUtils.CreateTypeArray(typeof(Func<>).MakeGenericType(function.T)),
				ClrUtils.UnwrapObject(function));
		}
		[DispId(8)]
		public GenericTask StartNew(GenericFunc function, CancellationToken cancellationToken)
		{
			return _instance.InvokeMethod<GenericTask>("StartNew", ClrUtils.CreateTypeArray(typeof(Func<>).MakeGenericType(function.T),
				typeof(CancellationToken)), ClrUtils.UnwrapObject(function), cancellationToken);
		}
		[DispId(9)]
		public GenericTask StartNew(GenericFunc function, TaskCreationOptions creationOptions)
		{
			return _instance.InvokeMethod<GenericTask>("StartNew", ClrUtils.CreateTypeArray(typeof(Func<>).MakeGenericType(function.T),
				typeof(TaskCreationOptions)), ClrUtils.UnwrapObject(function), creationOptions);
		}
		[DispId(10)]
		public GenericTask StartNew(GenericFunc function, CancellationToken cancellationToken, TaskCreationOptions creationOptions,
			TaskScheduler scheduler)
		{
			// Unlike the constructors, the StartNew overloads pass token, options and scheduler as
			// given; only the function goes through UnwrapObject. The type list follows
			// TaskFactory's parameter order.
			return _instance.InvokeMethod<GenericTask>("StartNew", ClrUtils.CreateTypeArray(typeof(Func<>).MakeGenericType(function.T),
				typeof(CancellationToken), typeof(TaskCreationOptions), typeof(TaskScheduler)), ClrUtils.UnwrapObject(function),
				cancellationToken, creationOptions, scheduler);
		}
		/// <summary>
		/// The state-taking StartNew overloads describe the function as Func&lt;object, T1&gt;,
		/// matching TaskFactory's Func&lt;object, TResult&gt; parameter. They describe the state as
		/// object, whether it arrives here as object or as ClrObject.
		/// </summary>
		[DispId(11)]
		public GenericTask StartNew(GenericFunc2 function, object state)
		{
			// Example: a function whose T1 is bool yields the parameter types Func<object, bool>
			// and object.
			return _instance.InvokeMethod<GenericTask>("StartNew", ClrUtils.CreateTypeArray(typeof(Func<,>).MakeGenericType(typeof(object),
				function.T1), typeof(object)), ClrUtils.UnwrapObject(function), state);
		}
		/// <summary>
		/// Makes the same reflection call as DispId 11; only the declared type of state differs.
		/// </summary>
		[DispId(12)]
		public GenericTask StartNew(GenericFunc2 function, ClrObject state)
		{
			return _instance.InvokeMethod<GenericTask>("StartNew", ClrUtils.CreateTypeArray(typeof(Func<,>).MakeGenericType(typeof(object),
				function.T1), typeof(object)), ClrUtils.UnwrapObject(function), state);
		}
		[DispId(13)]
		public GenericTask StartNew(GenericFunc2 function, object state, CancellationToken cancellationToken)
		{
			return _instance.InvokeMethod<GenericTask>("StartNew", ClrUtils.CreateTypeArray(typeof(Func<,>).MakeGenericType(typeof(object),
				function.T1), typeof(object), typeof(CancellationToken)), ClrUtils.UnwrapObject(function), state, cancellationToken);
		}
		[DispId(14)]
		public GenericTask StartNew(GenericFunc2 function, ClrObject state, CancellationToken cancellationToken)
		{
			return _instance.InvokeMethod<GenericTask>("StartNew", ClrUtils.CreateTypeArray(typeof(Func<,>).MakeGenericType(typeof(object),
				function.T1), typeof(object), typeof(CancellationToken)), ClrUtils.UnwrapObject(function), state, cancellationToken);
		}
		[DispId(15)]
		public GenericTask StartNew(GenericFunc2 function, object state, TaskCreationOptions creationOptions)
		{
			return _instance.InvokeMethod<GenericTask>("StartNew", ClrUtils.CreateTypeArray(typeof(Func<,>).MakeGenericType(typeof(object),
				function.T1), typeof(object), typeof(TaskCreationOptions)), ClrUtils.UnwrapObject(function), state, creationOptions);
		}
		[DispId(16)]
		public GenericTask StartNew(GenericFunc2 function, ClrObject state, TaskCreationOptions creationOptions)
		{
			return _instance.InvokeMethod<GenericTask>("StartNew", ClrUtils.CreateTypeArray(typeof(Func<,>).MakeGenericType(typeof(object),
				function.T1), typeof(object), typeof(TaskCreationOptions)), ClrUtils.UnwrapObject(function), state, creationOptions);
		}
		/// <summary>
		/// The fullest state overload lists five parameter types in TaskFactory's order: function,
		/// state, token, creation options, scheduler. The arguments after the type array follow the
		/// same order.
		/// </summary>
		[DispId(17)]
		public GenericTask StartNew(GenericFunc2 function, object state, CancellationToken cancellationToken, TaskCreationOptions creationOptions, TaskScheduler scheduler)
		{
			return _instance.InvokeMethod<GenericTask>("StartNew", ClrUtils.CreateTypeArray(typeof(Func<,>).MakeGenericType(typeof(object),
				function.T1), typeof(object), typeof(CancellationToken), typeof(TaskCreationOptions), typeof(TaskScheduler)), ClrUtils.UnwrapObject(function),
				state, cancellationToken, creationOptions, scheduler);
		}
		[DispId(18)]
		public GenericTask StartNew(GenericFunc2 function, ClrObject state, CancellationToken cancellationToken, TaskCreationOptions creationOptions, TaskScheduler scheduler)
		{
			return _instance.InvokeMethod<GenericTask>("StartNew", ClrUtils.CreateTypeArray(typeof(Func<,>).MakeGenericType(typeof(object),
				function.T1), typeof(object), typeof(CancellationToken), typeof(TaskCreationOptions), typeof(TaskScheduler)), ClrUtils.UnwrapObject(function),
				state, cancellationToken, creationOptions, scheduler);
		}

		/// <summary>
		/// Targets FromAsync(IAsyncResult, Func&lt;IAsyncResult, TResult&gt;), which wraps an
		/// operation already begun. No begin delegate or state is involved, and asyncResult is
		/// passed as given.
		/// </summary>
		[DispId(19)]
		public GenericTask FromAsync(IAsyncResult asyncResult, GenericFunc2 endMethod)
		{
			return _instance.InvokeMethod<GenericTask>("FromAsync", ClrUtils.CreateTypeArray(typeof(IAsyncResult),
				typeof(Func<,>).MakeGenericType(typeof(IAsyncResult), endMethod.T1)), asyncResult, ClrUtils.UnwrapObject(endMethod));
		}
		[DispId(20)]
		public GenericTask FromAsync(IAsyncResult asyncResult, GenericFunc2 endMethod, TaskCreationOptions creationOptions)
		{
			return _instance.InvokeMethod<GenericTask>("FromAsync", ClrUtils.CreateTypeArray(typeof(IAsyncResult),
				typeof(Func<,>).MakeGenericType(typeof(IAsyncResult), endMethod.T1), typeof(TaskCreationOptions)),
				asyncResult, ClrUtils.UnwrapObject(endMethod), creationOptions);
		}
		[DispId(21)]
		public GenericTask FromAsync(IAsyncResult asyncResult, GenericFunc2 endMethod, TaskCreationOptions creationOptions, TaskScheduler scheduler)
		{
			return _instance.InvokeMethod<GenericTask>("FromAsync", ClrUtils.CreateTypeArray(typeof(IAsyncResult),
				typeof(Func<,>).MakeGenericType(typeof(IAsyncResult), endMethod.T1), typeof(TaskCreationOptions), typeof(TaskScheduler)), asyncResult,
				ClrUtils.UnwrapObject(endMethod), creationOptions, scheduler);
		}
		/// <summary>
		/// Same as DispId 5, with TaskCreationOptions appended to both the type list and the
		/// argument list.
		/// </summary>
		[DispId(22)]
		public GenericTask FromAsync(GenericFunc3 beginMethod, GenericFunc2 endMethod, object state, TaskCreationOptions creationOptions)
		{
			return _instance.InvokeMethod<GenericTask>("FromAsync",
				ClrUtils.CreateTypeArray(typeof(Func<,,>).MakeGenericType(typeof(AsyncCallback),
				typeof(object), typeof(IAsyncResult)), typeof(Func<,>).MakeGenericType(typeof(IAsyncResult), endMethod.T1), typeof(object),
				typeof(TaskCreationOptions)), ClrUtils.UnwrapObject(beginMethod), ClrUtils.UnwrapObject(endMethod), state, creationOptions);
		}
		[DispId(23)]
		public GenericTask FromAsync(GenericFunc3 beginMethod, GenericFunc2 endMethod, ClrObject state, TaskCreationOptions creationOptions)
		{
			return _instance.InvokeMethod<GenericTask>("FromAsync",
				ClrUtils.CreateTypeArray(typeof(Func<,,>).MakeGenericType(typeof(AsyncCallback),
				typeof(object), typeof(IAsyncResult)), typeof(Func<,>).MakeGenericType(typeof(IAsyncResult), endMethod.T1), typeof(object),
				typeof(TaskCreationOptions)), ClrUtils.UnwrapObject(beginMethod), ClrUtils.UnwrapObject(endMethod), state, creationOptions);
		}

		/// <summary>
		/// The FromAsync overloads whose begin method takes extra leading arguments are generic
		/// methods, so these calls go through InvokeGenericMethod. The first type array supplies
		/// the method's type arguments; the second gives the parameter types of the closed method.
		/// </summary>
		[DispId(24)]
		public GenericTask FromAsync(GenericFunc4 beginMethod, GenericFunc2 endMethod, object arg1, object state)
		{
			// With beginMethod.T1 = typeof(string), the method type argument is string. The
			// parameter types become Func<string, AsyncCallback, object, IAsyncResult>, then
			// Func<IAsyncResult, endMethod.T1>, then string and object, and arg1 fills the string
			// slot.
			return _instance.InvokeGenericMethod<GenericTask>("FromAsync", ClrUtils.CreateTypeArray(beginMethod.T1),
				ClrUtils.CreateTypeArray(typeof(Func<,,,>).MakeGenericType(beginMethod.T1, typeof(AsyncCallback),
				typeof(object), typeof(IAsyncResult)), typeof(Func<,>).MakeGenericType(typeof(IAsyncResult), endMethod.T1),
				beginMethod.T1, typeof(object)), ClrUtils.UnwrapObject(beginMethod), ClrUtils.UnwrapObject(endMethod), arg1, state);
		}
		/// <summary>
		/// Same call as DispId 24, with arg1 and state declared as ClrObject. The type list still
		/// names beginMethod.T1 and object for them.
		/// </summary>
		[DispId(25)]
		public GenericTask FromAsync(GenericFunc4 beginMethod, GenericFunc2 endMethod, ClrObject arg1, ClrObject state)
		{
			return _instance.InvokeGenericMethod<GenericTask>("FromAsync", ClrUtils.CreateTypeArray(beginMethod.T1),
				ClrUtils.CreateTypeArray(typeof(Func<,,,>).MakeGenericType(beginMethod.T1, typeof(AsyncCallback),
				typeof(object), typeof(IAsyncResult)), typeof(Func<,>).MakeGenericType(typeof(IAsyncResult), endMethod.T1),
				beginMethod.T1, typeof(object)), ClrUtils.UnwrapObject(beginMethod), ClrUtils.UnwrapObject(endMethod), arg1, state);
		}
		[DispId(26)]
		public GenericTask FromAsync(GenericFunc4 beginMethod, GenericFunc2 endMethod, object arg1, object state, TaskCreationOptions creationOptions)
		{
			return _instance.InvokeGenericMethod<GenericTask>("FromAsync", ClrUtils.CreateTypeArray(beginMethod.T1),
				ClrUtils.CreateTypeArray(typeof(Func<,,,>).MakeGenericType(beginMethod.T1, typeof(AsyncCallback),
				typeof(object), typeof(IAsyncResult)), typeof(Func<,>).MakeGenericType(typeof(IAsyncResult), endMethod.T1),
				beginMethod.T1, typeof(object), typeof(TaskCreationOptions)), ClrUtils.UnwrapObject(beginMethod), ClrUtils.UnwrapObject(endMethod),
				arg1, state, creationOptions);
		}
		[DispId(27)]
		public GenericTask FromAsync(GenericFunc4 beginMethod, GenericFunc2 endMethod, ClrObject arg1, ClrObject state, TaskCreationOptions creationOptions)
		{
			return _instance.InvokeGenericMethod<GenericTask>("FromAsync", ClrUtils.CreateTypeArray(beginMethod.T1),
				ClrUtils.CreateTypeArray(typeof(Func<,,,>).MakeGenericType(beginMethod.T1, typeof(AsyncCallback),
				typeof(object), typeof(IAsyncResult)), typeof(Func<,>).MakeGenericType(typeof(IAsyncResult), endMethod.T1),
				beginMethod.T1, typeof(object), typeof(TaskCreationOptions)), ClrUtils.UnwrapObject(beginMethod), ClrUtils.UnwrapObject(endMethod),
				arg1, state, creationOptions);
		}

		/// <summary>
		/// Two leading arguments: beginMethod.T1 and T2 serve as both method type arguments and as
		/// the types of arg1 and arg2, in that order. Inside the begin delegate type they come
		/// ahead of AsyncCallback and object.
		/// </summary>
		[DispId(28)]
		public GenericTask FromAsync(GenericFunc5 beginMethod, GenericFunc2 endMethod, object arg1, object arg2, object state)
		{
			// Example: T1 = int and T2 = string give Func<int, string, AsyncCallback, object,
			// IAsyncResult>, followed by int, string and object among the parameter types.
			return _instance.InvokeGenericMethod<GenericTask>("FromAsync", ClrUtils.CreateTypeArray(beginMethod.T1, beginMethod.T2),
				ClrUtils.CreateTypeArray(typeof(Func<,,,,>).MakeGenericType(beginMethod.T1, beginMethod.T2, typeof(AsyncCallback),
				typeof(object), typeof(IAsyncResult)), typeof(Func<,>).MakeGenericType(typeof(IAsyncResult), endMethod.T1),
				beginMethod.T1, beginMethod.T2, typeof(object)), ClrUtils.UnwrapObject(beginMethod), ClrUtils.UnwrapObject(endMethod), arg1, arg2, state);
		}
		[DispId(29)]
		public GenericTask FromAsync(GenericFunc5 beginMethod, GenericFunc2 endMethod, ClrObject arg1, ClrObject arg2, ClrObject state)
		{
			return _instance.InvokeGenericMethod<GenericTask>("FromAsync", ClrUtils.CreateTypeArray(beginMethod.T1, beginMethod.T2),
				ClrUtils.CreateTypeArray(typeof(Func<,,,,>).MakeGenericType(beginMethod.T1, beginMethod.T2, typeof(AsyncCallback),
				typeof(object), typeof(IAsyncResult)), typeof(Func<,>).MakeGenericType(typeof(IAsyncResult), endMethod.T1),
				beginMethod.T1, beginMethod.T2, typeof(object)), ClrUtils.UnwrapObject(beginMethod), ClrUtils.UnwrapObject(endMethod), arg1, arg2, state);
		}
		[DispId(30)]
		public GenericTask FromAsync(GenericFunc5 beginMethod, GenericFunc2 endMethod, object arg1, object arg2, object state, TaskCreationOptions creationOptions)
		{
			return _instance.InvokeGenericMethod<GenericTask>("FromAsync", ClrUtils.CreateTypeArray(beginMethod.T1, beginMethod.T2),
				ClrUtils.CreateTypeArray(typeof(Func<,,,,>).MakeGenericType(beginMethod.T1, beginMethod.T2, typeof(AsyncCallback),
				typeof(object), typeof(IAsyncResult)), typeof(Func<,>).MakeGenericType(typeof(IAsyncResult), endMethod.T1),
				beginMethod.T1, beginMethod.T2, typeof(object), typeof(TaskCreationOptions)), ClrUtils.UnwrapObject(beginMethod), ClrUtils.UnwrapObject(endMethod),
				arg1, arg2, state, creationOptions);
		}
		[DispId(31)]
		public GenericTask FromAsync(GenericFunc5 beginMethod, GenericFunc2 endMethod, ClrObject arg1, ClrObject arg2, ClrObject state, TaskCreationOptions creationOptions)
		{
			return _instance.InvokeGenericMethod<GenericTask>("FromAsync", ClrUtils.CreateTypeArray(beginMethod.T1, beginMethod.T2),
				ClrUtils.CreateTypeArray(typeof(Func<,,,,>).MakeGenericType(beginMethod.T1, beginMethod.T2, typeof(AsyncCallback),
				typeof(object), typeof(IAsyncResult)), typeof(Func<,>).MakeGenericType(typeof(IAsyncResult), endMethod.T1),
				beginMethod.T1, beginMethod.T2, typeof(object), typeof(TaskCreationOptions)), ClrUtils.UnwrapObject(beginMethod), ClrUtils.UnwrapObject(endMethod),
				arg1, arg2, state, creationOptions);
		}

		/// <summary>
		/// Three leading arguments follow the same pattern with T1, T2 and T3. DispIds 32 to 35
		/// cover the object and ClrObject forms, each with and without TaskCreationOptions.
		/// </summary>
		[DispId(32)]
		public GenericTask FromAsync(GenericFunc6 beginMethod, GenericFunc2 endMethod, object arg1, object arg2, object arg3, object state)
		{
			return _instance.InvokeGenericMethod<GenericTask>("FromAsync", ClrUtils.CreateTypeArray(beginMethod.T1, beginMethod.T2, beginMethod.T3),
				ClrUtils.CreateTypeArray(typeof(Func<,,,,,>).MakeGenericType(beginMethod.T1, beginMethod.T2, beginMethod.T3,
				typeof(AsyncCallback), typeof(object), typeof(IAsyncResult)), typeof(Func<,>).MakeGenericType(typeof(IAsyncResult), endMethod.T1),
				beginMethod.T1, beginMethod.T2, beginMethod.T3, typeof(object)), ClrUtils.UnwrapObject(beginMethod), ClrUtils.UnwrapObject(endMethod), arg1, arg2, arg3, state);
		}
		[DispId(33)]
		public GenericTask FromAsync(GenericFunc6 beginMethod, GenericFunc2 endMethod, ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject state)
		{
			return _instance.InvokeGenericMethod<GenericTask>("FromAsync", ClrUtils.CreateTypeArray(beginMethod.T1, beginMethod.T2, beginMethod.T3),
				ClrUtils.CreateTypeArray(typeof(Func<,,,,,>).MakeGenericType(beginMethod.T1, beginMethod.T2, beginMethod.T3,
				typeof(AsyncCallback), typeof(object), typeof(IAsyncResult)), typeof(Func<,>).MakeGenericType(typeof(IAsyncResult), endMethod.T1),
				beginMethod.T1, beginMethod.T2, beginMethod.T3, typeof(object)), ClrUtils.UnwrapObject(beginMethod), ClrUtils.UnwrapObject(endMethod), arg1, arg2, arg3, state);
		}
		[DispId(34)]
		public GenericTask FromAsync(GenericFunc6 beginMethod, GenericFunc2 endMethod, object arg1, object arg2, object arg3, object state, TaskCreationOptions creationOptions)
		{
			return _instance.InvokeGenericMethod<GenericTask>("FromAsync", ClrUtils.CreateTypeArray(beginMethod.T1, beginMethod.T2, beginMethod.T3),
				ClrUtils.CreateTypeArray(typeof(Func<,,,,,>).MakeGenericType(beginMethod.T1, beginMethod.T2, beginMethod.T3,
				typeof(AsyncCallback), typeof(object), typeof(IAsyncResult)), typeof(Func<,>).MakeGenericType(typeof(IAsyncResult), endMethod.T1),
				beginMethod.T1, beginMethod.T2, beginMethod.T3, typeof(object), typeof(TaskCreationOptions)), ClrUtils.UnwrapObject(beginMethod), ClrUtils.UnwrapObject(endMethod),
				arg1, arg2, arg3, state, creationOptions);
		}
		[DispId(35)]
		public GenericTask FromAsync(GenericFunc6 beginMethod, GenericFunc2 endMethod, ClrObject arg1, ClrObject arg2, ClrObject arg3, ClrObject state, TaskCreationOptions creationOptions)
		{
			return _instance.InvokeGenericMethod<GenericTask>("FromAsync", ClrUtils.CreateTypeArray(beginMethod.T1, beginMethod.T2, beginMethod.T3),
				ClrUtils.CreateTypeArray(typeof(Func<,,,,,>).MakeGenericType(beginMethod.T1, beginMethod.T2, beginMethod.T3,
				typeof(AsyncCallback), typeof(object), typeof(IAsyncResult)), typeof(Func<,>).MakeGenericType(typeof(IAsyncResult), endMethod.T1),
				beginMethod.T1, beginMethod.T2, beginMethod.T3, typeof(object), typeof(TaskCreationOptions)), ClrUtils.UnwrapObject(beginMethod), ClrUtils.UnwrapObject(endMethod),
				arg1, arg2, arg3, state, creationOptions);
		}

		/// <summary>
		/// The first parameter type is taken from tasks.GetType() rather than a fixed Task[], so
		/// the overload matched depends on the type that call reports. The continuation is
		/// described as Func&lt;Task[], T1&gt;.
		/// </summary>
		[DispId(36)]
		public GenericTask ContinueWhenAll(TaskArray tasks, GenericFunc2 continuationFunction)
		{
			// tasks is passed without UnwrapObject; only the continuation wrapper is unwrapped.
			return _instance.InvokeMethod<GenericTask>("ContinueWhenAll",
				ClrUtils.CreateTypeArray(tasks.GetType(),
				typeof(Func<,>).MakeGenericType(typeof(Task[]), continuationFunction.T1)), tasks, ClrUtils.UnwrapObject(continuationFunction));
		}
		[DispId(37)]
		public GenericTask ContinueWhenAll(TaskArray tasks, GenericFunc2 continuationFunction, CancellationToken cancellationToken)
		{
			return _instance.InvokeMethod<GenericTask>("ContinueWhenAll",
				ClrUtils.CreateTypeArray(tasks.GetType(),
				typeof(Func<,>).MakeGenericType(typeof(Task[]), continuationFunction.T1), typeof(CancellationToken)), tasks,
				ClrUtils.UnwrapObject(continuationFunction), cancellationToken);
		}
		[DispId(38)]
		public GenericTask ContinueWhenAll(TaskArray tasks, GenericFunc2 continuationFunction, TaskContinuationOptions continuationOptions)
		{
			return _instance.InvokeMethod<GenericTask>("ContinueWhenAll",
				ClrUtils.CreateTypeArray(tasks.GetType(),
				typeof(Func<,>).MakeGenericType(typeof(Task[]), continuationFunction.T1), typeof(TaskContinuationOptions)), tasks,
				ClrUtils.UnwrapObject(continuationFunction), continuationOptions);
		}
		/// <summary>
		/// Fullest TaskArray form: tasks, function, token, continuation options, scheduler, in that
		/// parameter order.
		/// </summary>
		[DispId(39)]
		public GenericTask ContinueWhenAll(TaskArray tasks, GenericFunc2 continuationFunction, CancellationToken cancellationToken, TaskContinuationOptions continuationOptions, TaskScheduler scheduler)
		{
			return _instance.InvokeMethod<GenericTask>("ContinueWhenAll",
				ClrUtils.CreateTypeArray(tasks.GetType(),
				typeof(Func<,>).MakeGenericType(typeof(Task[]), continuationFunction.T1), typeof(CancellationToken),
				typeof(TaskContinuationOptions), typeof(TaskScheduler)), tasks, ClrUtils.UnwrapObject(continuationFunction),
				cancellationToken, continuationOptions, scheduler);
		}

		/// <summary>
		/// The GenericArray overloads describe the antecedents as an array of Task&lt;_t&gt;, built
		/// from this factory's own result type; for a TaskFactory&lt;int&gt; that is
		/// Task&lt;int&gt;[]. The continuation type uses both of the function's arguments,
		/// Func&lt;T1, T2&gt;.
		/// </summary>
		[DispId(40)]
		public GenericTask ContinueWhenAll(GenericArray tasks, GenericFunc2 continuationFunction)
		{
			// As in the TaskArray forms, tasks is passed as given while continuationFunction is
			// unwrapped.
			return _instance.InvokeMethod<GenericTask>("ContinueWhenAll",
				ClrUtils.CreateTypeArray(typeof(Task<>).MakeGenericType(_t).MakeArrayType(),
				typeof(Func<,>).MakeGenericType(continuationFunction.T1, continuationFunction.T2)), tasks,
				ClrUtils.UnwrapObject(continuationFunction));
		}
		[DispId(41)]
		public GenericTask ContinueWhenAll(GenericArray tasks, GenericFunc2 continuationFunction, CancellationToken cancellationToken)
		{
			return _instance.InvokeMethod<GenericTask>("ContinueWhenAll",
				ClrUtils.CreateTypeArray(typeof(Task<>).MakeGenericType(_t).MakeArrayType(),
				typeof(Func<,>).MakeGenericType(continuationFunction.T1, continuationFunction.T2), typeof(CancellationToken)), tasks,
				ClrUtils.UnwrapObject(continuationFunction), cancellationToken);
		}
		[DispId(42)]
		public GenericTask ContinueWhenAll(GenericArray tasks, GenericFunc2 continuationFunction, TaskContinuationOptions continuationOptions)
		{
			return _instance.InvokeMethod<GenericTask>("ContinueWhenAll",
				ClrUtils.CreateTypeArray(typeof(Task<>).MakeGenericType(_t).MakeArrayType(),
				typeof(Func<,>).MakeGenericType(continuationFunction.T1, continuationFunction.T2), typeof(TaskContinuationOptions)), tasks,
				ClrUtils.UnwrapObject(continuationFunction), continuationOptions);
		}
		[DispId(43)]
		public GenericTask ContinueWhenAll(GenericArray tasks, GenericFunc2 continuationFunction, CancellationToken cancellationToken,
			TaskContinuationOptions continuationOptions, TaskScheduler scheduler)
		{
			return _instance.InvokeMethod<GenericTask>("ContinueWhenAll",
				ClrUtils.CreateTypeArray(typeof(Task<>).MakeGenericType(_t).MakeArrayType(),
				typeof(Func<,>).MakeGenericType(continuationFunction.T1, continuationFunction.T2), typeof(CancellationToken),
				typeof(TaskContinuationOptions), typeof(TaskScheduler)), tasks, ClrUtils.UnwrapObject(continuationFunction),
				cancellationToken, continuationOptions, scheduler);
		}

		/// <summary>
		/// ContinueWhenAny hands its continuation a single Task, so the function is described as
		/// Func&lt;Task, T1&gt;, where ContinueWhenAll used Func&lt;Task[], T1&gt;.
		/// </summary>
		[DispId(44)]
		public GenericTask ContinueWhenAny(TaskArray tasks, GenericFunc2 continuationFunction)
		{
			return _instance.InvokeMethod<GenericTask>("ContinueWhenAny",
				ClrUtils.CreateTypeArray(tasks.GetType(),
				typeof(Func<,>).MakeGenericType(typeof(Task), continuationFunction.T1)), tasks,
				ClrUtils.UnwrapObject(continuationFunction));
		}
		[DispId(45)]
		public GenericTask ContinueWhenAny(TaskArray tasks, GenericFunc2 continuationFunction, CancellationToken cancellationToken)
		{
			return _instance.InvokeMethod<GenericTask>("ContinueWhenAny",
				ClrUtils.CreateTypeArray(tasks.GetType(),
				typeof(Func<,>).MakeGenericType(typeof(Task), continuationFunction.T1), typeof(CancellationToken)), tasks,
				ClrUtils.UnwrapObject(continuationFunction), cancellationToken);
		}
		[DispId(46)]
		public GenericTask ContinueWhenAny(TaskArray tasks, GenericFunc2 continuationFunction, TaskContinuationOptions continuationOptions)
		{
			return _instance.InvokeMethod<GenericTask>("ContinueWhenAny",
				ClrUtils.CreateTypeArray(tasks.GetType(),
				typeof(Func<,>).MakeGenericType(typeof(Task), continuationFunction.T1), typeof(TaskContinuationOptions)), tasks,
				ClrUtils.UnwrapObject(continuationFunction), continuationOptions);
		}
		[DispId(47)]
		public GenericTask ContinueWhenAny(TaskArray tasks, GenericFunc2 continuationFunction, CancellationToken cancellationToken,
			TaskContinuationOptions continuationOptions, TaskScheduler scheduler)
		{
			return _instance.InvokeMethod<GenericTask>("ContinueWhenAny",
				ClrUtils.CreateTypeArray(tasks.GetType(),
				typeof(Func<,>).MakeGenericType(typeof(Task), continuationFunction.T1), typeof(CancellationToken),
				typeof(TaskContinuationOptions), typeof(TaskScheduler)), tasks, ClrUtils.UnwrapObject(continuationFunction),
				cancellationToken, continuationOptions, scheduler);
		}

		/// <summary>
		/// As with ContinueWhenAll, these forms describe tasks as Task&lt;_t&gt;[] and the
		/// continuation as Func&lt;T1, T2&gt;. Token, options and scheduler are appended in the
		/// same order.
		/// </summary>
		[DispId(48)]
		public GenericTask ContinueWhenAny(GenericArray tasks, GenericFunc2 continuationFunction)
		{
			return _instance.InvokeMethod<GenericTask>("ContinueWhenAny",
				ClrUtils.CreateTypeArray(typeof(Task<>).MakeGenericType(_t).MakeArrayType(),
				typeof(Func<,>).MakeGenericType(continuationFunction.T1, continuationFunction.T2)), tasks,
				ClrUtils.UnwrapObject(continuationFunction));
		}
		[DispId(49)]
		public GenericTask ContinueWhenAny(GenericArray tasks, GenericFunc2 continuationFunction, CancellationToken cancellationToken)
		{
			return _instance.InvokeMethod<GenericTask>("ContinueWhenAny",
				ClrUtils.CreateTypeArray(typeof(Task<>).MakeGenericType(_t).MakeArrayType(),
				typeof(Func<,>).MakeGenericType(continuationFunction.T1, continuationFunction.T2), typeof(CancellationToken)), tasks,
				ClrUtils.UnwrapObject(continuationFunction), cancellationToken);
		}
		[DispId(50)]
		public GenericTask ContinueWhenAny(GenericArray tasks, GenericFunc2 continuationFunction, TaskContinuationOptions continuationOptions)
		{
			return _instance.InvokeMethod<GenericTask>("ContinueWhenAny",
				ClrUtils.CreateTypeArray(typeof(Task<>).MakeGenericType(_t).MakeArrayType(),
				typeof(Func<,>).MakeGenericType(continuationFunction.T1, continuationFunction.T2), typeof(TaskContinuationOptions)), tasks,
				ClrUtils.UnwrapObject(continuationFunction), continuationOptions);
		}
		[DispId(51)]
		public GenericTask ContinueWhenAny(GenericArray tasks, GenericFunc2 continuationFunction, CancellationToken cancellationToken,
			TaskContinuationOptions continuationOptions, TaskScheduler scheduler)
		{
			return _instance.InvokeMethod<GenericTask>("ContinueWhenAny",
				ClrUtils.CreateTypeArray(typeof(Task<>).MakeGenericType(_t).MakeArrayType(),
				typeof(Func<,>).MakeGenericType(continuationFunction.T1, continuationFunction.T2), typeof(CancellationToken),
				typeof(TaskContinuationOptions), typeof(TaskScheduler)), tasks, ClrUtils.UnwrapObject(continuationFunction),
				cancellationToken, continuationOptions, scheduler);
		}

		//Object
		[DispId(52)]
		public override string ToString()
		{
			// Object members are answered by the wrapped factory, not by this wrapper; ToString
			// returns the factory's own string.
			return _instance.InvokeMethod<string>("ToString");
		}
		[DispId(53)]
		public override bool Equals(object obj)
		{
			// Equality is decided by the wrapped factory's Equals(object), selected through an
			// explicit object parameter type, with obj handed over as received.
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}
		/// <summary>
		/// The ClrObject form routes to the same Equals(object) on the wrapped factory, with the
		/// same parameter type.
		/// </summary>
		[DispId(54)]
		public bool Equals(ClrObject obj)
		{
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}
		[DispId(55)]
		public override int GetHashCode()
		{
			// The hash code also comes from the wrapped factory, so both hashing and equality
			// follow that object rather than this wrapper.
			return _instance.InvokeMethod<int>("GetHashCode");
		}
		/// <summary>
		/// Declared with new, so a call on an expression whose static type is GenericTaskFactory
		/// returns whatever _instance.GetType() reports. A call through an object reference still
		/// reaches object.GetType.
		/// </summary>
		[DispId(56)]
		public new Type GetType()
		{
			return _instance.GetType();
		}
		[DispId(57)]
		public Type GetWrappedType()
		{
			// base.GetType() is object.GetType on this wrapper, so it gives GenericTaskFactory or
			// a derived type, never the factory's type.
			return base.GetType();
		}

		//IClrObject
		[DispId(58)]
		public dynamic Unwrap()
		{
			// The IClrObject members delegate straight to _instance with no extra handling.
			return _instance.Unwrap();
		}
		[DispId(59)]
		public IntPtr AsPointer()
		{
			return _instance.AsPointer();
		}
		[DispId(60)]
		public ClrObject AsClrObject()
		{
			return _instance.AsClrObject();
		}
	}
}
