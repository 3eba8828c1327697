using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel.Composition;
using VallaRel.Common;


namespace VallaRel.ComponentModel.Composition
{
	/// <summary>
	/// Late-bound view of a closed ExportLifetimeContext&lt;T&gt;, keeping T for callers.
	/// </summary>
	public class GenericExportLifetimeContext : IClrObject
	{
		#region instance fields

		private ClrObject _instance = null;

		private Type _t = null;
		#endregion instance fields





		/// <summary>
		/// Accepts the raw context or a wrapper/handle; non-generic or other generic types throw
		/// ApplicationException.
		/// </summary>
		public GenericExportLifetimeContext(object genericObject)
		{
			if (genericObject== null)
				throw new ArgumentNullException("genericObject");

			object u = genericObject.UnwrapObject();
			System.Type t = u.GetType();

			if (!t.IsGenericType)
				throw new ApplicationException("Object is not a generic type");
			if (!ClrUtils.ValidateGenericType(t, typeof(ExportLifetimeContext<>)))
				throw new ApplicationException("Object is not of generic type 'System.ComponentModel.Composition.ExportLifetimeContext<>'");

			_instance = u.AsClrObject();

			_t = t.GetGenericArguments()[0];
		}

		/// <summary>
		/// The value is unwrapped before construction, and the callback is re-wrapped in a
		/// System.Action because the framework constructor takes that delegate type; a null
		/// callback fails only when the context is disposed.
		/// </summary>
		public GenericExportLifetimeContext(Type t, object value, Action disposeAction)
		{
			CreateGenericExportLifetimeContext(t, value.UnwrapObject(), new System.Action(()=>{disposeAction.Invoke();}));
		}

		public GenericExportLifetimeContext(Type t, ClrObject value, Action disposeAction)
		{
			CreateGenericExportLifetimeContext(t, value.UnwrapObject(), new System.Action(()=>{disposeAction.Invoke();}));
		}

		#region conversion

		public static implicit operator GenericExportLifetimeContext(ClrObject rObject)
		{
			if (rObject != null)
				return new GenericExportLifetimeContext(rObject.UnwrapObject());
			else
				return null;
		}

		public static implicit operator ClrObject(GenericExportLifetimeContext genericObj)
		{
			if (genericObj != null)
				return genericObj._instance;
			else
				return null;
		}
		#endregion conversion

		#region Properties

		[DispId(0)]
		public Type T
		{
			get
			{
				return _t;
			}
		}


		[DispId(1)]
		public object Value
		{
			get
			{
				// Read by name through reflection, since T is known only at run time.
				return _instance.GetPropertyValue<object>("Value");
			}
		}

		[DispId(2)]
		public ClrObject Value_
		{
			get
			{
				return _instance.GetPropertyValue<ClrObject>("Value");
			}
		}
		#endregion Properties


		/// <summary>
		/// Activator selects the ExportLifetimeContext&lt;T&gt; constructor from args, so their
		/// order must match it: value first, then the dispose action.
		/// </summary>
		private void CreateGenericExportLifetimeContext(Type t, params object[] args)
		{
			System.Type wt = typeof(ExportLifetimeContext<>).MakeGenericType(t);
			if (args.Length != 0)
				_instance = new ClrObject(System.Activator.CreateInstance(wt, args));
			else
				_instance = new ClrObject(System.Activator.CreateInstance(wt));

			_t = t;
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		[DispId(3)]
		public void Dispose()
		{
			// Runs the dispose callback supplied at creation; calling it again depends on that
			// callback.
			_instance.InvokeMethod("Dispose");
		}
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		[DispId(4)]
		public override string ToString()
		{
			return _instance.InvokeMethod<string>("ToString");
		}
		/// <summary>
		/// Determines whether the specified <see cref="object" /> is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
		/// <returns>
		///   <c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		[DispId(5)]
		public override bool Equals(object obj)
		{
			return _instance.InvokeMethod<bool>("Equals",ClrUtils.CreateTypeArray(typeof(object)),obj);
		}

		/// <summary>
		/// Determines whether the specified <see cref="object" /> is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
		/// <returns>
		///   <c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		[DispId(6)]
		public bool Equals(ClrObject obj)
		{
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
		[DispId(7)]
		public override int GetHashCode()
		{
			return _instance.InvokeMethod<int>("GetHashCode");
		}

		/// <summary>
		/// Gets the type of the current.
		/// </summary>
		/// <returns></returns>
		[DispId(8)]
		public new Type GetType()
		{
			return _instance.GetType();
		}

		[DispId(9)]
		public IDisposable AsIDisposable()
		{
			// Wraps the underlying context, not this wrapper, as IDisposable.
			return Unwrap().Wrap<IDisposable>();
		}

		[DispId(10)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(11)]
		public object Unwrap()
		{
			return _instance.Unwrap();
		}

		[DispId(12)]
		public IntPtr AsPointer()
		{
			return _instance.AsPointer();
		}

		[DispId(13)]
		public ClrObject AsClrObject()
		{
			return _instance.AsClrObject();
		}
	}
}
