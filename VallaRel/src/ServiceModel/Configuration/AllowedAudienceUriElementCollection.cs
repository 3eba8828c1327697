/*
 * Exposes a System.ServiceModel AllowedAudienceUriElementCollection through a wrapper that keeps
 * it in one private field and forwards almost every member to it, so reads and writes through the
 * wrapper act on that collection itself. An instance starts in one of three ways: it adopts an
 * existing collection, builds an empty one, or unwraps a generic collection wrapper through
 * ClrUtils.UnWrap. The implicit operators move between the wrapper, the CLR collection and
 * ClrObject, and each gives null for null. Object and ClrObject keys and comparison arguments go
 * through ClrUtils.UnwrapObject before they reach the collection. Unwrap, AsPointer, AsClrObject
 * and the As methods hand the collection back to other ClrUtils-based code.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.Xml.Linq;
using System.Resources;
using System.Security.Cryptography;
using System.Diagnostics.Eventing;
using System.Management;
using System.Management.Instrumentation;
using System.Collections;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using VallaRel;
using VallaRel.Common;
using VallaRel.ServiceModel;
using System.Configuration;
using VallaRel.Configuration;
using VallaRel.Collections;
namespace VallaRel.ServiceModel.Configuration
{
	/// <summary>
	/// Each member carries a DispId numbered from 0 in declaration order, here 0 through 39, so a
	/// new member needs an unused number, and renumbering changes the identifiers that late-bound
	/// COM callers resolve.
	/// </summary>
	public  class AllowedAudienceUriElementCollection:
		IClrObject
	{
		#region Private Fields 

		/// <summary>
		/// This is the wrapper's only state, and members dereference it without a null check, so a
		/// wrapper built by passing null to the adopting constructor throws NullReferenceException
		/// on first use, not at construction.
		/// </summary>
		private System.ServiceModel.Configuration.AllowedAudienceUriElementCollection _AllowedAudienceUriElementCollection ;
		#endregion


		/// <summary>
		/// Stores the reference as given, with no copy, so the caller and the wrapper then act on
		/// one collection.
		/// </summary>
		public AllowedAudienceUriElementCollection( System.ServiceModel.Configuration.AllowedAudienceUriElementCollection allowedAudienceUriElementCollection)
		{
			
			
				
					_AllowedAudienceUriElementCollection = allowedAudienceUriElementCollection;
				
			
		}
		public 	AllowedAudienceUriElementCollection()
		{
			
			
				
					// Builds a new empty collection that nothing else references until Unwrap or a
					// conversion hands it out.
					_AllowedAudienceUriElementCollection = new System.ServiceModel.Configuration.AllowedAudienceUriElementCollection();
				
			
		}
		/// <summary>
		/// Chains to the adopting constructor with whatever ClrUtils.UnWrap extracts as this CLR
		/// collection type from the generic wrapper.
		/// </summary>
		public 	AllowedAudienceUriElementCollection(GenericServiceModelConfigurationElementCollection servicemodelconfigurationelementcollection) :
this(ClrUtils.UnWrap<System.ServiceModel.Configuration.AllowedAudienceUriElementCollection>(servicemodelconfigurationelementcollection))
		{}
		
		

		/// <summary>
		/// Each non-null conversion builds a new wrapper, so converting the same collection twice
		/// gives two distinct wrapper objects that forward to one instance.
		/// </summary>
		public static implicit operator AllowedAudienceUriElementCollection( System.ServiceModel.Configuration.AllowedAudienceUriElementCollection allowedAudienceUriElementCollection)
		{
		if (allowedAudienceUriElementCollection != null)
			return new AllowedAudienceUriElementCollection(allowedAudienceUriElementCollection);
		return null;
		}
		
		/// <summary>
		/// Returns the held instance itself rather than a copy, so edits made through the result
		/// are visible through the wrapper.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.AllowedAudienceUriElementCollection( AllowedAudienceUriElementCollection allowedAudienceUriElementCollection)
		{
		if (allowedAudienceUriElementCollection != null)
			return allowedAudienceUriElementCollection._AllowedAudienceUriElementCollection;
		return null;
		}

		/// <summary>
		/// The unwrapped value goes through an explicit reference cast, so a ClrObject carrying
		/// anything other than this CLR collection type throws InvalidCastException here.
		/// </summary>
		public static implicit operator AllowedAudienceUriElementCollection(ClrObject rObject)
		{
		if (rObject != null)
			return new AllowedAudienceUriElementCollection ((System.ServiceModel.Configuration.AllowedAudienceUriElementCollection)ClrUtils.UnwrapObject(rObject));
		return null;
		}
		
		public static implicit operator ClrObject(AllowedAudienceUriElementCollection allowedAudienceUriElementCollection)
		{
		if (allowedAudienceUriElementCollection != null)
			return ClrUtils.AsClrObject(allowedAudienceUriElementCollection._AllowedAudienceUriElementCollection);
		return null;
		}







		#region  Properties



		#region  CollectionType
		[System.Runtime.InteropServices.DispId(0)]
		public
		System.Configuration.ConfigurationElementCollectionType   CollectionType
		{
			get 
			{
				return _AllowedAudienceUriElementCollection.CollectionType;
				
			}

			
		}
		#endregion
    

    

    
		#region  Item
		[System.Runtime.InteropServices.DispId(1)]
		
		public
		AllowedAudienceUriElement  this[ object key]
		{
			get 
			{
				// The key is unwrapped first, like in ContainsKey and RemoveAt, so a ClrObject
				// handed in as a key is used as the CLR value it wraps.
				return (AllowedAudienceUriElement)_AllowedAudienceUriElementCollection[ ClrUtils.UnwrapObject(key)];
				
			}


			set 
			{
				
				
				
				
					// The value is cast to the CLR element type before it is stored, so the
					// collection keeps a CLR element, not the wrapper, under the unwrapped key.
					_AllowedAudienceUriElementCollection[ ClrUtils.UnwrapObject(key)] = (System.ServiceModel.Configuration.AllowedAudienceUriElement)value;
				
			}
		
		}
		#endregion
		#region  Item
		/// <summary>
		/// An int argument binds to this indexer rather than the object-key one, so coll[0] reads
		/// the first element by position while coll[(object)0] looks up key 0.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		
		public
		AllowedAudienceUriElement  this[ int index]
		{
			get 
			{
				return (AllowedAudienceUriElement)_AllowedAudienceUriElementCollection[ index];
				
			}


			set 
			{
				
				
				
				
					// Replaces the element at that position with the CLR form of value, converted
					// by the same cast as the key-based setter.
					_AllowedAudienceUriElementCollection[  index] = (System.ServiceModel.Configuration.AllowedAudienceUriElement)value;
				
			}
		
		}
		#endregion

    
    

    
		#region  Count
		[System.Runtime.InteropServices.DispId(3)]
		public
		int   Count
		{
			get 
			{
				return _AllowedAudienceUriElementCollection.Count;
				
			}

			
		}
		#endregion
    

    

    
		#region  EmitClear
		[System.Runtime.InteropServices.DispId(4)]
		public
		bool   EmitClear
		{
			get 
			{
				return _AllowedAudienceUriElementCollection.EmitClear;
				
			}
			set 
			{
				
				
				
				
				_AllowedAudienceUriElementCollection.EmitClear = value;
				
				
				
			}

			
		}
        
   		#endregion

    

    
		#region  IsSynchronized
		[System.Runtime.InteropServices.DispId(5)]
		public
		bool   IsSynchronized
		{
			get 
			{
				return _AllowedAudienceUriElementCollection.IsSynchronized;
				
			}

			
		}
		#endregion
    

    

    
		#region  SyncRoot
		[System.Runtime.InteropServices.DispId(6)]
		public
		object   SyncRoot
		{
			get 
			{
				return _AllowedAudienceUriElementCollection.SyncRoot;
				
			}

			
		}
		#endregion
    

    

    
		#region  SyncRoot_
		[System.Runtime.InteropServices.DispId(7)]
		public
		ClrObject   SyncRoot_
		{
			get 
			{
				// This is the same object as SyncRoot, returned as a ClrObject through
				// ClrUtils.AsClrObject for callers that expect that type.
				return ClrUtils.AsClrObject(_AllowedAudienceUriElementCollection.SyncRoot);
				
			}

			
		}
		#endregion
    

    

    
		#region  LockAttributes
		[System.Runtime.InteropServices.DispId(8)]
		public
		VallaRel.Configuration.ConfigurationLockCollection   LockAttributes
		{
			get 
			{
				// The cast converts the CLR lock collection to the VallaRel wrapper type; the
				// other lock properties, ElementInformation and CurrentConfiguration use the same
				// pattern.
				return (VallaRel.Configuration.ConfigurationLockCollection)_AllowedAudienceUriElementCollection.LockAttributes;
				
			}

			
		}
		#endregion
    

    

    
		#region  LockAllAttributesExcept
		[System.Runtime.InteropServices.DispId(9)]
		public
		VallaRel.Configuration.ConfigurationLockCollection   LockAllAttributesExcept
		{
			get 
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)_AllowedAudienceUriElementCollection.LockAllAttributesExcept;
				
			}

			
		}
		#endregion
    

    

    
		#region  LockElements
		[System.Runtime.InteropServices.DispId(10)]
		public
		VallaRel.Configuration.ConfigurationLockCollection   LockElements
		{
			get 
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)_AllowedAudienceUriElementCollection.LockElements;
				
			}

			
		}
		#endregion
    

    

    
		#region  LockAllElementsExcept
		[System.Runtime.InteropServices.DispId(11)]
		public
		VallaRel.Configuration.ConfigurationLockCollection   LockAllElementsExcept
		{
			get 
			{
				return (VallaRel.Configuration.ConfigurationLockCollection)_AllowedAudienceUriElementCollection.LockAllElementsExcept;
				
			}

			
		}
		#endregion
    

    

    
		#region  LockItem
		[System.Runtime.InteropServices.DispId(12)]
		public
		bool   LockItem
		{
			get 
			{
				return _AllowedAudienceUriElementCollection.LockItem;
				
			}
			set 
			{
				
				
				
				
				_AllowedAudienceUriElementCollection.LockItem = value;
				
				
				
			}

			
		}
        
   		#endregion

    

    
		#region  ElementInformation
		[System.Runtime.InteropServices.DispId(13)]
		public
		VallaRel.Configuration.ElementInformation   ElementInformation
		{
			get 
			{
				return (VallaRel.Configuration.ElementInformation)_AllowedAudienceUriElementCollection.ElementInformation;
				
			}

			
		}
		#endregion
    

    

    
		#region  CurrentConfiguration
		[System.Runtime.InteropServices.DispId(14)]
		public
		VallaRel.Configuration.Configuration   CurrentConfiguration
		{
			get 
			{
				return (VallaRel.Configuration.Configuration)_AllowedAudienceUriElementCollection.CurrentConfiguration;
				
			}

			
		}
		#endregion
    

    



		#endregion


		#region Methods

		#region  Add(AllowedAudienceUriElement element)
		[System.Runtime.InteropServices.DispId(15)]
		public
		void Add(
			AllowedAudienceUriElement element)
		{
			// The wrapper element is converted to the CLR element for this call, so the collection
			// stores the CLR element and applies its own rules for keys already present.
			_AllowedAudienceUriElementCollection.Add(element);
		
		}
		#endregion
		#region  Clear()
		[System.Runtime.InteropServices.DispId(16)]
		public
		void Clear()
		{
			_AllowedAudienceUriElementCollection.Clear();
		
		}
		#endregion
		#region  ContainsKey(Object key)
		[System.Runtime.InteropServices.DispId(17)]
		public
		bool ContainsKey(
			object key)
		{
			return _AllowedAudienceUriElementCollection.ContainsKey(ClrUtils.UnwrapObject(key));
		
		}
		#endregion
		#region  ContainsKey(ClrObject key)
		[System.Runtime.InteropServices.DispId(18)]
		public
		bool ContainsKey(
			ClrObject key)
		{
			// Matches ContainsKey(object) except that a ClrObject-typed argument selects this
			// overload at compile time; both overloads unwrap the key before the lookup.
			return _AllowedAudienceUriElementCollection.ContainsKey(ClrUtils.UnwrapObject(key));
		
		}
		#endregion
		#region  CopyTo(AllowedAudienceUriElement[] array, int start)
		[System.Runtime.InteropServices.DispId(19)]
		public
		void CopyTo(
			AllowedAudienceUriElementArray array, int start)
		{
			// The VallaRel array is cast to a CLR element array, and the copy fills that array
			// from start, so it needs room for Count elements there; with Count 3 and start 2 the
			// array needs a length of at least 5.
			System.ServiceModel.Configuration.AllowedAudienceUriElement[] __array = (System.ServiceModel.Configuration.AllowedAudienceUriElement[])array;
			 _AllowedAudienceUriElementCollection.CopyTo(__array, start);
		
		}
		#endregion
		#region  IndexOf(AllowedAudienceUriElement element)
		[System.Runtime.InteropServices.DispId(20)]
		public
		int IndexOf(
			AllowedAudienceUriElement element)
		{
			// The wrapper element is converted to its CLR form for the search, and the returned
			// position is the kind that this[int] and RemoveAt(int) take.
			return _AllowedAudienceUriElementCollection.IndexOf(element);
		
		}
		#endregion
		#region  Remove(AllowedAudienceUriElement element)
		[System.Runtime.InteropServices.DispId(21)]
		public
		void Remove(
			AllowedAudienceUriElement element)
		{
			_AllowedAudienceUriElementCollection.Remove(element);
		
		}
		#endregion
		#region  RemoveAt(Object key)
		[System.Runtime.InteropServices.DispId(22)]
		public
		void RemoveAt(
			object key)
		{
			_AllowedAudienceUriElementCollection.RemoveAt(ClrUtils.UnwrapObject(key));
		
		}
		#endregion
		#region  RemoveAt(ClrObject key)
		[System.Runtime.InteropServices.DispId(23)]
		public
		void RemoveAt(
			ClrObject key)
		{
			_AllowedAudienceUriElementCollection.RemoveAt(ClrUtils.UnwrapObject(key));
		
		}
		#endregion
		#region  RemoveAt(int index)
		[System.Runtime.InteropServices.DispId(24)]
		public
		void RemoveAt(
			int index)
		{
			// A plain int argument binds here rather than to RemoveAt(object), so RemoveAt(2)
			// removes the third element by position; to remove an entry whose key is 2, pass the
			// key as object or ClrObject.
			_AllowedAudienceUriElementCollection.RemoveAt(index);
		
		}
		#endregion
		#region  IsReadOnly()
		[System.Runtime.InteropServices.DispId(25)]
		public
		 bool  IsReadOnly()
		{
			 bool  ret = _AllowedAudienceUriElementCollection.IsReadOnly();
			
			return ret;
		
		}
		#endregion




		#region  Equals(Object compareTo)
		[System.Runtime.InteropServices.DispId(26)]
		public
		override bool Equals(
			Object compareTo)
		{
			// compareTo is unwrapped the same way as the keys, and the held collection's Equals
			// decides the result.
			return _AllowedAudienceUriElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
		
		}
		#endregion
		#region  Equals(ClrObject compareTo)
		[System.Runtime.InteropServices.DispId(27)]
		public
		bool Equals(
			ClrObject compareTo)
		{
			return _AllowedAudienceUriElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
		
		}
		#endregion
		#region  GetHashCode()
		[System.Runtime.InteropServices.DispId(28)]
		public
		override int GetHashCode()
		{
			// Taken from the held collection so it agrees with Equals, which also defers to that
			// collection.
			return _AllowedAudienceUriElementCollection.GetHashCode();
		
		}
		#endregion
		#region  CopyTo(ConfigurationElement[] array, int index)
		[System.Runtime.InteropServices.DispId(29)]
		public
		void CopyTo(
			VallaRel.Configuration.ConfigurationElementArray array, int index)
		{
			System.Configuration.ConfigurationElement[] __array = (System.Configuration.ConfigurationElement[])array;
			 _AllowedAudienceUriElementCollection.CopyTo(__array, index);
		
		}
		#endregion
		#region  GetEnumerator()
		[System.Runtime.InteropServices.DispId(30)]
		public
		VallaRel.Collections.IEnumerator GetEnumerator()
		{
			 // The enumerator comes from the held collection and is returned through ClrUtils.Wrap
			 // as a VallaRel IEnumerator.
			 VallaRel.Collections.IEnumerator  ret = ClrUtils.Wrap < VallaRel.Collections.IEnumerator > (_AllowedAudienceUriElementCollection.GetEnumerator());
			
			return ret;
		
		}
		#endregion
		#region  ToString()
		[System.Runtime.InteropServices.DispId(31)]
		public override string ToString()
		{
			return _AllowedAudienceUriElementCollection.ToString();
		
		}
		#endregion
		#region  AsGenericServiceModelConfigurationElementCollection()
		[System.Runtime.InteropServices.DispId(32)]
		public
		GenericServiceModelConfigurationElementCollection AsGenericServiceModelConfigurationElementCollection()
		{
			// The cast to the field's own type changes nothing; ClrUtils.Wrap is asked for a
			// generic collection wrapper over the held collection, and AsICollection and
			// AsIEnumerable follow the same pattern with interface wrappers.
			return ClrUtils.Wrap < GenericServiceModelConfigurationElementCollection> ((System.ServiceModel.Configuration.AllowedAudienceUriElementCollection)(_AllowedAudienceUriElementCollection));
		}
		#endregion
		#region  AsICollection()
		[System.Runtime.InteropServices.DispId(33)]
		public
		VallaRel.Collections.ICollection AsICollection()
		{
			return ClrUtils.Wrap < VallaRel.Collections.ICollection> ((System.ServiceModel.Configuration.AllowedAudienceUriElementCollection)(_AllowedAudienceUriElementCollection));
		}
		#endregion
		#region  AsIEnumerable()
		[System.Runtime.InteropServices.DispId(34)]
		public
		VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap < VallaRel.Collections.IEnumerable> ((System.ServiceModel.Configuration.AllowedAudienceUriElementCollection)(_AllowedAudienceUriElementCollection));
		}
		#endregion

   
    
    
		#region  GetType()
		[System.Runtime.InteropServices.DispId(35)]
		public
		Type GetType()
		{
			// Hides object.GetType without overriding it and returns the held collection's type; a
			// call through an object-typed reference still reaches object.GetType and reports the
			// wrapper class.
			return (Type) _AllowedAudienceUriElementCollection.GetType();
		}
		
		#endregion
		#region  GetWrappedType()
		[System.Runtime.InteropServices.DispId(36)]
		public
		Type GetWrappedType()
		{
			// base.GetType() is object.GetType, so this returns the wrapper class's own runtime
			// type, the opposite of what GetType above returns.
			return (Type)base.GetType();
		}
		#endregion

   
    
    
		#region  Unwrap()
		[System.Runtime.InteropServices.DispId(37)]
		public
		object Unwrap()
		{
			// Hands out the held instance with no copy, the same reference that the implicit
			// conversion to the CLR type returns.
			return _AllowedAudienceUriElementCollection;
		}
		
		#endregion
		#region  AsPointer()
		[System.Runtime.InteropServices.DispId(38)]
		public
		IntPtr AsPointer()
		{
			// The pointer is made by ClrUtils from the held collection, not from this wrapper
			// object.
			return ClrUtils.AsPointer(_AllowedAudienceUriElementCollection);
		}
		#endregion
		#region  AsClrObject()
		[System.Runtime.InteropServices.DispId(39)]
		public
		ClrObject AsClrObject()
		{
			
			return ClrUtils.AsClrObject(_AllowedAudienceUriElementCollection);
		}
		#endregion
    	

		#endregion


	}

}
