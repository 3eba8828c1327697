using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using VallaRel.Common;
using VallaRel.Collections;


namespace VallaRel.Web.UI.WebControls
{
  /// <summary>
  ///   <para>Wraps <see cref='System.Web.UI.WebControls.ModelDataSourceView'/> in the <see cref='VallaRel.Web.UI.WebControls.ModelDataSourceView'/> class.</para>
  /// </summary>
  public class ModelDataSourceView : IClrObject
  {

    #region Properties
    /// <summary>
    /// ModelDataSourceView is a reference type. This wrapper shares the instance with any other
    /// holder, so state changes are visible both ways.
    /// </summary>
    private System.Web.UI.WebControls.ModelDataSourceView _ModelDataSourceView;
    #endregion

    #region Constructors
    /// <summary>
    ///   Create a Pascal wrapper of the CLR ModelDataSourceView
    /// </summary>
    /// <param name="modelDataSourceView">The wrapped CLR type</param>
    public ModelDataSourceView(System.Web.UI.WebControls.ModelDataSourceView modelDataSourceView)
    {
      _ModelDataSourceView = modelDataSourceView;
    }

    /// <summary>
    /// Creates a new CLR view whose owner is the given ModelDataSource, converted to its CLR type.
    /// </summary>
    public ModelDataSourceView(ModelDataSource owner) :
      this(new System.Web.UI.WebControls.ModelDataSourceView((System.Web.UI.WebControls.ModelDataSource)owner))
    {
    }

    /// <summary>
    /// Takes a generic DataSourceView wrapper and reuses the CLR ModelDataSourceView inside it.
    /// </summary>
    public ModelDataSourceView(DataSourceView datasourceview) :
      this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.WebControls.ModelDataSourceView>(datasourceview))
    {
    }
    #endregion

    #region Deeper functions

    #region Wrapper function
    /// <summary>
    ///  Get the pascal wrapper of type ModelDataSourceView. 
    /// </summary>
    /// <param name="modelDataSourceView">Type of  ModelDataSourceView.</param>
    /// <returns>The Pascal wrapper of Type ModelDataSourceView.</returns>
    public static implicit operator ModelDataSourceView(System.Web.UI.WebControls.ModelDataSourceView modelDataSourceView)
    {
      // Null passes through as null, so a missing view stays missing on the Pascal side.
      if (modelDataSourceView != null)
        return new ModelDataSourceView(modelDataSourceView);
      else
        return null;
    }

    /// <summary>
    ///  Get the encapsulated type from the Pascal wrapper of ModelDataSourceView
    /// </summary>
    /// <param name="modelDataSourceView">Pascal wrapper of type ModelDataSourceView.</param>
    /// <returns>The type ModelDataSourceView encapsulated</returns>
    public static implicit operator System.Web.UI.WebControls.ModelDataSourceView(ModelDataSourceView modelDataSourceView)
    {
      if (modelDataSourceView != null)
        return modelDataSourceView._ModelDataSourceView;
      else
        return null;
    }

    /// <summary>
    /// Recieve the Pascal wrapper of ModelDataSourceView from ClrObject.
    /// </summary>
    /// <param name="rObject">The Pascal ClrObject contains ModelDataSourceView</param>
    /// <returns>The Pascal wrapper of ModelDataSourceView</returns>
    public static implicit operator ModelDataSourceView(ClrObject rObject)
    {
      
     // The cast requires the ClrObject to hold a ModelDataSourceView. Any other type throws
     // InvalidCastException.
     if (rObject !=null)
        return new ModelDataSourceView((System.Web.UI.WebControls.ModelDataSourceView)ClrUtils.UnwrapObject(rObject));
      else
        return null;
    }

    /// <summary>
    /// Deliver the encapsulated ClrObject of ModelDataSourceView from Pascal wrapper
    /// </summary>
    /// <param name="modelDataSourceView">The Pascal wrapper of ModelDataSourceView</param>
    /// <returns>The ClrEncapsulated of the Pascal wrapper</returns>
    public static implicit operator ClrObject(ModelDataSourceView modelDataSourceView)
    {
      // Returns a ClrObject for the same shared instance, not a copy.
      if (modelDataSourceView != null)
        return ClrUtils.AsClrObject(modelDataSourceView._ModelDataSourceView);
      else
        return null;
    }
    #endregion
    #endregion
    #region Properties

