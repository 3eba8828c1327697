/*
 * Wraps a System.IdentityModel.TypedAsyncResult<T> so it can be used without naming T at compile
 * time. A wrapper is made in one of two ways: an existing object is checked to be a closed
 * TypedAsyncResult<> and adopted, or a new instance is built for a given type argument through
 * reflection. Either way, _instance holds the wrapped object and _t holds its type argument.
 * Properties read members by name through _instance. The Complete overloads pass a parameter-type
 * array built from _t so that the matching overload is the one invoked.
 */
using System;
using System.IdentityModel;
using System.Runtime;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Runtime;


  
namespace VallaRel.IdentityModel
{
    public class GenericTypedAsyncResult: IClrObject
	{
		#region Internal Block

		/// <summary>
		/// Holds the wrapped TypedAsyncResult&lt;T&gt; instance. Every property and method forwards
		/// to it by member name, so a constructor must set it before any other member is used.
		/// </summary>
		private ClrObject _instance;

		/// <summary>
		/// The checks run in a fixed order. A null argument throws ArgumentNullException named by
		/// paramName. A non-generic type throws ApplicationException. A generic type whose
		/// definition is not TypedAsyncResult&lt;&gt; also throws. For a
		/// TypedAsyncResult&lt;string&gt;, _t becomes typeof(string).
		/// </summary>
		internal GenericTypedAsyncResult(object genericObject, string paramName)
		{
			if (genericObject == null)
				throw new System.ArgumentNullException(paramName);
			Type t = genericObject.GetType();
			if (!t.IsGenericType)
				throw new System.ApplicationException(paramName + " is not a generic type");
			if (!ClrUtils.ValidateGenericType(t, typeof(System.IdentityModel.TypedAsyncResult<>)))
				throw new System.ApplicationException(paramName + " object is not of generic type 'System.IdentityModel.TypedAsyncResult<>'");
			_instance = genericObject.AsClrObject();
			_t = (Type)t.GetGenericArguments()[0];
		}
		#endregion

		#region Public Constructors

		/// <summary>
		/// The type argument T of the wrapped instance. The Complete overloads build their
		/// parameter-type arrays from it, so it must match the instance's actual argument.
		/// </summary>
		private Type _t;

