using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Configuration;
using VallaRel.Common;
using System;

namespace VallaRel.ServiceModel.Configuration
{
	/// <summary>
	/// Provides an object wrapper interface for the underlying 'NamedServiceModelExtensionCollectionElement<T>' generic class in namespace 'System.ServiceModel.Configuration' for INTEROP purposes.
	/// </summary>
	public class GenericNamedServiceModelExtensionCollectionElement
		: IClrObject
	{
		public GenericNamedServiceModelExtensionCollectionElement(Object genericObject)
			: this(genericObject.UnwrapObject(), "genericObject")
		{
		}

		public GenericNamedServiceModelExtensionCollectionElement(GenericICollection collection)
			: this(collection.UnwrapObject(), "collection")
		{
		}

		public GenericNamedServiceModelExtensionCollectionElement(GenericIEnumerable enumerable)
			: this(enumerable.UnwrapObject(), "enumerable")
		{
		}

		public GenericNamedServiceModelExtensionCollectionElement(GenericServiceModelExtensionCollectionElement servicemodelextensioncollectionelement)
			: this(servicemodelextensioncollectionelement.UnwrapObject(), "servicemodelextensioncollectionelement")
		{
		}

		// Added to be able to have  a constructor with same signature as CorObject Constructor for 
		// IClrObject call.
		internal GenericNamedServiceModelExtensionCollectionElement(Object genericObject, String paramName)
		{
			// All public constructors funnel here, so a null argument always throws
			// ArgumentNullException carrying the name of the constructor parameter the caller
			// used.
			if (genericObject == null)
			{
				throw new ArgumentNullException(paramName);
			}
			System.Type	objType = genericObject.GetType();
			// This check runs before ValidateGenericType so that a non-generic object reports a
			// distinct message naming the offending parameter.
			if (!objType.IsGenericType)
			{
				throw new ApplicationException(paramName + " is not a generic type");
			}
			// Only closed forms of NamedServiceModelExtensionCollectionElement<> are accepted; any
			// other generic object fails here, so every wrapper instance holds an object of that
			// family with exactly one generic argument.
			if ( ! ClrUtils.ValidateGenericType(objType, typeof(System.ServiceModel.Configuration.NamedServiceModelExtensionCollectionElement<>)))
			{
				throw new ApplicationException(paramName + " object is not of generic type " 
											   + "'" + "System.ServiceModel.Configuration.NamedServiceModelExtensionCollectionElement<>" + "'");
			}
			this._instance = genericObject.AsClrObject();
			// The single generic argument of NamedServiceModelExtensionCollectionElement<T> is
			// cached here because every element-typed call below (Add, CanAdd, Contains, Remove,
			// CopyTo) builds its reflection signature from it; without it those overloads could
			// not be resolved.
			this._t = (Type)objType.GetGenericArguments()[0];
		}

		public static implicit operator GenericNamedServiceModelExtensionCollectionElement(ClrObject rObject)
		{
			// A null ClrObject converts to a null wrapper instead of throwing; any non-null value
			// goes through the full type validation and throws ApplicationException if it is not
			// of the expected generic type.
			return (rObject != null ? new GenericNamedServiceModelExtensionCollectionElement(rObject.UnwrapObject(), "CorObject") 
					: (GenericNamedServiceModelExtensionCollectionElement)null);
		}
		public static implicit operator ClrObject(GenericNamedServiceModelExtensionCollectionElement genericObj)
		{
			// The conversion hands back the stored ClrObject itself, and a null wrapper converts
			// to null.
			return (genericObj != null ? genericObj._instance : (ClrObject)null);
		}

		/// <summary>
		/// Generic argument type of the wrapped instance
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public Type T
		{
			get
			{
				return _t;
			}
		}

		/// <summary>
		/// Abstraction of property 'Name'
		/// </summary> 
		[System.Runtime.InteropServices.DispId(1)]
		public String Name
		{
			get
			{
				return _instance.GetPropertyValue<String>("Name");
			}
			set
			{
				_instance.SetPropertyValue("Name", value);
			}
		}

		/// <summary>
		/// Abstraction of indexed property 'Item []'
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public Object this[Int32 index]
		{
			get
			{
				// Two indexers named Item exist, one keyed by Int32 and one by Type; the explicit
				// parameter-type array selects which one reflection reads.
				return _instance.GetPropertyValue<Object>("Item", ClrUtils.CreateTypeArray(typeof(Int32)), new Object[]{index});
			}
		}

		/// <summary>
		/// Abstraction of indexed property 'Item []'
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public Object this[Type extensionType]
		{
			get
			{
				return _instance.GetPropertyValue<Object>("Item", ClrUtils.CreateTypeArray(typeof(System.Type)), new Object[]{extensionType});
			}
		}

		/// <summary>
		/// Abstraction of property 'Count'
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public Int32 Count
		{
			get
			{
				return _instance.GetPropertyValue<Int32>("Count");
			}
		}

		/// <summary>
		/// Abstraction of property 'LockAttributes'
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
		{
			get
			{
				return _instance.GetPropertyValue<VallaRel.Configuration.ConfigurationLockCollection>("LockAttributes");
			}
		}

		/// <summary>
		/// Abstraction of property 'LockAllAttributesExcept'
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
		{
			get
			{
				return _instance.GetPropertyValue<VallaRel.Configuration.ConfigurationLockCollection>("LockAllAttributesExcept");
			}
		}

		/// <summary>
		/// Abstraction of property 'LockElements'
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements
		{
			get
			{
				return _instance.GetPropertyValue<VallaRel.Configuration.ConfigurationLockCollection>("LockElements");
			}
		}

		/// <summary>
		/// Abstraction of property 'LockAllElementsExcept'
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
		{
			get
			{
				return _instance.GetPropertyValue<VallaRel.Configuration.ConfigurationLockCollection>("LockAllElementsExcept");
			}
		}

		/// <summary>
		/// Abstraction of property 'LockItem'
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public Boolean LockItem
		{
			get
			{
				return _instance.GetPropertyValue<Boolean>("LockItem");
			}
			set
			{
				_instance.SetPropertyValue("LockItem", value);
			}
		}

		/// <summary>
		/// Abstraction of property 'ElementInformation'
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Configuration.ElementInformation ElementInformation
		{
			get
			{
				return _instance.GetPropertyValue<VallaRel.Configuration.ElementInformation>("ElementInformation");
			}
		}

		/// <summary>
		/// Abstraction of property 'CurrentConfiguration'
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{
			get
			{
				return _instance.GetPropertyValue<VallaRel.Configuration.Configuration>("CurrentConfiguration");
			}
		}

		// GenericNamedServiceModelExtensionCollectionElement functions
		// Generic Overloads for GenericNamedServiceModelExtensionCollectionElement::

		/// <summary>
		/// Abstraction of method 'Add' for Generic "NamedServiceModelExtensionCollectionElement<>::Add(T)" function for NON-BASE-CLASS 
		/// functions of GenericNamedServiceModelExtensionCollectionElement.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public void Add(Object element)
		{
			// The parameter types passed are (_t), not (object), so reflection picks the Add(T)
			// overload of the wrapped collection; passing typeof(Object) would fail to match when
			// T is a concrete extension type.
			_instance.InvokeMethod("Add", ClrUtils.CreateTypeArray((System.Type)_t), new Object[]{element});
		}
		
		/// <summary>
		/// Abstraction of method 'Add' for Generic "NamedServiceModelExtensionCollectionElement<>::Add(T)" function for NON-BASE-CLASS 
		/// functions of GenericNamedServiceModelExtensionCollectionElement.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void Add(ClrObject element)
		{
			// The ClrObject overload resolves against the same Add(T) signature as the Object
			// overload; only the argument's static type differs.
			_instance.InvokeMethod("Add", ClrUtils.CreateTypeArray((System.Type)_t), new Object[]{element});
		}

		/// <summary>
		/// Abstraction of method 'CanAdd' for Generic "NamedServiceModelExtensionCollectionElement<>::CanAdd(T)" function for NON-BASE-CLASS 
		/// functions of GenericNamedServiceModelExtensionCollectionElement.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public System.Boolean CanAdd(Object element)
		{
			// Like Add, the lookup uses _t so reflection binds to CanAdd(T).
			return _instance.InvokeMethod<System.Boolean>("CanAdd", ClrUtils.CreateTypeArray((System.Type)_t), new Object[]{element});
			
		}
		
		/// <summary>
		/// Abstraction of method 'CanAdd' for Generic "NamedServiceModelExtensionCollectionElement<>::CanAdd(T)" function for NON-BASE-CLASS 
		/// functions of GenericNamedServiceModelExtensionCollectionElement.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public System.Boolean CanAdd(ClrObject element)
		{
			return _instance.InvokeMethod<System.Boolean>("CanAdd", ClrUtils.CreateTypeArray((System.Type)_t), new Object[]{element});
			
		}

		/// <summary>
		/// Abstraction of method 'Clear' for NON-BASE-CLASS functions of GenericNamedServiceModelExtensionCollectionElement.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public void Clear()
		{
			_instance.InvokeMethod("Clear");
		}

		/// <summary>
		/// Abstraction of method 'Contains' for Generic "NamedServiceModelExtensionCollectionElement<>::Contains(T)" function for NON-BASE-CLASS 
		/// functions of GenericNamedServiceModelExtensionCollectionElement.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public System.Boolean Contains(Object element)
		{
			return _instance.InvokeMethod<System.Boolean>("Contains", ClrUtils.CreateTypeArray((System.Type)_t), new Object[]{element});
			
		}
		
		/// <summary>
		/// Abstraction of method 'Contains' for Generic "NamedServiceModelExtensionCollectionElement<>::Contains(T)" function for NON-BASE-CLASS 
		/// functions of GenericNamedServiceModelExtensionCollectionElement.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public System.Boolean Contains(ClrObject element)
		{
			return _instance.InvokeMethod<System.Boolean>("Contains", ClrUtils.CreateTypeArray((System.Type)_t), new Object[]{element});
			
		}

		/// <summary>
		/// Abstraction of method 'ContainsKey' for Generic "NamedServiceModelExtensionCollectionElement<>::ContainsKey(Type)" function for IMPLMENTATION METHOD
		/// functions of GenericNamedServiceModelExtensionCollectionElement.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public System.Boolean ContainsKey(Type elementType)
		{
			// ContainsKey has two overloads on the wrapped object, one taking Type and one taking
			// String; the explicit typeof(System.Type) keeps reflection from matching the string
			// overload, and vice versa for the call below.
			return _instance.InvokeMethod<System.Boolean>("ContainsKey", ClrUtils.CreateTypeArray(typeof(System.Type)), new Object[]{elementType});
		}

		/// <summary>
		/// Abstraction of method 'ContainsKey' for Generic "NamedServiceModelExtensionCollectionElement<>::ContainsKey(String)" function for NON-BASE-CLASS 
		/// functions of GenericNamedServiceModelExtensionCollectionElement.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public System.Boolean ContainsKey(String elementName)
		{
			return _instance.InvokeMethod<System.Boolean>("ContainsKey", ClrUtils.CreateTypeArray(typeof(String)), new Object[]{elementName});
		}

		/// <summary>
		/// Abstraction of method 'CopyTo' for NON-BASE-CLASS functions of GenericNamedServiceModelExtensionCollectionElement.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(GenericArray elements, Int32 start)
		{
			// The signature is T[] plus Int32, matching CopyTo(T[], int); the array type is
			// derived from _t, so for a T of some element type X the lookup uses X[] and an array
			// of another element type will not match.
			_instance.InvokeMethod("CopyTo", ClrUtils.CreateTypeArray((System.Type)_t.MakeArrayType(), typeof(Int32)), new Object[]{elements, start});
		}

		/// <summary>
		/// Abstraction of method 'GetEnumerator' for Generic "NamedServiceModelExtensionCollectionElement<>::GetEnumerator()" function for NON-BASE-CLASS 
		/// functions of GenericNamedServiceModelExtensionCollectionElement.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public GenericIEnumerator GetEnumerator()
		{
			// The returned enumerator is converted to GenericIEnumerator by the typed InvokeMethod
			// call.
			return _instance.InvokeMethod<GenericIEnumerator>("GetEnumerator");
		}

		/// <summary>
		/// Abstraction of method 'Remove' for Generic "NamedServiceModelExtensionCollectionElement<>::Remove(T)" function for IMPLMENTATION METHOD
		/// functions of GenericNamedServiceModelExtensionCollectionElement.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public System.Boolean Remove(Object element)
		{
			// Remove returns the wrapped method's Boolean result, using the Remove(T) signature
			// built from _t.
			return _instance.InvokeMethod<System.Boolean>("Remove", ClrUtils.CreateTypeArray((System.Type)_t), new Object[]{element});

		}

		/// <summary>
		/// Abstraction of method 'Remove' for Generic "NamedServiceModelExtensionCollectionElement<>::Remove(T)" function for IMPLMENTATION METHOD
		/// functions of GenericNamedServiceModelExtensionCollectionElement.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public System.Boolean Remove(ClrObject element)
		{
			return _instance.InvokeMethod<System.Boolean>("Remove", ClrUtils.CreateTypeArray((System.Type)_t), new Object[]{element});

		}

		/// <summary>
		/// Abstraction of method 'IsReadOnly' for Generic "NamedServiceModelExtensionCollectionElement<>::IsReadOnly()" function for NON-BASE-CLASS 
		/// functions of GenericNamedServiceModelExtensionCollectionElement.
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]
		public System.Boolean IsReadOnly()
		{
			return _instance.InvokeMethod<System.Boolean>("IsReadOnly");
		}


