/*
 * Wraps a framework SortDescriptionCollection, the type that ICollectionView.SortDescriptions
 * returns, so COM clients can read and edit sort entries. A wrapper either creates a new empty
 * collection, takes an existing one directly, or takes the one that UnWrap yields from a
 * GenericCollection. Each list operation is then forwarded to that held collection. Implicit
 * operators convert to and from the framework type and ClrObject, mapping null to null. The As
 * methods expose the same collection through generic, list, collection, enumerable and
 * change-notification wrappers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Speech.Synthesis;
using System.ServiceModel;
using System.ServiceProcess;
using System.Web.Services;
using System.Windows.Forms;
using System.Collections;
using System.Security;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections.Specialized;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
	/*Описание класса:
	 * 
	 * System.ComponentModel.SortDescriptionCollection
	 * 
	 * Наследуемый класс: System.Object
	 * 
	 * Полное имя сборки:  WindowsBase (в WindowsBase.dll) 
	 *
	 * Имя сборки: WindowsBase.dll
	 *
	 * Поддержка платформы: .NET Framework 4, .NET Framework 3.5
	 * 
	 * Представляет коллекцию объектов SortDescription.
	 * 
	 * 
	 * Интерфейсы, реализуемые SortDescriptionCollection :
	 * 
	 * IList<T>
	 * 
	 * IEnumerable<T>
	 * 
	 * ICollection<T>
	 * 
	 * ICollection
	 * 
	 * INotifyCollectionChanged
	 * 
	 * IEnumerable
	 * 
	 * IList
	 * 
	 * 
	 */

	[ClrWrapper]
    [ComVisible(true)]
    [ProgId("VallaRel.ComponentModel.SortDescriptionCollection"), Guid("134F65DA-E8F5-4C19-8231-3635B50B948E")]
    public class SortDescriptionCollection : IClrObject
    {
        /// <summary>
        /// This field is not null-checked. It holds the reference it was given, so edits made here
        /// are visible to whoever owns that collection, such as a collection view.
        /// </summary>
        private System.ComponentModel.SortDescriptionCollection _SortDescriptionCollection;
        public SortDescriptionCollection(System.ComponentModel.SortDescriptionCollection sortDescriptionCollection)
        {
            _SortDescriptionCollection = sortDescriptionCollection;
        }
        

		public SortDescriptionCollection()
			: this(new System.ComponentModel.SortDescriptionCollection())
		{
		}

		public SortDescriptionCollection(GenericCollection collection)
			: this(collection.UnWrap<System.ComponentModel.SortDescriptionCollection>())
        {
        }
      

		public static implicit operator SortDescriptionCollection(System.ComponentModel.SortDescriptionCollection sortDescriptionCollection)
        {
            // ICollectionView.SortDescriptions uses this conversion to turn the view's framework
            // list into a wrapper.
            return (sortDescriptionCollection == null) ? null : new SortDescriptionCollection(sortDescriptionCollection);
        }
        public static implicit operator System.ComponentModel.SortDescriptionCollection(SortDescriptionCollection sortDescriptionCollection)
        {
            // Returns the held collection itself, not a wrapper or a copy of the wrapper's state.
            return (sortDescriptionCollection == null) ? null : sortDescriptionCollection._SortDescriptionCollection;
        }

		public static implicit operator SortDescriptionCollection(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is not a framework
            // SortDescriptionCollection.
            return (rObject == null) ? null : new SortDescriptionCollection((System.ComponentModel.SortDescriptionCollection)ClrUtils.UnwrapObject(rObject));
        }

		public static implicit operator ClrObject(SortDescriptionCollection sortDescriptionCollection)
        {
			return (sortDescriptionCollection == null) ? null : ClrUtils.AsClrObject(sortDescriptionCollection._SortDescriptionCollection);
		}
        

        [DispId(0)]
        public int Count
        {
            get { return _SortDescriptionCollection.Count; }
        } 

        [DispId(1)]
		public SortDescription this[int index]
		{
			// The index goes straight to the framework collection; the wrapper adds no range
			// check.
			get { return _SortDescriptionCollection[index]; }
            set { _SortDescriptionCollection[index] = value; }
        } //Реализация {6B2AECE3-C9FE-42C6-82F4-D5C30B89F634}: System.ComponentModel.SortDescription 

        [DispId(2)]
        public void Add(SortDescription item)
        {
            // Add, Insert, Remove, RemoveAt and Clear change the held collection in place. When
            // that collection belongs to a collection view, the view sees the change.
            _SortDescriptionCollection.Add(item);
        }

        [DispId(3)]
        public void Clear()
        {
            _SortDescriptionCollection.Clear();
        }


        [DispId(4)]
		public void CopyTo(SortDescriptionArray array, int index)
		{
			// Relies on SortDescriptionArray converting implicitly to the SortDescription array
			// that the framework CopyTo takes. The index is the start position in that array.
			_SortDescriptionCollection.CopyTo(array, index);
		}

        [DispId(5)]
		public bool Contains(SortDescription item)
		{
			return _SortDescriptionCollection.Contains(item);
		}

        [DispId(6)]
        public GenericIEnumerator GetEnumerator()
        {
            // Wraps the framework's generic enumerator so COM callers can step through the
            // entries.
            return _SortDescriptionCollection.GetEnumerator().Wrap<GenericIEnumerator>();
        }

        [DispId(7)]
		public int IndexOf(SortDescription item)
		{
			return _SortDescriptionCollection.IndexOf(item);
		}

		[DispId(8)]
		public void Insert(int index, SortDescription item)
		{
			_SortDescriptionCollection.Insert(index, item);
		}

		[DispId(9)]
		public bool Remove(SortDescription item)
		{
			// Returns false rather than throwing when the item is not present.
			return _SortDescriptionCollection.Remove(item);
		}

		[DispId(10)]
		public void RemoveAt(int index)
		{
			_SortDescriptionCollection.RemoveAt(index);
		}
		[DispId(11)]
		public override string ToString()
		{
			return _SortDescriptionCollection.ToString();
		}

		[DispId(12)]
		public override bool Equals(object obj)
        {
			// Equals unwraps its argument and GetHashCode forwards as well, so both reflect the
			// held collection rather than this wrapper.
			return _SortDescriptionCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

		[DispId(13)]
		public bool Equals(ClrObject obj)
		{
			return _SortDescriptionCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(14)]
		public override int GetHashCode()
		{
			return _SortDescriptionCollection.GetHashCode();
		}

    [DispId(15)]
    public GenericCollection AsGenericCollection() { return _SortDescriptionCollection.Wrap<GenericCollection>(); }




	[DispId(16)]
    public Collections.IEnumerable AsIEnumerable() { return _SortDescriptionCollection.Wrap<Collections.IEnumerable>(); }
    		//Реализация {5530D68E-4456-44EB-9A44-B571F526F2DF}: System.Collections.IEnumerable


	[DispId(17)]
    public Collections.IList AsIList() { return _SortDescriptionCollection.Wrap<Collections.IList>(); }
    		//Реализация {1175C592-5A3A-4849-9B57-B412638BB844}: System.Collections.IList


	[DispId(18)]
    public Collections.ICollection AsICollection() { return _SortDescriptionCollection.Wrap<Collections.ICollection>(); }
    		//Реализация {AB72DA6D-8462-4125-968B-07A55DFA01F5}: System.Collections.ICollection


	[DispId(19)]
    public INotifyCollectionChanged AsINotifyCollectionChanged() { return _SortDescriptionCollection.Wrap<INotifyCollectionChanged>(); }
    		//Реализация {7D769DD5-17CD-49EB-A8FE-B9484347AE2E}: System.Collections.Specialized.INotifyCollectionChanged

        
	#region IClrObject implementation
	[DispId(20)]
	public new Type GetType()
	{
		// Returns the held collection's runtime type; GetWrappedType returns this wrapper's class.
		return _SortDescriptionCollection.GetType();
	}

	[DispId(21)]
	public Type GetWrappedType()
	{
		return base.GetType();
	}

	[DispId(22)]
	public object Unwrap()
	{
		return _SortDescriptionCollection;
	}

	[DispId(23)]
	public VallaRel.IntPtr AsPointer()
	{
		// Returns the pointer and ClrObject forms of the held collection, not of this wrapper.
		return ClrUtils.AsPointer(_SortDescriptionCollection);
	}

	[DispId(24)]
	public ClrObject AsClrObject()
	{
		return ClrUtils.AsClrObject(_SortDescriptionCollection);
	}
	#endregion

    }
}
