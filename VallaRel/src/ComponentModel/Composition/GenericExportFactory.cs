using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel.Composition;
using VallaRel.Common;


namespace VallaRel.ComponentModel.Composition
{
	/// <summary>
	/// Late-bound view of a closed ExportFactory&lt;T&gt;; T is read from the instance and kept so
	/// callers need not use reflection.
	/// </summary>
	public class GenericExportFactory : IClrObject
	{
		#region instance fields

		private ClrObject _instance = null;

		private Type _t = null;
		#endregion instance fields





		/// <summary>
		/// Accepts either a raw ExportFactory&lt;T&gt; or a wrapper/handle around one; anything
		/// else, including non-generic objects, throws ApplicationException.
		/// </summary>
		public GenericExportFactory(object genericObject)
		{
			if (genericObject== null)
				throw new ArgumentNullException("genericObject");

			object u = genericObject.UnwrapObject();
			System.Type t = u.GetType();

			if (!t.IsGenericType)
				throw new ApplicationException("Object is not a generic type");
			if (!ClrUtils.ValidateGenericType(t, typeof(ExportFactory<>)))
				throw new ApplicationException("Object is not of generic type 'System.ComponentModel.Composition.ExportFactory<>'");

			_instance = u.AsClrObject();

			// For ExportFactory<T> the single type argument is T, so index 0 is always present
			// after the check above.
			_t = t.GetGenericArguments()[0];
		}

		/// <summary>
		/// Builds a new ExportFactory&lt;T&gt; from the creator delegate, taking T from the
		/// creator; a null creator throws here.
		/// </summary>
		public GenericExportFactory(GenericFunc exportLifetimeContextCreator)
		{
			CreateGenericExportFactory(exportLifetimeContextCreator.T, exportLifetimeContextCreator.UnwrapObject());
		}

		#region conversion

		public static implicit operator GenericExportFactory(ClrObject rObject)
		{
			if (rObject != null)
				return new GenericExportFactory(rObject.UnwrapObject());
			else
				return null;
		}

		/// <summary>
		/// Returns the stored handle itself, so all conversions of one wrapper share it.
		/// </summary>
		public static implicit operator ClrObject(GenericExportFactory genericObj)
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
		#endregion Properties


		/// <summary>
		/// MakeGenericType closes ExportFactory&lt;&gt; over t, and Activator picks the constructor
		/// matching args; a mismatch throws from Activator.
		/// </summary>
		private void CreateGenericExportFactory(Type t, params object[] args)
		{
			System.Type wt = typeof(ExportFactory<>).MakeGenericType(t);
			if (args.Length != 0)
				_instance = new ClrObject(System.Activator.CreateInstance(wt, args));
			else
				_instance = new ClrObject(System.Activator.CreateInstance(wt));

			_t = t;
		}

		[DispId(1)]
		public GenericExportLifetimeContext CreateExport()
		{
			// Invoked by name, so the result is converted to the lifetime-context wrapper; each
			// call creates a new export.
			return _instance.InvokeMethod<GenericExportLifetimeContext>("CreateExport");
		}

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		[DispId(2)]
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
		[DispId(3)]
		public override bool Equals(object obj)
		{
			// The explicit object parameter type pins the base Equals overload when resolving by
			// name.
			return _instance.InvokeMethod<bool>("Equals",ClrUtils.CreateTypeArray(typeof(object)),obj);
		}

		/// <summary>
		/// Determines whether the specified <see cref="object" /> is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
		/// <returns>
		///   <c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
		[DispId(5)]
		public override int GetHashCode()
		{
			return _instance.InvokeMethod<int>("GetHashCode");
		}

		/// <summary>
		/// Gets the type of the current.
		/// </summary>
		/// <returns></returns>
		[DispId(6)]
		public new Type GetType()
		{
			return _instance.GetType();
		}

		[DispId(7)]
		public Type GetWrappedType()
		{
			return base.GetType();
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
	}
}
