using VallaRel.Common;
using VallaRel.Collections;
using System.Runtime.InteropServices;
using sw = System.Web.Services;
using sc = System.Collections;
using csc = VallaRel.Collections;
using cx = VallaRel.Xml;
using sx = System.Xml;

namespace VallaRel.Web.Services.Description
{
	/// <summary>Provides a collection that can store <see cref="ServiceDescription" /> objects.</summary>
	[Guid("929A70A0-D93C-394D-B86C-3C31058DCC59")]
	[ComVisible(true)]
	public class ServiceDescriptionCollection :
		IClrObject
	{
		#region System.Web.Services.Description.ServiceDescriptionCollection _ServiceDescriptionCollection

		/// <summary>
		/// All members forward to this field; it is never replaced after construction, and a null
		/// value leads to NullReferenceException on use.
		/// </summary>
		private sw.Description.ServiceDescriptionCollection _ServiceDescriptionCollection;

		/// <summary>Initializes a new instance of the <see cref="ServiceDescriptionCollection"/> class. This internal constructor is only used by internal code, so it takes 
		/// a <see cref="sw.Description.ServiceDescriptionCollection"/>.</summary>
		/// <param name="serviceDescriptionCollection">A <see cref="sw.Description.ServiceDescriptionCollection"/> instance to wrap.</param>
		public ServiceDescriptionCollection(sw.Description.ServiceDescriptionCollection serviceDescriptionCollection)
		{
			_ServiceDescriptionCollection = serviceDescriptionCollection;
		}

		/// <summary>Initializes a new instance of the <see cref="ServiceDescriptionCollection"/> class. This is the default constructor.</summary>
		public ServiceDescriptionCollection()
		{
			// The parameterless form is what lets COM clients create an empty collection of their
			// own instead of only wrapping an existing one.
			_ServiceDescriptionCollection = new sw.Description.ServiceDescriptionCollection();
		}

		/// <summary>Initializes a new instance of the <see cref="ServiceDescriptionCollection"/> class. This internal constructor is only used by internal code, so it takes
		/// a <see cref="ServiceDescriptionBaseCollection"/>.</summary>
		/// <param name="servicedescriptionbasecollection">The <see cref="ServiceDescriptionBaseCollection" /> to convert to the module's runtime class.</param>
		public ServiceDescriptionCollection(ServiceDescriptionBaseCollection servicedescriptionbasecollection) : this(ClrUtils.UnWrap<sw.Description.ServiceDescriptionCollection>(servicedescriptionbasecollection))
		{}

		/// <summary>Converts the specified <see cref="sw.Description.ServiceDescriptionCollection"/> to the module's runtime class instance.</summary>
		/// <param name="serviceDescriptionCollection">The <see cref="ServiceDescriptionCollection" /> to convert into the module's runtime class.</param>
		/// <returns>The result of the conversion.</returns>
		public static implicit operator ServiceDescriptionCollection(sw.Description.ServiceDescriptionCollection serviceDescriptionCollection)
		{
			// Null maps to null so that an absent collection stays absent for COM callers instead
			// of turning into a wrapper that throws.
			if (serviceDescriptionCollection != null)
				return new ServiceDescriptionCollection(serviceDescriptionCollection);
			return null;
		}

		/// <summary>Unwraps the specified <see cref="VallaRel.Web.Services.Description.ServiceDescriptionCollection" />.</summary>
		/// <param name="serviceDescriptionCollection">The <see cref="VallaRel.Web.Services.Description.ServiceDescriptionCollection" /> to unwrap.</param>
		/// <returns>The result of the unwrap.</returns>
		public static implicit operator sw.Description.ServiceDescriptionCollection(ServiceDescriptionCollection serviceDescriptionCollection)
		{
			// Hands back the inner instance itself, so the caller shares state with this wrapper.
			if (serviceDescriptionCollection != null)
				return serviceDescriptionCollection._ServiceDescriptionCollection;
			return null;
		}

		/// <summary>Converts the specified <see cref="ClrObject"/> to the module's runtime class instance.</summary>
		/// <param name="rObject">The <see cref="ClrObject"/> to convert into the module's runtime class.</param>
		/// <returns>The result of the conversion.</returns>
		public static implicit operator ServiceDescriptionCollection(ClrObject rObject)
		{
			// Throws InvalidCastException when the handle holds some other type; only a null
			// handle gives null.
			if (rObject != null)
				return new ServiceDescriptionCollection((sw.Description.ServiceDescriptionCollection)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		/// <summary>Converts the specified <see cref="VallaRel.Web.Services.Description.ServiceDescriptionCollection"/> to a <see cref="ClrObject"/>.</summary>
		/// <param name="serviceDescriptionCollection">The <see cref="VallaRel.Web.Services.Description.ServiceDescriptionCollection" /> to convert into a <see cref="ClrObject" />.</param>
		/// <returns>The result of the conversion.</returns>
		public static implicit operator ClrObject(ServiceDescriptionCollection serviceDescriptionCollection)
		{
			if (serviceDescriptionCollection != null)
				return ClrUtils.AsClrObject(serviceDescriptionCollection._ServiceDescriptionCollection);
			return null;
		}

		#endregion

		/// <summary>Gets or sets the <see cref="ServiceDescription" /> at the specified index.</summary>
		/// <param name="index">The index of the <see cref="ServiceDescription" /> to retrieve.</param>
		/// <returns>The <see cref="ServiceDescription" />.</returns>
		[DispId(0)]
		public new VallaRel.Web.Services.Description.ServiceDescription this[int index]
		{
			// The item is converted to its wrapper on read and unwrapped on write, so the inner
			// collection holds only .NET ServiceDescription objects.
			get { return (VallaRel.Web.Services.Description.ServiceDescription)_ServiceDescriptionCollection[index]; }
			set { _ServiceDescriptionCollection[index] = (sw.Description.ServiceDescription)value; }
		}

		/// <summary>Gets the <see cref="ServiceDescription" /> with the specified target namespace.</summary>
		/// <param name="ns">The target namespace of the <see cref="ServiceDescription" /> to retrieve.</param>
		/// <returns>The <see cref="ServiceDescription" />.</returns>
		[DispId(1)]
		public VallaRel.Web.Services.Description.ServiceDescription this[string ns]
		{
			// This indexer looks up by target namespace, not by name, and the lookup itself is
			// done by the inner collection.
			get { return (VallaRel.Web.Services.Description.ServiceDescription)_ServiceDescriptionCollection[ns]; }
		}

		/// <summary>Gets or sets how many <see cref="ServiceDescription" /> instances the collection can store before resizing.</summary>
		[DispId(2)]
		public int Capacity
		{
			// Passed straight through; a value smaller than Count is rejected by the inner
			// collection.
			get { return _ServiceDescriptionCollection.Capacity; }
			set { _ServiceDescriptionCollection.Capacity = value; }
		}

		/// <summary>Gets the number of <see cref="ServiceDescription" />s in the collection.</summary>
		/// <value>The number of <see cref="ServiceDescription" />s in the collection.</value>
		[DispId(3)]
		public int Count
		{
			get { return _ServiceDescriptionCollection.Count; }
		}

		/// <summary>Adds a <see cref="ServiceDescription" /> object to the collection.</summary>
		/// <param name="serviceDescription">The <see cref="ServiceDescription" /> to add.</param>
		/// <returns>The zero-based <see cref="ServiceDescription" /> collection index where the value is inserted. If the value already exists, the <see cref="Add" /> method
		/// returns an index where the value is located.</returns>
		[DispId(4)]
		public int Add(VallaRel.Web.Services.Description.ServiceDescription serviceDescription)
		{
			// When the description is already present, the inner collection returns the index
			// where it already sits.
			return _ServiceDescriptionCollection.Add(serviceDescription);
		}

		/// <summary>Insert the specified <see cref="ServiceDescription" /> at the specified index of the collection.</summary>
		/// <param name="index">The zero-based <see cref="ServiceDescription" /> collection index where the value is inserted.</param>
		/// <param name="serviceDescription">The <see cref="ServiceDescription" /> to insert.</param>
		[DispId(5)]
		public void Insert(int index, VallaRel.Web.Services.Description.ServiceDescription serviceDescription)
		{
			_ServiceDescriptionCollection.Insert(index, serviceDescription);
		}

		/// <summary>Gets the index of the specified <see cref="ServiceDescription" />.</summary>
		/// <param name="serviceDescription">The <see cref="ServiceDescription" /> to look for.</param>
		/// <returns>The zero-based index of <paramref name="serviceDescription" /> in the collection. If the value is not in the collection, the return value is -1.</returns>
		[DispId(6)]
		public int IndexOf(VallaRel.Web.Services.Description.ServiceDescription serviceDescription)
		{
			return _ServiceDescriptionCollection.IndexOf(serviceDescription);
		}

		/// <summary>Determines whether the specified <see cref="ServiceDescription" /> is contained in the collection.</summary>
		/// <param name="serviceDescription">The <see cref="ServiceDescription" /> to look for.</param>
		/// <returns>true to indicate the <see cref="ServiceDescription" /> is contained in the collection; otherwise, false.</returns>
		[DispId(7)]
		public bool Contains(VallaRel.Web.Services.Description.ServiceDescription serviceDescription)
		{
			return _ServiceDescriptionCollection.Contains(serviceDescription);
		}

		/// <summary>Removes the specified <see cref="ServiceDescription" /> from the collection.</summary>
		/// <param name="serviceDescription">The <see cref="ServiceDescription" /> to remove.</param>
		[DispId(8)]
		public void Remove(VallaRel.Web.Services.Description.ServiceDescription serviceDescription)
		{
			_ServiceDescriptionCollection.Remove(serviceDescription);
		}

		/// <summary>Copies the values from the collection to the array, starting at the specified index.</summary>
		/// <param name="array">The array to copy items to.</param>
		/// <param name="index">The zero-based index at where to start copying items.</param>
		[DispId(9)]
		public void CopyTo(ServiceDescriptionArray array, int index)
		{
			// The target array must fit Count items starting at index, otherwise the inner copy
			// throws.
			_ServiceDescriptionCollection.CopyTo(array, index);
		}

		/// <summary>Returns the <see cref="Message" /> object with the specified name.</summary>
		/// <param name="name">The message name to look for.</param>
		/// <returns>The <see cref="Message" />.</returns>
		[DispId(10)]
		public Message GetMessage(cx.XmlQualifiedName name)
		{
			// The qualified name is converted to System.Xml form, and the search is done by the
			// inner collection across every description it holds; its result is wrapped as a
			// Message.
			return _ServiceDescriptionCollection.GetMessage(name);
		}

		/// <summary>Returns the <see cref="PortType" /> object with the specified name.</summary>
		/// <param name="name">The port type name to look for.</param>
		/// <returns>The <see cref="PortType" />.</returns>
		[DispId(11)]
		public PortType GetPortType(cx.XmlQualifiedName name)
		{
			// Same search as GetMessage but for port types; the name has to match in both
			// namespace and local name.
			return _ServiceDescriptionCollection.GetPortType(name);
		}

		/// <summary>Returns the <see cref="Service" /> object with the specified name.</summary>
		/// <param name="name">The service name to look for.</param>
		/// <returns>The <see cref="Service" />.</returns>
		[DispId(12)]
		public Service GetService(cx.XmlQualifiedName name)
		{
			// The result comes back from the inner collection as a .NET Service and is converted
			// to its wrapper on return.
			return _ServiceDescriptionCollection.GetService(name);
		}

		/// <summary>Gets the <see cref="Binding" /> instance with the specified name.</summary>
		/// <param name="name">The binding instance to look for.</param>
		/// <returns>The <see cref="Binding" />.</returns>
		[DispId(13)]
		public Binding GetBinding(cx.XmlQualifiedName name)
		{
			// Bindings are resolved across all descriptions in the collection, so the namespace
			// part of the name picks the description to search.
			return _ServiceDescriptionCollection.GetBinding(name);
		}

		/// <summary>Clears all the values in the collection.</summary>
		[DispId(14)]
		public void Clear()
		{
			_ServiceDescriptionCollection.Clear();
		}
		/// <summary>Removes a value at the specified index.</summary>
		/// <param name="index">The zero-based index of the value to remove.</param>
		[DispId(15)]
		public void RemoveAt(int index)
		{
			_ServiceDescriptionCollection.RemoveAt(index);
		}

		/// <summary>Returns an <see cref="VallaRel.Collections.IEnumerator" /> interface that can enumerate this collection.</summary>
		/// <returns>An <see cref="VallaRel.Collections.IEnumerator" /> that can enumerate this collection.</returns>
		[DispId(16)]
		public csc.IEnumerator GetEnumerator()
		{
			// COM clients get a wrapped enumerator whose items are the inner .NET objects rather
			// than wrappers.
			return ClrUtils.Wrap<csc.IEnumerator>(_ServiceDescriptionCollection.GetEnumerator());
		}

		/// <summary>Returns a <see cref="string" /> that represents the current <see cref="VallaRel.Web.Services.Description.ServiceDescriptionCollection" />.</summary>
		/// <returns>A <see cref="string" /> that represents the current <see cref="VallaRel.Web.Services.Description.ServiceDescriptionCollection" />.</returns>
		[DispId(17)]
		public override string ToString()
		{
			return _ServiceDescriptionCollection.ToString();
		}

		/// <summary>Determines whether the specified <see cref="object" />, is equal to this object.</summary>
		/// <param name="obj">The <see cref="object" /> to compare with this object.</param>
		/// <returns>true if the specified <see cref="object" /> is equal to this object; otherwise, false.</returns>
		[DispId(18)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped before comparing, so a wrapper equals the .NET object it
			// holds whenever the inner Equals agrees.
			return _ServiceDescriptionCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>Determines whether the specified <see cref="ClrObject" /> object is equal to this object.</summary>
		/// <param name="obj">The <see cref="ClrObject" /> object to compare with this object.</param>
		/// <returns>true if the specified <see cref="ClrObject" /> object is equal to this object; otherwise, false.</returns>
		[DispId(19)]
		public bool Equals(ClrObject obj)
		{
			return _ServiceDescriptionCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>Serves as a hash function for a particular type.</summary>
		/// <returns>A hash code for this object.</returns>
		[DispId(20)]
		public override int GetHashCode()
		{
			// The hash is taken from the inner object, so it matches Equals, which also compares
			// inner objects.
			return _ServiceDescriptionCollection.GetHashCode();
		}

		/// <summary>Wraps the wrapped instance as a <see cref="VallaRel.Web.Services.Description.ServiceDescriptionBaseCollection" /> instance.</summary>
		/// <returns>A <see cref="VallaRel.Web.Services.Description.ServiceDescriptionBaseCollection" /> instance.</returns>
		[DispId(21)]
		public ServiceDescriptionBaseCollection AsServiceDescriptionBaseCollection()
		{
			return ClrUtils.Wrap<ServiceDescriptionBaseCollection>(_ServiceDescriptionCollection);
		}

		/// <summary>Wraps the wrapped instance as a <see cref="VallaRel.Collections.IList" /> instance.</summary>
		/// <returns>A <see cref="VallaRel.Collections.IList" /> instance.</returns>
		[DispId(22)]
		public IList AsIList()
		{
			return ClrUtils.Wrap<IList>(_ServiceDescriptionCollection);
		}

		/// <summary>Wraps the wrapped instance as a <see cref="VallaRel.Collections.ICollection" /> instance.</summary>
		/// <returns>A <see cref="VallaRel.Collections.ICollection" /> instance.</returns>
		[DispId(23)]
		public csc.ICollection AsICollection()
		{
			return ClrUtils.Wrap<csc.ICollection>(_ServiceDescriptionCollection);
		}

		/// <summary>Wraps the wrapped instance as a <see cref="VallaRel.Collections.IEnumerable" /> instance.</summary>
		/// <returns>A <see cref="VallaRel.Collections.IEnumerable" /> instance.</returns>
		[DispId(24)]
		public csc.IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<csc.IEnumerable>(_ServiceDescriptionCollection);
		}

		/// <summary>Gets the <see cref="Type" /> of the current instance.</summary>
		/// <returns>The <see cref="Type" /> instance that represents the exact runtime type of the current instance.</returns>
		[DispId(25)]
		public new Type GetType()
		{
			// Reports the wrapped .NET type; GetWrappedType gives the wrapper's own type.
			return _ServiceDescriptionCollection.GetType();
		}

		/// <summary>Gets the type of the wrapper instance.</summary>
		/// <returns>The type of the wrapper instance.</returns>
		[DispId(26)]
		public new Type GetWrappedType()
		{
			// Reaches object.GetType past the hiding member, so this returns the wrapper class.
			return base.GetType();
		}

		/// <summary>Unwraps the wrapped instance as an object.</summary>
		/// <returns>An object.</returns>
		[DispId(27)]
		public new object Unwrap()
		{
			return _ServiceDescriptionCollection;
		}

		/// <summary>Gets the wrapped object as a pointer in memory.</summary>
		/// <returns>The <see cref="IntPtr" /> instance that represents the pointer to the object in memory.</returns>
		[DispId(28)]
		public new IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ServiceDescriptionCollection);
		}

		/// <summary>Gets the wrapped object as a <see cref="ClrObject>" />.</summary>
		/// <returns>A <see cref="ClrObject" /> instance that contains identifyng information about the current instance.</returns>
		[DispId(29)]
		public new ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ServiceDescriptionCollection);
		}
	}
}
