/*
 * Exposes a run of the wrapped grid's row, scroll and selection events to COM callers. Each event
 * is reached through methods with fixed dispatch ids. A typed managed handler is wrapped in a
 * lambda, kept or taken by ClrEventCallbacks.Instance, and the result is attached to or detached
 * from _DataGridView directly. A raw function pointer or a Delegate, each paired with an IntPtr
 * DelphiObject, is handed to RegisterEventCallBack or UnRegisterEventCallBack instead, keyed by
 * the event's name string and the grid instance. Most events get six methods: add and remove for
 * each of these three forms.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace VallaRel.Windows.Forms
{
  public partial class DataGridView : IClrObject
  {
    /// <summary>
    /// The DispId fixes the dispatch identifier that late-bound COM clients use for this method.
    /// The ids here run consecutively from 773, so renumbering or inserting a method shifts ids
    /// that existing clients may already depend on. This form attaches whatever KeepHandler
    /// returns, not the caller's handler itself.
    /// </summary>
    [DispId(773)]
    public void Add_RowHeaderCellChanged(DataGridViewRowEventHandler Event)
    {
      // A null handler is ignored rather than wrapped, so nothing is kept or attached for it. The
      // matching remove method skips null in the same way.
      if (Event != null)
        _DataGridView.RowHeaderCellChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewRowEventHandler>("RowHeaderCellChanged", _DataGridView, Event, (sender, e)
          =>
          {
            // The closure captures the caller's handler and forwards the grid's sender and event
            // args to it. The casts shape the arguments to the caller's delegate signature. The
            // args object is passed on rather than rebuilt, so anything the handler sets on it is
            // what the grid sees afterward.
            Event((object)sender, (DataGridViewRowEventArgs)e);
          });
    }

    /// <summary>
    /// Detaches whatever TakeHandler returns. The lambda built here is a new closure, so it is not
    /// equal to the one built in the add method. The -= removes something only if TakeHandler
    /// returns the delegate stored earlier for the same name, grid and handler.
    /// </summary>
    [DispId(774)]
    public void Remove_RowHeaderCellChanged(DataGridViewRowEventHandler Event)
    {
      // Null is skipped here, matching the add method, so removing null does nothing.
      if (Event != null)
        _DataGridView.RowHeaderCellChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewRowEventHandler>("RowHeaderCellChanged", _DataGridView, Event, (sender, e)
          =>
          {
            Event((object)sender, (DataGridViewRowEventArgs)e);
          });
    }


    /// <summary>
    /// This is the native-pointer form. It does not touch _DataGridView's event directly; the name
    /// string, grid, DelphiObject and FunctionPointer all go to RegisterEventCallBack as one
    /// registration.
    /// </summary>
    [DispId(775)]
    public void Add_RowHeaderCellChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RowHeaderCellChanged", _DataGridView, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Removal takes only the function pointer, not the DelphiObject. The pointer, together with
    /// the event name and this grid, must be enough to find the registration made by the add
    /// overload.
    /// </summary>
    [DispId(776)]
    public void Remove_RowHeaderCellChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowHeaderCellChanged", _DataGridView, FunctionPointer);
    }

    /// <summary>
    /// This is the same registration path as the pointer overload, but it carries a managed
    /// Delegate alongside the DelphiObject.
    /// </summary>
    [DispId(777)]
    public void Add_RowHeaderCellChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RowHeaderCellChanged", _DataGridView, DelphiObject, ADelegate);
    }

    /// <summary>
    /// This undoes the Delegate overload. It is keyed only by the delegate, the event name and this
    /// grid.
    /// </summary>
    [DispId(778)]
    public void Remove_RowHeaderCellChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowHeaderCellChanged", _DataGridView, ADelegate);
    }

    /// <summary>
    /// This follows the same wrapping pattern as RowHeaderCellChanged. The literal
    /// "RowHeightChanged" serves as the lookup key in both KeepHandler and TakeHandler, so the add
    /// and remove strings must stay identical for removal to find the kept delegate.
    /// </summary>
    [DispId(779)]
    public void Add_RowHeightChanged(DataGridViewRowEventHandler Event)
    {
      if (Event != null)
        _DataGridView.RowHeightChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewRowEventHandler>("RowHeightChanged", _DataGridView, Event, (sender, e)
          =>
          {
            Event((object)sender, (DataGridViewRowEventArgs)e);
          });
    }

    /// <summary>
    /// This pairs with Add_RowHeightChanged. Removal depends on TakeHandler returning the delegate
    /// that KeepHandler stored under the same name and handler.
    /// </summary>
    [DispId(780)]
    public void Remove_RowHeightChanged(DataGridViewRowEventHandler Event)
    {
      if (Event != null)
        _DataGridView.RowHeightChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewRowEventHandler>("RowHeightChanged", _DataGridView, Event, (sender, e)
          =>
          {
            Event((object)sender, (DataGridViewRowEventArgs)e);
          });
    }


    /// <summary>
    /// The event name string must match the one used in Remove_RowHeightChanged(IntPtr) for the
    /// registration to be found again.
    /// </summary>
    [DispId(781)]
    public void Add_RowHeightChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RowHeightChanged", _DataGridView, DelphiObject, FunctionPointer);
    }

    [DispId(782)]
    public void Remove_RowHeightChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowHeightChanged", _DataGridView, FunctionPointer);
    }

    [DispId(783)]
    public void Add_RowHeightChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RowHeightChanged", _DataGridView, DelphiObject, ADelegate);
    }

    [DispId(784)]
    public void Remove_RowHeightChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowHeightChanged", _DataGridView, ADelegate);
    }

    /// <summary>
    /// RowHeightInfoNeeded asks handlers for a row's height. The args object handed through the
    /// lambda is the grid's own instance, so a height the handler writes into it reaches the grid.
    /// </summary>
    [DispId(785)]
    public void Add_RowHeightInfoNeeded(DataGridViewRowHeightInfoNeededEventHandler Event)
    {
      if (Event != null)
        _DataGridView.RowHeightInfoNeeded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewRowHeightInfoNeededEventHandler>("RowHeightInfoNeeded", _DataGridView, Event, (sender, e)
          =>
          {
            Event((object)sender, (DataGridViewRowHeightInfoNeededEventArgs)e);
          });
    }

    /// <summary>
    /// This mirrors the add method. A handler that was never added leaves nothing for TakeHandler
    /// to return, so there is nothing meaningful to detach.
    /// </summary>
    [DispId(786)]
    public void Remove_RowHeightInfoNeeded(DataGridViewRowHeightInfoNeededEventHandler Event)
    {
      if (Event != null)
        _DataGridView.RowHeightInfoNeeded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewRowHeightInfoNeededEventHandler>("RowHeightInfoNeeded", _DataGridView, Event, (sender, e)
          =>
          {
            Event((object)sender, (DataGridViewRowHeightInfoNeededEventArgs)e);
          });
    }


    /// <summary>
    /// This is the pointer registration for RowHeightInfoNeeded. Any value the native callback
    /// supplies must reach the grid through whatever args RegisterEventCallBack passes along.
    /// </summary>
    [DispId(787)]
    public void Add_RowHeightInfoNeeded(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RowHeightInfoNeeded", _DataGridView, DelphiObject, FunctionPointer);
    }

    [DispId(788)]
    public void Remove_RowHeightInfoNeeded(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowHeightInfoNeeded", _DataGridView, FunctionPointer);
    }

    [DispId(789)]
    public void Add_RowHeightInfoNeeded(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RowHeightInfoNeeded", _DataGridView, DelphiObject, ADelegate);
    }

    [DispId(790)]
    public void Remove_RowHeightInfoNeeded(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowHeightInfoNeeded", _DataGridView, ADelegate);
    }

    /// <summary>
    /// RowHeightInfoPushed carries its own args type, and the cast in the lambda targets that type.
    /// The delegate type named in the generic argument must match the grid event's type, or the +=
    /// will not compile.
    /// </summary>
    [DispId(791)]
    public void Add_RowHeightInfoPushed(DataGridViewRowHeightInfoPushedEventHandler Event)
    {
      if (Event != null)
        _DataGridView.RowHeightInfoPushed += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewRowHeightInfoPushedEventHandler>("RowHeightInfoPushed", _DataGridView, Event, (sender, e)
          =>
          {
            Event((object)sender, (DataGridViewRowHeightInfoPushedEventArgs)e);
          });
    }

    /// <summary>
    /// This is the removal counterpart. The generic type argument must match the one used in
    /// Add_RowHeightInfoPushed so the kept delegate has the event's type.
    /// </summary>
    [DispId(792)]
    public void Remove_RowHeightInfoPushed(DataGridViewRowHeightInfoPushedEventHandler Event)
    {
      if (Event != null)
        _DataGridView.RowHeightInfoPushed -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewRowHeightInfoPushedEventHandler>("RowHeightInfoPushed", _DataGridView, Event, (sender, e)
          =>
          {
            Event((object)sender, (DataGridViewRowHeightInfoPushedEventArgs)e);
          });
    }


    [DispId(793)]
    public void Add_RowHeightInfoPushed(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RowHeightInfoPushed", _DataGridView, DelphiObject, FunctionPointer);
    }

    [DispId(794)]
    public void Remove_RowHeightInfoPushed(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowHeightInfoPushed", _DataGridView, FunctionPointer);
    }

    [DispId(795)]
    public void Add_RowHeightInfoPushed(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RowHeightInfoPushed", _DataGridView, DelphiObject, ADelegate);
    }

    [DispId(796)]
    public void Remove_RowHeightInfoPushed(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowHeightInfoPushed", _DataGridView, ADelegate);
    }

    /// <summary>
    /// RowLeave uses the cell event handler type rather than the row handler type, so the lambda
    /// casts to DataGridViewCellEventArgs. The RowValidated methods do the same.
    /// </summary>
    [DispId(797)]
    public void Add_RowLeave(DataGridViewCellEventHandler Event)
    {
      if (Event != null)
        _DataGridView.RowLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellEventHandler>("RowLeave", _DataGridView, Event, (sender, e)
          =>
          {
            Event((object)sender, (DataGridViewCellEventArgs)e);
          });
    }

    [DispId(798)]
    public void Remove_RowLeave(DataGridViewCellEventHandler Event)
    {
      if (Event != null)
        _DataGridView.RowLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellEventHandler>("RowLeave", _DataGridView, Event, (sender, e)
          =>
          {
            Event((object)sender, (DataGridViewCellEventArgs)e);
          });
    }


    /// <summary>
    /// The event name passed here is the key that Remove_RowLeave(IntPtr) must repeat exactly.
    /// </summary>
    [DispId(799)]
    public void Add_RowLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RowLeave", _DataGridView, DelphiObject, FunctionPointer);
    }

    [DispId(800)]
    public void Remove_RowLeave(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowLeave", _DataGridView, FunctionPointer);
    }

    [DispId(801)]
    public void Add_RowLeave(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RowLeave", _DataGridView, DelphiObject, ADelegate);
    }

    [DispId(802)]
    public void Remove_RowLeave(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowLeave", _DataGridView, ADelegate);
    }

    /// <summary>
    /// This repeats the wrapping pattern for RowMinimumHeightChanged using the row event args type.
    /// </summary>
    [DispId(803)]
    public void Add_RowMinimumHeightChanged(DataGridViewRowEventHandler Event)
    {
      if (Event != null)
        _DataGridView.RowMinimumHeightChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewRowEventHandler>("RowMinimumHeightChanged", _DataGridView, Event, (sender, e)
          =>
          {
            Event((object)sender, (DataGridViewRowEventArgs)e);
          });
    }

    [DispId(804)]
    public void Remove_RowMinimumHeightChanged(DataGridViewRowEventHandler Event)
    {
      if (Event != null)
        _DataGridView.RowMinimumHeightChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewRowEventHandler>("RowMinimumHeightChanged", _DataGridView, Event, (sender, e)
          =>
          {
            Event((object)sender, (DataGridViewRowEventArgs)e);
          });
    }


    /// <summary>
    /// This registers native callbacks for RowMinimumHeightChanged under that literal name.
    /// </summary>
    [DispId(805)]
    public void Add_RowMinimumHeightChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RowMinimumHeightChanged", _DataGridView, DelphiObject, FunctionPointer);
    }

    [DispId(806)]
    public void Remove_RowMinimumHeightChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowMinimumHeightChanged", _DataGridView, FunctionPointer);
    }

    [DispId(807)]
    public void Add_RowMinimumHeightChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RowMinimumHeightChanged", _DataGridView, DelphiObject, ADelegate);
    }

    [DispId(808)]
    public void Remove_RowMinimumHeightChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowMinimumHeightChanged", _DataGridView, ADelegate);
    }

    /// <summary>
    /// RowPostPaint handlers receive the grid's paint args unchanged, so a handler draws with the
    /// Graphics and bounds that the grid supplies.
    /// </summary>
    [DispId(809)]
    public void Add_RowPostPaint(DataGridViewRowPostPaintEventHandler Event)
    {
      if (Event != null)
        _DataGridView.RowPostPaint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewRowPostPaintEventHandler>("RowPostPaint", _DataGridView, Event, (sender, e)
          =>
          {
            Event((object)sender, (DataGridViewRowPostPaintEventArgs)e);
          });
    }

    /// <summary>
    /// This detaches the kept RowPostPaint wrapper. A handler added twice is passed to KeepHandler
    /// twice, and how many removals that needs depends on what KeepHandler and TakeHandler store.
    /// </summary>
    [DispId(810)]
    public void Remove_RowPostPaint(DataGridViewRowPostPaintEventHandler Event)
    {
      if (Event != null)
        _DataGridView.RowPostPaint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewRowPostPaintEventHandler>("RowPostPaint", _DataGridView, Event, (sender, e)
          =>
          {
            Event((object)sender, (DataGridViewRowPostPaintEventArgs)e);
          });
    }


    [DispId(811)]
    public void Add_RowPostPaint(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RowPostPaint", _DataGridView, DelphiObject, FunctionPointer);
    }

    [DispId(812)]
    public void Remove_RowPostPaint(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowPostPaint", _DataGridView, FunctionPointer);
    }

    [DispId(813)]
    public void Add_RowPostPaint(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RowPostPaint", _DataGridView, DelphiObject, ADelegate);
    }

    [DispId(814)]
    public void Remove_RowPostPaint(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowPostPaint", _DataGridView, ADelegate);
    }

    /// <summary>
    /// RowPrePaint args are passed through by reference. Flags a handler sets on them, such as
    /// Handled or the parts to paint, therefore affect how the grid goes on to paint the row.
    /// </summary>
    [DispId(815)]
    public void Add_RowPrePaint(DataGridViewRowPrePaintEventHandler Event)
    {
      if (Event != null)
        _DataGridView.RowPrePaint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewRowPrePaintEventHandler>("RowPrePaint", _DataGridView, Event, (sender, e)
          =>
          {
            Event((object)sender, (DataGridViewRowPrePaintEventArgs)e);
          });
    }

    [DispId(816)]
    public void Remove_RowPrePaint(DataGridViewRowPrePaintEventHandler Event)
    {
      if (Event != null)
        _DataGridView.RowPrePaint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewRowPrePaintEventHandler>("RowPrePaint", _DataGridView, Event, (sender, e)
          =>
          {
            Event((object)sender, (DataGridViewRowPrePaintEventArgs)e);
          });
    }


    /// <summary>
    /// This registers native callbacks for RowPrePaint. The pointer and DelphiObject are stored
    /// with the "RowPrePaint" key for this grid.
    /// </summary>
    [DispId(817)]
    public void Add_RowPrePaint(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RowPrePaint", _DataGridView, DelphiObject, FunctionPointer);
    }

    [DispId(818)]
    public void Remove_RowPrePaint(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowPrePaint", _DataGridView, FunctionPointer);
    }

    [DispId(819)]
    public void Add_RowPrePaint(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RowPrePaint", _DataGridView, DelphiObject, ADelegate);
    }

    [DispId(820)]
    public void Remove_RowPrePaint(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowPrePaint", _DataGridView, ADelegate);
    }

    /// <summary>
    /// RowsAdded delivers the first row index and row count through its args. The lambda forwards
    /// those args without copying them.
    /// </summary>
    [DispId(821)]
    public void Add_RowsAdded(DataGridViewRowsAddedEventHandler Event)
    {
      if (Event != null)
        _DataGridView.RowsAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewRowsAddedEventHandler>("RowsAdded", _DataGridView, Event, (sender, e)
          =>
          {
            Event((object)sender, (DataGridViewRowsAddedEventArgs)e);
          });
    }

    [DispId(822)]
    public void Remove_RowsAdded(DataGridViewRowsAddedEventHandler Event)
    {
      if (Event != null)
        _DataGridView.RowsAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewRowsAddedEventHandler>("RowsAdded", _DataGridView, Event, (sender, e)
          =>
          {
            Event((object)sender, (DataGridViewRowsAddedEventArgs)e);
          });
    }


    [DispId(823)]
    public void Add_RowsAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RowsAdded", _DataGridView, DelphiObject, FunctionPointer);
    }

    [DispId(824)]
    public void Remove_RowsAdded(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowsAdded", _DataGridView, FunctionPointer);
    }

    [DispId(825)]
    public void Add_RowsAdded(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RowsAdded", _DataGridView, DelphiObject, ADelegate);
    }

    [DispId(826)]
    public void Remove_RowsAdded(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowsAdded", _DataGridView, ADelegate);
    }

    /// <summary>
    /// RowsRemoved follows the same shape as RowsAdded, using its own args type and delegate type
    /// in the cast and the generic argument.
    /// </summary>
    [DispId(827)]
    public void Add_RowsRemoved(DataGridViewRowsRemovedEventHandler Event)
    {
      if (Event != null)
        _DataGridView.RowsRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewRowsRemovedEventHandler>("RowsRemoved", _DataGridView, Event, (sender, e)
          =>
          {
            Event((object)sender, (DataGridViewRowsRemovedEventArgs)e);
          });
    }

    [DispId(828)]
    public void Remove_RowsRemoved(DataGridViewRowsRemovedEventHandler Event)
    {
      if (Event != null)
        _DataGridView.RowsRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewRowsRemovedEventHandler>("RowsRemoved", _DataGridView, Event, (sender, e)
          =>
          {
            Event((object)sender, (DataGridViewRowsRemovedEventArgs)e);
          });
    }


    [DispId(829)]
    public void Add_RowsRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RowsRemoved", _DataGridView, DelphiObject, FunctionPointer);
    }

    [DispId(830)]
    public void Remove_RowsRemoved(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowsRemoved", _DataGridView, FunctionPointer);
    }

    [DispId(831)]
    public void Add_RowsRemoved(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RowsRemoved", _DataGridView, DelphiObject, ADelegate);
    }

    [DispId(832)]
    public void Remove_RowsRemoved(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowsRemoved", _DataGridView, ADelegate);
    }

    /// <summary>
    /// RowStateChanged forwards args describing which row state changed. Nothing in the wrapper
    /// filters or inspects them.
    /// </summary>
    [DispId(833)]
    public void Add_RowStateChanged(DataGridViewRowStateChangedEventHandler Event)
    {
      if (Event != null)
        _DataGridView.RowStateChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewRowStateChangedEventHandler>("RowStateChanged", _DataGridView, Event, (sender, e)
          =>
          {
            Event((object)sender, (DataGridViewRowStateChangedEventArgs)e);
          });
    }

    [DispId(834)]
    public void Remove_RowStateChanged(DataGridViewRowStateChangedEventHandler Event)
    {
      if (Event != null)
        _DataGridView.RowStateChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewRowStateChangedEventHandler>("RowStateChanged", _DataGridView, Event, (sender, e)
          =>
          {
            Event((object)sender, (DataGridViewRowStateChangedEventArgs)e);
          });
    }


    [DispId(835)]
    public void Add_RowStateChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RowStateChanged", _DataGridView, DelphiObject, FunctionPointer);
    }

    [DispId(836)]
    public void Remove_RowStateChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowStateChanged", _DataGridView, FunctionPointer);
    }

    [DispId(837)]
    public void Add_RowStateChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RowStateChanged", _DataGridView, DelphiObject, ADelegate);
    }

    [DispId(838)]
    public void Remove_RowStateChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowStateChanged", _DataGridView, ADelegate);
    }

    /// <summary>
    /// RowUnshared uses the row event handler type, like RowHeaderCellChanged, so its lambda body
    /// is identical except for the key string.
    /// </summary>
    [DispId(839)]
    public void Add_RowUnshared(DataGridViewRowEventHandler Event)
    {
      if (Event != null)
        _DataGridView.RowUnshared += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewRowEventHandler>("RowUnshared", _DataGridView, Event, (sender, e)
          =>
          {
            Event((object)sender, (DataGridViewRowEventArgs)e);
          });
    }

    [DispId(840)]
    public void Remove_RowUnshared(DataGridViewRowEventHandler Event)
    {
      if (Event != null)
        _DataGridView.RowUnshared -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewRowEventHandler>("RowUnshared", _DataGridView, Event, (sender, e)
          =>
          {
            Event((object)sender, (DataGridViewRowEventArgs)e);
          });
    }


    [DispId(841)]
    public void Add_RowUnshared(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RowUnshared", _DataGridView, DelphiObject, FunctionPointer);
    }

    [DispId(842)]
    public void Remove_RowUnshared(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowUnshared", _DataGridView, FunctionPointer);
    }

    [DispId(843)]
    public void Add_RowUnshared(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RowUnshared", _DataGridView, DelphiObject, ADelegate);
    }

    [DispId(844)]
    public void Remove_RowUnshared(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowUnshared", _DataGridView, ADelegate);
    }

    /// <summary>
    /// RowValidated reuses the cell event handler type. Its lambda casts to
    /// DataGridViewCellEventArgs, just as RowLeave's does.
    /// </summary>
    [DispId(845)]
    public void Add_RowValidated(DataGridViewCellEventHandler Event)
    {
      if (Event != null)
        _DataGridView.RowValidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellEventHandler>("RowValidated", _DataGridView, Event, (sender, e)
          =>
          {
            Event((object)sender, (DataGridViewCellEventArgs)e);
          });
    }

    [DispId(846)]
    public void Remove_RowValidated(DataGridViewCellEventHandler Event)
    {
      if (Event != null)
        _DataGridView.RowValidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellEventHandler>("RowValidated", _DataGridView, Event, (sender, e)
          =>
          {
            Event((object)sender, (DataGridViewCellEventArgs)e);
          });
    }


    [DispId(847)]
    public void Add_RowValidated(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RowValidated", _DataGridView, DelphiObject, FunctionPointer);
    }

    [DispId(848)]
    public void Remove_RowValidated(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowValidated", _DataGridView, FunctionPointer);
    }

    [DispId(849)]
    public void Add_RowValidated(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RowValidated", _DataGridView, DelphiObject, ADelegate);
    }

    [DispId(850)]
    public void Remove_RowValidated(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowValidated", _DataGridView, ADelegate);
    }

    /// <summary>
    /// RowValidating uses cancellable args. Because the same args object is forwarded, a handler
    /// that sets Cancel on it is seen by the grid, which uses it to decide whether validation
    /// failed.
    /// </summary>
    [DispId(851)]
    public void Add_RowValidating(DataGridViewCellCancelEventHandler Event)
    {
      if (Event != null)
        _DataGridView.RowValidating += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DataGridViewCellCancelEventHandler>("RowValidating", _DataGridView, Event, (sender, e)
          =>
          {
            Event((object)sender, (DataGridViewCellCancelEventArgs)e);
          });
    }

    [DispId(852)]
    public void Remove_RowValidating(DataGridViewCellCancelEventHandler Event)
    {
      if (Event != null)
        _DataGridView.RowValidating -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DataGridViewCellCancelEventHandler>("RowValidating", _DataGridView, Event, (sender, e)
          =>
          {
            Event((object)sender, (DataGridViewCellCancelEventArgs)e);
          });
    }


    /// <summary>
    /// This is the native registration for RowValidating. Whether a native callback can cancel
    /// depends on how ClrEventCallbacks passes the args to it.
    /// </summary>
    [DispId(853)]
    public void Add_RowValidating(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RowValidating", _DataGridView, DelphiObject, FunctionPointer);
    }

    [DispId(854)]
    public void Remove_RowValidating(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowValidating", _DataGridView, FunctionPointer);
    }

    [DispId(855)]
    public void Add_RowValidating(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RowValidating", _DataGridView, DelphiObject, ADelegate);
    }

    [DispId(856)]
    public void Remove_RowValidating(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RowValidating", _DataGridView, ADelegate);
    }

    /// <summary>
    /// Scroll uses the general ScrollEventHandler rather than a grid-specific delegate, so the
    /// lambda casts to ScrollEventArgs.
    /// </summary>
    [DispId(857)]
    public void Add_Scroll(ScrollEventHandler Event)
    {
      if (Event != null)
        _DataGridView.Scroll += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _DataGridView, Event, (sender, e)
          =>
          {
            Event((object)sender, (ScrollEventArgs)e);
          });
    }

    [DispId(858)]
    public void Remove_Scroll(ScrollEventHandler Event)
    {
      if (Event != null)
        _DataGridView.Scroll -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _DataGridView, Event, (sender, e)
          =>
          {
            Event((object)sender, (ScrollEventArgs)e);
          });
    }


    /// <summary>
    /// This registers native Scroll callbacks keyed by "Scroll" and this grid.
    /// </summary>
    [DispId(859)]
    public void Add_Scroll(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _DataGridView, DelphiObject, FunctionPointer);
    }

    [DispId(860)]
    public void Remove_Scroll(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _DataGridView, FunctionPointer);
    }

    [DispId(861)]
    public void Add_Scroll(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _DataGridView, DelphiObject, ADelegate);
    }

    [DispId(862)]
    public void Remove_Scroll(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _DataGridView, ADelegate);
    }

    /// <summary>
    /// SelectionChanged uses plain EventHandler, so the generic argument is System.EventHandler and
    /// no grid-specific args type is involved.
    /// </summary>
    [DispId(863)]
    public void Add_SelectionChanged(EventHandler Event)
    {
      if (Event != null)
        _DataGridView.SelectionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SelectionChanged", _DataGridView, Event, (sender, e)
          =>
          {
            // The args are cast to the base EventArgs, which matches the EventHandler signature
            // the caller supplied.
            Event((object)sender, (EventArgs)e);
          });
    }

  }
}
