using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.ComponentModel
{
  [Guid("EEDD5167-86A1-45B9-A6D1-60CC86CF2B60")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  [ProgId(ClrConstants.ClrComponentModel + ".IEditableCollectionViewAddNewItem")]
  [DebuggerStepThrough]
  #region META
#if META
  [IgnoreMetaDeclaration]
#endif
  #endregion
  public  class IEditableCollectionViewAddNewItem : IClrObject
  {
    private System.ComponentModel.IEditableCollectionViewAddNewItem _IEditableCollectionViewAddNewItem;

    public IEditableCollectionViewAddNewItem(System.ComponentModel.IEditableCollectionViewAddNewItem iEditableCollectionViewAddNewItem)
    {
      _IEditableCollectionViewAddNewItem = iEditableCollectionViewAddNewItem;
    }

    public static implicit operator IEditableCollectionViewAddNewItem(ClrObject rObject)
    {
      if (!(rObject == null))
        return new IEditableCollectionViewAddNewItem((System.ComponentModel.IEditableCollectionViewAddNewItem)ClrUtils.UnwrapObject(rObject));
      return null;
    }

    public static implicit operator ClrObject(IEditableCollectionViewAddNewItem iEditableCollectionViewAddNewItem)
    {
      if (iEditableCollectionViewAddNewItem != null)
        return ClrUtils.AsClrObject(iEditableCollectionViewAddNewItem._IEditableCollectionViewAddNewItem);
      return null;
    }

    #region RAW ACCESS: System.ComponentModel.IEditableCollectionViewAddNewItem

    internal System.ComponentModel.IEditableCollectionViewAddNewItem AsObject
    {
      get { return _IEditableCollectionViewAddNewItem; }
    }
    #endregion

    #region IMPLEMENTS: IEditableCollectionViewAddNewItem

    #region PROPERTIES

    [global::System.ComponentModel.Description("Gets a value that indicates whether the collection view can add items to the underlying collection.")]
    [DispId(0)]
    public bool CanAddNewItem
    {
      get { return _IEditableCollectionViewAddNewItem.CanAddNewItem; }
    }

    #endregion

    #region METHODS

    [global::System.ComponentModel.Description("Adds the specified item to the underlying collection.")]
    [DispId(1)]
    public Object AddNewItem(Object newItem)
    {
      return _IEditableCollectionViewAddNewItem.AddNewItem(ClrUtils.UnwrapObject(newItem));
    }

    [ComVisible(false)]
    [global::System.ComponentModel.Description("Adds the specified item to the underlying collection.")]
    [DispId(2)]
    public ClrObject AddNewItem(ClrObject newItem)
    {
      return ClrUtils.AsClrObject(_IEditableCollectionViewAddNewItem.AddNewItem(ClrUtils.UnwrapObject(newItem)));
    }

    #endregion

    #endregion

    [DispId(3)]
    public IEditableCollectionView AsIEditableCollectionView()
    {
      return ClrUtils.Wrap<IEditableCollectionView>(_IEditableCollectionViewAddNewItem);
    }

    #region IMPLEMENTS: ICorBase

    [global::System.ComponentModel.Description("Returns a System.Type object that describes the native type.")]
    [ComVisible(true)]
    [DispId(4)]
    public new Type GetType()
    {
      return _IEditableCollectionViewAddNewItem.GetType();
    }

    [ComVisible(true)]
    [DispId(5)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [ComVisible(true)]
    [DispId(6)]
    public object Unwrap()
    {
      return _IEditableCollectionViewAddNewItem;
    }

    [ComVisible(true)]
    [DispId(7)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_IEditableCollectionViewAddNewItem);
    }

    [ComVisible(true)]
    [DispId(8)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_IEditableCollectionViewAddNewItem);
    }

    #endregion
  }
}
