using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Collections.Generic
{
	/// <summary>
	/// Provides a wrapper for instances of type <c>System.Collections.Generic.IEqualityComparer&lt;T&gt;</c>.
	/// </summary>
	public class GenericIEqualityComparer : IClrObject
	{
		private ClrObject _instance;
		private Type _t;

		/// <summary>
		/// Initializes a new instance of the <see cref="GenericIEqualityComparer" /> class.
		/// </summary>
		/// <param name="genericObject">The generic object.</param>
		/// <exception cref="System.ArgumentNullException">genericObject</exception>
		/// <exception cref="System.ApplicationException">Object is not a generic type;Object is not of generic type 'System.Collections.Generic.IEqualityComparer&lt;&gt;'</exception>
		public GenericIEqualityComparer(object genericObject)
		{
			if (genericObject == null)
				throw new global::System.ArgumentNullException("genericObject");

			// The argument may arrive already wrapped, so it is unwrapped before its type is
			// checked; every later step works on the raw object.
			var obj = genericObject.UnwrapObject();
			var tmpTypeObj = obj.GetType();

			// A closed generic type passes directly; a non-generic type is accepted only when its
			// immediate base type is generic, and that base is then used for validation and for
			// reading the type argument. Only one level of base type is examined.
			if (tmpTypeObj.IsGenericType == false)
			{
				if (tmpTypeObj.BaseType != null && tmpTypeObj.BaseType.IsGenericType == true)
				{
					tmpTypeObj = tmpTypeObj.BaseType;
				}
				else
				{
					throw new global::System.ApplicationException("Object is not a generic type");
				}
			}

			// The type that reaches this check must be generic, so it always has at least one
			// generic argument.
			if (tmpTypeObj.ValidateGenericType(typeof(global::System.Collections.Generic.IEqualityComparer<>)) == false)
			{
				throw new global::System.ApplicationException("Object is not of generic type 'System.Collections.Generic.IEqualityComparer<>'");
			}

			this._instance 	= obj.AsClrObject();
			// The first generic argument becomes T, and every forwarded call relies on it. For an
			// IEqualityComparer<string> T is string, so Equals is resolved as Equals(string,
			// string) and GetHashCode as GetHashCode(string).
			this._t 		= (Type)tmpTypeObj.GetGenericArguments()[0];
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="VallaRel.ClrObject"/> to <see cref="VallaRel.Collections.Generic.GenericIEqualityComparer"/>.
		/// </summary>
		/// <param name="rObject">The r object.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator GenericIEqualityComparer(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The wrapper is unwrapped first so that the constructor validates the underlying
				// comparer and not the ClrObject around it.
				return new GenericIEqualityComparer(rObject.UnwrapObject());
			}

			return null;
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="VallaRel.Collections.Generic.GenericIEqualityComparer"/> to <see cref="VallaRel.ClrObject"/>.
		/// </summary>
		/// <param name="genericObj">The generic object.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator ClrObject(GenericIEqualityComparer genericObj)
		{
			if (genericObj != null)
			{
				// This returns the stored ClrObject itself rather than a new one, so every
				// conversion of the same wrapper yields the same instance.
				return genericObj._instance;
			}

			return null;
		}

		/// <summary>
		/// Gets T.
		/// </summary>
		[DispId(0)]
		public Type T
		{
			get
			{
				return this._t;
			}
		}

		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="x">The first object to compare.</param>
		/// <param name="y">The second object to compare.</param>
		/// <returns><c>true</c> if the specified objects are equal; otherwise, <c>false</c>.</returns>
		[DispId(1)]
		public bool Equals(object x, object y)
		{
			// Equals is looked up by name with the parameter types (T, T). Without the explicit
			// signature, the lookup could resolve to object.Equals(object) or fail because the
			// name is ambiguous.
			return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)this._t, (global::System.Type)this._t }), new object[] { x, y });
		}

		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="x">The first object to compare.</param>
		/// <param name="y">The second object to compare.</param>
		/// <returns><c>true</c> if the specified objects are equal; otherwise, <c>false</c>.</returns>
		[DispId(2)]
		public bool Equals(ClrObject x, ClrObject y)
		{
			// This uses the same (T, T) signature as the object overload. This overload exists so
			// that the host can pass wrapped arguments under their own dispatch number.
			return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)this._t, (global::System.Type)this._t }), new object[] { x, y });
		}

		/// <summary>
		/// Returns a hash code for the specified object.
		/// </summary>
		/// <param name="obj">The object for which a hash code is to be returned.</param>
		/// <returns>A hash code for the specified object.</returns>
		[DispId(3)]
		public int GetHashCode(object obj)
		{
			// The (T) signature selects IEqualityComparer<T>.GetHashCode and not the parameterless
			// object.GetHashCode.
			return this._instance.InvokeMethod<int>("GetHashCode", ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)this._t }), new object[] { obj });
		}

		/// <summary>
		/// Returns a hash code for the specified object.
		/// </summary>
		/// <param name="obj">The object for which a hash code is to be returned.</param>
		/// <returns>A hash code for the specified object.</returns>
		[DispId(4)]
		public int GetHashCode(ClrObject obj)
		{
			return this._instance.InvokeMethod<int>("GetHashCode", ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)this._t }), new object[] { obj });
		}

		/// <summary>
		/// Unwraps this instance's type.
		/// </summary>
		/// <returns>The unwrapped type.</returns>
		[DispId(5)]
		public Type GetType()
		{
			// This hides object.GetType on purpose, so that the host sees the type of the wrapped
			// object. Use GetWrappedType for the type of the wrapper.
			return this._instance.GetType();
		}

		/// <summary>
		/// Gets the type of this wrapper.
		/// </summary>
		/// <returns>The type of this wrapper.</returns>
		[DispId(6)]
		public Type GetWrappedType()
		{
			// base.GetType reaches object.GetType and returns the wrapper class, not the wrapped
			// comparer.
			return (Type)base.GetType();
		}

		/// <summary>
		/// Returns the object wrapped inside this instance.
		/// </summary>
		/// <returns>The wrapped object.</returns>
		[DispId(7)]
		public object Unwrap()
		{
			return this._instance.Unwrap();
		}

		/// <summary>
		/// Gets the memory address of this instance.
		/// </summary>
		/// <returns>The address of this instance.</returns>
		[DispId(8)]
		public IntPtr AsPointer()
		{
			return this._instance.AsPointer();
		}

		/// <summary>
		/// Wraps this object inside a <see cref="VallaRel.ClrObject" />.
		/// </summary>
		/// <returns>A <see cref="VallaRel.ClrObject" /> instance wrapping this object.</returns>
		[DispId(9)]
		public ClrObject AsClrObject()
		{
			return this._instance.AsClrObject();
		}
	}
}

