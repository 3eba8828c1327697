/*
 * Exposes a WCF configuration ExtensionElementCollection to COM callers. It holds one framework
 * instance and forwards nearly every property and method to it. Four implicit operators convert
 * between this wrapper, the framework type and ClrObject, and each returns null for null input.
 * That is why other wrappers, such as ExtensionsSection, can return the framework collection
 * straight from a property typed as this class. Members that take a key pass object and ClrObject
 * keys through ClrUtils.UnwrapObject, while integer indexes go through unchanged.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
#pragma warning disable IDE1006
namespace VallaRel.ServiceModel.Configuration
{
	/// <summary>
	/// The fixed Guid keeps the COM class identity stable. AutoDual builds the class interface from
	/// the public members, and the explicit DispId on each member below fixes its dispatch number,
	/// so late-bound callers depend on those numbers staying put.
	/// </summary>
	[Guid("c9c26573-a182-4928-87dc-76f4f59a7f5d")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ComVisible(true)]
	public class ExtensionElementCollection : IClrObject
	{
#pragma warning restore IDE1006
		/// <summary>
		/// The single framework instance that the members below read and write. Only the
		/// constructors set it, and nothing checks it for null, so a wrapper built around null
		/// throws NullReferenceException from any member that dereferences it.
		/// </summary>
		private System.ServiceModel.Configuration.ExtensionElementCollection _ExtensionElementCollection;

		/// <summary>
		/// Stores the argument without a null check; the implicit conversion from the framework
		/// type is the path that turns null into a null wrapper instead.
		/// </summary>
		public ExtensionElementCollection(System.ServiceModel.Configuration.ExtensionElementCollection extensionElementCollection)
		{
			_ExtensionElementCollection = extensionElementCollection;
		}

		public ExtensionElementCollection()
		{
			// The parameterless form creates a new framework collection that only this wrapper
			// refers to.
			_ExtensionElementCollection = new System.ServiceModel.Configuration.ExtensionElementCollection();
		}

		public static implicit operator ExtensionElementCollection(System.ServiceModel.Configuration.ExtensionElementCollection extensionElementCollection)
		{
			if (extensionElementCollection is not null)
			{
				return new ExtensionElementCollection(extensionElementCollection);
			}
			return null;
		}

		public static implicit operator System.ServiceModel.Configuration.ExtensionElementCollection(ExtensionElementCollection extensionElementCollection)
		{
			// The null-conditional access makes a null wrapper convert to a null framework
			// collection instead of throwing.
			return extensionElementCollection?._ExtensionElementCollection;
		}

		public static implicit operator ExtensionElementCollection(ClrObject rObject)
		{
			// The comparison uses ClrObject's own equality operator. A non-null handle is
			// unwrapped and cast, and the cast throws InvalidCastException if the handle holds
			// some other type.
			if (!(rObject == (ClrObject)null))
			{
				return new ExtensionElementCollection((System.ServiceModel.Configuration.ExtensionElementCollection)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(ExtensionElementCollection extensionElementCollection)
		{
			if (extensionElementCollection is not null)
			{
				return ClrUtils.AsClrObject(extensionElementCollection._ExtensionElementCollection);
			}
			return null;
		}

		/// <summary>
		/// Lets a wrapper typed as the generic base collection be viewed as this class:
		/// ClrUtils.UnWrap extracts the framework object, and the main constructor wraps it.
		/// AsGenericServiceModelConfigurationElementCollection goes the other way.
		/// </summary>
		public ExtensionElementCollection(GenericServiceModelConfigurationElementCollection servicemodelconfigurationelementcollection) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.ExtensionElementCollection>(servicemodelconfigurationelementcollection))
		{
		}

		#region Automatic Code Generation

			[DispId(0)]
				public System.Configuration.ConfigurationElementCollectionType CollectionType
			{
				get { return _ExtensionElementCollection.CollectionType; }
			}


			[DispId(1)]
				public ExtensionElement this[object key]
			{
				// Object keys reach the framework indexer unchanged, whereas ContainsKey and
				// RemoveAt first pass the key through ClrUtils.UnwrapObject.
				get { return _ExtensionElementCollection[key]; }
				set { _ExtensionElementCollection[key] = value; }
			}


			[DispId(2)]
				public ExtensionElement this[int index]
			{
				get { return _ExtensionElementCollection[index]; }
				set { _ExtensionElementCollection[index] = value; }
			}


			[DispId(3)]
				public int Count
			{
				get { return _ExtensionElementCollection.Count; }
			}


			[DispId(4)]
				public bool EmitClear
			{
				get { return _ExtensionElementCollection.EmitClear; }
				set { _ExtensionElementCollection.EmitClear = value; }
			}


			[DispId(5)]
				public bool IsSynchronized
			{
				get { return _ExtensionElementCollection.IsSynchronized; }
			}


			[DispId(6)]
				public object SyncRoot
			{
				get { return _ExtensionElementCollection.SyncRoot; }
			}


			[DispId(7)]
				public ClrObject SyncRoot_
			{
				// Returns the same lock object as SyncRoot, but handed out as a ClrObject handle.
				get { return ClrUtils.AsClrObject(_ExtensionElementCollection.SyncRoot); }
			}


			[DispId(8)]
				public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
			{
				get { return _ExtensionElementCollection.LockAttributes; }
			}


			[DispId(9)]
				public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
			{
				get { return _ExtensionElementCollection.LockAllAttributesExcept; }
			}


			[DispId(10)]
				public VallaRel.Configuration.ConfigurationLockCollection LockElements
			{
				get { return _ExtensionElementCollection.LockElements; }
			}


			[DispId(11)]
				public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
			{
				get { return _ExtensionElementCollection.LockAllElementsExcept; }
			}


			[DispId(12)]
				public bool LockItem
			{
				get { return _ExtensionElementCollection.LockItem; }
				set { _ExtensionElementCollection.LockItem = value; }
			}


			[DispId(13)]
				public VallaRel.Configuration.ElementInformation ElementInformation
			{
				get { return _ExtensionElementCollection.ElementInformation; }
			}


			[DispId(14)]
				public VallaRel.Configuration.Configuration CurrentConfiguration
			{
				get { return _ExtensionElementCollection.CurrentConfiguration; }
			}







			[DispId(15)]
				public void Add(ExtensionElement element)
			{
				_ExtensionElementCollection.Add(element);
			}


			[DispId(16)]
				public void Clear()
			{
				_ExtensionElementCollection.Clear();
			}


			[DispId(17)]
				public bool ContainsKey(object key)
			{
				// The key goes through ClrUtils.UnwrapObject before the framework lookup. The
				// ClrObject overload below does the same, so both overloads end in one call.
				return _ExtensionElementCollection.ContainsKey(ClrUtils.UnwrapObject(key));
			}


			[DispId(18)]
				public bool ContainsKey(ClrObject key)
			{
				return _ExtensionElementCollection.ContainsKey(ClrUtils.UnwrapObject(key));
			}


			[DispId(19)]
				public void CopyTo(ExtensionElementArray array, int start)
			{
				_ExtensionElementCollection.CopyTo(array, start);
			}


			[DispId(20)]
				public int IndexOf(ExtensionElement element)
			{
				return _ExtensionElementCollection.IndexOf(element);
			}


			[DispId(21)]
				public void Remove(ExtensionElement element)
			{
				_ExtensionElementCollection.Remove(element);
			}


			[DispId(22)]
				public void RemoveAt(object key)
			{
				_ExtensionElementCollection.RemoveAt(ClrUtils.UnwrapObject(key));
			}


			[DispId(23)]
				public void RemoveAt(ClrObject key)
			{
				_ExtensionElementCollection.RemoveAt(ClrUtils.UnwrapObject(key));
			}


			[DispId(24)]
				public void RemoveAt(int index)
			{
				// This integer overload removes by position; the object and ClrObject overloads
				// above remove by key.
				_ExtensionElementCollection.RemoveAt(index);
			}


			[DispId(25)]
				public bool IsReadOnly()
			{
				return _ExtensionElementCollection.IsReadOnly();
			}


			[DispId(26)]
				public override bool Equals(object compareTo)
			{
				// Equals and GetHashCode both defer to the wrapped object, so two wrappers around
				// one instance report the same hash code. The argument passes through
				// ClrUtils.UnwrapObject before the comparison.
				return _ExtensionElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
			}


			[DispId(27)]
				public bool Equals(ClrObject compareTo)
			{
				return _ExtensionElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
			}


			[DispId(28)]
				public override int GetHashCode()
			{
				return _ExtensionElementCollection.GetHashCode();
			}


			[DispId(29)]
				public void CopyTo(VallaRel.Configuration.ConfigurationElementArray array, int index)
			{
				_ExtensionElementCollection.CopyTo(array, index);
			}


			[DispId(30)]
				public VallaRel.Collections.IEnumerator GetEnumerator()
			{
				// The framework enumerator is wrapped so COM callers receive the VallaRel
				// IEnumerator type rather than the framework one.
				return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_ExtensionElementCollection.GetEnumerator());
			}


			[DispId(31)]
				public override string ToString()
			{
				return _ExtensionElementCollection.ToString();
			}


		#endregion

		#region Cast Methods

			[DispId(32)]
				public GenericServiceModelConfigurationElementCollection AsGenericServiceModelConfigurationElementCollection()
			{
				// Wraps the same framework instance under the base collection type; the
				// constructor that takes that type converts it back.
				return ClrUtils.Wrap<GenericServiceModelConfigurationElementCollection>(_ExtensionElementCollection);
			}


			[DispId(33)]
				public VallaRel.Collections.ICollection AsICollection()
			{
				return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ExtensionElementCollection);
			}


			[DispId(34)]
				public VallaRel.Collections.IEnumerable AsIEnumerable()
			{
				return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ExtensionElementCollection);
			}
		#endregion


		#region IClrObject Methods

			[DispId(35)]
				new public Type GetType()
			{
				// Hides object.GetType with new and reports the wrapped framework type;
				// GetWrappedType below reports the wrapper's own type via base.GetType.
				return _ExtensionElementCollection.GetType();
			}


			[DispId(36)]
				public Type GetWrappedType()
			{
				return base.GetType();
			}


			[DispId(37)]
				public object Unwrap()
			{
				// Returns the held instance itself, so changes made through the returned object
				// are visible through this wrapper.
				return _ExtensionElementCollection;
			}


			[DispId(38)]
				public VallaRel.IntPtr AsPointer()
			{
				return ClrUtils.AsPointer(_ExtensionElementCollection);
			}


			[DispId(39)]
				public ClrObject AsClrObject()
			{
				return ClrUtils.AsClrObject(_ExtensionElementCollection);
			}

		#endregion

	}
}
