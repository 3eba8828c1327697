using System;
using System.Collections.Generic;
using System.Reflection;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;


namespace VallaRel.Collections.ObjectModel
{
	/// <summary>
	/// Represents a read-only, generic collection of key-value pairs.
	/// </summary>
	[ComVisible(true), ProgId("VallaRel.Collections.ObjectModel.GenericReadOnlyDictionary")]
	public class GenericReadOnlyDictionary : IClrObject
	{

		/// <summary>
		/// Holds the wrapped ReadOnlyDictionary; every member below forwards to it by reflection.
		/// </summary>
		ClrObject _instance;
		/// <summary>
		/// Key and value types of the wrapped dictionary, used to pick the right overloads in the
		/// reflective calls.
		/// </summary>
		Type _t1, _t2;




		internal GenericReadOnlyDictionary(object genericObject, string paramName)
		{
			// Every public constructor except the GenericIDictionary one funnels through here, so
			// a null argument is reported under the caller's parameter name.
			if (genericObject == null)
				throw new System.ArgumentNullException(paramName);

			Type genericType = genericObject.GetType();

			// A type derived from a closed ReadOnlyDictionary is not generic itself, so one level
			// of base type is checked; deeper derivation is rejected.
			if (!genericType.IsGenericType)
			{
				if (genericType.BaseType != null && genericType.BaseType.IsGenericType)
				{
					genericType = genericType.BaseType;
				}
				else
				{
					throw new System.ApplicationException(paramName + " is not a generic type");
				}
			}

			// Only ReadOnlyDictionary<,> is accepted; other dictionary types fail here even though
			// they are generic.
			if (ClrUtils.ValidateGenericType(genericType, typeof(ReadOnlyDictionary<,>)) == false)
				throw new ApplicationException(paramName + " object is not of generic type 'System.Collections.ObjectModel.ReadOnlyDictionary<,>'");

			// The type arguments are read from the checked type, so for a derived class they come
			// from its generic base.
			_instance = ClrUtils.AsClrObject(genericObject);
			_t1 = genericType.GetGenericArguments()[0];
			_t2 = genericType.GetGenericArguments()[1];
		}

		/// <summary>
		/// Initializes a new instance of <see cref="GenericReadOnlyDictionary" />.
		/// </summary>
		/// <param name="genericObject">Generic object.</param>
		public GenericReadOnlyDictionary(object genericObject)
			: this(ClrUtils.UnwrapObject(genericObject), "genericObject")
		{

		}

		/// <summary>
		/// Initializes a new instance of <see cref="GenericReadOnlyDictionary" />.
		/// </summary>
		/// <param name="collection">Collection of key/value pairs.</param>
		public GenericReadOnlyDictionary(VallaRel.Collections.Generic.GenericICollection collection)
			: this(ClrUtils.UnwrapObject(collection), "collection")
		{

		}

		/// <summary>
		/// Initializes a new instance of <see cref="GenericReadOnlyDictionary" />.
		/// </summary>
		/// <param name="enumerable">Enumeration of key/value pairs.</param>
		public GenericReadOnlyDictionary(VallaRel.Collections.Generic.GenericIEnumerable enumerable)
			: this(ClrUtils.UnwrapObject(enumerable), "enumerable")
		{

		}

		/// <summary>
		/// Initializes a new instance of <see cref="GenericReadOnlyDictionary" />.
		/// </summary>
		/// <param name="readonlydictionary">Dictionary.</param>
		public GenericReadOnlyDictionary(VallaRel.Collections.Generic.GenericIReadOnlyDictionary readonlydictionary)
			: this(ClrUtils.UnwrapObject(readonlydictionary), "readonlydictionary")
		{

		}

		/// <summary>
		/// Initializes a new instance of <see cref="GenericReadOnlyDictionary" />.
		/// </summary>
		/// <param name="readonlycollection">Collection key/value pairs.</param>
		public GenericReadOnlyDictionary(VallaRel.Collections.Generic.GenericIReadOnlyCollection readonlycollection)
			: this(ClrUtils.UnwrapObject(readonlycollection), "readonlycollection")
		{

		}

		/// <summary>
		/// Initializes a new instance of <see cref="GenericReadOnlyDictionary" />.
		/// </summary>
		/// <param name="dictionary"><see cref="VallaRel.Collections.Generic.GenericIDictionary" />.</param>
		public GenericReadOnlyDictionary(VallaRel.Collections.Generic.GenericIDictionary dictionary)
		{
			// Builds a new ReadOnlyDictionary over the given dictionary using its key and value
			// types; a null dictionary throws before this, on reading T1.
			CreateGenericReadOnlyDictionary(dictionary.T1, dictionary.T2, ClrUtils.UnwrapObject(dictionary));
		}


