using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel.Composition;
using VallaRel.Common;


namespace VallaRel.ComponentModel.Composition
{
	/// <summary>
	/// Late-bound view of a closed ExportFactory&lt;T, TMetadata&gt;; both type arguments are kept.
	/// </summary>
	public class GenericExportFactory2 : IClrObject
	{
		#region instance fields

		private ClrObject _instance = null;

		private Type _t1 = null;
		private Type _t2 = null;
		#endregion instance fields





		/// <summary>
		/// 
		/// </summary>
		/// <param name="genericObject">A generic ExportFactory2</param>
		/// <param name="paramName">The name of the object</param>
		internal GenericExportFactory2(object genericObject, string paramName)
		{
			if (genericObject== null)
				throw new ArgumentNullException(paramName);

			System.Type t = genericObject.GetType();

			if (!t.IsGenericType)
				throw new ApplicationException(paramName + " is not a generic type");
			if (!ClrUtils.ValidateGenericType(t, typeof(ExportFactory<,>)))
				throw new ApplicationException(paramName + " object is not of generic type 'System.ComponentModel.Composition.ExportFactory<,>'");

			_instance = genericObject.AsClrObject();

			// ExportFactory<T, TMetadata> has two type arguments, so indexes 0 and 1 exist once
			// the check above passes.
			_t1 = t.GetGenericArguments()[0];
			_t2 = t.GetGenericArguments()[1];
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="genericObject">A generic ExportFactory2</param>
		public GenericExportFactory2(object genericObject)
			: this(genericObject.UnwrapObject(), "genericObject")
		{

		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="exportfactory">A generic ExportFactory2</param>
		public GenericExportFactory2(GenericExportFactory exportfactory)
			: this(exportfactory.UnwrapObject(), "exportfactory")
		{

		}


		/// <summary>
		/// Argument order matches the ExportFactory&lt;T, TMetadata&gt; constructor: creator
		/// delegate, then metadata object.
		/// </summary>
		public GenericExportFactory2(Type t1, Type t2, GenericFunc exportLifetimeContextCreator, object metadata)
		{
			CreateGenericExportFactory2(t1, t2, exportLifetimeContextCreator.UnwrapObject(), metadata.UnwrapObject());
		}

		public GenericExportFactory2(Type t1, Type t2, GenericFunc exportLifetimeContextCreator, ClrObject metadata)
		{
			CreateGenericExportFactory2(t1, t2, exportLifetimeContextCreator.UnwrapObject(), metadata.UnwrapObject());
		}

		#region conversion

		/// <summary>
		/// 
		/// </summary>
		/// <param name="rObject">Generic Clr Object</param>
		/// <returns></returns>
		public static implicit operator GenericExportFactory2(ClrObject rObject)
		{
			if (rObject != null)
				return new GenericExportFactory2(rObject.UnwrapObject(), "CorObject");
			else
				return null;
		}

		public static implicit operator ClrObject(GenericExportFactory2 genericObj)
		{
			if (genericObj != null)
				return genericObj._instance;
			else
				return null;
		}
		#endregion conversion

		#region Properties


		[DispId(0)]
		public Type T1
		{
			get
			{
				return _t1;
			}
		}


		[DispId(1)]
		public Type T2
		{
			get
			{
				return _t2;
			}
		}


		[DispId(2)]
		public object Metadata
		{
			get
			{
				return _instance.GetPropertyValue<object>("Metadata");
			}
		}

		[DispId(3)]
		public ClrObject Metadata_
		{
			get
			{
				return _instance.GetPropertyValue<ClrObject>("Metadata");
			}
		}
		#endregion Properties


		/// <summary>
		/// Activator resolves the constructor from args; types not assignable to those parameters
		/// throw from Activator.
		/// </summary>
		private void CreateGenericExportFactory2(Type t1, Type t2, params object[] args)
		{
			System.Type wt = typeof(ExportFactory<,>).MakeGenericType(t1, t2);
			if (args.Length != 0)
				_instance = new ClrObject(System.Activator.CreateInstance(wt, args));
			else
				_instance = new ClrObject(System.Activator.CreateInstance(wt));

			_t1 = t1;
			_t2 = t2;
		}

		[DispId(4)]
		public GenericExportLifetimeContext CreateExport()
		{			
			return _instance.InvokeMethod<GenericExportLifetimeContext>("CreateExport");
		}

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		[DispId(5)]
		public override string ToString()
		{
			return _instance.InvokeMethod<string>("ToString");
		}
		/// <summary>
		/// Determines whether the specified <see cref="object"/> is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
		/// <returns>
		///   <c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		[DispId(6)]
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
		[DispId(7)]
		public bool Equals(ClrObject obj)
		{
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
		[DispId(8)]
		public override int GetHashCode()
		{
			return _instance.InvokeMethod<int>("GetHashCode");
		}

		/// <summary>
		/// Gets the type of the current.
		/// </summary>
		/// <returns></returns>
		[DispId(9)]
		public new Type GetType()
		{
			return _instance.GetType();
		}

		[DispId(10)]
		public GenericExportFactory AsGenericExportFactory()
		{
			// Wraps the same instance as a single-argument factory, since ExportFactory<T,
			// TMetadata> derives from ExportFactory<T>.
			return _instance.Wrap<GenericExportFactory>();
		}

		[DispId(11)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(12)]
		public object Unwrap()
		{
			return _instance.Unwrap();
		}

		[DispId(13)]
		public IntPtr AsPointer()
		{
			return _instance.AsPointer();
		}

		[DispId(14)]
		public ClrObject AsClrObject()
		{
			return _instance.AsClrObject();
		}
	}
}