    /// <summary>
    ///    Gets a value indicating whether deleting the data is supported.
    /// </summary>
    /// <returns>
    /// true if the data object supports deleting; otherwise, false.
    /// </returns>
    [System.Runtime.InteropServices.DispId(0)]
    public bool CanDelete
    {
      // The Can* properties report what the current Delete, Insert, Select and Update method names
      // allow. They change after UpdateProperties.
      get { return _ModelDataSourceView.CanDelete; }
    }

    /// <summary>
    ///    Gets a value indicating whether inserting data is supported.
    /// </summary>
    /// <returns>
    /// true if the data object supports inserting; otherwise, false.
    /// </returns>
    [System.Runtime.InteropServices.DispId(1)]
    public bool CanInsert
    {
      get { return _ModelDataSourceView.CanInsert; }
    }

    /// <summary>
    ///    Gets a value that indicates whether paging is supported.
    /// </summary>
    /// <returns>
    /// true if the data object supports paging; otherwise, false.
    /// </returns>
    [System.Runtime.InteropServices.DispId(2)]
    public bool CanPage
    {
      get { return _ModelDataSourceView.CanPage; }
    }

    /// <summary>
    ///    Gets a value that indicates whether results can be sorted by sort expression.
    /// </summary>
    /// <returns>
    /// true if the data object supports sorting with a sort expression; otherwise, false.
    /// </returns>
    [System.Runtime.InteropServices.DispId(3)]
    public bool CanSort
    {
      get { return _ModelDataSourceView.CanSort; }
    }

    /// <summary>
    /// Gets a value that indicates whether a count of total rows is supported.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    public bool CanRetrieveTotalRowCount
    {
      get { return _ModelDataSourceView.CanRetrieveTotalRowCount; }
    }

