using VallaRel.Common;
using VallaRel.Collections;
using System.Runtime.InteropServices;
using sw = System.Web.Services;
using sc = System.Collections;
using csc = VallaRel.Collections;

namespace VallaRel.Web.Services.Description
{
	/// <summary>Represents a collection of <see cref="Service" /> instances.</summary>
	[Guid("B646B9B3-AB40-327C-89FA-B4CEEDFFC2B2")]
	[ComVisible(true)]
	public class ServiceCollection :
		IClrObject
	{
		#region System.Web.Services.Description.ServiceCollection _ServiceCollection

		/// <summary>
		/// Every member forwards to this field, and no constructor checks it for null, so a wrapper
		/// built around null fails with a NullReferenceException on first use rather than at
		/// construction.
		/// </summary>
		private sw.Description.ServiceCollection _ServiceCollection;

		/// <summary>Initializes a new instance of the <see cref="ServiceCollection"/> class. This internal constructor is only used by internal code, so it takes 
		/// a <see cref="sw.Description.ServiceCollection"/>.</summary>
		/// <param name="serviceCollection">The <see cref="sw.Description.ServiceCollection" /> to convert to the module's runtime class.</param>
		public ServiceCollection(sw.Description.ServiceCollection serviceCollection)
		{
			// The reference is stored as given, not copied, so edits made through this wrapper and
			// through any other holder of the same collection are seen by both.
			_ServiceCollection = serviceCollection;
		}

		/// <summary>Initializes a new instance of the <see cref="ServiceCollection"/> class. This internal constructor is only used by internal code, so it takes
		/// a <see cref="ServiceDescriptionBaseCollection"/>.</summary>
		/// <param name="servicedescriptionbasecollection">The <see cref="ServiceDescriptionBaseCollection" /> to convert to the module's runtime class.</param>
		public ServiceCollection(ServiceDescriptionBaseCollection servicedescriptionbasecollection) : this(ClrUtils.UnWrap<sw.Description.ServiceCollection>(servicedescriptionbasecollection))
		{}

		/// <summary>Converts the specified <see cref="sw.Description.ServiceCollection"/> to the module's runtime class instance.</summary>
		/// <param name="serviceCollection">The <see cref="ServiceCollection" /> to convert into the module's runtime class.</param>
		/// <returns>The result of the conversion.</returns>
		public static implicit operator ServiceCollection(sw.Description.ServiceCollection serviceCollection)
		{
			// A null input yields a null wrapper instead of a wrapper around null, so COM callers
			// receive nothing rather than an object that throws on every call.
			if (serviceCollection != null)
				return new ServiceCollection(serviceCollection);
			return null;
		}

		/// <summary>Unwraps the specified <see cref="VallaRel.Web.Services.Description.ServiceCollection" />.</summary>
		/// <param name="serviceCollection">The <see cref="VallaRel.Web.Services.Description.ServiceCollection" /> to unwrap.</param>
		/// <returns>The result of the unwrap.</returns>
		public static implicit operator sw.Description.ServiceCollection(ServiceCollection serviceCollection)
		{
			// Returns the same inner instance the wrapper holds, so the caller and this wrapper
			// share one collection from then on.
			if (serviceCollection != null)
				return serviceCollection._ServiceCollection;
			return null;
		}

		/// <summary>Converts the specified <see cref="ClrObject"/> to the module's runtime class instance.</summary>
		/// <param name="rObject">The <see cref="ClrObject"/> to convert into the module's runtime class.</param>
		/// <returns>The result of the conversion.</returns>
		public static implicit operator ServiceCollection(ClrObject rObject)
		{
			// The cast throws InvalidCastException if the unwrapped object is not a
			// System.Web.Services ServiceCollection; only a null handle is turned into null.
			if (rObject != null)
				return new ServiceCollection((sw.Description.ServiceCollection)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		/// <summary>Converts the specified <see cref="VallaRel.Web.Services.Description.ServiceCollection"/> to a <see cref="ClrObject"/>.</summary>
		/// <param name="serviceCollection">The <see cref="VallaRel.Web.Services.Description.ServiceCollection" /> to convert into a <see cref="ClrObject" />.</param>
		/// <returns>The result of the conversion.</returns>
		public static implicit operator ClrObject(ServiceCollection serviceCollection)
		{
			// Builds the handle from the inner collection, not from this wrapper, so unwrapping it
			// later gives back the .NET object.
			if (serviceCollection != null)
				return ClrUtils.AsClrObject(serviceCollection._ServiceCollection);
			return null;
		}

		#endregion

		/// <summary>The <see cref="Service"/> at the specified index of the collection.</summary>
		/// <value>The <see cref="Service" /> at the specified index of the collection.</value>
		[DispId(0)]
		public new VallaRel.Web.Services.Description.Service this[int index]
		{
			// The explicit cast turns the inner Service into its wrapper, and an index outside 0
			// to Count - 1 surfaces the inner collection's ArgumentOutOfRangeException to the
			// caller.
			get { return (VallaRel.Web.Services.Description.Service)_ServiceCollection[index]; }
			// The wrapper is unwrapped before storing, so the inner collection only ever holds
			// .NET Service objects, never wrappers.
			set { _ServiceCollection[index] = (sw.Description.Service)value; }
		}

		/// <summary>The <see cref="Service"/> with the specified name.</summary>
		/// <value>The <see cref="Service" /> with the specified name.</value>
		[DispId(1)]
		public VallaRel.Web.Services.Description.Service this[string name]
		{
			// The lookup by name is done entirely by the inner collection; a miss comes back from
			// it as null and is passed through the cast unchanged.
			get { return (VallaRel.Web.Services.Description.Service)_ServiceCollection[name]; }
		}

		/// <summary>Gets or sets the number of <see cref="Service" />s the collection can contain before resizing.</summary>
		[DispId(2)]
		public int Capacity
		{
			// Capacity is read and written straight through, so setting it below Count raises the
			// inner collection's exception.
			get { return _ServiceCollection.Capacity; }
			set { _ServiceCollection.Capacity = value; }
		}

		/// <summary>Gets the number of <see cref="Service" />s in the collection.</summary>
		/// <value>The number of <see cref="Service" />s in the collection.</value>
		[DispId(3)]
		public int Count
		{
			get { return _ServiceCollection.Count; }
		}

		/// <summary>Adds the specified <see cref="Service"/> to the collection.</summary>
		/// <param name="service">The <see cref="Service"/> to add.</param>
		/// <returns>The zero-based <see cref="Service" /> collection index where the value is inserted. If the value already exists, the <see cref="Add" /> method
		/// returns an index where the value is located.</returns>
		[DispId(4)]
		public int Add(VallaRel.Web.Services.Description.Service service)
		{
			// The argument is converted to the .NET Service on the way in, so the index returned
			// refers to the inner collection's own ordering.
			return _ServiceCollection.Add(service);
		}

		/// <summary>Inserts the specified <see cref="Service"/> at the specified index of the collection</summary>
		/// <param name="index">The zero-based <see cref="Service" /> collection index where the value is inserted.</param>
		/// <param name="service">The <see cref="Service"/> to insert.</param>
		[DispId(5)]
		public void Insert(int index, VallaRel.Web.Services.Description.Service service)
		{
			_ServiceCollection.Insert(index, service);
		}

		/// <summary>Gets the index of the specified <see cref="Service" />.</summary>
		/// <param name="service">The <see cref="Service"/> to look for.</param>
		/// <returns>The zero-based index of <paramref name="service" /> in the collection. If the value is not in the collection, the return value is -1.</returns>
		[DispId(6)]
		public int IndexOf(VallaRel.Web.Services.Description.Service service)
		{
			// Matching is done by the inner collection against the unwrapped object, so two
			// wrappers over the same Service find the same index.
			return _ServiceCollection.IndexOf(service);
		}

		/// <summary>Determines whether the specified <see cref="Service" /> is contained in the collection.</summary>
		/// <param name="service">The <see cref="Service" /> to look for.</param>
		/// <returns>true to indicate the <see cref="Service" /> is contained in the collection; otherwise, false.</returns>
		[DispId(7)]
		public bool Contains(VallaRel.Web.Services.Description.Service service)
		{
			return _ServiceCollection.Contains(service);
		}

		/// <summary>Removes the specified <see cref="Service" /> from the collection.</summary>
		/// <param name="service">The <see cref="Service" /> to remove.</param>
		[DispId(8)]
		public void Remove(VallaRel.Web.Services.Description.Service service)
		{
			_ServiceCollection.Remove(service);
		}

		/// <summary>Copies the values from the collection to the array, starting at the specified index.</summary>
		/// <param name="array">The array to copy items to.</param>
		/// <param name="index">The zero-based index at where to start copying items.</param>
		[DispId(9)]
		public void CopyTo(ServiceArray array, int index)
		{
			// The array wrapper is converted to a .NET array for the copy; the target must have
			// room for Count items starting at index.
			_ServiceCollection.CopyTo(array, index);
		}

		/// <summary>Clears all the values in the collection.</summary>
		[DispId(10)]
		public void Clear()
		{
			_ServiceCollection.Clear();
		}

		/// <summary>Removes a value at the specified index.</summary>
		/// <param name="index">The zero-based index of the value to remove.</param>
		[DispId(11)]
		public void RemoveAt(int index)
		{
			_ServiceCollection.RemoveAt(index);
		}

		/// <summary>Returns an <see cref="VallaRel.Collections.IEnumerator" /> interface that can enumerate this collection.</summary>
		/// <returns>An <see cref="VallaRel.Collections.IEnumerator" /> that can enumerate this collection.</returns>
		[DispId(12)]
		public csc.IEnumerator GetEnumerator()
		{
			// The inner enumerator is wrapped so COM clients can step through it; it yields the
			// inner .NET items, not Service wrappers.
			return ClrUtils.Wrap<csc.IEnumerator>(_ServiceCollection.GetEnumerator());
		}

		/// <summary>Returns a <see cref="string" /> that represents the current <see cref="VallaRel.Web.Services.Description.ServiceCollection" />.</summary>
		/// <returns>A <see cref="string" /> that represents the current <see cref="VallaRel.Web.Services.Description.ServiceCollection" />.</returns>
		[DispId(13)]
		public override string ToString()
		{
			return _ServiceCollection.ToString();
		}

		/// <summary>Determines whether the specified <see cref="object" />, is equal to this object.</summary>
		/// <param name="obj">The <see cref="object" /> to compare with this object.</param>
		/// <returns>true if the specified <see cref="object" /> is equal to this object; otherwise, false.</returns>
		[DispId(14)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so a wrapper and the bare .NET object it holds
			// compare equal when the inner Equals says so.
			return _ServiceCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>Determines whether the specified <see cref="ClrObject" /> object is equal to this object.</summary>
		/// <param name="obj">The <see cref="ClrObject" /> object to compare with this object.</param>
		/// <returns>true if the specified <see cref="ClrObject" /> object is equal to this object; otherwise, false.</returns>
		[DispId(15)]
		public bool Equals(ClrObject obj)
		{
			return _ServiceCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>Serves as a hash function for a particular type.</summary>
		/// <returns>A hash code for this object.</returns>
		[DispId(16)]
		public override int GetHashCode()
		{
			// The hash comes from the inner object, which keeps it consistent with Equals above
			// for wrappers over the same instance.
			return _ServiceCollection.GetHashCode();
		}

		/// <summary>Wraps the wrapped instance as a <see cref="VallaRel.Web.Services.Description.ServiceDescriptionBaseCollection" /> instance.</summary>
		/// <returns>A <see cref="VallaRel.Web.Services.Description.ServiceDescriptionBaseCollection" /> instance.</returns>
		[DispId(17)]
		public ServiceDescriptionBaseCollection AsServiceDescriptionBaseCollection()
		{
			// Gives a second wrapper over the same inner collection, not a copy; changes through
			// either are visible in both.
			return ClrUtils.Wrap<ServiceDescriptionBaseCollection>(_ServiceCollection);
		}

		/// <summary>Wraps the wrapped instance as a <see cref="VallaRel.Collections.IList" /> instance.</summary>
		/// <returns>A <see cref="VallaRel.Collections.IList" /> instance.</returns>
		[DispId(18)]
		public IList AsIList()
		{
			return ClrUtils.Wrap<IList>(_ServiceCollection);
		}

		/// <summary>Wraps the wrapped instance as a <see cref="VallaRel.Collections.ICollection" /> instance.</summary>
		/// <returns>A <see cref="VallaRel.Collections.ICollection" /> instance.</returns>
		[DispId(19)]
		public csc.ICollection AsICollection()
		{
			return ClrUtils.Wrap<csc.ICollection>(_ServiceCollection);
		}

		/// <summary>Wraps the wrapped instance as a <see cref="VallaRel.Collections.IEnumerable" /> instance.</summary>
		/// <returns>A <see cref="VallaRel.Collections.IEnumerable" /> instance.</returns>
		[DispId(20)]
		public csc.IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<csc.IEnumerable>(_ServiceCollection);
		}

		/// <summary>Gets the <see cref="Type" /> of the current instance.</summary>
		/// <returns>The <see cref="Type" /> instance that represents the exact runtime type of the current instance.</returns>
		[DispId(21)]
		public new Type GetType()
		{
			// Hides object.GetType so COM callers see the wrapped .NET type; the wrapper's own
			// type is returned by GetWrappedType.
			return _ServiceCollection.GetType();
		}

		/// <summary>Gets the type of the wrapper instance.</summary>
		/// <returns>The type of the wrapper instance.</returns>
		[DispId(22)]
		public new Type GetWrappedType()
		{
			// base.GetType reaches object.GetType and so returns this wrapper class, unlike the
			// hiding GetType above.
			return base.GetType();
		}

		/// <summary>Unwraps the wrapped instance as an object.</summary>
		/// <returns>An object.</returns>
		[DispId(23)]
		public new object Unwrap()
		{
			return _ServiceCollection;
		}

		/// <summary>Gets the wrapped object as a pointer in memory.</summary>
		/// <returns>The <see cref="IntPtr" /> instance that represents the pointer to the object in memory.</returns>
		[DispId(24)]
		public new IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ServiceCollection);
		}

		/// <summary>Gets the wrapped object as a <see cref="ClrObject>" />.</summary>
		/// <returns>A <see cref="ClrObject" /> instance that contains identifyng information about the current instance.</returns>
		[DispId(25)]
		public new ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ServiceCollection);
		}
	}
}
