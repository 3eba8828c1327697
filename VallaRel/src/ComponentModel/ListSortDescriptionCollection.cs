/*
 * Wraps a framework ListSortDescriptionCollection for COM clients. It can wrap an existing
 * collection, create an empty one, or build one from a ListSortDescriptionArray. Indexing,
 * counting, searching, copying, text and equality are forwarded to the held collection. Implicit
 * operators convert to and from both the framework type and ClrObject, mapping null to null, so
 * the wrapper fits wherever either is expected. The As methods expose the same collection through
 * IList, ICollection and IEnumerable wrappers.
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
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
	/*Описание класса:
	 * 
	 * System.ComponentModel.ListSortDescriptionCollection
	 * 
	 * Наследуемый класс: System.Object
	 * 
	 * Полное имя сборки:  System (в System.dll) 
	 *
	 * Имя сборки: System.dll
	 *
	 * Поддержка платформы: .NET Framework 4, Универсальная Windows, Windows 7, Windows 8, Компактная платформа Windows - Windows Phone 8
	 * 
	 * Коллекция объектов ListSortDescription.
	 * 
	 * 
	 * Интерфейсы, реализуемые ListSortDescriptionCollection :
	 * 
	 * IList
	 * 
	 * ICollection
	 * 
	 * IEnumerable
	 * 
	 * 
	 */

	[ClrWrapper]
    [ComVisible(true)]
    [ProgId("VallaRel.ComponentModel.ListSortDescriptionCollection"), Guid("E9E71E89-F2B8-4C10-A6A9-FDDE2A20882D")]
    public class ListSortDescriptionCollection : IClrObject
    {
        /// <summary>
        /// Every forwarded member uses this collection; it is not null-checked.
        /// </summary>
        private System.ComponentModel.ListSortDescriptionCollection _ListSortDescriptionCollection;
        public ListSortDescriptionCollection(System.ComponentModel.ListSortDescriptionCollection listSortDescriptionCollection)
        {
            _ListSortDescriptionCollection = listSortDescriptionCollection;
        }
        

		/// <summary>
		/// Creates a new, empty framework collection and wraps it.
		/// </summary>
		public ListSortDescriptionCollection()
			: this(new System.ComponentModel.ListSortDescriptionCollection())
		{
		}

		/// <summary>
		/// Relies on ListSortDescriptionArray converting implicitly to the array that the framework
		/// constructor takes.
		/// </summary>
		public ListSortDescriptionCollection(ListSortDescriptionArray sorts)
			: this(new System.ComponentModel.ListSortDescriptionCollection(sorts))
        {
        }  
     

		public static implicit operator ListSortDescriptionCollection(System.ComponentModel.ListSortDescriptionCollection listSortDescriptionCollection)
        {
            // Each conversion creates a new wrapper, so converting one collection twice gives two
            // distinct wrapper objects.
            return (listSortDescriptionCollection == null) ? null : new ListSortDescriptionCollection(listSortDescriptionCollection);
        }
        public static implicit operator System.ComponentModel.ListSortDescriptionCollection(ListSortDescriptionCollection listSortDescriptionCollection)
        {
            // Returns the held collection itself, so the caller and the wrapper share it.
            return (listSortDescriptionCollection == null) ? null : listSortDescriptionCollection._ListSortDescriptionCollection;
        }

		public static implicit operator ListSortDescriptionCollection(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is not a framework
            // ListSortDescriptionCollection.
            return (rObject == null) ? null : new ListSortDescriptionCollection((System.ComponentModel.ListSortDescriptionCollection)ClrUtils.UnwrapObject(rObject));
        }

		public static implicit operator ClrObject(ListSortDescriptionCollection listSortDescriptionCollection)
        {
			return (listSortDescriptionCollection == null) ? null : ClrUtils.AsClrObject(listSortDescriptionCollection._ListSortDescriptionCollection);
        }
        

        [DispId(0)]
        public ListSortDescription this[int index]
        {
            // The index goes straight to the framework collection; the wrapper adds no range
            // check.
            get { return _ListSortDescriptionCollection[index]; }
            set { _ListSortDescriptionCollection[index] = value; }
        }

        [DispId(1)]
        public int Count
        {
            get { return _ListSortDescriptionCollection.Count; }
        }

        [DispId(2)]
        public bool Contains(object value)
		{
			// Both Contains overloads, and both IndexOf overloads below, pass the argument through
			// ClrUtils.UnwrapObject before searching. The ClrObject versions give COM callers
			// holding that type the same path.
			return _ListSortDescriptionCollection.Contains(ClrUtils.UnwrapObject(value));
        }

        [DispId(3)]
		public bool Contains(ClrObject value)
		{
			return _ListSortDescriptionCollection.Contains(ClrUtils.UnwrapObject(value));
		}

        [DispId(4)]
        public int IndexOf(object value)
		{
			return _ListSortDescriptionCollection.IndexOf(ClrUtils.UnwrapObject(value));
        }

		[DispId(5)]
		public int IndexOf(ClrObject value)
		{
			return _ListSortDescriptionCollection.IndexOf(ClrUtils.UnwrapObject(value));
		}

		[DispId(6)]
		public void CopyTo(Array array, int index)
        {
            _ListSortDescriptionCollection.CopyTo(array, index);
        }
        [DispId(7)]
        public override string ToString()
        {
            return _ListSortDescriptionCollection.ToString();
        }

        [DispId(8)]
		public override bool Equals(object obj)
		{
			// Equals unwraps its argument and GetHashCode forwards as well, so both reflect the
			// held collection rather than this wrapper.
			return _ListSortDescriptionCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

		[DispId(9)]
		public bool Equals(ClrObject obj)
		{
			return _ListSortDescriptionCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(10)]
		public override int GetHashCode()
		{
			return _ListSortDescriptionCollection.GetHashCode();
		}

    
	/// <summary>
	/// Exposes the same collection through the IList, ICollection and IEnumerable wrappers.
	/// </summary>
	[DispId(11)]
    public Collections.IList AsIList() { return _ListSortDescriptionCollection.Wrap<Collections.IList>(); }
    		//Реализация {1175C592-5A3A-4849-9B57-B412638BB844}: System.Collections.IList


	[DispId(12)]
    public Collections.ICollection AsICollection() { return _ListSortDescriptionCollection.Wrap<Collections.ICollection>(); }
    		//Реализация {AB72DA6D-8462-4125-968B-07A55DFA01F5}: System.Collections.ICollection


	[DispId(13)]
    public Collections.IEnumerable AsIEnumerable() { return _ListSortDescriptionCollection.Wrap<Collections.IEnumerable>(); }
    		//Реализация {5530D68E-4456-44EB-9A44-B571F526F2DF}: System.Collections.IEnumerable

        
	#region IClrObject implementation
	[DispId(14)]
	public new Type GetType()
	{
		// Returns the held collection's runtime type; GetWrappedType returns this wrapper's class.
		return _ListSortDescriptionCollection.GetType();
	}

	[DispId(15)]
	public Type GetWrappedType()
	{
		return base.GetType();
	}

	[DispId(16)]
	public object Unwrap()
	{
		return _ListSortDescriptionCollection;
	}

	[DispId(17)]
	public VallaRel.IntPtr AsPointer()
	{
		return ClrUtils.AsPointer(_ListSortDescriptionCollection);
	}

	[DispId(18)]
	public ClrObject AsClrObject()
	{
		return ClrUtils.AsClrObject(_ListSortDescriptionCollection);
	}
	#endregion

    }
}