    /// <summary>
    /// Gets a value indicating whether updating data is supported.
    /// </summary>
    /// <returns>
    /// true if the data object supports updating; otherwise, false.
    /// </returns>
    [System.Runtime.InteropServices.DispId(5)]
    public bool CanUpdate
    {
      get { return _ModelDataSourceView.CanUpdate; }
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.ModelDataSourceView.ModelTypeName"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public string ModelTypeName
    {
      get { return _ModelDataSourceView.ModelTypeName; }
    }

    /// <summary>
    /// Returns the configured method name string that the view resolves when deleting.
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public string DeleteMethod
    {
      get { return _ModelDataSourceView.DeleteMethod; }
    }

    [System.Runtime.InteropServices.DispId(8)]
    public string InsertMethod
    {
      get { return _ModelDataSourceView.InsertMethod; }
    }

    /// <summary>
    /// Returns the configured method name string that the view resolves when selecting.
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public string SelectMethod
    {
      get { return _ModelDataSourceView.SelectMethod; }
    }

    [System.Runtime.InteropServices.DispId(10)]
    public string UpdateMethod
    {
      get { return _ModelDataSourceView.UpdateMethod; }
    }


    /// <summary>
    /// Returns the name of the key field that identifies items for update and delete.
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    public string DataKeyName
    {
      get { return _ModelDataSourceView.DataKeyName; }
    }

    [System.Runtime.InteropServices.DispId(12)]
    public string Name
    {
      get { return _ModelDataSourceView.Name; }
    }
    #endregion

    #region Events

    [System.Runtime.InteropServices.DispId(13)]
    public void Add_CallingDataMethods(CallingDataMethodsEventHandler Event)
    {
      // A null handler is ignored. The CLR event is bridged by a lambda that converts the CLR
      // event arguments to the Pascal wrapper before calling the handler.
      if (Event != null)
        _ModelDataSourceView.CallingDataMethods += ClrEventCallbacks.Instance.KeepHandler<System.Web.UI.WebControls.CallingDataMethodsEventHandler>("CallingDataMethods", _ModelDataSourceView, Event, new System.Web.UI.WebControls.CallingDataMethodsEventHandler((object sender, System.Web.UI.WebControls.CallingDataMethodsEventArgs e) => { Event.Invoke(sender, (CallingDataMethodsEventArgs)e); }));
    }

    [System.Runtime.InteropServices.DispId(14)]
    public void Remove_CallingDataMethods(CallingDataMethodsEventHandler Event)
    {
      if (Event != null)
        _ModelDataSourceView.CallingDataMethods -= ClrEventCallbacks.Instance.TakeHandler<System.Web.UI.WebControls.CallingDataMethodsEventHandler>("CallingDataMethods", _ModelDataSourceView, Event, new System.Web.UI.WebControls.CallingDataMethodsEventHandler((object sender, System.Web.UI.WebControls.CallingDataMethodsEventArgs e) => { Event.Invoke(sender, (CallingDataMethodsEventArgs)e); }));
    }

    /// <summary>
    /// Registers a native function pointer with the shared callback registry. The event name string
    /// must match the CLR event name exactly.
    /// </summary>
    [System.Runtime.InteropServices.DispId(15)]
    public void Add_CallingDataMethods(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("CallingDataMethods", _ModelDataSourceView, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Removes a registration by its function pointer, under the same event name used when adding.
    /// </summary>
    [System.Runtime.InteropServices.DispId(16)]
    public void Remove_CallingDataMethods(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("CallingDataMethods", _ModelDataSourceView, FunctionPointer);
    }

    /// <summary>
    /// Same as the pointer overload, but the callback is a managed delegate bound to the given
    /// Delphi object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(17)]
    public void Add_CallingDataMethods(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("CallingDataMethods", _ModelDataSourceView, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(18)]
    public void Remove_CallingDataMethods(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("CallingDataMethods", _ModelDataSourceView, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(19)]
    public void Add_DataSourceViewChanged(EventHandler Event)
    {
      // The cast is needed because DataSourceViewChanged is declared on the DataSourceView base
      // class.
      if (Event != null)
        ((System.Web.UI.DataSourceView)_ModelDataSourceView).DataSourceViewChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataSourceViewChanged", ((System.Web.UI.DataSourceView)_ModelDataSourceView), Event, new System.EventHandler((object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); }));
    }

    [System.Runtime.InteropServices.DispId(20)]
    public void Remove_DataSourceViewChanged(EventHandler Event)
    {
      if (Event != null)
        ((System.Web.UI.DataSourceView)_ModelDataSourceView).DataSourceViewChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataSourceViewChanged", ((System.Web.UI.DataSourceView)_ModelDataSourceView), Event, new System.EventHandler((object sender, System.EventArgs e) => { Event.Invoke(sender, (EventArgs)e); }));
    }

    [System.Runtime.InteropServices.DispId(21)]
    public void Add_DataSourceViewChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The registry entry is keyed by the event name and this view instance, so use the same view
      // when removing.
      ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceViewChanged", _ModelDataSourceView, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(22)]
    public void Remove_DataSourceViewChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceViewChanged", _ModelDataSourceView, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(23)]
    public void Add_DataSourceViewChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceViewChanged", _ModelDataSourceView, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(24)]
    public void Remove_DataSourceViewChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceViewChanged", _ModelDataSourceView, ADelegate);
    }
    #endregion
    #region Functions

    /// <summary>
    ///    Updates the properties for this instance of the data source view.
    /// </summary>
    /// <param name="modelTypeName">The new value for the <see cref="System.Web.UI.WebControls.ModelDataSourceView.ModelTypeName"/> property.</param>
    /// <param name="selectMethod">The new value for the <see cref="System.Web.UI.WebControls.ModelDataSourceView.SelectMethod"/> property, or null if the value should not updated.</param>
    /// <param name="updateMethod">The new value for the <see cref="System.Web.UI.WebControls.ModelDataSourceView.UpdateMethod"/> property, or null if the value should not updated.</param>
    /// <param name="insertMethod">The new value for the <see cref="System.Web.UI.WebControls.ModelDataSourceView.InsertMethod"/> property, or null if the value should not updated.</param>
    /// <param name="deleteMethod">The new value for the <see cref="System.Web.UI.WebControls.ModelDataSourceView.DeleteMethod"/> property, or null if the value should not updated.</param>
    /// <param name="dataKeyName">The new value for the <see cref="System.Web.UI.WebControls.ModelDataSourceView.DataKeyName"/> property, or null if the value should not updated.</param>
    [System.Runtime.InteropServices.DispId(25)]
    public void UpdateProperties(String modelTypeName, String selectMethod, String updateMethod, String insertMethod, String deleteMethod, String dataKeyName)
    {
      // Pass null for any method or key argument that should keep its current value. The Can*
      // properties reflect the new values afterwards.
      _ModelDataSourceView.UpdateProperties(modelTypeName, selectMethod, updateMethod, insertMethod, deleteMethod, dataKeyName);
    }

    /// <summary>
    ///    Communicates with the underlying data storage and returns an enumerable data set.
    /// </summary>
    /// <param name="arguments">Argument object used to pass pagination, sorting, and filtering information.</param>
    /// <param name="callback">A <see cref="System.Web.UI.DataSourceViewSelectCallback"/> delegate that will process the results.</param>
    [System.Runtime.InteropServices.DispId(26)]
    public void Select(DataSourceSelectArguments arguments, DataSourceViewSelectCallback callback)
    {
      ((System.Web.UI.DataSourceView)_ModelDataSourceView).Select((System.Web.UI.DataSourceSelectArguments)arguments, data => { callback.Invoke(ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(data)); });
    }

    /// <summary>
    ///    Communicates with the underlying data storage and inserts data.
    /// </summary>
    /// <param name="values">The values to be inserted.</param>
    /// <param name="callback">A <see cref="System.Web.UI.DataSourceViewOperationCallback"/> delegate that will receive the results from the insert operation.</param>
    [System.Runtime.InteropServices.DispId(27)]
    public void Insert(IDictionary values, DataSourceViewOperationCallback callback)
    {
      ((System.Web.UI.DataSourceView)_ModelDataSourceView).Insert(ClrUtils.UnWrap<System.Collections.IDictionary>(values), (affectedRecords, ex) => callback.Invoke(affectedRecords, ex));
    }

    /// <summary>
    ///    Communicates with the underlying data storage and updates existing data.
    /// </summary>
    /// <param name="keys">The keys of the data item being updated.</param>
    /// <param name="values">The new values.</param>
    /// <param name="oldValues">The old values.</param>
    /// <param name="callback">A <see cref="System.Web.UI.DataSourceViewOperationCallback"/> delegate that will receive the results from the update operation.</param>
    [System.Runtime.InteropServices.DispId(28)]
    public void Update(IDictionary keys, IDictionary values, IDictionary oldValues, DataSourceViewOperationCallback callback)
    {
      ((System.Web.UI.DataSourceView)_ModelDataSourceView).Update(ClrUtils.UnWrap<System.Collections.IDictionary>(keys), ClrUtils.UnWrap<System.Collections.IDictionary>(values), ClrUtils.UnWrap<System.Collections.IDictionary>(oldValues), (affectedRecords, ex) => callback.Invoke(affectedRecords, ex));
    }

    /// <summary>
    ///    Communicates with the underlying data storage to delete data.
    /// </summary>
    /// <param name="keys">The keys of the data item being deleted.</param>
    /// <param name="oldValues">The old values.</param>
    /// <param name="callback">A <see cref="System.Web.UI.DataSourceViewOperationCallback"/> delegate that will receive the results from the delete operation.</param>
    [System.Runtime.InteropServices.DispId(29)]
    public void Delete(IDictionary keys, IDictionary oldValues, DataSourceViewOperationCallback callback)
    {
      ((System.Web.UI.DataSourceView)_ModelDataSourceView).Delete(ClrUtils.UnWrap<System.Collections.IDictionary>(keys), ClrUtils.UnWrap<System.Collections.IDictionary>(oldValues), (affectedRecords, ex) => callback.Invoke(affectedRecords, ex));
    }

    /// <summary>
    ///    Gets a value that indicates whether or not a specified command is supported.
    /// </summary>
    /// <param name="commandName">The command that is being checked.</param>
    /// <returns>
    /// true if the data object supports the command; otherwise, false.
    /// </returns>
    [System.Runtime.InteropServices.DispId(30)]
    public bool CanExecute(String commandName)
    {
      // Called through the DataSourceView base type, where CanExecute is declared.
      return ((System.Web.UI.DataSourceView)_ModelDataSourceView).CanExecute(commandName);
    }

    /// <summary>
    /// Executes a predefined command.
    /// </summary>
    /// <param name="commandName">The name of the command to execute.</param>
    /// <param name="keys">An <see cref="System.Collections.IDictionary"/> of keys related to the operation to execute.</param>
    /// <param name="values">An <see cref="System.Collections.IDictionary"/> of values related to the operation to execute.</param>
    /// <param name="callback">A <see cref="System.Web.UI.DataSourceViewOperationCallback"/> delegate that will receive the results of the command execution.</param>
    [System.Runtime.InteropServices.DispId(31)]
    public void ExecuteCommand(String commandName, IDictionary keys, IDictionary values, DataSourceViewOperationCallback callback)
    {
      ((System.Web.UI.DataSourceView)_ModelDataSourceView).ExecuteCommand(commandName, ClrUtils.UnWrap<System.Collections.IDictionary>(keys), ClrUtils.UnWrap<System.Collections.IDictionary>(values), (affectedRecords, ex) => callback.Invoke(affectedRecords, ex));
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.ModelDataSourceView.ToString()"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(32)]
    public override String ToString()
    {
      // Each data operation above calls the base DataSourceView method. The callback runs when the
      // view delivers results, so it must be valid at that time.
      return _ModelDataSourceView.ToString();
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.ModelDataSourceView.Equals(object)"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(33)]
    public override Boolean Equals(Object obj)
    {
      // The argument is unwrapped first, so a wrapper of the same view compares equal because the
      // instance is the same.
      return _ModelDataSourceView.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.ModelDataSourceView.Equals(object)"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(34)]
    public Boolean Equals(ClrObject obj)
    {
      return _ModelDataSourceView.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// <see cref="System.Web.UI.WebControls.ModelDataSourceView.GetHashCode()"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(35)]
    public override int GetHashCode()
    {
      return _ModelDataSourceView.GetHashCode();
    }

    /// <summary>
    /// Wrap the encapsulated type ModelDataSourceView with DataSourceView.
    /// </summary>
    /// <returns>Return type is DataSourceView</returns>
    [System.Runtime.InteropServices.DispId(36)]
    public DataSourceView AsDataSourceView()
    {
      // Wraps the same instance, so the DataSourceView view and this wrapper share state.
      return ClrUtils.Wrap<DataSourceView>(_ModelDataSourceView);
    }

    /// <summary>
    /// Wrap the encapsulated type ModelDataSourceView with IStateManager.
    /// </summary>
    /// <returns>Return type is IStateManager</returns>
    [System.Runtime.InteropServices.DispId(37)]
    public IStateManager AsIStateManager()
    {
      return ClrUtils.Wrap<IStateManager>(_ModelDataSourceView);
    }

    /// <summary>
    /// <see cref="System.Object.GetType()"/>
    /// </summary>
    [System.Runtime.InteropServices.DispId(38)]
    public new Type GetType()
    {
      return _ModelDataSourceView.GetType();
    }

    /// <summary>
    /// Get a Pascal class type indicate the class this object encapsulated
    /// </summary>
    [System.Runtime.InteropServices.DispId(39)]
    public Type GetWrappedType()
    {
      // Returns this wrapper class, while GetType returns the CLR view type.
      return base.GetType();
    }

    /// <summary>
    /// Get the encapsulated object from Pascal wrapper of this object
    /// </summary>
    [System.Runtime.InteropServices.DispId(40)]
    public Object Unwrap()
    {
      return _ModelDataSourceView;
    }

    /// <summary>
    /// Convert this object to IUnknown pointer
    /// </summary>
    [System.Runtime.InteropServices.DispId(41)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_ModelDataSourceView);
    }

    /// <summary>
    /// Convert this object to ClrObject object
    /// </summary>
    [System.Runtime.InteropServices.DispId(42)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_ModelDataSourceView);
    }
    #endregion
  }
}