		/// <summary>
		/// Converts a <see cref="ClrObject" /> object to a <see cref="GenericReadOnlyDictionary" /> object.
		/// </summary>
		/// <param name="rObject"><see cref="ClrObject" /> object.</param>
		public static implicit operator GenericReadOnlyDictionary(VallaRel.ClrObject rObject)
		{
			// The parameter name passed on appears in the exception message if the unwrapped value
			// is null or of the wrong type.
			return (rObject != default(ClrObject)) ? new GenericReadOnlyDictionary(rObject.Unwrap(), "CorObject") : default(GenericReadOnlyDictionary);
		}


		/// <summary>
		/// Converts a <see cref="GenericReadOnlyDictionary" /> object to a <see cref="VallaRel.Common.ClrObject" /> object.
		/// </summary>
		/// <param name="genericObj"><see cref="GenericReadOnlyDictionary" /> object.</param>
		public static implicit operator VallaRel.ClrObject(GenericReadOnlyDictionary genericObj)
		{
			return (genericObj != null) ? genericObj._instance : default(ClrObject);
		}


		/// <summary>
		/// Gets the type of T1.
		/// </summary>
		[DispId(0)]
		public Type T1
		{
			get { return _t1; }
		}


		/// <summary>
		/// Gets the type of T2.
		/// </summary>
		[DispId(1)]
		public Type T2
		{
			get { return _t2; }
		}


		/// <summary>
		/// Gets a collection containing the keys of the <see cref="GenericReadOnlyDictionary" />.
		/// </summary>
		[DispId(2)]
		public GenericReadOnlyDictionary_KeyCollection Keys
		{
			get
			{
				return _instance.GetPropertyValue<GenericReadOnlyDictionary_KeyCollection>("Keys");
			}
		}


		/// <summary>
		/// Gets a collection containing the values of the <see cref="GenericReadOnlyDictionary" />.
		/// </summary>
		[DispId(3)]
		public GenericReadOnlyDictionary_ValueCollection Values
		{
			get
			{
				return _instance.GetPropertyValue<GenericReadOnlyDictionary_ValueCollection>("Values");
			}
		}


		/// <summary>
		/// Gets an object associated with the specified key.
		/// </summary>
		[DispId(4)]
		public object this[object key]
		{
			get
			{
				TypeArray argumentTypes = ClrUtils.CreateTypeArray(this._t1);
				ObjectArray args = new ObjectArray(new object[] { key }, argumentTypes);
				// The key type is given explicitly so the indexer lookup picks the Item overload
				// taking the dictionary's key type.
				return _instance.GetPropertyValue<object>("Item", argumentTypes, args);
			}
		}


		/// <summary>
		/// Gets an object associated with the specified key.
		/// </summary>
		[DispId(28)]
		public ClrObject this[ClrObject key]
		{
			get
			{
				// The key is unwrapped so the lookup uses the framework value rather than the
				// ClrObject wrapper.
				object value = this[ClrUtils.UnwrapObject(key)];
				if (value != null)
				{
					// Only a non-null result is wrapped; a null value is returned as null rather
					// than as a ClrObject around null.
					return new ClrObject(value);
				}
				return null;
			}
		}


		/// <summary>
		/// Gets the number of key/value pairs contained in the <see cref="GenericReadOnlyDictionary" />.
		/// </summary>
		[DispId(5)]
		public int Count
		{
			get { return _instance.GetPropertyValue<int>("Count"); }
		}




		void CreateGenericReadOnlyDictionary(Type t1, Type t2, params object[] args)
		{
			Type u = typeof(System.Collections.ObjectModel.ReadOnlyDictionary<,>).MakeGenericType(t1, t2);
			// With no arguments the default constructor is used; otherwise the arguments must
			// match a ReadOnlyDictionary constructor or Activator throws.
			if (args.Length > 0)
				_instance = new ClrObject(System.Activator.CreateInstance(u, args));
			else
				_instance = new ClrObject(System.Activator.CreateInstance(u));

			// The type fields are set after the instance is created, so a failed construction
			// leaves them unset.
			_t1 = t1;
			_t2 = t2;
		}


		/// <summary>
		/// Determines whether the <see cref="GenericReadOnlyDictionary" /> contains a specific key.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/ms132069(v=vs.100).aspx">MSDN</a>.</para>
		/// </summary>
		/// <param name="key"><see cref="ClrObject" /> key.</param>
		/// <returns><see cref="bool" />.</returns>
		[DispId(6)]
		public bool ContainsKey(object key)
		{
			return _instance.InvokeMethod<bool>("ContainsKey", ClrUtils.CreateTypeArray(_t1), key);
		}


