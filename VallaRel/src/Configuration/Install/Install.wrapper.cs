using System;
using System.Configuration;
using System.Configuration.Install;
using VallaRel.Collections;
using VallaRel.Collections.Specialized;
using VallaRel.Common;

namespace VallaRel.Configuration.Install
{
	#region CLASS: InstallContext

	/*===============================================
	 * CLASS:		InstallContext
	 *==============================================*/
	/// <summary>
	/// Provides a container to contain the parameters passed to an Installer at run time.
	/// </summary>
	public class InstallContext : IClrObject
	{
		private System.Configuration.Install.InstallContext _InstallContext;
		#region CTORs
		/*===============================================
		 * CTORs
		 *==============================================*/
		public InstallContext(System.Configuration.Install.InstallContext installContext)
		{
			// The instance is stored as given, with no null check. A wrapper built around null
			// throws NullReferenceException from every member that dereferences the field.
			_InstallContext = installContext;
		}
		/// <summary>Ctor's for InstallContext</summary>
		public InstallContext()
		{
			_InstallContext = new System.Configuration.Install.InstallContext(); // (ctor: 1)
		}
		/// <summary>Ctor: 2 of InstallContext</summary>
		public InstallContext(String /*!*/logFilePath, StringArray commandLine)
		{
			// commandLine is converted to String[] through StringArray's own conversion before
			// being passed to the framework constructor.
			_InstallContext = new System.Configuration.Install.InstallContext(logFilePath, (String[])commandLine); // (2)
		}
		#endregion
		#region Cast Operators
		/*===============================================
		 * Cast Operators
		 *==============================================*/
		public static implicit operator InstallContext(System.Configuration.Install.InstallContext installContext)
		{
			// Null maps to null, so no wrapper ever holds a null context through this conversion.
			if (installContext == null) return null; // auto-generated
			return new InstallContext(installContext);
		}
		public static implicit operator System.Configuration.Install.InstallContext(InstallContext installContext)
		{
			if (installContext == null) return null;
			// Hands back the same framework instance this wrapper holds. Changes made through
			// either reference are visible through both.
			return installContext._InstallContext;
		}
		/// <summary>Cast Operator: Casts a ClrObject to a InstallContext</summary>
		public static implicit operator InstallContext(ClrObject rObject)
		{
			if (rObject == null) return null; // auto-generated
			// The explicit cast throws InvalidCastException when the unwrapped object is not a
			// framework InstallContext.
			return new InstallContext((System.Configuration.Install.InstallContext)ClrUtils.UnwrapObject(rObject)); // (cast: 1)
		}
		/// <summary>Cast Operator: Casts a InstallContext to a ClrObject</summary>
		public static implicit operator ClrObject(InstallContext installContext)
		{
			if (installContext == null) return null; // auto-generated
			return ClrUtils.AsClrObject(installContext != null ? installContext._InstallContext : (System.Configuration.Install.InstallContext)null); // (cast: 2)
		}
		#endregion

