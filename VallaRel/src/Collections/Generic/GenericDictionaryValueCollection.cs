/*
 * Wraps runtime instances of Dictionary<,>.ValueCollection and Dictionary<,>.Enumerator in classes
 * that expose numbered DispIds to dispatch callers. Each class keeps a ClrObject handle to the
 * underlying instance along with the two generic type arguments. Most members are forwarded by
 * name through InvokeMethod or GetPropertyValue, so the calls are resolved at run time rather than
 * compiled against a closed generic type. Construction checks the object first: null throws
 * ArgumentNullException, and the type, or its generic base, must match the expected open generic
 * definition. Implicit conversions to and from ClrObject let values move between these wrappers
 * and other code that works with raw handles.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Collections.Generic
{
	public class GenericDictionary_ValueCollection : IClrObject
	{
		#region Private Fields

		/// <summary>
		/// Handle to the wrapped ValueCollection; every forwarded call goes through it, so it must
		/// be set by whichever constructor ran.
		/// </summary>
		private ClrObject _instance;
		/// <summary>
		/// Generic argument 0 of the wrapped type, which for
		/// Dictionary&lt;TKey,TValue&gt;.ValueCollection is the key type.
		/// </summary>
		private Type _t1;
		/// <summary>
		/// Generic argument 1, the value type; CopyTo uses it to build the array type in the
		/// signature it looks up.
		/// </summary>
		private Type _t2;

		#endregion

		#region Constructors

		/// <summary>
		/// Shared validating constructor. The public overloads unwrap their argument first, then
		/// pass their own parameter name so error messages name the argument the caller actually
		/// supplied.
		/// </summary>
		internal GenericDictionary_ValueCollection(object genericObject, string paramName)
		{
			if (genericObject == null)
				throw new ArgumentNullException(paramName);

			Type genType = genericObject.GetType();

			if (!genType.IsGenericType)
			{
				// Walks only one level up. A non-generic type is accepted when its direct base is
				// generic, and that base then supplies the checked definition and the type
				// arguments.
				if (genType.BaseType != null && genType.BaseType.IsGenericType == true)
					genType = genType.BaseType;
				else
					throw new ApplicationException(paramName + " is not a generic type");
			}

			// ValidateGenericType is given the open definition, so any closed ValueCollection
			// passes, whatever its key and value types.
			if (!VallaRel.Common.ClrUtils.ValidateGenericType(genType, typeof(System.Collections.Generic.Dictionary<,>.ValueCollection)))
				throw new ApplicationException(paramName + " object is not of generic type 'System.Collections.Generic.Dictionary<,>.ValueCollection'");

			_instance = VallaRel.Common.ClrUtils.AsClrObject(genericObject);
			// Both arguments come from genType, which may be the base type chosen above rather
			// than the object's own type.
			_t1 = (Type)genType.GetGenericArguments()[0];
			_t2 = (Type)genType.GetGenericArguments()[1];
		}

		public GenericDictionary_ValueCollection(object genericObject)
			: this(VallaRel.Common.ClrUtils.UnwrapObject(genericObject), "genericObject")
		{
		}

		public GenericDictionary_ValueCollection(GenericICollection collection)
			: this(VallaRel.Common.ClrUtils.UnwrapObject(collection), "collection")
		{
		}

		public GenericDictionary_ValueCollection(GenericIEnumerable enumerable)
			: this(VallaRel.Common.ClrUtils.UnwrapObject(enumerable), "enumerable")
		{
		}

		public GenericDictionary_ValueCollection(GenericIReadOnlyCollection readonlycollection)
			: this(VallaRel.Common.ClrUtils.UnwrapObject(readonlycollection), "readonlycollection")
		{
		}

		/// <summary>
		/// Builds a new ValueCollection over the given dictionary instead of wrapping an existing
		/// one. The type arguments come from the dictionary wrapper, so dictionary must not be
		/// null. No validation step runs on this path.
		/// </summary>
		public GenericDictionary_ValueCollection(GenericDictionary dictionary)
		{
			CreateGenericDictionary_ValueCollection(dictionary.T1, dictionary.T2, VallaRel.Common.ClrUtils.UnwrapObject(dictionary));
		}

		#endregion

		#region Operators

		/// <summary>
		/// A null handle gives a null wrapper. Otherwise the full validation runs, and "CorObject"
		/// is the name shown in any error.
		/// </summary>
		public static implicit operator GenericDictionary_ValueCollection(ClrObject rObject)
		{
			if (rObject != null)
				return new GenericDictionary_ValueCollection(VallaRel.Common.ClrUtils.UnwrapObject(rObject), "CorObject");

			return null;
		}

		/// <summary>
		/// Returns the handle held in _instance itself rather than creating a new ClrObject.
		/// </summary>
		public static implicit operator ClrObject(GenericDictionary_ValueCollection genericObj)
		{
			if (genericObj != null)
				return genericObj._instance;

			return null;
		}

		#endregion

		#region Properties

		[DispId(0)]
		public Type T1
		{
			get { return _t1; }
		}

		[DispId(1)]
		public Type T2
		{
			get { return _t2; }
		}

		[DispId(2)]
		public int Count
		{
			// Read by property name at every call, so the count always reflects the current
			// contents of the underlying dictionary.
			get { return _instance.GetPropertyValue<int>("Count"); }
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// MakeGenericType closes the open definition with t1 and t2, and Activator chooses the
		/// constructor that matches args. For example, t1=string, t2=int with one dictionary
		/// argument creates Dictionary&lt;string,int&gt;.ValueCollection(dictionary).
		/// </summary>
		private void CreateGenericDictionary_ValueCollection(Type t1, Type t2, params Object[] args)
		{
			Type type = typeof(System.Collections.Generic.Dictionary<,>.ValueCollection).MakeGenericType(t1, t2);

			if (args.Length > 0)
				_instance = new ClrObject(System.Activator.CreateInstance(type, args));
			else
				_instance = new ClrObject(System.Activator.CreateInstance(type));

			_t1 = t1;
			_t2 = t2;
		}

		#endregion

		#region Methods

		[DispId(3)]
		public GenericValueCollection_Enumerator GetEnumerator()
		{
			return _instance.InvokeMethod<GenericValueCollection_Enumerator>("GetEnumerator");
		}

		[DispId(4)]
		public void CopyTo(GenericArray array, int index)
		{
			// The explicit signature (T2[], int) picks the overload. For int values this looks up
			// CopyTo(int[], int).
			_instance.InvokeMethod("CopyTo",
				VallaRel.Common.ClrUtils.CreateTypeArray(_t2.MakeArrayType(), typeof(System.Int32)),
				array, index);
		}

		[DispId(5)]
		public override String ToString()
		{
			return _instance.InvokeMethod<String>("ToString");
		}

		[DispId(6)]
		public override Boolean Equals(Object obj)
		{
			// The (object) signature makes the reflective lookup unambiguous. obj is passed
			// through without being unwrapped.
			return _instance.InvokeMethod<bool>("Equals",
				VallaRel.Common.ClrUtils.CreateTypeArray(typeof(Object)), obj);
		}

		[DispId(7)]
		public bool Equals(ClrObject obj)
		{
			return _instance.InvokeMethod<bool>("Equals",
				VallaRel.Common.ClrUtils.CreateTypeArray(typeof(Object)), obj);
		}

		[DispId(8)]
		public override int GetHashCode()
		{
			return _instance.InvokeMethod<int>("GetHashCode");
		}

		[DispId(9)]
		new public Type GetType()
		{
			return _instance.GetType();
		}

		#endregion

		#region IClrObject Implementation

		[DispId(10)]
		public GenericICollection AsGenericICollection()
		{
			// Each As* method wraps the same unwrapped instance under a different interface
			// wrapper.
			return VallaRel.Common.ClrUtils.Wrap<GenericICollection>(Unwrap());
		}

		[DispId(11)]
		public GenericIEnumerable AsGenericIEnumerable()
		{
			return VallaRel.Common.ClrUtils.Wrap<GenericIEnumerable>(Unwrap());
		}

		[DispId(12)]
		public IEnumerable AsIEnumerable()
		{
			return VallaRel.Common.ClrUtils.Wrap<IEnumerable>(Unwrap());
		}
		[DispId(13)]
		public ICollection AsICollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<ICollection>(Unwrap());
		}
		[DispId(14)]
		public GenericIReadOnlyCollection AsGenericIReadOnlyCollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<GenericIReadOnlyCollection>(Unwrap());
		}

		[DispId(15)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(16)]
		public object Unwrap()
		{
			return _instance.Unwrap();
		}

		[DispId(17)]
		public IntPtr AsPointer()
		{
			return _instance.AsPointer();
		}

		[DispId(18)]
		public ClrObject AsClrObject()
		{
			return _instance.AsClrObject();
		}

		#endregion

	}

	/// <summary>
	/// Wraps a Dictionary&lt;,&gt;.Enumerator in the same way as the value collection. Callers
	/// follow the enumerator pattern: call MoveNext, read Current only while MoveNext returned
	/// true, and call Dispose when finished.
	/// </summary>
	public class GenericDictionary_Enumerator : IClrObject
	{
		#region Private Fields

		private ClrObject _instance;
		private Type _t1;
		private Type _t2;

		#endregion

		#region Constructors

		/// <summary>
		/// Runs the same null, generic-base and definition checks as the value-collection
		/// constructor, this time against Dictionary&lt;,&gt;.Enumerator.
		/// </summary>
		internal GenericDictionary_Enumerator(object genericObject, string paramName)
		{
			if (genericObject == null)
				throw new ArgumentNullException(paramName);

			Type genType = genericObject.GetType();
			if (!genType.IsGenericType)
			{
				if (genType.BaseType != null && genType.BaseType.IsGenericType == true)
					genType = genType.BaseType;
				else
					throw new ApplicationException(paramName + " is not a generic type");
			}

			if (!VallaRel.Common.ClrUtils.ValidateGenericType(genType, typeof(System.Collections.Generic.Dictionary<,>.Enumerator)))
				throw new ApplicationException(paramName + " object is not of generic type 'System.Collections.Generic.Dictionary<,>.Enumerator'");

			_instance = VallaRel.Common.ClrUtils.AsClrObject(genericObject);
			_t1 = (Type)genType.GetGenericArguments()[0];
			_t2 = (Type)genType.GetGenericArguments()[1];
		}

		public GenericDictionary_Enumerator(object genericObject)
			: this(VallaRel.Common.ClrUtils.UnwrapObject(genericObject), "genericObject")
		{
		}

		public GenericDictionary_Enumerator(GenericIEnumerator enumerator)
			: this(VallaRel.Common.ClrUtils.UnwrapObject(enumerator), "enumerator")
		{
		}

		#endregion

		#region Operators

		public static implicit operator GenericDictionary_Enumerator(ClrObject rObject)
		{
			if (rObject != null)
				return new GenericDictionary_Enumerator(VallaRel.Common.ClrUtils.UnwrapObject(rObject), "CorObject");

			return null;
		}

		public static implicit operator ClrObject(GenericDictionary_Enumerator genericObj)
		{
			if (genericObj != null)
				return genericObj._instance;

			return null;
		}

		#endregion

		#region Properties

		[DispId(0)]
		public Type T1
		{
			get { return _t1; }
		}

		[DispId(1)]
		public Type T2
		{
			get { return _t2; }
		}

		[DispId(2)]
		public GenericKeyValuePair Current
		{
			// GetPropertyValue converts the runtime KeyValuePair<T1,T2> into a GenericKeyValuePair
			// wrapper.
			get { return _instance.GetPropertyValue<GenericKeyValuePair>("Current"); }
		}
		#endregion

		#region Methods

		[DispId(3)]
		public Boolean MoveNext()
		{
			// Each call advances the underlying enumerator held in _instance.
			return _instance.InvokeMethod<bool>("MoveNext");
		}

		[DispId(4)]
		public void Dispose()
		{
			_instance.InvokeMethod("Dispose");
		}

		[DispId(5)]
		public override Boolean Equals(Object obj)
		{
			return _instance.InvokeMethod<bool>("Equals",
				VallaRel.Common.ClrUtils.CreateTypeArray(typeof(Object)), obj);
		}

		[DispId(6)]
		public bool Equals(ClrObject obj)
		{
			return _instance.InvokeMethod<bool>("Equals",
				VallaRel.Common.ClrUtils.CreateTypeArray(typeof(Object)), obj);
		}

		[DispId(7)]
		public override int GetHashCode()
		{
			return _instance.InvokeMethod<int>("GetHashCode");
		}

		[DispId(8)]
		public override String ToString()
		{
			return _instance.InvokeMethod<String>("ToString");
		}

		[DispId(9)]
		new public Type GetType()
		{
			return _instance.GetType();
		}

		#endregion

		#region IClrObject Implementation

		[DispId(10)]
		public ValueType AsValueType()
		{
			// Unlike the other As* methods, this one passes the handle itself to Wrap rather than
			// the result of Unwrap().
			return VallaRel.Common.ClrUtils.Wrap<ValueType>(_instance);
		}

		[DispId(11)]
		public GenericIEnumerator AsGenericIEnumerator()
		{
			return VallaRel.Common.ClrUtils.Wrap<GenericIEnumerator>(Unwrap());
		}

		[DispId(12)]
		public IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(Unwrap());
		}

		[DispId(13)]
		public IEnumerator AsIEnumerator()
		{
			return VallaRel.Common.ClrUtils.Wrap<IEnumerator>(Unwrap());
		}

		[DispId(14)]
		public IDictionaryEnumerator AsIDictionaryEnumerator()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDictionaryEnumerator>(Unwrap());
		}

		[DispId(15)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(16)]
		public object Unwrap()
		{
			return _instance.Unwrap();
		}

		[DispId(17)]
		public IntPtr AsPointer()
		{
			return _instance.AsPointer();
		}

		[DispId(18)]
		public ClrObject AsClrObject()
		{
			return _instance.AsClrObject();
		}

		#endregion
	}

}