namespace VallaRel.Xml.Linq
{
	/// <summary>
	/// Provides a wrapper for instances of type <c>System.Xml.Linq.Extensions</c>.
	/// </summary>
	public class Extensions
	{
		private static ClrObject _Instance;

		/// <summary>
		/// The static ClrObject for System.Xml.Linq.Extensions is created on first use and then
		/// reused. Generic methods are invoked through it by name, because the type argument T is
		/// known only at run time. The null check is not locked, so concurrent first calls may each
		/// create an instance, and the last write wins.
		/// </summary>
		internal static ClrObject _instance
		{
			get
			{
				if (_Instance == null)
				{
					// System.Xml.Linq.Extensions is a static class, so there is no object to point
					// at; the zero pointer stands for the type alone.
					_Instance = new ClrObject(typeof(global::System.Xml.Linq.Extensions), global::System.IntPtr.Zero);
				}

				return _Instance;
			}
		}
		
		/// <summary>
		/// Attributeses the specified source.
		/// </summary>
		/// <param name="source">The source.</param>
		/// <returns>VallaRel.Collections.Generic.GenericIEnumerable.</returns>
		[DispId(0)]
		public VallaRel.Collections.Generic.GenericIEnumerable Attributes(VallaRel.Collections.Generic.GenericIEnumerable source)
		{
			// The source must unwrap to an IEnumerable<XElement>. Any other sequence makes the
			// cast throw InvalidCastException.
			return global::System.Xml.Linq.Extensions.Attributes((global::System.Collections.Generic.IEnumerable<global::System.Xml.Linq.XElement>)source.UnwrapObject()).Wrap<VallaRel.Collections.Generic.GenericIEnumerable>();
		}
		
		/// <summary>
		/// Attributeses the specified source.
		/// </summary>
		/// <param name="source">The source.</param>
		/// <param name="name">The name.</param>
		/// <returns>VallaRel.Collections.Generic.GenericIEnumerable.</returns>
		[DispId(1)]
		public VallaRel.Collections.Generic.GenericIEnumerable Attributes(VallaRel.Collections.Generic.GenericIEnumerable source, VallaRel.Xml.Linq.XName name)
		{
			return global::System.Xml.Linq.Extensions.Attributes((global::System.Collections.Generic.IEnumerable<global::System.Xml.Linq.XElement>)source.UnwrapObject(), (global::System.Xml.Linq.XName)name).Wrap<VallaRel.Collections.Generic.GenericIEnumerable>();
		}