		/// <summary>
		/// Determines whether the <see cref="GenericReadOnlyDictionary" /> contains a specific key.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/ms132069(v=vs.100).aspx">MSDN</a>.</para>
		/// </summary>
		/// <param name="key"><see cref="ClrObject" /> key.</param>
		/// <returns><see cref="bool" />.</returns>
		[DispId(7)]
		public bool ContainsKey(ClrObject key)
		{
			return _instance.InvokeMethod<bool>("ContainsKey", ClrUtils.CreateTypeArray(_t1), key);
		}


		/// <summary>
		/// Returns an enumerator that iterates through the <see cref="GenericReadOnlyDictionary" />.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/ms132069(v=vs.100).aspx">MSDN</a>.</para>
		/// </summary>
		/// <returns><see cref="GenericIEnumerator" />.</returns>
		[DispId(8)]
		public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
		{
			return _instance.InvokeMethod<VallaRel.Collections.Generic.GenericIEnumerator>("GetEnumerator");
		}


		/// <summary>
		/// Gets the value associated with the specified key.
		/// </summary>
		/// <param name="key">The key of the value to get.</param>
		/// <param name="value">When this method returns, contains the value associated with the specified key, if the key is found; otherwise, the default value for the type of the value parameter.</param>
		/// <returns>true if the object that implements this interface returns a value associated with the specified key, otherwise, false.</returns>
		[DispId(9)]
		public bool TryGetValue(object key, out object value)
		{
			// The value slot starts as the default, and the by-ref parameter type tells reflection
			// to write the found value back into the array.
			value = ClrUtils.GetDefault<object>();
			object[] objects = new object[] { key, value };
			bool returnObject = _instance.InvokeMethod<bool>("TryGetValue", ClrUtils.CreateTypeArray(_t1, _t2.MakeByRefType()), objects);
			// The result is read from the array slot, since reflection writes out values there
			// rather than into the local.
			value = objects[1];
			return returnObject;
		}


		/// <summary>
		/// Gets the value associated with the specified key.
		/// </summary>
		/// <param name="key">The key of the value to get.</param>
		/// <param name="value">When this method returns, contains the value associated with the specified key, if the key is found; otherwise, the default value for the type of the value parameter.</param>
		/// <returns>true if the object that implements this interface returns a value associated with the specified key, otherwise, false.</returns>
		[DispId(10)]
		public bool TryGetValue(ClrObject key, out ClrObject value)
		{
			value = ClrUtils.GetDefault<ClrObject>();
			object[] objects = new object[] { key, value };
			bool returnObject = _instance.InvokeMethod<bool>("TryGetValue", ClrUtils.CreateTypeArray(_t1, _t2.MakeByRefType()), objects);
			// The written-back value is wrapped as a ClrObject before being returned to the
			// caller.
			value = ClrUtils.AsClrObject(objects[1]);
			return returnObject;
		}



		/// <summary>
		/// Returns String that represents the current GenericReadOnlyDictionary.
		/// 	<para>Visibility: Public.</para>
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/system.object.tostring(v=vs.100).aspx">MSDN</a>.</para>
		/// </summary>
		/// <returns><see cref="global::System.String" />.</returns>
		[DispId(11)]
		public override string ToString()
		{
			return _instance.InvokeMethod<string>("ToString");
		}


		/// <summary>
		/// Returns a value indicating whether this instance is equal to a specified object.
		/// 	<para>Visibility: Public.</para>
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/system.object.tostring(v=vs.100).aspx">MSDN</a>.</para>
		/// </summary>
		/// <returns><see cref="global::System.Boolean" />.</returns>
		[DispId(12)]
		public override bool Equals(object obj)
		{
			// Forwards to the wrapped dictionary's Equals with the argument as given, without
			// unwrapping it first.
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}


		/// <summary>
		/// Returns a value indicating whether this instance is equal to a specified object.
		/// </summary>
		/// <returns><see cref="bool" />.</returns>
		[DispId(13)]
		public bool Equals(ClrObject obj)
		{
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}


		/// <summary>
		/// The GetHashCode method serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures such as a hash table.
		/// 	<para>Visibility: Public.</para>
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/473e4764(v=vs.100).aspx">MSDN</a>.</para>
		/// </summary>
		/// <returns><see cref="global::System.Int32" />.</returns>
		[DispId(14)]
		public override int GetHashCode()
		{
			return _instance.InvokeMethod<int>("GetHashCode");
		}


