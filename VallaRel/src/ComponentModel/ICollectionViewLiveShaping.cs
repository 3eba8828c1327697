using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.ComponentModel
{
  [Guid("3580F665-AD28-4C66-8CD0-B8F7A8AF7AB9")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  [ProgId(ClrConstants.ClrComponentModel + ".ICollectionViewLiveShaping")]
  [DebuggerStepThrough]
  #region META
#if META
  [IgnoreMetaDeclaration]
#endif
  #endregion
  public  class ICollectionViewLiveShaping : IClrObject
  {
    private System.ComponentModel.ICollectionViewLiveShaping _ICollectionViewLiveShaping;

    public ICollectionViewLiveShaping(System.ComponentModel.ICollectionViewLiveShaping iCollectionViewLiveShaping)
    {
      _ICollectionViewLiveShaping = iCollectionViewLiveShaping;
    }

    public static implicit operator ICollectionViewLiveShaping(ClrObject rObject)
    {
      if (!(rObject == null))
        return new ICollectionViewLiveShaping((System.ComponentModel.ICollectionViewLiveShaping)ClrUtils.UnwrapObject(rObject));
      return null;
    }

    public static implicit operator ClrObject(ICollectionViewLiveShaping iCollectionViewLiveShaping)
    {
      if (iCollectionViewLiveShaping != null)
        return ClrUtils.AsClrObject(iCollectionViewLiveShaping._ICollectionViewLiveShaping);
      return null;
    }

    #region RAW ACCESS: System.ComponentModel.ICollectionViewLiveShaping

    internal System.ComponentModel.ICollectionViewLiveShaping AsObject
    {
      get { return _ICollectionViewLiveShaping; }
    }
    #endregion

    #region IMPLEMENTS: ICollectionViewLiveShaping

    #region PROPERTIES

    [global::System.ComponentModel.Description("Gets a value that indicates whether sorting by using the SortDescriptions collection can " +
      "take place when items are added, removed, or changed.")]
    [DispId(0)]
    public bool CanChangeLiveSorting
    {
      get { return _ICollectionViewLiveShaping.CanChangeLiveSorting; }
    }

    [global::System.ComponentModel.Description("Gets a value that indicates whether filtering by using the Filter property can take place " +
      "when items are added, removed, or changed.")]
    [DispId(1)]
    public bool CanChangeLiveFiltering
    {
      get { return _ICollectionViewLiveShaping.CanChangeLiveFiltering; }
    }

    [global::System.ComponentModel.Description("Gets a value that indicates whether grouping by using the GroupDescriptions collection can take place when " +
      "items are added, removed, or changed.")]
    [DispId(2)]
    public bool CanChangeLiveGrouping
    {
      get { return _ICollectionViewLiveShaping.CanChangeLiveGrouping; }
    }

    [global::System.ComponentModel.Description("Gets or sets a value that indicates whether the collection view is sorted dynamically.")]
    [DispId(3)]
    public GenericNullable IsLiveSorting
    {
      get { return ClrUtils.Wrap<GenericNullable>(_ICollectionViewLiveShaping.IsLiveSorting); }
      set { _ICollectionViewLiveShaping.IsLiveSorting = ClrUtils.UnWrap<Boolean?>(value); }
    }

    [global::System.ComponentModel.Description("Gets or sets a value that indicates whether the collection view is filtered dynamically.")]
    [DispId(4)]
    public GenericNullable IsLiveFiltering
    {
      get 
      { 
        return ClrUtils.Wrap<GenericNullable>(_ICollectionViewLiveShaping.IsLiveFiltering); 
      }
      set { _ICollectionViewLiveShaping.IsLiveFiltering = ClrUtils.UnWrap<Boolean?>(value); }
    }
    
    [global::System.ComponentModel.Description("Gets or sets a value that indicates whether the collection view is grouped dynamically.")]
    [DispId(5)]
    public GenericNullable IsLiveGrouping
    {
      get { return ClrUtils.Wrap<GenericNullable>(_ICollectionViewLiveShaping.IsLiveGrouping); }
      set { _ICollectionViewLiveShaping.IsLiveGrouping = ClrUtils.UnWrap<Boolean?>(value); }
    }

    [global::System.ComponentModel.Description("Gets the list of live-sorting properties in effect on a collection view.")]
    [DispId(6)]
    public GenericObservableCollection LiveSortingProperties
    {
      get { return ClrUtils.Wrap<GenericObservableCollection>(_ICollectionViewLiveShaping.LiveSortingProperties); }
    }

    [global::System.ComponentModel.Description("Gets the list of live-filtering properties in effect on a collection view.")]
    [DispId(7)]
    public GenericObservableCollection LiveFilteringProperties
    {
      get { return ClrUtils.Wrap<GenericObservableCollection>(_ICollectionViewLiveShaping.LiveFilteringProperties); }
    }

    [global::System.ComponentModel.Description("Gets the list of live-grouping properties in effect on a collection view.")]
    [DispId(8)]
    public GenericObservableCollection LiveGroupingProperties
    {
      get { return ClrUtils.Wrap<GenericObservableCollection>(_ICollectionViewLiveShaping.LiveGroupingProperties); }
    }

    #endregion

    #endregion

    #region IMPLEMENTS: ICorBase

    [global::System.ComponentModel.Description("Returns a System.Type object that describes the native type.")]
    [ComVisible(true)]
    [DispId(9)]
    public new Type GetType()
    {
      return _ICollectionViewLiveShaping.GetType();
    }

    [ComVisible(true)]
    [DispId(10)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [ComVisible(true)]
    [DispId(11)]
    public object Unwrap()
    {
      return _ICollectionViewLiveShaping;
    }

    [ComVisible(true)]
    [DispId(12)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_ICollectionViewLiveShaping);
    }

    [ComVisible(true)]
    [DispId(13)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_ICollectionViewLiveShaping);
    }

    #endregion 
  }
}
