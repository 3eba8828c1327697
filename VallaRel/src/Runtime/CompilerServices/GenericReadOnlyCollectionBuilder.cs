/*
 * Wraps a System.Runtime.CompilerServices.ReadOnlyCollectionBuilder<T> whose element type is known
 * only at run time, holding it as a ClrObject and forwarding each member to it by name. The
 * constructors either adopt an existing builder or create a new one. An adopted builder must be
 * generic and must pass ValidateGenericType against the open ReadOnlyCollectionBuilder<>. A new
 * builder is built with MakeGenericType and Activator.CreateInstance. Both paths set _instance and
 * _t together, and _t then supplies the parameter type lists that pick the T-typed overloads on
 * each forwarded call. Implicit conversions to and from ClrObject let the wrapper move through
 * code that deals only in ClrObject.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.CompilerServices
	{
	public class GenericReadOnlyCollectionBuilder : IClrObject
		{
		/// <summary>
		/// The wrapped builder. Every member except T and GetWrappedType reads or calls through it,
		/// so it must be set by every constructor path.
		/// </summary>
		private ClrObject _instance;
		/// <summary>
		/// The closed element type argument, fixed at construction. It is cached here rather than
		/// read from the instance on each call.
		/// </summary>
		private Type _t;
		/// <summary>
		/// Shared validating constructor for the adopting overloads. paramName only labels the
		/// exceptions, so a List&lt;int&gt; passed through the list overload is generic but fails
		/// validation with "list object is not of generic type ...".
		/// </summary>
		internal GenericReadOnlyCollectionBuilder(object genericObject, string paramName)
			{
			if (genericObject == null) throw new ArgumentNullException(paramName);
			Type type = genericObject.GetType();
			if (!type.IsGenericType) throw new ApplicationException(paramName + " is not a generic type");
			if (!VallaRel.Common.ClrUtils.ValidateGenericType(type, typeof(System.Runtime.CompilerServices.ReadOnlyCollectionBuilder<>)))
				{
				throw new ApplicationException(paramName + " object is not of generic type 'System.Runtime.CompilerServices.ReadOnlyCollectionBuilder<>'");
				}
			this._instance = VallaRel.Common.ClrUtils.AsClrObject(genericObject);
			// The first generic argument is the element type: a ReadOnlyCollectionBuilder<string>
			// gives typeof(string).
			this._t = ((Type)(type.GetGenericArguments()[0]));
			}

		/// <summary>
		/// The argument goes through UnwrapObject before the type checks run, so a library wrapper
		/// is checked by what it holds.
		/// </summary>
		public GenericReadOnlyCollectionBuilder(object genericObject)
		: this(VallaRel.Common.ClrUtils.UnwrapObject(genericObject), "genericObject")
		{
		}

		public GenericReadOnlyCollectionBuilder(VallaRel.Collections.Generic.GenericIList list)
		: this(VallaRel.Common.ClrUtils.UnwrapObject(list), "list")
		{
		}

		public GenericReadOnlyCollectionBuilder(VallaRel.Collections.Generic.GenericICollection collection)
		: this(VallaRel.Common.ClrUtils.UnwrapObject(collection), "collection")
		{
		}

		/// <summary>
		/// An empty argument array makes CreateGenericReadOnlyCollectionBuilder take the
		/// parameterless Activator.CreateInstance path.
		/// </summary>
		public GenericReadOnlyCollectionBuilder(Type t)
		{
			this.CreateGenericReadOnlyCollectionBuilder(t, new object[]{});
		}

		public GenericReadOnlyCollectionBuilder(Type t, int capacity)
		{
			// The boxed capacity goes to Activator.CreateInstance, which selects the builder's
			// single-int constructor.
			this.CreateGenericReadOnlyCollectionBuilder(t, new object[]{capacity});
		}

		public GenericReadOnlyCollectionBuilder(VallaRel.Collections.Generic.GenericIEnumerable collection)
		{
			// The element type comes from collection.T. The unwrapped sequence is the only
			// constructor argument, so Activator.CreateInstance looks for a constructor that
			// accepts it.
			this.CreateGenericReadOnlyCollectionBuilder(collection.T, new object[]{VallaRel.Common.ClrUtils.UnwrapObject(collection)});
		}

		/// <summary>
		/// A null ClrObject converts to null; any other value is re-validated, with "CorObject" as
		/// the name in error messages.
		/// </summary>
		public static implicit operator GenericReadOnlyCollectionBuilder(ClrObject rObject)
		  {
			if (rObject != null)
				 return new GenericReadOnlyCollectionBuilder(VallaRel.Common.ClrUtils.UnwrapObject(rObject), "CorObject");
			return null;
		  }
		
		public static implicit operator ClrObject(GenericReadOnlyCollectionBuilder genericObj)
		  {
			// Returns the held _instance field itself, not a newly built ClrObject.
			if (genericObj != null)
				 return genericObj._instance;
			return null;
		  }

		[DispId(0)]
		public Type T
			{
			get
				{
				return this._t;
				}
			}

		[DispId(1)]
		public int Capacity
			{
			get
				{
				return this._instance.GetPropertyValue<int>("Capacity");
				}
			set
				{
				this._instance.SetPropertyValue("Capacity", (object)value);
				}
			}

		[DispId(2)]
		public int Count
			{
			get
				{
				return this._instance.GetPropertyValue<int>("Count");
				}
			}

		[DispId(3)]
		public object this[int index]
			{
			get
				{
				// Item is looked up with an int parameter list so the indexer is chosen; the index
				// travels boxed in an object array.
				return this._instance.GetPropertyValue<object>("Item", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(int)), (object)new object[]{index});
				}
			set
				{
				this._instance.SetPropertyValue("Item", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(int)), value, (ObjectArray)new object[]{index});
				}
			}

		/// <summary>
		/// Builds the closed builder type from t. For (typeof(int), 16) this yields a
		/// ReadOnlyCollectionBuilder&lt;int&gt; with capacity 16 and sets _t to int.
		/// </summary>
		private void CreateGenericReadOnlyCollectionBuilder(Type t, params object[] args)
			{
			Type type = typeof(System.Runtime.CompilerServices.ReadOnlyCollectionBuilder<>).MakeGenericType(t);
			if (args.Length > 0) this._instance = new ClrObject(System.Activator.CreateInstance(type, args)); else
				this._instance = new ClrObject(System.Activator.CreateInstance(type));
			this._t = t;
			}

		[DispId(4)]
		public int IndexOf(object item)
			{
			// Passing _t as the parameter type targets IndexOf(T) on the builder.
			return this._instance.InvokeMethod<int>("IndexOf", VallaRel.Common.ClrUtils.CreateTypeArray(this._t), new object[]{item});
			}

		[DispId(5)]
		public int IndexOf(ClrObject item)
			{
			return this._instance.InvokeMethod<int>("IndexOf", VallaRel.Common.ClrUtils.CreateTypeArray(this._t), new object[]{item});
			}

		[DispId(6)]
		public void Insert(int index, object item)
			{
			// The (int, T) parameter list matches the builder's Insert(int index, T item).
			this._instance.InvokeMethod("Insert", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(int), this._t), new object[]{index, item});
			}

		[DispId(7)]
		public void Insert(int index, ClrObject item)
			{
			this._instance.InvokeMethod("Insert", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(int), this._t), new object[]{index, item});
			}

		[DispId(8)]
		public void RemoveAt(int index)
			{
			this._instance.InvokeMethod("RemoveAt", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(int)), new object[]{index});
			}

		[DispId(9)]
		public void Add(object item)
			{
			this._instance.InvokeMethod("Add", VallaRel.Common.ClrUtils.CreateTypeArray(this._t), new object[]{item});
			}

		[DispId(10)]
		public void Add(ClrObject item)
			{
			this._instance.InvokeMethod("Add", VallaRel.Common.ClrUtils.CreateTypeArray(this._t), new object[]{item});
			}

		[DispId(11)]
		public void Clear()
			{
			this._instance.InvokeMethod("Clear");
			}

		[DispId(12)]
		public bool Contains(object item)
			{
			return this._instance.InvokeMethod<bool>("Contains", VallaRel.Common.ClrUtils.CreateTypeArray(this._t), new object[]{item});
			}

		[DispId(13)]
		public bool Contains(ClrObject item)
			{
			return this._instance.InvokeMethod<bool>("Contains", VallaRel.Common.ClrUtils.CreateTypeArray(this._t), new object[]{item});
			}

		[DispId(14)]
		public void CopyTo(VallaRel.GenericArray array, int arrayIndex)
			{
			// The parameter list is (T[], int), built with _t.MakeArrayType(); for _t = string
			// that is (string[], int).
			this._instance.InvokeMethod("CopyTo", VallaRel.Common.ClrUtils.CreateTypeArray(this._t.MakeArrayType(), typeof(int)), new object[]{array, arrayIndex});
			}

		[DispId(15)]
		public bool Remove(object item)
			{
			return this._instance.InvokeMethod<bool>("Remove", VallaRel.Common.ClrUtils.CreateTypeArray(this._t), new object[]{item});
			}

		[DispId(16)]
		public bool Remove(ClrObject item)
			{
			return this._instance.InvokeMethod<bool>("Remove", VallaRel.Common.ClrUtils.CreateTypeArray(this._t), new object[]{item});
			}

		[DispId(17)]
		public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
			{
			return this._instance.InvokeMethod<VallaRel.Collections.Generic.GenericIEnumerator>("GetEnumerator");
			}

		[DispId(18)]
		public void Reverse()
			{
			this._instance.InvokeMethod("Reverse");
			}

		[DispId(19)]
		public void Reverse(int index, int count)
			{
			// The two-int parameter list selects the ranged Reverse; the parameterless overload
			// above is found by name alone.
			this._instance.InvokeMethod("Reverse", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(int), typeof(int)), new object[]{index, count});
			}

		[DispId(20)]
		public VallaRel.GenericArray ToArray()
			{
			return this._instance.InvokeMethod<VallaRel.GenericArray>("ToArray");
			}

		[DispId(21)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection ToReadOnlyCollection()
			{
			return this._instance.InvokeMethod<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>("ToReadOnlyCollection");
			}

		[DispId(22)]
		public override string ToString()
			{
			return this._instance.InvokeMethod<string>("ToString");
			}

		[DispId(23)]
		public override bool Equals(object obj)
			{
			// Forwarded with an object parameter type so the builder's Equals(object) runs; the
			// comparison is made by the wrapped builder, not by this wrapper.
			return this._instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)), new object[]{obj});
			}

		[DispId(24)]
		public bool Equals(ClrObject obj)
			{
			return this._instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)), new object[]{obj});
			}

		[DispId(25)]
		public override int GetHashCode()
			{
			return this._instance.InvokeMethod<int>("GetHashCode");
			}

		[DispId(26)]
		public new Type GetType()
			{
			// Hides object.GetType with the result of calling GetType on _instance. The wrapper's
			// own type is available from GetWrappedType.
			return this._instance.GetType();
			}

		[DispId(27)]
		public VallaRel.Collections.Generic.GenericIList AsGenericIList()
			{
			// Wraps the unwrapped builder as an interface view, and the As* methods below follow
			// the same pattern. Their results are built by ClrUtils.Wrap from the builder object,
			// not from this wrapper.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(this.Unwrap());
			}

		[DispId(28)]
		public VallaRel.Collections.Generic.GenericICollection AsGenericICollection()
			{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(this.Unwrap());
			}

		[DispId(29)]
		public VallaRel.Collections.Generic.GenericIEnumerable AsGenericIEnumerable()
			{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this.Unwrap());
			}

		[DispId(30)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
			{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this.Unwrap());
			}

		[DispId(31)]
		public VallaRel.Collections.IList AsIList()
			{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(this.Unwrap());
			}

		[DispId(32)]
		public VallaRel.Collections.ICollection AsICollection()
			{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this.Unwrap());
			}

		[DispId(33)]
		public Type GetWrappedType()
			{
			// base.GetType bypasses the hiding GetType above and returns this wrapper class's
			// runtime type.
			return ((Type)(base.GetType()));
			}

		[DispId(34)]
		public object Unwrap()
			{
			return this._instance.Unwrap();
			}

		[DispId(35)]
		public IntPtr AsPointer()
			{
			return this._instance.AsPointer();
			}

		[DispId(36)]
		public ClrObject AsClrObject()
			{
			return this._instance.AsClrObject();
			}
		}
	}