		#region Properties
		/*===============================================
		 * Properties
		 *==============================================*/
		/// <summary>Gets the parameters for a custom installation.</summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Collections.Specialized.StringDictionary /*!*/Parameters
		{
			// Exposes the framework parameter dictionary through the VallaRel StringDictionary
			// conversion on every read.
			get { return (VallaRel.Collections.Specialized.StringDictionary)_InstallContext.Parameters; /*auto-generated*/ }
		}
		#endregion
		#region Methods
		/*===============================================
		 * Methods
		 *==============================================*/
		/// <summary>Determines whether a specified parameter in the Parameters property is set to true.</summary>
		[System.Runtime.InteropServices.DispId(1)]
		public Boolean /*!*/IsParameterTrue(String /*!*/paramName)
		{
			// A parameter that is absent from Parameters yields false rather than an exception.
			return (Boolean)_InstallContext.IsParameterTrue(paramName); // (method: 1)
		}
		/// <summary>Writes a message to the log file.</summary>
		[System.Runtime.InteropServices.DispId(2)]
		public void /*!*/LogMessage(String /*!*/message)
		{
			_InstallContext.LogMessage(message); // (method: 2)
		}
		/// <summary>Overridden. Returns a string representation of the current component.</summary>
		[System.Runtime.InteropServices.DispId(3)]
		public override String /*!*/ToString()
		{
			return (String)_InstallContext.ToString(); // (method: 3)
		}
		/// <summary>Overridden. Determines whether two objects are equal.</summary>
		[System.Runtime.InteropServices.DispId(4)]
		public override Boolean /*!*/Equals(Object obj)
		{
			// The argument is unwrapped first, so a wrapper compares equal to the framework
			// instance it holds. Two wrappers around the same instance are also equal.
			return (Boolean)_InstallContext.Equals(ClrUtils.UnwrapObject(obj)); // (method: 4)
		}
		/// <summary>Determines whether two objects are equal.</summary>
		[System.Runtime.InteropServices.DispId(5)]
		public Boolean /*!*/Equals(ClrObject obj)
		{
			return (Boolean)_InstallContext.Equals(ClrUtils.UnwrapObject(obj)); // (method: 5)
		}
		/// <summary>Overridden. Used when hashing based collections or algorithms use instances of this class.</summary>
		[System.Runtime.InteropServices.DispId(6)]
		public override Int32 /*!*/GetHashCode()
		{
			// The hash comes from the wrapped instance, which keeps it consistent with Equals.
			// Wrappers around one instance hash alike.
			return (Int32)_InstallContext.GetHashCode(); // (method: 6)
		}
		/// <summary>Gets the Type of the current instance.</summary>
		[System.Runtime.InteropServices.DispId(7)]
		public Type /*!*/GetType()
		{
			// Returns the type of the wrapped framework object, not of this wrapper. This method
			// hides object.GetType rather than overriding it, so a call through an object
			// reference still yields the wrapper's type.
			return (Type)_InstallContext.GetType(); // (method: 7)
		}
		/// <summary>Returns the runtime type of this wrapper instance.</summary>
		[System.Runtime.InteropServices.DispId(8)]
		public Type /*!*/GetWrappedType()
		{
			// base.GetType gives the runtime type of this wrapper class, the counterpart of
			// GetType above.
			return (Type)base.GetType();
		}
		/// <summary>Returns the 'unwrapped' object. Could throw an ClrObjectWrapException if the underlying cannot be 'unwrapped'.</summary>
		[System.Runtime.InteropServices.DispId(9)]
		public Object /*!*/Unwrap()
		{
			// Returns the framework InstallContext held by this wrapper.
			return _InstallContext;
		}
		[System.Runtime.InteropServices.DispId(10)]
		public IntPtr /*!*/AsPointer()
		{
			return ClrUtils.AsPointer(_InstallContext);
		}
		[System.Runtime.InteropServices.DispId(11)]
		public ClrObject /*!*/AsClrObject()
		{
			return ClrUtils.AsClrObject(_InstallContext);
		}
		#endregion
	}
	#endregion
	#region CLASS: InstallerCollection

	/*===============================================
	 * CLASS:		InstallerCollection
	 *==============================================*/
	/// <summary>
	/// Contains a strongly typed collection of Installer objects.
	/// </summary>
	public class InstallerCollection : IClrObject
	{
		private System.Configuration.Install.InstallerCollection _InstallerCollection;
		#region CTORs
		/*===============================================
		 * CTORs
		 *==============================================*/
		public InstallerCollection(System.Configuration.Install.InstallerCollection installerCollection)
		{
			_InstallerCollection = installerCollection;
		}
		/// <summary>
		/// Extracts the framework collection from the CollectionBase, then reuses the main
		/// constructor.
		/// </summary>
		public InstallerCollection(CollectionBase /*!*/collectionbase) : this(ClrUtils.UnWrap<System.Configuration.Install.InstallerCollection>(collectionbase)) {}
		#endregion
		#region Cast Operators
		/*===============================================
		 * Cast Operators
		 *==============================================*/
		public static implicit operator InstallerCollection(System.Configuration.Install.InstallerCollection installerCollection)
		{
			// Null maps to null instead of to a wrapper around null.
			if (installerCollection == null) return null; // auto-generated
			return new InstallerCollection(installerCollection);
		}
		public static implicit operator System.Configuration.Install.InstallerCollection(InstallerCollection installerCollection)
		{
			if (installerCollection == null) return null;
			// Returns the held collection itself, so edits through either reference affect the
			// same list.
			return installerCollection._InstallerCollection;
		}
		/// <summary>Cast Operator: Casts a ClrObject to a InstallerCollection</summary>
		public static implicit operator InstallerCollection(ClrObject rObject)
		{
			if (rObject == null) return null; // auto-generated
			// The explicit cast throws InvalidCastException when the unwrapped object is not a
			// framework InstallerCollection.
			return new InstallerCollection((System.Configuration.Install.InstallerCollection)ClrUtils.UnwrapObject(rObject)); // (cast: 1)
		}
		/// <summary>Cast Operator: Casts a InstallerCollection to a ClrObject</summary>
		public static implicit operator ClrObject(InstallerCollection installerCollection)
		{
			if (installerCollection == null) return null; // auto-generated
			return ClrUtils.AsClrObject(installerCollection != null ? installerCollection._InstallerCollection : (System.Configuration.Install.InstallerCollection)null); // (cast: 2)
		}
		#endregion

