using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.ComponentModel
{
  [Guid(ClrConstants.ClrComponentModelInterface)]
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  [ProgId(ClrConstants.ClrComponentModel + ".IEditableCollectionView")]
  [DebuggerStepThrough]
  #region META
#if META
  [IgnoreMetaDeclaration]
#endif
  #endregion
  public  class IEditableCollectionView : IClrObject
  {
    private System.ComponentModel.IEditableCollectionView _IEditableCollectionView;

    public IEditableCollectionView(System.ComponentModel.IEditableCollectionView iEditableCollectionView)
    {
      _IEditableCollectionView = iEditableCollectionView;
    }

    public static implicit operator IEditableCollectionView(ClrObject rObject)
    {
      if (!(rObject == null))
        return new IEditableCollectionView((System.ComponentModel.IEditableCollectionView)ClrUtils.UnwrapObject(rObject));
      return null;
    }

    public static implicit operator ClrObject(IEditableCollectionView iEditableCollectionView)
    {
      if (iEditableCollectionView != null)
        return ClrUtils.AsClrObject(iEditableCollectionView._IEditableCollectionView);
      return null;
    }

    #region RAW ACCESS: System.ComponentModel.IEditableCollectionView

    internal System.ComponentModel.IEditableCollectionView AsObject
    {
      get { return _IEditableCollectionView; }
    }
    #endregion

    #region IMPLEMENTS: IEditableCollectionView

    #region METHODS

    /// <summary>
    /// Specifies where the new-item placeholder appears in the view.
    /// </summary>
    [global::System.ComponentModel.Description("Specifies where the new-item placeholder appears in the view.")]
    [DispId(0)]
    public System.ComponentModel.NewItemPlaceholderPosition NewItemPlaceholderPosition
    {
      get { return _IEditableCollectionView.NewItemPlaceholderPosition; }
      set { _IEditableCollectionView.NewItemPlaceholderPosition = value; }
    }

    [global::System.ComponentModel.Description("Gets a value that indicates whether a new item can be added to the collection.")]
    [DispId(1)]
    public bool CanAddNew
    {
      get { return _IEditableCollectionView.CanAddNew; }
    }

    [global::System.ComponentModel.Description("Gets a value that indicates whether an add transaction or AddNew is in progress.")]
    [DispId(2)]
    public bool IsAddingNew
    {
      get { return _IEditableCollectionView.IsAddingNew; }
    }

    [global::System.ComponentModel.Description("Gets the item that is being added during the current add transaction.")]
    [DispId(3)]
    public Object CurrentAddItem
    {
      get { return _IEditableCollectionView.CurrentAddItem; }
    }

    [ComVisible(false)]
    [global::System.ComponentModel.Description("Gets the item that is being added during the current add transaction.")]
    [DispId(4)]
    public ClrObject CurrentAddItem_
    {
      get { return ClrUtils.AsClrObject(_IEditableCollectionView.CurrentAddItem); }
    }

    [global::System.ComponentModel.Description("Gets a value that indicates whether an item can be removed from the collection.")]
    [DispId(5)]
    public bool CanRemove
    {
      get { return _IEditableCollectionView.CanRemove; }
    }

    [global::System.ComponentModel.Description("Gets a value that indicates whether the pending changes (edits and add transactions) to the current item can be canceled.")]
    [DispId(6)]
    public bool CanCancelEdit
    {
      get { return _IEditableCollectionView.CanCancelEdit; }
    }

    [global::System.ComponentModel.Description("Gets a value that indicates whether an edit transaction is in progress.")]
    [DispId(7)]
    public bool IsEditingItem
    {
      get { return _IEditableCollectionView.IsEditingItem; }
    }

    [global::System.ComponentModel.Description("Gets the item in edit mode.")]
    [DispId(8)]
    public Object CurrentEditItem
    {
      get { return _IEditableCollectionView.CurrentEditItem; }
    }

    [ComVisible(false)]
    [global::System.ComponentModel.Description("Gets the item in edit mode.")]
    [DispId(9)]
    public ClrObject CurrentEditItem_
    {
      get
      {
        return ClrUtils.AsClrObject(_IEditableCollectionView.CurrentEditItem);
      }
    }

    [global::System.ComponentModel.Description("Adds a new item to the collection.")]
    [DispId(10)]
    public Object AddNew()
    {
      return _IEditableCollectionView.AddNew();
    }

    [ComVisible(false)]
    [global::System.ComponentModel.Description("Adds a new item to the collection.")]
    [DispId(11)]
    public ClrObject AddNew_()
    {
      return ClrUtils.AsClrObject(_IEditableCollectionView.AddNew());
    }

    [global::System.ComponentModel.Description("Ends the add transaction and saves the pending new item.")]
    [DispId(12)]
    public void CommitNew()
    {
      _IEditableCollectionView.CommitNew();
    }

    [global::System.ComponentModel.Description("Ends the add transaction and discards the pending new item.")]
    [DispId(13)]
    public void CancelNew()
    {
      _IEditableCollectionView.CancelNew();
    }

    [global::System.ComponentModel.Description("Removes the item at the specified position in the collection.")]
    [DispId(14)]
    public void RemoveAt(Int32 index)
    {
      _IEditableCollectionView.RemoveAt(index);
    }

    [global::System.ComponentModel.Description("Removes the specified item from the collection.")]
    [DispId(15)]
    public void Remove(Object item)
    {
      _IEditableCollectionView.Remove(ClrUtils.UnwrapObject(item));
    }

    [ComVisible(false)]
    [global::System.ComponentModel.Description("Removes the specified item from the collection.")]
    [DispId(16)]
    public void Remove(ClrObject item)
    {
      _IEditableCollectionView.Remove(ClrUtils.UnwrapObject(item));
    }

    [global::System.ComponentModel.Description("Begins an edit transaction of the specified item.")]
    [DispId(17)]
    public void EditItem(Object item)
    {
      _IEditableCollectionView.EditItem(ClrUtils.UnwrapObject(item));
    }

    [ComVisible(false)]
    [global::System.ComponentModel.Description("Begins an edit transaction of the specified item.")]
    [DispId(18)]
    public void EditItem(ClrObject item)
    {
      _IEditableCollectionView.EditItem(ClrUtils.UnwrapObject(item));
    }

    [global::System.ComponentModel.Description("Saves changes to the current edit item.")]
    [DispId(19)]
    public void CommitEdit()
    {
      _IEditableCollectionView.CommitEdit();
    }

    [global::System.ComponentModel.Description("Rejects changes to the current edit item.")]
    [DispId(20)]
    public void CancelEdit()
    {
      _IEditableCollectionView.CancelEdit();
    }

    #endregion

    #endregion

    #region IMPLEMENTS: ICorBase

    [global::System.ComponentModel.Description("Returns a System.Type object that describes the native type.")]
    [ComVisible(true)]
    [DispId(21)]
    public new Type GetType()
    {
      return _IEditableCollectionView.GetType();
    }

    [ComVisible(true)]
    [DispId(22)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [ComVisible(true)]
    [DispId(23)]
    public object Unwrap()
    {
      return _IEditableCollectionView;
    }

    [ComVisible(true)]
    [DispId(24)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_IEditableCollectionView);
    }

    [ComVisible(true)]
    [DispId(25)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_IEditableCollectionView);
    }

    #endregion
  }
}