		// Typesafe Interface Implementation for mscore::System.Object

		/// <summary>
		/// Abstraction of method 'Equals' for NON-BASE-CLASS functions of GenericNamedServiceModelExtensionCollectionElement.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public override Boolean Equals(Object compareTo)
		{
			// Equality is decided by the wrapped object's own Equals, so two wrappers compare by
			// what they wrap, not by wrapper identity; GetHashCode below forwards the same way to
			// stay consistent with it.
			return _instance.InvokeMethod<Boolean>("Equals", ClrUtils.CreateTypeArray(typeof(Object)), new Object[]{compareTo});
		}

		/// <summary>
		/// Abstraction of method 'Equals' for NON-BASE-CLASS functions of GenericNamedServiceModelExtensionCollectionElement.
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]
		public Boolean Equals(ClrObject compareTo)
		{
			// The ClrObject overload still asks for the Equals(Object) signature, since the
			// wrapped type only exposes that overload.
			return _instance.InvokeMethod<Boolean>("Equals", ClrUtils.CreateTypeArray(typeof(Object)), new Object[]{compareTo});
		}
		
		/// <summary>
		/// Abstraction of method 'GetHashCode' for NON-BASE-CLASS functions of GenericNamedServiceModelExtensionCollectionElement.
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]
		public override Int32 GetHashCode()
		{
			return _instance.InvokeMethod<Int32>("GetHashCode");
		}
		
		/// <summary>
		/// Abstraction of method 'ToString' for NON-BASE-CLASS functions of GenericNamedServiceModelExtensionCollectionElement.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public override String ToString()
		{
			return _instance.InvokeMethod<String>("ToString");
		}
		
		
		// GenericNamedServiceModelExtensionCollectionElement::InterfaceMethods
		
		[System.Runtime.InteropServices.DispId(30)]
		public new Type GetType()
		{
			// This returns the type of the wrapped ClrObject as reported by that object, hiding
			// Object.GetType for interop callers.
			return _instance.GetType();
		}
		/// <summary>
		/// Abstraction of method 'AsGenericServiceModelExtensionCollectionElement' for IMPLEMENTATION CLASS 'GenericNamedServiceModelExtensionCollectionElement' functions of GenericNamedServiceModelExtensionCollectionElement.
		/// </summary>
		[System.Runtime.InteropServices.DispId(31)]
		public GenericServiceModelExtensionCollectionElement AsGenericServiceModelExtensionCollectionElement()
		{
			// Wraps the same underlying instance as its base-class wrapper; no copy is made on
			// this side.
			return (GenericServiceModelExtensionCollectionElement)_instance.Wrap<GenericServiceModelExtensionCollectionElement>();
		}

		/// <summary>
		/// Abstraction of method 'AsGenericICollection' for INTERFACE CLASS 'GenericICollection' functions of GenericNamedServiceModelExtensionCollectionElement.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public GenericICollection AsGenericICollection()
		{
			// These casts start from the unwrapped object and re-wrap it under the requested
			// interface wrapper.
			return (GenericICollection)this.Unwrap().Wrap<GenericICollection>();
		}

		/// <summary>
		/// Abstraction of method 'AsGenericIEnumerable' for INTERFACE CLASS 'GenericIEnumerable' functions of GenericNamedServiceModelExtensionCollectionElement.
		/// </summary>
		[System.Runtime.InteropServices.DispId(33)]
		public GenericIEnumerable AsGenericIEnumerable()
		{
			return (GenericIEnumerable)this.Unwrap().Wrap<GenericIEnumerable>();
		}

		/// <summary>
		/// Abstraction of method 'AsIEnumerable' for INTERFACE CLASS 'IEnumerable' functions of GenericNamedServiceModelExtensionCollectionElement.
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)]
		public IEnumerable AsIEnumerable()
		{
			return (IEnumerable)this.Unwrap().Wrap<IEnumerable>();
		}



		[System.Runtime.InteropServices.DispId(35)]
		public Type GetWrappedType()
		{
			// base.GetType() returns this wrapper's own runtime type, while GetType() (DispId 30)
			// forwards to the wrapped ClrObject; the two answer different questions and are not
			// interchangeable.
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(36)]
		public object Unwrap()
		{
			return this._instance.Unwrap();
		}
		[System.Runtime.InteropServices.DispId(37)]
		public VallaRel.IntPtr AsPointer()
		{
			return this._instance.AsPointer();
		}
		[System.Runtime.InteropServices.DispId(38)]
		public ClrObject AsClrObject()
		{
			return this._instance.AsClrObject();
		}

					
		/// <summary>
		/// Holds the wrapped collection element; set once in the constructor and never null after
		/// it, since a null argument throws before assignment.
		/// </summary>
		private ClrObject  _instance;
		/// <summary>
		/// The generic argument of the wrapped type, set alongside _instance and used to build
		/// every element-typed call signature.
		/// </summary>
		private Type _t;
	}
}
