/*
 * Wraps a System.Windows.Forms.Menu.MenuItemCollection, the live list of child items a menu owns,
 * and forwards most calls to it. MenuItem's implicit operators convert between library MenuItem
 * values and the VallaRel wrapper: items read out come back as new wrappers, and items passed in
 * are unwrapped to the library item they hold. As a result, changes made here appear at once in
 * the owning menu. Implicit conversions to and from the library collection and ClrObject map null
 * to null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// DispId values here count up from 0 for this class alone, separate from MenuItem's numbering,
    /// and set the COM dispatch identifiers that callers bind to.
    /// </summary>
    public class Menu_MenuItemCollection : IClrObject
    {
        /// <summary>
        /// The wrapped library collection. Members use it without a null check, so it has to be a
        /// non-null collection.
        /// </summary>
        private System.Windows.Forms.Menu.MenuItemCollection _MenuItemCollection = default;

        public Menu_MenuItemCollection(System.Windows.Forms.Menu.MenuItemCollection menu_MenuItemCollection)
        {
            _MenuItemCollection = menu_MenuItemCollection;
        }

        /// <summary>
        /// owner is cast to the library Menu, and the library constructor binds the new collection
        /// to that menu's items.
        /// </summary>
        public Menu_MenuItemCollection(Menu owner)
        {
            _MenuItemCollection = new System.Windows.Forms.Menu.MenuItemCollection((System.Windows.Forms.Menu)owner);
        }

        /// <summary>
        /// Builds a new wrapper on each conversion, which is how MenuItem.MenuItems produces one on
        /// every read.
        /// </summary>
        public static implicit operator VallaRel.Windows.Forms.Menu_MenuItemCollection(System.Windows.Forms.Menu.MenuItemCollection menu_MenuItemCollection)
        {
            return menu_MenuItemCollection != null ? new Menu_MenuItemCollection(menu_MenuItemCollection) : (Menu_MenuItemCollection) null;
        }

        public static implicit operator System.Windows.Forms.Menu.MenuItemCollection(VallaRel.Windows.Forms.Menu_MenuItemCollection menu_MenuItemCollection)
        {
            return menu_MenuItemCollection != null ? menu_MenuItemCollection._MenuItemCollection : (System.Windows.Forms.Menu.MenuItemCollection) null;
        }

        public static implicit operator VallaRel.Windows.Forms.Menu_MenuItemCollection(VallaRel.ClrObject rObject)
        {
            return !(rObject == (ClrObject)null) ? new Menu_MenuItemCollection((System.Windows.Forms.Menu.MenuItemCollection)ClrUtils.UnwrapObject(rObject)) : (Menu_MenuItemCollection) null;
        }

        public static implicit operator VallaRel.ClrObject(VallaRel.Windows.Forms.Menu_MenuItemCollection menu_MenuItemCollection)
        {
            return menu_MenuItemCollection != null ? ClrUtils.AsClrObject((object)menu_MenuItemCollection._MenuItemCollection) : (ClrObject) null;
        }

        /// <summary>
        /// The library checks index and throws for values outside 0 to Count minus 1. The item
        /// comes back through MenuItem's conversion.
        /// </summary>
        [DispId(0)]
        public MenuItem this[int index]
        {
            get { return (MenuItem)_MenuItemCollection[index]; }
        }

        /// <summary>
        /// The library matches key against item Name values and returns null when nothing matches,
        /// and MenuItem's conversion keeps that as null rather than wrapping it. For example,
        /// looking up "Save" when no child has that Name gives null.
        /// </summary>
        [DispId(1)]
        public MenuItem this[string key]
        {
            get { return (MenuItem)_MenuItemCollection[key]; }
        }

        [DispId(2)]
        public int Count
        {
            get { return _MenuItemCollection.Count; }
        }

        [DispId(3)]
        public bool IsReadOnly
        {
            get { return _MenuItemCollection.IsReadOnly; }
        }

        /// <summary>
        /// Inserts at index and returns the position the library reports. The item is unwrapped
        /// first, so a null wrapper reaches the library as null.
        /// </summary>
        [DispId(4)]
        public int Add(int index, VallaRel.Windows.Forms.MenuItem item)
        {
            return _MenuItemCollection.Add(index, (System.Windows.Forms.MenuItem)item);
        }

        /// <summary>
        /// The library creates a new item with the caption, and it comes back wrapped so the caller
        /// can set further properties on the new child.
        /// </summary>
        [DispId(5)]
        public VallaRel.Windows.Forms.MenuItem Add(string caption)
        {
            return (MenuItem)_MenuItemCollection.Add(caption);
        }

        /// <summary>
        /// As in MenuItem's constructor, a lambda adapts onClick and the library attaches it
        /// directly; nothing is recorded through ClrEventCallbacks.
        /// </summary>
        [DispId(6)]
        public VallaRel.Windows.Forms.MenuItem Add(string caption, EventHandler onClick)
        {
            return (MenuItem)_MenuItemCollection.Add(caption, new System.EventHandler((System.Object sender, System.EventArgs e)
            => { onClick((object)sender, (EventArgs)e); }));
        }

        [DispId(7)]
        public VallaRel.Windows.Forms.MenuItem Add(string caption, MenuItemArray items)
        {
            return (MenuItem)_MenuItemCollection.Add(caption, (System.Windows.Forms.MenuItem[])items);
        }

        /// <summary>
        /// Appends the item and returns the library's index for it.
        /// </summary>
        [DispId(8)]
        public int Add(VallaRel.Windows.Forms.MenuItem item)
        {
            return _MenuItemCollection.Add((System.Windows.Forms.MenuItem)item);
        }

        [DispId(9)]
        public void AddRange(MenuItemArray items)
        {
            _MenuItemCollection.AddRange((System.Windows.Forms.MenuItem[])items);
        }

        [DispId(10)]
        public bool Contains(VallaRel.Windows.Forms.MenuItem value)
        {
            return _MenuItemCollection.Contains((System.Windows.Forms.MenuItem)value);
        }

        [DispId(11)]
        public bool ContainsKey(string key)
        {
            return _MenuItemCollection.ContainsKey(key);
        }

        /// <summary>
        /// When searchAllChildren is true, the library also searches each item's submenus. The
        /// resulting array is converted to MenuItemArray.
        /// </summary>
        [DispId(12)]
        public VallaRel.Windows.Forms.MenuItemArray Find(string key, bool searchAllChildren)
        {
            return (MenuItemArray)_MenuItemCollection.Find(key, searchAllChildren);
        }

        /// <summary>
        /// Returns -1 when the unwrapped item is not in this collection.
        /// </summary>
        [DispId(13)]
        public int IndexOf(VallaRel.Windows.Forms.MenuItem value)
        {
            return _MenuItemCollection.IndexOf((System.Windows.Forms.MenuItem)value);
        }

        [DispId(14)]
        public int IndexOfKey(string key)
        {
            return _MenuItemCollection.IndexOfKey(key);
        }

        /// <summary>
        /// Removes every child from the owning menu itself, because this collection is the menu's
        /// live list.
        /// </summary>
        [DispId(15)]
        public void Clear()
        {
            _MenuItemCollection.Clear();
        }

        [DispId(16)]
        public void CopyTo(Array dest, int index)
        {
            _MenuItemCollection.CopyTo((System.Array)dest, index);
        }

        /// <summary>
        /// The library enumerator is wrapped whole with ClrUtils.Wrap rather than having its items
        /// converted here.
        /// </summary>
        [DispId(17)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_MenuItemCollection.GetEnumerator());
        }

        [DispId(18)]
        public void RemoveAt(int index)
        {
            _MenuItemCollection.RemoveAt(index);
        }

        [DispId(19)]
        public void RemoveByKey(string key)
        {
            _MenuItemCollection.RemoveByKey(key);
        }

        [DispId(20)]
        public void Remove(VallaRel.Windows.Forms.MenuItem item)
        {
            _MenuItemCollection.Remove((System.Windows.Forms.MenuItem)item);
        }

        [DispId(21)]
        public override string ToString()
        {
            return _MenuItemCollection.ToString();
        }

        /// <summary>
        /// obj first goes through ClrUtils.UnwrapObject and is then compared by the library
        /// collection's Equals, so the result depends on what UnwrapObject yields.
        /// </summary>
        [DispId(22)]
        public override bool Equals(object obj)
        {
            return (bool)_MenuItemCollection.Equals((object)ClrUtils.UnwrapObject(obj));
        }

        [DispId(23)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return (bool)_MenuItemCollection.Equals((object)ClrUtils.UnwrapObject(obj));
        }

        [DispId(24)]
        public override int GetHashCode()
        {
            return (int)_MenuItemCollection.GetHashCode();
        }

        [DispId(25)]
        public VallaRel.Collections.IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_MenuItemCollection);
        }

        [DispId(26)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_MenuItemCollection);
        }

        [DispId(27)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_MenuItemCollection);
        }

        /// <summary>
        /// Hides object.GetType and reports the library collection's type, while GetWrappedType
        /// below uses base.GetType to report this wrapper's own type.
        /// </summary>
        [DispId(28)]
        public new Type GetType()
        {
            return (Type)_MenuItemCollection.GetType();
        }

        [DispId(29)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(30)]
        public object Unwrap()
        {
            return _MenuItemCollection;
        }

        [DispId(31)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MenuItemCollection);
        }

        [DispId(32)]
        public VallaRel.ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MenuItemCollection);
        }
    }
}