		#region Properties
		/*===============================================
		 * Properties
		 *==============================================*/
		/// <summary>Gets or sets a specific item in the collection.</summary>
		[System.Runtime.InteropServices.DispId(0)]
		public Installer /*!*/this[Int32 /*!*/index]
		
		{
			// An index below 0 or at or beyond Count throws ArgumentOutOfRangeException from the
			// underlying CollectionBase.
			get { return (Installer)_InstallerCollection[index]; /*auto-generated*/ }
			// The wrapper Installer is converted to the framework type before it is stored. The
			// index rules of the getter apply here too.
			set { _InstallerCollection[index] = (System.Configuration.Install.Installer)value; /*auto-generated*/ }
		}
		/// <summary>Gets or sets the size of the object list.</summary>
		[System.Runtime.InteropServices.DispId(1)]
		public Int32 /*!*/Capacity
		
		{
			get { return (Int32)_InstallerCollection.Capacity; /*auto-generated*/ }
			// Setting Capacity below Count throws ArgumentOutOfRangeException. For example, with 3
			// items, setting it to 2 fails.
			set { _InstallerCollection.Capacity = value; /*auto-generated*/ }
		}
		/// <summary>Gets the number of elements actually contained in the collection.</summary>
		[System.Runtime.InteropServices.DispId(2)]
		public Int32 /*!*/Count
		
