/*
 * Wraps the WinForms ToolBar.ToolBarButtonCollection so buttons can be read, added, found and
 * removed by index or key through dispatch ids. Button arguments and results cross through the
 * ToolBarButton wrapper's implicit operators. A wrapper passed in reaches the collection as the
 * underlying button, and a button read out comes back newly wrapped. The as-interface methods and
 * GetEnumerator hand the whole collection, or its enumerator, to ClrUtils.Wrap instead of
 * converting items one by one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using CNColl = VallaRel.Collections;
using CNRemote = VallaRel.Common;

namespace VallaRel.Windows.Forms
{
  public class ToolBar_ToolBarButtonCollection : IClrObject
  {
    #region FIELDS

    /// <summary>
    /// Every member dereferences this field without a null check.
    /// </summary>
    private System.Windows.Forms.ToolBar.ToolBarButtonCollection _ToolBarButtonCollection;

    #endregion FIELDS

    #region CONSTRUCTORS

    public ToolBar_ToolBarButtonCollection(System.Windows.Forms.ToolBar.ToolBarButtonCollection toolBar_ToolBarButtonCollection)
    {
      _ToolBarButtonCollection = toolBar_ToolBarButtonCollection;
    }

    /// <summary>
    /// The owner wrapper converts to the WinForms ToolBar before the new collection is built for
    /// it.
    /// </summary>
    public ToolBar_ToolBarButtonCollection(ToolBar owner) : this(new System.Windows.Forms.ToolBar.ToolBarButtonCollection(owner))
    {
    }
    #endregion CONSTRUCTORS

    #region OPERATORS

    public static implicit operator ToolBar_ToolBarButtonCollection(System.Windows.Forms.ToolBar.ToolBarButtonCollection toolBar_ToolBarButtonCollection)
    {
      if (toolBar_ToolBarButtonCollection != null)
        return new ToolBar_ToolBarButtonCollection(toolBar_ToolBarButtonCollection);
      else
        return null;
    }

    public static implicit operator System.Windows.Forms.ToolBar.ToolBarButtonCollection(ToolBar_ToolBarButtonCollection toolBar_ToolBarButtonCollection)
    {
      if ((toolBar_ToolBarButtonCollection != null))
        return toolBar_ToolBarButtonCollection._ToolBarButtonCollection;
      else
        return null;
    }

    public static implicit operator ToolBar_ToolBarButtonCollection(ClrObject rObject)
    {
      if (rObject != null)
        return new ToolBar_ToolBarButtonCollection((System.Windows.Forms.ToolBar.ToolBarButtonCollection)CNRemote.ClrUtils.UnwrapObject(rObject));
      else
        return null;
    }

    public static implicit operator ClrObject(ToolBar_ToolBarButtonCollection toolBar_ToolBarButtonCollection)
    {
      if (toolBar_ToolBarButtonCollection != null)
        return CNRemote.ClrUtils.AsClrObject(toolBar_ToolBarButtonCollection._ToolBarButtonCollection);
      else
        return null;
    }

    #endregion OPERATORS

    #region PROPERTIES

    [DispId(0x00000000)]
    public ToolBarButton this[int index]
    {
      // Each read builds a new ToolBarButton wrapper. Two reads of the same index therefore give
      // distinct wrapper objects around one button, and comparing the wrappers by reference does
      // not show whether the buttons match.
      get { return this._ToolBarButtonCollection[index]; }
      // The wrapper is unwrapped by ToolBarButton's implicit operator, so a null wrapper passes
      // null to the underlying setter.
      set { this._ToolBarButtonCollection[index] = value; }
    }

    [DispId(0x00000001)]
    public ToolBarButton this[string key]
    {
      // Has no setter. A null result from the underlying lookup comes back as a null wrapper
      // because the implicit operator checks for null.
      get{ return this._ToolBarButtonCollection[key]; }
    }

    [DispId(0x00000002)]
    public int Count
    {
      get{ return this._ToolBarButtonCollection.Count; }
    }

    [DispId(0x00000003)]
    public bool IsReadOnly
    {
      get { return this._ToolBarButtonCollection.IsReadOnly; }
    }

    #endregion PROPERTIES

    #region METHODS

    [DispId(0x00000004)]
    public int Add(ToolBarButton button)
    {
      // Returns the index that the underlying collection reports for the added button.
      return this._ToolBarButtonCollection.Add(button);
    }

    [DispId(0x00000005)]
    public int Add(string text)
    {
      // Has the underlying collection create the button from the text and returns that button's
      // index.
      return this._ToolBarButtonCollection.Add(text);
    }

    [DispId(0x00000006)]
    public void AddRange(ToolBarButtonArray buttons)
    {
      // The ToolBarButtonArray is converted implicitly to the array form that AddRange accepts.
      this._ToolBarButtonCollection.AddRange(buttons);
    }

    [DispId(0x00000007)]
    public void Clear()
    {
      this._ToolBarButtonCollection.Clear();
    }

    [DispId(0x00000008)]
    public bool Contains(ToolBarButton button)
    {
      return this._ToolBarButtonCollection.Contains(button);
    }

    [DispId(0x00000009)]
    public bool ContainsKey(string key)
    {
      return this._ToolBarButtonCollection.ContainsKey(key);
    }

    [DispId(0x0000000a)]
    public int IndexOf(ToolBarButton button)
    {
      return this._ToolBarButtonCollection.IndexOf(button);
    }

    [DispId(0x0000000b)]
    public int IndexOfKey(string key)
    {
      return this._ToolBarButtonCollection.IndexOfKey(key);
    }

    [DispId(0x0000000c)]
    public void Insert(int index, ToolBarButton button)
    {
      this._ToolBarButtonCollection.Insert(index, button);
    }

    [DispId(0x0000000d)]
    public void RemoveAt(int index)
    {
      this._ToolBarButtonCollection.RemoveAt(index);
    }

    [DispId(0x0000000e)]
    public void RemoveByKey(string key)
    {
      this._ToolBarButtonCollection.RemoveByKey(key);
    }

    [DispId(0x0000000f)]
    public void Remove(ToolBarButton button)
    {
      this._ToolBarButtonCollection.Remove(button);
    }

    [DispId(0x00000010)]
    public CNColl.IEnumerator GetEnumerator()
    {
      // Wraps the underlying collection's enumerator as a whole, so the items it yields come from
      // the WinForms collection rather than from this wrapper's indexer.
      return CNRemote.ClrUtils.Wrap<CNColl.IEnumerator>(this._ToolBarButtonCollection.GetEnumerator());
    }

    [DispId(0x00000011)]
    public override string ToString()
    {
      return base.ToString();
    }

    [DispId(0x00000012)]
    public override bool Equals(object obj)
    {
      return _ToolBarButtonCollection.Equals(CNRemote.ClrUtils.UnwrapObject(obj));
    }

    [DispId(0x00000013)]
    public bool Equals(ClrObject obj)
    {
      return _ToolBarButtonCollection.Equals(CNRemote.ClrUtils.UnwrapObject(obj));
    }

    [DispId(0x00000014)]
    public override int GetHashCode()
    {
      return _ToolBarButtonCollection.GetHashCode();
    }

    [DispId(0x00000015)]
    public CNColl.IList AsIList()
    {
      return CNRemote.ClrUtils.Wrap<CNColl.IList>(_ToolBarButtonCollection);
    }

    [DispId(0x00000016)]
    public CNColl.ICollection AsICollection()
    {
      return CNRemote.ClrUtils.Wrap<CNColl.ICollection>(_ToolBarButtonCollection);
    }

    [DispId(0x00000017)]
    public CNColl.IEnumerable AsIEnumerable()
    {
      return CNRemote.ClrUtils.Wrap<CNColl.IEnumerable>(_ToolBarButtonCollection);
    }

    [DispId(0x00000018)]
    public new Type GetType()
    {
      return (Type)_ToolBarButtonCollection.GetType();
    }

    [DispId(0x00000019)]
    public Type GetWrappedType()
    {
      // Returns the wrapper's own type, whereas GetType above returns the wrapped collection's
      // type.
      return (Type)base.GetType();
    }

    [DispId(0x0000001a)]
    public object Unwrap()
    {
      return _ToolBarButtonCollection;
    }

    [DispId(0x0000001b)]
    public IntPtr AsPointer()
    {
      return CNRemote.ClrUtils.AsPointer(_ToolBarButtonCollection);
    }

    [DispId(0x0000001c)]
    public ClrObject AsClrObject()
    {
      return CNRemote.ClrUtils.AsClrObject(_ToolBarButtonCollection);
    }

    #endregion METHODS
  }
}