		/// <summary>
		/// Ancestorses the specified source.
		/// </summary>
		/// <param name="T">The type argument.</param>
		/// <param name="source">The source.</param>
		/// <returns>VallaRel.Collections.Generic.GenericIEnumerable.</returns>
		[DispId(2)]
		public VallaRel.Collections.Generic.GenericIEnumerable Ancestors(Type T, VallaRel.Collections.Generic.GenericIEnumerable source)
		{
			// This is a generic call: T closes the method's type parameter, and the open
			// IEnumerable<> parameter type selects the overload that takes only a source. For
			// example, T = XElement calls Ancestors<XElement>(IEnumerable<XElement>).
			return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Ancestors", ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)T }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(global::System.Collections.Generic.IEnumerable<>) }), new object[] { source });
		}
		
		/// <summary>
		/// Ancestorses the specified source.
		/// </summary>
		/// <param name="T">The type argument.</param>
		/// <param name="source">The source.</param>
		/// <param name="name">The name.</param>
		/// <returns>VallaRel.Collections.Generic.GenericIEnumerable.</returns>
		[DispId(3)]
		public VallaRel.Collections.Generic.GenericIEnumerable Ancestors(Type T, VallaRel.Collections.Generic.GenericIEnumerable source, VallaRel.Xml.Linq.XName name)
		{
			// The added XName parameter type selects the overload that filters by name. The
			// wrapped name is passed as it is, and the invoke helper must convert it.
			return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Ancestors", ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)T }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(global::System.Collections.Generic.IEnumerable<>), typeof(global::System.Xml.Linq.XName) }), new object[] { source, name });
		}
		
		/// <summary>
		/// Ancestorses the and self.
		/// </summary>
		/// <param name="source">The source.</param>
		/// <returns>VallaRel.Collections.Generic.GenericIEnumerable.</returns>
		[DispId(4)]
		public VallaRel.Collections.Generic.GenericIEnumerable AncestorsAndSelf(VallaRel.Collections.Generic.GenericIEnumerable source)
		{
			return global::System.Xml.Linq.Extensions.AncestorsAndSelf((global::System.Collections.Generic.IEnumerable<global::System.Xml.Linq.XElement>)source.UnwrapObject()).Wrap<VallaRel.Collections.Generic.GenericIEnumerable>();
		}
		
		/// <summary>
		/// Ancestorses the and self.
		/// </summary>
		/// <param name="source">The source.</param>
		/// <param name="name">The name.</param>
		/// <returns>VallaRel.Collections.Generic.GenericIEnumerable.</returns>
		[DispId(5)]
		public VallaRel.Collections.Generic.GenericIEnumerable AncestorsAndSelf(VallaRel.Collections.Generic.GenericIEnumerable source, VallaRel.Xml.Linq.XName name)
		{
			return global::System.Xml.Linq.Extensions.AncestorsAndSelf((global::System.Collections.Generic.IEnumerable<global::System.Xml.Linq.XElement>)source.UnwrapObject(), (global::System.Xml.Linq.XName)name).Wrap<VallaRel.Collections.Generic.GenericIEnumerable>();
		}

		/// <summary>
		/// Nodeses the specified source.
		/// </summary>
		/// <param name="T">The type argument.</param>
		/// <param name="source">The source.</param>
		/// <returns>VallaRel.Collections.Generic.GenericIEnumerable.</returns>
		[DispId(6)]
		public VallaRel.Collections.Generic.GenericIEnumerable Nodes(Type T, VallaRel.Collections.Generic.GenericIEnumerable source)
		{
			// Here T must be a type that the library's Nodes<T> constraint accepts, such as
			// XContainer or a subtype, or the generic method cannot be closed.
			return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Nodes", ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)T }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(global::System.Collections.Generic.IEnumerable<>) }), new object[] { source });
		}