		/// <summary>
		/// Gets the runtime type of the underlying object.
		/// 	<para>Visibility: Public.</para>
		/// </summary>
		/// <returns><see cref="global::System.Type" />.</returns>
		[DispId(15)]
		public new Type GetType()
		{
			// Calls GetType on the stored ClrObject, so this reports the ClrObject's type, not the
			// dictionary's.
			return _instance.GetType();
		}


		/// <summary>
		/// Returns <see cref="GenericIDictionary" />.
		/// </summary>
		/// <returns><see cref="GenericIDictionary" />.</returns>
		[DispId(16)]
		public VallaRel.Collections.Generic.GenericIDictionary AsGenericIDictionary()
		{
			// Each conversion wraps the same underlying dictionary under another interface
			// wrapper; no copy is made.
			return this.Unwrap().Wrap<VallaRel.Collections.Generic.GenericIDictionary>();
		}


		/// <summary>
		/// Returns <see cref="GenericICollection" />.
		/// </summary>
		/// <returns><see cref="GenericICollection" />.</returns>
		[DispId(17)]
		public VallaRel.Collections.Generic.GenericICollection AsGenericICollection()
		{
			return this.Unwrap().Wrap<VallaRel.Collections.Generic.GenericICollection>();
		}


		/// <summary>
		/// Returns <see cref="GenericIEnumerable" />.
		/// </summary>
		/// <returns><see cref="GenericIEnumerable" />.</returns>
		[DispId(18)]
		public VallaRel.Collections.Generic.GenericIEnumerable AsGenericIEnumerable()
		{
			return this.Unwrap().Wrap<VallaRel.Collections.Generic.GenericIEnumerable>();
		}


		/// <summary>
		/// Returns <see cref="IEnumerable" />.
		/// </summary>
		/// <returns><see cref="IEnumerable" />.</returns>
		[DispId(19)]
		public IEnumerable AsIEnumerable()
		{
			return this.Unwrap().Wrap<IEnumerable>();
		}


		/// <summary>
		/// Returns <see cref="IDictionary" />.
		/// </summary>
		/// <returns><see cref="IDictionary" />.</returns>
		[DispId(20)]
		public IDictionary AsIDictionary()
		{
			return this.Unwrap().Wrap<IDictionary>();
		}


		/// <summary>
		/// Returns <see cref="ICollection" />.
		/// </summary>
		/// <returns><see cref="ICollection" />.</returns>
		[DispId(21)]
		public ICollection AsICollection()
		{
			return this.Unwrap().Wrap<ICollection>();
		}


		/// <summary>
		/// Returns <see cref="GenericIReadOnlyDictionary" />.
		/// </summary>
		/// <returns><see cref="GenericIReadOnlyDictionary" />.</returns>
		[DispId(22)]
		public VallaRel.Collections.Generic.GenericIReadOnlyDictionary AsGenericIReadOnlyDictionary()
		{
			return this.Unwrap().Wrap<VallaRel.Collections.Generic.GenericIReadOnlyDictionary>();
		}


		/// <summary>
		/// Returns <see cref="GenericIReadOnlyCollection" />.
		/// </summary>
		/// <returns><see cref="GenericIReadOnlyCollection" />.</returns>
		[DispId(23)]
		public VallaRel.Collections.Generic.GenericIReadOnlyCollection AsGenericIReadOnlyCollection()
		{
			return this.Unwrap().Wrap<VallaRel.Collections.Generic.GenericIReadOnlyCollection>();
		}


		/// <summary>
		/// The GetType method gets the runtime Type of the wrapped object.
		/// <para>For more information on external methods, please refer to <a href="https://msdn.microsoft.com/en-us/library/zabwt2ca.aspx?cs-save-lang=1&cs-lang=csharp#Anchor_5">MSDN</a>.</para>
		/// </summary>
		/// <returns><see cref="global::System.Type" />.</returns>
		[DispId(24)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}


		/// <summary>
		/// Unwraps the underlying object.
		/// </summary>
		/// <returns>Object.</returns>
		[DispId(25)]
		public object Unwrap()
		{
			return _instance.Unwrap();
		}


		/// <summary>
		/// Returns the underlying Clr object pointer.
		/// </summary>
		/// <returns>Pointer to the Clr object.</returns>
		[DispId(26)]
		public IntPtr AsPointer()
		{
			return _instance.AsPointer();
		}


		/// <summary>
		/// Converts the Clr object to a wrapped <see cref="ClrObject" />.
		/// </summary>
		/// <returns><see cref="ClrObject" />.</returns>
		[DispId(27)]
		public ClrObject AsClrObject()
		{
			return _instance.AsClrObject();
		}
	}
}