		{
			get { return (Int32)_InstallerCollection.Count; /*auto-generated*/ }
		}
		#endregion
		#region Methods
		/*===============================================
		 * Methods
		 *==============================================*/
		/// <summary>Adds an Installer to the end of this collection.</summary>
		[System.Runtime.InteropServices.DispId(3)]
		public Int32 /*!*/Add(Installer /*!*/value)
		{
			// Returns the zero-based position of the new item. Adding to a collection of 3 returns
			// 3.
			return (Int32)_InstallerCollection.Add((System.Configuration.Install.Installer)value); // (method: 3)
		}
		/// <summary>Copies the elements of another ICollection to the end of the list.</summary>
		[System.Runtime.InteropServices.DispId(4)]
		public void /*!*/AddRange(InstallerCollection /*!*/value)
		{
			_InstallerCollection.AddRange((System.Configuration.Install.InstallerCollection)value); // (method: 4)
		}
		/// <summary>Copies the elements of an Installer array to the end of the List.</summary>
		[System.Runtime.InteropServices.DispId(5)]
		public void /*!*/AddRange(InstallerArray /*!*/value)
		{
			_InstallerCollection.AddRange((System.Configuration.Install.Installer[])value); // (method: 5)
		}
		/// <summary>Indicates whether an Installer is contained within this collection.</summary>
		[System.Runtime.InteropServices.DispId(6)]
		public Boolean /*!*/Contains(Installer /*!*/value)
		{
			return (Boolean)_InstallerCollection.Contains((System.Configuration.Install.Installer)value); // (method: 6)
		}
		/// <summary>Copies the elements of the current collection to a compatible single-dimensional array, starting at a particular index.</summary>
		[System.Runtime.InteropServices.DispId(7)]
		public void /*!*/CopyTo(InstallerArray /*!*/array, Int32 /*!*/index)
		{
			// The target array must have room for Count items starting at index. Otherwise the
			// copy throws.
			_InstallerCollection.CopyTo((System.Configuration.Install.Installer[])array, index); // (method: 7)
		}
		/// <summary>Retrieves the index of the specified Installer within this collection.</summary>
		[System.Runtime.InteropServices.DispId(8)]
		public Int32 /*!*/IndexOf(Installer /*!*/value)
		{
			// Returns -1 when the installer is not in the collection.
			return (Int32)_InstallerCollection.IndexOf((System.Configuration.Install.Installer)value); // (method: 8)
		}
		/// <summary>Inserts an Installer to this collection at the specified index.</summary>
		[System.Runtime.InteropServices.DispId(9)]
		public void /*!*/Insert(Int32 /*!*/index, Installer /*!*/value)
		{
			// An index equal to Count appends the item. Any index greater than Count throws
			// ArgumentOutOfRangeException.
			_InstallerCollection.Insert(index, (System.Configuration.Install.Installer)value); // (method: 9)
		}
		/// <summary>Removes the first occurrence of a specific object from list.</summary>
		[System.Runtime.InteropServices.DispId(10)]
		public void /*!*/Remove(Installer /*!*/value)
		{
			_InstallerCollection.Remove((System.Configuration.Install.Installer)value); // (method: 10)
		}
		/// <summary>Removes all objects from the collection.</summary>
		[System.Runtime.InteropServices.DispId(11)]
		public void /*!*/Clear()
		{
			_InstallerCollection.Clear(); // (method: 11)
		}
		/// <summary>Removes the element at the specified index of the collection.</summary>
		[System.Runtime.InteropServices.DispId(12)]
		public void /*!*/RemoveAt(Int32 /*!*/index)
		{
			// Later items shift down by one. An index outside 0 to Count-1 throws
			// ArgumentOutOfRangeException.
			_InstallerCollection.RemoveAt(index); // (method: 12)
		}
		/// <summary>Gets an object that can iterate through the elements in the collection.</summary>
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.Collections.IEnumerator /*!*/GetEnumerator()
		{
			// The framework enumerator is wrapped, so changing the collection during enumeration
			// still invalidates it.
			return (VallaRel.Collections.IEnumerator)ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_InstallerCollection.GetEnumerator()); // (method: 13)
		}
		/// <summary>Overridden. Returns a string representation of the current component.</summary>
		[System.Runtime.InteropServices.DispId(14)]
		public override String /*!*/ToString()
		{
			return (String)_InstallerCollection.ToString(); // (method: 14)
		}
		/// <summary>Overridden. Determines whether two objects are equal.</summary>
		[System.Runtime.InteropServices.DispId(15)]
		public override Boolean /*!*/Equals(Object obj)
		{
			// Unwraps the argument before comparing, so a wrapper equals the framework collection
			// it holds.
			return (Boolean)_InstallerCollection.Equals(ClrUtils.UnwrapObject(obj)); // (method: 15)
		}
		/// <summary>Determines whether two objects are equal.</summary>
		[System.Runtime.InteropServices.DispId(16)]
		public Boolean /*!*/Equals(ClrObject obj)
		{
			return (Boolean)_InstallerCollection.Equals(ClrUtils.UnwrapObject(obj)); // (method: 16)
		}
		/// <summary>Overridden. Used when hashing based collections or algorithms use instances of this class.</summary>
		[System.Runtime.InteropServices.DispId(17)]
		public override Int32 /*!*/GetHashCode()
		{
			// Delegates to the wrapped collection, which keeps the hash consistent with Equals.
			return (Int32)_InstallerCollection.GetHashCode(); // (method: 17)
		}
		/// <summary>Converts to a System.Collections.CollectionBase instance.</summary>
		[System.Runtime.InteropServices.DispId(18)]
		public CollectionBase /*!*/AsCollectionBase()
		{
			return (CollectionBase)ClrUtils.Wrap<CollectionBase>(_InstallerCollection);
		}
		[System.Runtime.InteropServices.DispId(19)]
		public VallaRel.Collections.IList /*!*/AsIList()
		{
			return (VallaRel.Collections.IList)ClrUtils.Wrap<VallaRel.Collections.IList>(_InstallerCollection);
		}
		[System.Runtime.InteropServices.DispId(20)]
		public VallaRel.Collections.ICollection /*!*/AsICollection()
		{
			return (VallaRel.Collections.ICollection)ClrUtils.Wrap<VallaRel.Collections.ICollection>(_InstallerCollection);
		}
		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.Collections.IEnumerable /*!*/AsIEnumerable()
		{
			return (VallaRel.Collections.IEnumerable)ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_InstallerCollection);
		}
		/// <summary>Gets the Type of the current instance.</summary>
		[System.Runtime.InteropServices.DispId(22)]
		public Type /*!*/GetType()
		{
			return (Type)_InstallerCollection.GetType(); // (method: 22)
		}
		/// <summary>Returns the runtime type of this wrapper instance.</summary>
		[System.Runtime.InteropServices.DispId(23)]
		public Type /*!*/GetWrappedType()
		{
			// Gives the runtime type of this wrapper class, unlike GetType, which reports the
			// wrapped collection's type.
			return (Type)base.GetType();
		}
		/// <summary>Returns the 'unwrapped' object. Could throw an ClrObjectWrapException if the underlying cannot be 'unwrapped'.</summary>
		[System.Runtime.InteropServices.DispId(24)]
		public Object /*!*/Unwrap()
		{
			// Returns the framework InstallerCollection held by this wrapper.
			return _InstallerCollection;
		}
		[System.Runtime.InteropServices.DispId(25)]
		public IntPtr /*!*/AsPointer()
		{
			return ClrUtils.AsPointer(_InstallerCollection);
		}
		[System.Runtime.InteropServices.DispId(26)]
		public ClrObject /*!*/AsClrObject()
		{
			return ClrUtils.AsClrObject(_InstallerCollection);
		}
		#endregion
	}
	
	#endregion

}