		/// <summary>
		/// Descendantses the nodes.
		/// </summary>
		/// <param name="T">The type argument.</param>
		/// <param name="source">The source.</param>
		/// <returns>VallaRel.Collections.Generic.GenericIEnumerable.</returns>
		[DispId(7)]
		public VallaRel.Collections.Generic.GenericIEnumerable DescendantNodes(Type T, VallaRel.Collections.Generic.GenericIEnumerable source)
		{
			return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("DescendantNodes", ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)T }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(global::System.Collections.Generic.IEnumerable<>) }), new object[] { source });
		}

		/// <summary>
		/// Descendantses the specified source.
		/// </summary>
		/// <param name="T">The type argument.</param>
		/// <param name="source">The source.</param>
		/// <returns>VallaRel.Collections.Generic.GenericIEnumerable.</returns>
		[DispId(8)]
		public VallaRel.Collections.Generic.GenericIEnumerable Descendants(Type T, VallaRel.Collections.Generic.GenericIEnumerable source)
		{
			return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Descendants", ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)T }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(global::System.Collections.Generic.IEnumerable<>) }), new object[] { source });
		}

		/// <summary>
		/// Descendantses the specified source.
		/// </summary>
		/// <param name="T">The type argument.</param>
		/// <param name="source">The source.</param>
		/// <param name="name">The name.</param>
		/// <returns>VallaRel.Collections.Generic.GenericIEnumerable.</returns>
		[DispId(9)]
		public VallaRel.Collections.Generic.GenericIEnumerable Descendants(Type T, VallaRel.Collections.Generic.GenericIEnumerable source, VallaRel.Xml.Linq.XName name)
		{
			return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Descendants", ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)T }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(global::System.Collections.Generic.IEnumerable<>), typeof(global::System.Xml.Linq.XName) }), new object[] { source, name });
		}

		/// <summary>
		/// Descendantses the nodes and self.
		/// </summary>
		/// <param name="source">The source.</param>
		/// <returns>VallaRel.Collections.Generic.GenericIEnumerable.</returns>
		[DispId(10)]
		public VallaRel.Collections.Generic.GenericIEnumerable DescendantNodesAndSelf(VallaRel.Collections.Generic.GenericIEnumerable source)
		{
			// DescendantNodesAndSelf is called directly with a cast to IEnumerable<XElement>, not
			// generically. Sequences of other node types are therefore rejected by the cast.
			return global::System.Xml.Linq.Extensions.DescendantNodesAndSelf((global::System.Collections.Generic.IEnumerable<global::System.Xml.Linq.XElement>)source.UnwrapObject()).Wrap<VallaRel.Collections.Generic.GenericIEnumerable>();
		}

		/// <summary>
		/// Descendantses the and self.
		/// </summary>
		/// <param name="source">The source.</param>
		/// <returns>VallaRel.Collections.Generic.GenericIEnumerable.</returns>
		[DispId(11)]
		public VallaRel.Collections.Generic.GenericIEnumerable DescendantsAndSelf(VallaRel.Collections.Generic.GenericIEnumerable source)
		{
			return global::System.Xml.Linq.Extensions.DescendantsAndSelf((global::System.Collections.Generic.IEnumerable<global::System.Xml.Linq.XElement>)source.UnwrapObject()).Wrap<VallaRel.Collections.Generic.GenericIEnumerable>();
		}

		/// <summary>
		/// Descendantses the and self.
		/// </summary>
		/// <param name="source">The source.</param>
		/// <param name="name">The name.</param>
		/// <returns>VallaRel.Collections.Generic.GenericIEnumerable.</returns>
		[DispId(12)]
		public VallaRel.Collections.Generic.GenericIEnumerable DescendantsAndSelf(VallaRel.Collections.Generic.GenericIEnumerable source, VallaRel.Xml.Linq.XName name)
		{
			return global::System.Xml.Linq.Extensions.DescendantsAndSelf((global::System.Collections.Generic.IEnumerable<global::System.Xml.Linq.XElement>)source.UnwrapObject(), (global::System.Xml.Linq.XName)name).Wrap<VallaRel.Collections.Generic.GenericIEnumerable>();
		}

		/// <summary>
		/// Elementses the specified source.
		/// </summary>
		/// <param name="T">The type argument.</param>
		/// <param name="source">The source.</param>
		/// <returns>VallaRel.Collections.Generic.GenericIEnumerable.</returns>
		[DispId(13)]
		public VallaRel.Collections.Generic.GenericIEnumerable Elements(Type T, VallaRel.Collections.Generic.GenericIEnumerable source)
		{
			return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Elements", ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)T }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(global::System.Collections.Generic.IEnumerable<>) }), new object[] { source });
		}

		/// <summary>
		/// Elementses the specified source.
		/// </summary>
		/// <param name="T">The type argument.</param>
		/// <param name="source">The source.</param>
		/// <param name="name">The name.</param>
		/// <returns>VallaRel.Collections.Generic.GenericIEnumerable.</returns>
		[DispId(14)]
		public VallaRel.Collections.Generic.GenericIEnumerable Elements(Type T, VallaRel.Collections.Generic.GenericIEnumerable source, VallaRel.Xml.Linq.XName name)
		{
			return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("Elements", ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)T }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(global::System.Collections.Generic.IEnumerable<>), typeof(global::System.Xml.Linq.XName) }), new object[] { source, name });
		}

		/// <summary>
		/// Executes the in document order.
		/// </summary>
		/// <param name="T">The type argument.</param>
		/// <param name="source">The source.</param>
		/// <returns>VallaRel.Collections.Generic.GenericIEnumerable.</returns>
		[DispId(15)]
		public VallaRel.Collections.Generic.GenericIEnumerable InDocumentOrder(Type T, VallaRel.Collections.Generic.GenericIEnumerable source)
		{
			return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("InDocumentOrder", ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)T }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(global::System.Collections.Generic.IEnumerable<>) }), new object[] { source });
		}

		/// <summary>
		/// Removes the specified source.
		/// </summary>
		/// <param name="source">The source.</param>
		[DispId(16)]
		public void Remove(VallaRel.Collections.Generic.GenericIEnumerable source)
		{
			// This non-generic overload handles attributes only. The source must unwrap to
			// IEnumerable<XAttribute>, while node sequences use the generic overload that takes a
			// type argument.
			global::System.Xml.Linq.Extensions.Remove((global::System.Collections.Generic.IEnumerable<global::System.Xml.Linq.XAttribute>)source.UnwrapObject());
		}

		/// <summary>
		/// Removes the specified source.
		/// </summary>
		/// <param name="T">The type argument.</param>
		/// <param name="source">The source.</param>
		[DispId(17)]
		public void Remove(Type T, VallaRel.Collections.Generic.GenericIEnumerable source)
		{
			// The generic Remove returns void, so the object result is discarded. T must satisfy
			// the XNode constraint on the library method.
			_instance.InvokeGenericMethod<object>("Remove", ClrUtils.CreateTypeArray(new global::System.Type[] { (global::System.Type)T }), ClrUtils.CreateTypeArray(new global::System.Type[] { typeof(global::System.Collections.Generic.IEnumerable<>) }), new object[] { source });
		}
	}
	/// <summary>
	/// Represents the name of an XML element or attribute.
	/// </summary>
	public class XName : IClrObject
	{
		/// <summary>
		/// This holds the raw XName directly, not a ClrObject, so conversions back to
		/// System.Xml.Linq.XName return the same instance.
		/// </summary>
		private global::System.Xml.Linq.XName _XName;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="VallaRel.Xml.Linq.XName" /> class.
		/// </summary>
		/// <param name="xName">The XML name.</param>
		public XName(global::System.Xml.Linq.XName xName)
		{
			this._XName = xName;
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="System.Xml.Linq.XName"/> to <see cref="VallaRel.Xml.Linq.XName"/>.
		/// </summary>
		/// <param name="xName">The XML name.</param>
		/// <returns>The result of the conversion.</returns>
		public static implicit operator XName(global::System.Xml.Linq.XName xName)
		{
			// A null input maps to a null wrapper, and no wrapper ever holds a null name through
			// the conversion operators. The public constructor, however, does not check for null.
			if (xName != null)
			{
				return new XName(xName);
			}

			return null;
		}
		
		/// <summary>
		/// Performs an implicit conversion from <see cref="VallaRel.Xml.Linq.XName"/> to <see cref="System.Xml.Linq.XName"/>.
		/// </summary>
		/// <param name="xName">The XML name.</param>
		/// <returns>The result of the conversion.</returns>
		public static implicit operator global::System.Xml.Linq.XName(XName xName)
		{
			if (xName != null)
			{
				return xName._XName;
			}

			return null;
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="VallaRel.ClrObject"/> to <see cref="VallaRel.Xml.Linq.XName"/>.
		/// </summary>
		/// <param name="rObject">The r object.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator XName(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The cast throws InvalidCastException when the ClrObject holds something other
				// than an XName.
				return new XName((global::System.Xml.Linq.XName)rObject.UnwrapObject());
			}

			return null;
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="VallaRel.Xml.Linq.XName"/> to <see cref="VallaRel.ClrObject"/>.
		/// </summary>
		/// <param name="xName">The XML name.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator ClrObject(XName xName)
		{
			if (xName != null)
			{
				return xName._XName.AsClrObject();
			}

			return null;
		}

		/// <summary>
		/// Gets the local name.
		/// </summary>
		/// <value>The local name.</value>
		[DispId(0)]
		public string LocalName
		{
			get
			{
				return this._XName.LocalName;
			}
			
		}
		
		/// <summary>
		/// Gets the namespace.
		/// </summary>
		/// <value>The namespace.</value>
		[DispId(1)]
		public VallaRel.Xml.Linq.XNamespace Namespace
		{
			get
			{
				// This relies on an implicit conversion from System.Xml.Linq.XNamespace to the
				// wrapper type.
				return this._XName.Namespace;
			}
			
		}
		
		/// <summary>
		/// Gets the namespace name.
		/// </summary>
		/// <value>The namespace name.</value>
		[DispId(2)]
		public string NamespaceName
		{
			get
			{
				return this._XName.NamespaceName;
			}
			
		}

		/// <summary>
		/// Returns a <see cref="System.String" /> that represents this instance.
		/// </summary>
		/// <returns>A <see cref="System.String" /> that represents this instance.</returns>
		[DispId(3)]
		public override string ToString()
		{
			return this._XName.ToString();
		}

		/// <summary>
		/// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
		/// <returns><c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.</returns>
		[DispId(4)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped so that a wrapped XName compares equal to its raw form. A
			// null obj depends on how UnwrapObject handles null.
			return this._XName.Equals(obj.UnwrapObject());
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="VallaRel.ClrObject" />, is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="VallaRel.ClrObject" /> to compare with this instance.</param>
		/// <returns><c>true</c> if the specified <see cref="VallaRel.ClrObject" /> is equal to this instance; otherwise, <c>false</c>.</returns>
		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return this._XName.Equals(obj.UnwrapObject());
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
		[DispId(6)]
		public override int GetHashCode()
		{
			return this._XName.GetHashCode();
		}

		/// <summary>
		/// Wraps the <see cref="VallaRel.Xml.Linq.XName" /> as <see cref="VallaRel.Runtime.Serialization.ISerializable" />.
		/// </summary>
		/// <returns>An <see cref="VallaRel.Xml.Linq.XName" /> instance, wrapped.</returns>
		[DispId(7)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return this._XName.Wrap<VallaRel.Runtime.Serialization.ISerializable>();
		}


		/// <summary>
		/// Unwraps this instance's type.
		/// </summary>
		/// <returns>The unwrapped type.</returns>
		[DispId(8)]
		public Type GetType()
		{
			// This hides object.GetType so that the host sees System.Xml.Linq.XName, not this
			// wrapper.
			return (Type)this._XName.GetType();
		}
		
		/// <summary>
		/// Gets the type of this wrapper.
		/// </summary>
		/// <returns>The type of this wrapper.</returns>
		[DispId(9)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		
		/// <summary>
		/// Returns the object wrapped inside this instance.
		/// </summary>
		/// <returns>The wrapped object.</returns>
		[DispId(10)]
		public object Unwrap()
		{
			return this._XName;
		}

		/// <summary>
		/// Gets the memory address of this instance.
		/// </summary>
		/// <returns>The address of this instance.</returns>
		[DispId(11)]
		public IntPtr AsPointer()
		{
			return this._XName.AsPointer();
		}

		/// <summary>
		/// Wraps this object inside a <see cref="VallaRel.ClrObject" />.
		/// </summary>
		/// <returns>A <see cref="VallaRel.ClrObject" /> instance wrapping this object.</returns>
		[DispId(12)]
		public ClrObject AsClrObject()
		{
			return this._XName.AsClrObject();
		}
	}
	/// <summary>
	/// Represents a node or an attribute in an XML tree.
	/// </summary>
	public class XObject : IClrObject
	{
		private global::System.Xml.Linq.XObject _XObject;
		/// <summary>
		/// This is a cached ClrObject for this node. It is built lazily by _instance and is
		/// separate from _XObject.
		/// </summary>
		private ClrObject _Instance;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="VallaRel.Xml.Linq.XObject" /> class.
		/// </summary>
		/// <param name="xObject">The XML Object.</param>
		public XObject(global::System.Xml.Linq.XObject xObject)
		{
			this._XObject = xObject;
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="System.Xml.Linq.XObject"/> to <see cref="VallaRel.Xml.Linq.XObject"/>.
		/// </summary>
		/// <param name="xObject">The XML Object.</param>
		/// <returns>The result of the conversion.</returns>
		public static implicit operator XObject(global::System.Xml.Linq.XObject xObject)
		{
			if (xObject != null)
			{
				return new XObject(xObject);
			}

			return null;
		}
		
		/// <summary>
		/// Performs an implicit conversion from <see cref="VallaRel.Xml.Linq.XObject"/> to <see cref="System.Xml.Linq.XObject"/>.
		/// </summary>
		/// <param name="xObject">The XML Object.</param>
		/// <returns>The result of the conversion.</returns>
		public static implicit operator global::System.Xml.Linq.XObject(XObject xObject)
		{
			if (xObject != null)
			{
				return xObject._XObject;
			}

			return null;
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="VallaRel.ClrObject"/> to <see cref="VallaRel.Xml.Linq.XObject"/>.
		/// </summary>
		/// <param name="rObject">The r object.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator XObject(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new XObject((global::System.Xml.Linq.XObject)rObject.UnwrapObject());
			}

			return null;
		}

		/// <summary>
		/// Performs an implicit conversion from <see cref="VallaRel.Xml.Linq.XObject"/> to <see cref="VallaRel.ClrObject"/>.
		/// </summary>
		/// <param name="xObject">The XML Object.</param>
		/// <returns>
		/// The result of the conversion.
		/// </returns>
		public static implicit operator ClrObject(XObject xObject)
		{
			if (xObject != null)
			{
				return xObject._XObject.AsClrObject();
			}

			return null;
		}

		/// <summary>
		/// The cache is filled on first access only and is never cleared. It stays valid because
		/// _XObject is assigned only in the constructor.
		/// </summary>
		internal ClrObject _instance
		{
			get
			{
				if (this._Instance == null)
				{
					this._Instance = this.AsClrObject();
				}

				return this._Instance;
			}
		}
		
		/// <summary>
		/// Gets the base URI.
		/// </summary>
		/// <value>The base URI.</value>
		[DispId(0)]
		public string BaseUri
		{
			get
			{
				return this._XObject.BaseUri;
			}
		}
		
		/// <summary>
		/// Gets the document.
		/// </summary>
		/// <value>The document.</value>
		[DispId(1)]
		public VallaRel.Xml.Linq.XDocument Document
		{
			get
			{
				// The parent, document and similar properties return raw library objects, and
				// these are converted through the wrapper's implicit operators. A null result
				// stays null.
				return this._XObject.Document;
			}
		}
		
		/// <summary>
		/// Gets the type of the node.
		/// </summary>
		/// <value>The type of the node.</value>
		[DispId(2)]
		public global::System.Xml.XmlNodeType NodeType
		{
			get
			{
				return this._XObject.NodeType;
			}
		}
		
		/// <summary>
		/// Gets the parent.
		/// </summary>
		/// <value>The parent.</value>
		[DispId(3)]
		public VallaRel.Xml.Linq.XElement Parent
		{
			get
			{
				return this._XObject.Parent;
			}
		}

		/// <summary>
		/// Adds the changed.
		/// </summary>
		/// <param name="DelphiObject">The delphi object.</param>
		/// <param name="FunctionPointer">The function pointer.</param>
		[DispId(4)]
		public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Handlers are keyed by event name, target object and function pointer. Removal must
			// pass the same pointer with the same object for the registry to match it.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", this._XObject, DelphiObject, FunctionPointer);
		}
		
		/// <summary>
		/// Removes the changed.
		/// </summary>
		/// <param name="FunctionPointer">The function pointer.</param>
		[DispId(5)]
		public void Remove_Changed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", this._XObject, FunctionPointer);
		}
		
		/// <summary>
		/// Adds the changed.
		/// </summary>
		/// <param name="DelphiObject">The delphi object.</param>
		/// <param name="ADelegate">a delegate.</param>
		[DispId(6)]
		public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This delegate overload is a separate registration path from the pointer overload. A
			// handler added here must be removed with Remove_Changed(Delegate).
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", this._XObject, DelphiObject, ADelegate);
		}
		
		/// <summary>
		/// Removes the changed.
		/// </summary>
		/// <param name="ADelegate">a delegate.</param>
		[DispId(7)]
		public void Remove_Changed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", this._XObject, ADelegate);
		}
		
		/// <summary>
		/// Adds the changing.
		/// </summary>
		/// <param name="DelphiObject">The delphi object.</param>
		/// <param name="FunctionPointer">The function pointer.</param>
		[DispId(8)]
		public void Add_Changing(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changing", this._XObject, DelphiObject, FunctionPointer);
		}
		
		/// <summary>
		/// Removes the changing.
		/// </summary>
		/// <param name="FunctionPointer">The function pointer.</param>
		[DispId(9)]
		public void Remove_Changing(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changing", this._XObject, FunctionPointer);
		}
		
		/// <summary>
		/// Adds the changing.
		/// </summary>
		/// <param name="DelphiObject">The delphi object.</param>
		/// <param name="ADelegate">a delegate.</param>
		[DispId(10)]
		public void Add_Changing(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changing", this._XObject, DelphiObject, ADelegate);
		}
		
		/// <summary>
		/// Removes the changing.
		/// </summary>
		/// <param name="ADelegate">a delegate.</param>
		[DispId(11)]
		public void Remove_Changing(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changing", this._XObject, ADelegate);
		}

		/// <summary>
		/// Adds an annotation to this object.
		/// </summary>
		/// <param name="annotation">An object containing the annotation to add.</param>
		[DispId(12)]
		public void AddAnnotation(object annotation)
		{
			// Wrapped annotations are stored unwrapped, so that Annotation(Type) finds them by
			// their real type and not as wrapper objects.
			this._XObject.AddAnnotation(annotation.UnwrapObject());
		}
		
		/// <summary>
		/// Adds an annotation to this object.
		/// </summary>
		/// <param name="annotation">An object containing the annotation to add.</param>
		[DispId(13)]
		public void AddAnnotation(ClrObject annotation)
		{
			this._XObject.AddAnnotation(annotation.UnwrapObject());
		}

		/// <summary>
		/// Gets the first annotation object of the specified type from this object.
		/// </summary>
		/// <param name="type">The type of the annotation to retrieve.</param>
		/// <returns>The first matching annotation object.</returns>
		[DispId(14)]
		public object Annotation(Type type)
		{
			// This returns the raw annotation, or null if none matches. Annotation_ exposes the
			// same lookup already wrapped under its own dispatch number.
			return this._XObject.Annotation((global::System.Type)type);
		}
		
		/// <summary>
		/// Gets the first annotation object of the specified type from this object.
		/// </summary>
		/// <param name="type">The type of the annotation to retrieve.</param>
		/// <returns>The first matching annotation object.</returns>
		[DispId(15)]
		public VallaRel.ClrObject Annotation_(Type type)
		{
			return this._XObject.Annotation((global::System.Type)type).AsClrObject();
		}

		/// <summary>
		/// Gets a collection of annotations of the specified type for this object.
		/// </summary>
		/// <param name="type">The type of the annotations to retrieve.</param>
		/// <returns>An IEnumerable of System.Object that contains the annotations that match the specified type for this object.</returns>
		[DispId(16)]
		public VallaRel.Collections.Generic.GenericIEnumerable Annotations(Type type)
		{
			return this._XObject.Annotations((global::System.Type)type).Wrap<VallaRel.Collections.Generic.GenericIEnumerable>();
		}

		/// <summary>
		/// Removes the annotations of the specified type from this object.
		/// </summary>
		/// <param name="type">The type of the annotations to remove.</param>
		[DispId(17)]
		public void RemoveAnnotations(Type type)
		{
			this._XObject.RemoveAnnotations((global::System.Type)type);
		}

		/// <summary>
		/// Returns the XML text for this instance.
		/// </summary>
		/// <returns>String with the XML</returns>
		[DispId(18)]
		public override string ToString()
		{
			return this._XObject.ToString();
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
		/// <returns><c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.</returns>
		[DispId(19)]
		public override bool Equals(object obj)
		{
			// Identity semantics come from XObject: two different nodes with the same XML are not
			// equal.
			return this._XObject.Equals(obj.UnwrapObject());
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="VallaRel.ClrObject" />, is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="VallaRel.ClrObject" /> to compare with this instance.</param>
		/// <returns><c>true</c> if the specified <see cref="VallaRel.ClrObject" /> is equal to this instance; otherwise, <c>false</c>.</returns>
		[DispId(20)]
		public bool Equals(ClrObject obj)
		{
			return this._XObject.Equals(obj.UnwrapObject());
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
		[DispId(21)]
		public override int GetHashCode()
		{
			return this._XObject.GetHashCode();
		}

		/// <summary>
		/// Wraps the <see cref="VallaRel.Xml.Linq.XObject" /> as <see cref="VallaRel.Xml.Linq.IXmlLineInfo" />.
		/// </summary>
		/// <returns>An <see cref="VallaRel.Xml.Linq.IXmlLineInfo" /> instance, wrapped.</returns>
		[DispId(22)]
		public VallaRel.Xml.IXmlLineInfo AsIXmlLineInfo()
		{
			return this._XObject.Wrap<VallaRel.Xml.IXmlLineInfo>();
		}


		/// <summary>
		/// Unwraps this instance's type.
		/// </summary>
		/// <returns>The unwrapped type.</returns>
		[DispId(23)]
		public Type GetType()
		{
			// This hides object.GetType to report the concrete XML node type, such as XElement or
			// XAttribute.
			return (Type)this._XObject.GetType();
		}
		
		/// <summary>
		/// Gets the type of this wrapper.
		/// </summary>
		/// <returns>The type of this wrapper.</returns>
		[DispId(24)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		
		/// <summary>
		/// Returns the object wrapped inside this instance.
		/// </summary>
		/// <returns>The wrapped object.</returns>
		[DispId(25)]
		public object Unwrap()
		{
			return this._XObject;
		}

		/// <summary>
		/// Gets the memory address of this instance.
		/// </summary>
		/// <returns>The address of this instance.</returns>
		[DispId(26)]
		public IntPtr AsPointer()
		{
			return this._XObject.AsPointer();
		}

		/// <summary>
		/// Wraps this object inside a <see cref="VallaRel.ClrObject" />.
		/// </summary>
		/// <returns>A <see cref="VallaRel.ClrObject" /> instance wrapping this object.</returns>
		[DispId(27)]
		public ClrObject AsClrObject()
		{
			return this._XObject.AsClrObject();
		}
	}
	/// <summary>
	/// Provides helper properties for dealing with <see cref="VallaRel.Xml.Linq.XAttribute" /> - inheritence issues with interfaces, 
	/// combined with static members
	/// </summary>
	public class XAttributeHelper
	{
		/// <summary>
		/// Gets an empty collection of attributes.
		/// </summary>
		/// <value>An empty sequence of attributes.</value>
		[DispId(0)]
		public VallaRel.Collections.Generic.GenericIEnumerable EmptySequence
		{
			get
			{
				// The library returns a shared empty sequence; each call wraps it anew.
				return global::System.Xml.Linq.XAttribute.EmptySequence.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>();
			}
			
		}
	}
}