		/// <summary>
		/// Unwraps the argument first, then runs the internal constructor's checks, passing the
		/// parameter name that appears in its error messages.
		/// </summary>
		public GenericTypedAsyncResult(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") { }
		public GenericTypedAsyncResult(AsyncResult asyncresult) : this(ClrUtils.UnwrapObject(asyncresult), "asyncresult") { }
		/// <summary>
		/// Builds a new TypedAsyncResult&lt;t&gt; from a state object alone. The single-element
		/// argument array makes Activator choose a one-argument constructor.
		/// </summary>
		public GenericTypedAsyncResult(Type t, object state)
		{
			CreateGenericTypedAsyncResult(t, ClrUtils.UnwrapObject(state));
		}
		public GenericTypedAsyncResult(Type t, ClrObject state)
		{
			CreateGenericTypedAsyncResult(t, ClrUtils.UnwrapObject(state));
		}
		/// <summary>
		/// The given callback is adapted into a System.AsyncCallback whose lambda wraps the
		/// incoming IAsyncResult with Wrap&lt;IAsyncResult&gt;() before calling it. If callback is
		/// null, the ?. operator makes completion a no-op.
		/// </summary>
		public GenericTypedAsyncResult(Type t, AsyncCallback callback, object state)
		{
			CreateGenericTypedAsyncResult(t, new System.AsyncCallback((ar) => { callback?.Invoke(ar.Wrap<IAsyncResult>()); }), ClrUtils.UnwrapObject(state));
		}
		public GenericTypedAsyncResult(Type t, AsyncCallback callback, ClrObject state)
		{
			CreateGenericTypedAsyncResult(t, new System.AsyncCallback((ar) => { callback?.Invoke(ar.Wrap<IAsyncResult>()); }), ClrUtils.UnwrapObject(state));
		}
		#endregion


		#region Public Implicit Operators

		/// <summary>
		/// Null maps to null. Any other value goes through the internal constructor's checks, so a
		/// ClrObject holding something other than a TypedAsyncResult&lt;&gt; throws
		/// ApplicationException.
		/// </summary>
		public static implicit operator GenericTypedAsyncResult(ClrObject rObject)
		{
			if (rObject != null)
				return new GenericTypedAsyncResult(ClrUtils.UnwrapObject(rObject), "CorObject");
			return null;
		}

		/// <summary>
		/// Returns the held ClrObject itself rather than a new handle.
		/// </summary>
		public static implicit operator ClrObject(GenericTypedAsyncResult genericObj)
		{
			if (genericObj != null)
				return genericObj._instance;
			return null;
		}
		#endregion

		#region Public Properties

		[System.Runtime.InteropServices.DispId(0)]
		public Type T
		{
			get { return _t; }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public object Result
		{
			// Result and Result_ read the same member by name. Only the return type differs:
			// object here, ClrObject below.
			get { return _instance.GetPropertyValue<object>("Result"); }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public ClrObject Result_
		{
			get { return _instance.GetPropertyValue<ClrObject>("Result"); }
		}

		[System.Runtime.InteropServices.DispId(3)]
		public object AsyncState
		{
			get { return _instance.GetPropertyValue<object>("AsyncState"); }
		}

		[System.Runtime.InteropServices.DispId(4)]
		public ClrObject AsyncState_
		{
			get { return _instance.GetPropertyValue<ClrObject>("AsyncState"); }
		}

		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Threading.WaitHandle AsyncWaitHandle
		{
			get { return _instance.GetPropertyValue<VallaRel.Threading.WaitHandle>("AsyncWaitHandle"); }
		}

		[System.Runtime.InteropServices.DispId(6)]
		public bool CompletedSynchronously
		{
			get { return _instance.GetPropertyValue<bool>("CompletedSynchronously"); }
		}

		[System.Runtime.InteropServices.DispId(7)]
		public bool IsCompleted
		{
			get { return _instance.GetPropertyValue<bool>("IsCompleted"); }
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Closes the TypedAsyncResult&lt;&gt; definition over t and creates the instance through
		/// Activator with the given arguments. For example, t = typeof(string) with one state
		/// argument gives a TypedAsyncResult&lt;string&gt; built by its one-parameter constructor.
		/// _t is set only after creation succeeds.
		/// </summary>
		private void CreateGenericTypedAsyncResult(Type t, params object[] args)
		{
			Type genType = typeof(System.IdentityModel.TypedAsyncResult<>).MakeGenericType(t);
			if (args.Length > 0)
				_instance = new ClrObject(System.Activator.CreateInstance(genType, args));
			else
				_instance = new ClrObject(System.Activator.CreateInstance(genType));
			_t = t;
		}

		[System.Runtime.InteropServices.DispId(8)]
		public void Complete(object result, bool completedSynchronously)
		{
			// The parameter-type array (_t, bool) selects the Complete(T, bool) overload on the
			// wrapped instance.
			_instance.InvokeMethod("Complete", ClrUtils.CreateTypeArray(_t, typeof(bool)), result, completedSynchronously);
		}
		[System.Runtime.InteropServices.DispId(9)]
		public void Complete(ClrObject result, bool completedSynchronously)
		{
			_instance.InvokeMethod("Complete", ClrUtils.CreateTypeArray(_t, typeof(bool)), result, completedSynchronously);
		}
		[System.Runtime.InteropServices.DispId(10)]
		public void Complete(object result, bool completedSynchronously, Exception exception)
		{
			// Adding System.Exception as a third parameter type selects the three-argument
			// Complete overload.
			_instance.InvokeMethod("Complete", ClrUtils.CreateTypeArray(_t, typeof(bool), typeof(System.Exception)), result, completedSynchronously, exception);
		}
		[System.Runtime.InteropServices.DispId(11)]
		public void Complete(ClrObject result, bool completedSynchronously, Exception exception)
		{
			_instance.InvokeMethod("Complete", ClrUtils.CreateTypeArray(_t, typeof(bool), typeof(System.Exception)), result, completedSynchronously, exception);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public void Dispose()
		{
			_instance.InvokeMethod("Dispose");
		}

		#endregion

		#region IClrObject Members

		[System.Runtime.InteropServices.DispId(13)]
		public override string ToString()
		{
			return _instance.InvokeMethod<string>("ToString");
		}

		[System.Runtime.InteropServices.DispId(14)]
		public override bool Equals(object obj)
		{
			// The object parameter type selects Equals(object). obj is passed as given, without
			// unwrapping.
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}
		[System.Runtime.InteropServices.DispId(15)]
		public bool Equals(ClrObject obj)
		{
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public override int GetHashCode()
		{
			return _instance.InvokeMethod<int>("GetHashCode");
		}

		[System.Runtime.InteropServices.DispId(17)]
		public Type GetType()
		{
			return _instance.GetType();
		}

		[System.Runtime.InteropServices.DispId(18)]
		public AsyncResult AsAsyncResult()
		{
			return _instance.Wrap<AsyncResult>();
		}

		[System.Runtime.InteropServices.DispId(19)]
		public IAsyncResult AsIAsyncResult()
		{
			// Unwraps to the underlying object and rewraps it as an IAsyncResult view.
			return Unwrap().Wrap<IAsyncResult>();
		}

		[System.Runtime.InteropServices.DispId(20)]
		public IDisposable AsIDisposable()
		{
			return Unwrap().Wrap<IDisposable>();
		}

		[System.Runtime.InteropServices.DispId(21)]
		public Type GetWrappedType()
		{
			// base.GetType() gives the runtime type of this wrapper class, not the type of the
			// wrapped TypedAsyncResult.
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(22)]
		public object Unwrap()
		{
			return _instance.Unwrap();
		}

		[System.Runtime.InteropServices.DispId(23)]
		public IntPtr AsPointer()
		{
			return _instance.AsPointer();
		}

		[System.Runtime.InteropServices.DispId(24)]
		public ClrObject AsClrObject()
		{
			return _instance.AsClrObject();
		}
		#endregion
	}
}
