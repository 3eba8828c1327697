using System;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using System.Windows.Input;
using VallaRel.Windows.Controls;
using VallaRel.Windows.Input;

namespace VallaRel.Windows
{
  /// <summary>
  /// Provides a framework of common APIs for WPF elements, which include APIs for layout, eventing, data binding, and others.
  /// </summary>
  public partial class FrameworkElement: IClrObject
  {
    #region Events
    #region Loaded
    /// <summary>
    /// Occurs when the element is laid out, rendered, and ready for interaction.
    /// </summary>
    /// <param name="DelphiObject">The pointer to the record or class to whom the event belongs. (IntPtr as Cardinal)</param>
    /// <param name="FunctionPointer">The procedure or method code address pointer.</param>
    [DispId(117)]
    public void Add_Loaded(
      IntPtr DelphiObject, 
      IntPtr FunctionPointer)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method RegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Loaded", _FrameworkElement, DelphiObject, FunctionPointer);
    }
    /// <summary>
    /// Occurs when the element is laid out, rendered, and ready for interaction.
    /// </summary>
    /// <param name="FunctionPointer">The procedure or method code address pointer.</param>
    [DispId(118)]
    public void Remove_Loaded(IntPtr FunctionPointer)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method UnRegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Loaded", _FrameworkElement, FunctionPointer);
    }
    /// <summary>
    /// Occurs when the element is laid out, rendered, and ready for interaction.
    /// </summary>
    /// <param name="DelphiObject">The pointer to the record or class to whom the event belongs. (IntPtr as Cardinal)</param>
    /// <param name="ADelegate">The Dynamic Invokable Action Delegate.</param>
    [DispId(119)]
    public void Add_Loaded(
      IntPtr DelphiObject, 
      Delegate ADelegate)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method RegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Loaded", _FrameworkElement, DelphiObject, ADelegate);
    }
    /// <summary>
    /// Occurs when the element is laid out, rendered, and ready for interaction.
    /// </summary>
    /// <param name="ADelegate">The Dynamic Invokable Action Delegate.</param>
    [DispId(120)]
    public void Remove_Loaded(Delegate ADelegate)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method UnRegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Loaded", _FrameworkElement, ADelegate);
    }
    #endregion Loaded
    #region Unloaded
    /// <summary>
    /// Occurs when this object is no longer connected to the main object tree.
    /// </summary>
    /// <param name="Event">The event delegate.</param>
    [DispId(121)]
    public void Add_Unloaded(RoutedEventHandler Event)
    {
      // A null handler is ignored, so nothing is attached and no exception is raised for a null
      // argument.
      if (Event != null)
      {
        // Each call attaches a new wrapper, so adding the same handler twice makes it run twice
        // for each Unloaded event.
        _FrameworkElement.Unloaded += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("Unloaded", _FrameworkElement, Event, new System.Windows.RoutedEventHandler(
          delegate(Object sender, System.Windows.RoutedEventArgs e)
          {
            // The sender is passed on as the WPF element itself, not a wrapper. The event
            // arguments go through the explicit conversion to the VallaRel type, which must exist
            // for this line to compile.
            Event(sender, (VallaRel.Windows.RoutedEventArgs)e);
          }));
      }
    }
    /// <summary>
    /// Occurs when this object is no longer connected to the main object tree.
    /// </summary>
    /// <param name="Event">The event delegate.</param>
    [DispId(122)]
    public void Remove_Unloaded(RoutedEventHandler Event)
    {
      // A null handler is ignored, matching Add_Unloaded.
      if (Event != null)
      {
        // ClrEventCallbacks hands back the delegate that Add_Unloaded subscribed for this handler,
        // so this detaches it.
        _FrameworkElement.Unloaded -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("Unloaded", _FrameworkElement, Event, new System.Windows.RoutedEventHandler(
          delegate(Object sender, System.Windows.RoutedEventArgs e)
          {
            Event(sender, (VallaRel.Windows.RoutedEventArgs)e);
          }));
      }
    }
    /// <summary>
    /// Occurs when this object is no longer connected to the main object tree.
    /// </summary>
    /// <param name="DelphiObject">The pointer to the record or class to whom the event belongs. (IntPtr as Cardinal)</param>
    /// <param name="FunctionPointer">The procedure or method code address pointer.</param>
    [DispId(123)]
    public void Add_Unloaded(
      IntPtr DelphiObject, 
      IntPtr FunctionPointer)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method RegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Unloaded", _FrameworkElement, DelphiObject, FunctionPointer);
    }
    /// <summary>
    /// Occurs when this object is no longer connected to the main object tree.
    /// </summary>
    /// <param name="FunctionPointer">The procedure or method code address pointer.</param>
    [DispId(124)]
    public void Remove_Unloaded(IntPtr FunctionPointer)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method UnRegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unloaded", _FrameworkElement, FunctionPointer);
    }
    /// <summary>
    /// Occurs when this object is no longer connected to the main object tree.
    /// </summary>
    /// <param name="DelphiObject">The pointer to the record or class to whom the event belongs. (IntPtr as Cardinal)</param>
    /// <param name="ADelegate">The Dynamic Invokable Action Delegate.</param>
    [DispId(125)]
    public void Add_Unloaded(
      IntPtr DelphiObject, 
      Delegate ADelegate)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method RegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Unloaded", _FrameworkElement, DelphiObject, ADelegate);
    }
    /// <summary>
    /// Occurs when this object is no longer connected to the main object tree.
    /// </summary>
    /// <param name="ADelegate">The Dynamic Invokable Action Delegate.</param>
    [DispId(126)]
    public void Remove_Unloaded(Delegate ADelegate)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method UnRegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unloaded", _FrameworkElement, ADelegate);
    }
    #endregion Unloaded
    #region ToolTipOpening
    /// <summary>
    /// Occurs when the tooltip for this element is displayed.
    /// </summary>
    /// <param name="Event">The event delegate.</param>
    [DispId(127)]
    public void Add_ToolTipOpening(VallaRel.Windows.Controls.ToolTipEventHandler Event)
    {
      // A null handler is ignored, so nothing is attached.
      if (Event != null)
      {
        // Each call attaches a new wrapper, so a handler added twice runs twice when the tooltip
        // opens.
        _FrameworkElement.ToolTipOpening += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipOpening", _FrameworkElement, Event, new System.Windows.Controls.ToolTipEventHandler(
          delegate(Object sender, System.Windows.Controls.ToolTipEventArgs e)
          {
            // The sender stays the WPF object. The arguments are converted explicitly to the
            // VallaRel ToolTipEventArgs type.
            Event(sender, (VallaRel.Windows.Controls.ToolTipEventArgs)e);
          }));
      }
    }
    /// <summary>
    /// Occurs when the tooltip for this element is displayed.
    /// </summary>
    /// <param name="Event">The event delegate.</param>
    [DispId(128)]
    public void Remove_ToolTipOpening(VallaRel.Windows.Controls.ToolTipEventHandler Event)
    {
      // A null handler is ignored, matching Add_ToolTipOpening.
      if (Event != null)
      {
        // ClrEventCallbacks hands back the delegate that Add_ToolTipOpening subscribed for this
        // handler, so this detaches it.
        _FrameworkElement.ToolTipOpening -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipOpening", _FrameworkElement, Event, new System.Windows.Controls.ToolTipEventHandler(
          delegate(Object sender, System.Windows.Controls.ToolTipEventArgs e)
          {
            Event(sender, (VallaRel.Windows.Controls.ToolTipEventArgs)e);
          }));
      }
    }
    /// <summary>
    /// Occurs when the tooltip for this element is displayed.
    /// </summary>
    /// <param name="DelphiObject">The pointer to the record or class to whom the event belongs. (IntPtr as Cardinal)</param>
    /// <param name="FunctionPointer">The procedure or method code address pointer.</param>
    [DispId(129)]
    public void Add_ToolTipOpening(
      IntPtr DelphiObject, 
      IntPtr FunctionPointer)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method RegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipOpening", _FrameworkElement, DelphiObject, FunctionPointer);
    }
    /// <summary>
    /// Occurs when the tooltip for this element is displayed.
    /// </summary>
    /// <param name="FunctionPointer">The procedure or method code address pointer.</param>
    [DispId(130)]
    public void Remove_ToolTipOpening(IntPtr FunctionPointer)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method UnRegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipOpening", _FrameworkElement, FunctionPointer);
    }
    /// <summary>
    /// Occurs when the tooltip for this element is displayed.
    /// </summary>
    /// <param name="DelphiObject">The pointer to the record or class to whom the event belongs. (IntPtr as Cardinal)</param>
    /// <param name="ADelegate">The Dynamic Invokable Action Delegate.</param>
    [DispId(131)]
    public void Add_ToolTipOpening(
      IntPtr DelphiObject, 
      Delegate ADelegate)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method RegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipOpening", _FrameworkElement, DelphiObject, ADelegate);
    }
    /// <summary>
    /// Occurs when the tooltip for this element is displayed.
    /// </summary>
    /// <param name="ADelegate">The Dynamic Invokable Action Delegate.</param>
    [DispId(132)]
    public void Remove_ToolTipOpening(Delegate ADelegate)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method UnRegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipOpening", _FrameworkElement, ADelegate);
    }
    #endregion ToolTipOpening
    #region ToolTipClosing
    /// <summary>
    /// Occurs when a tooltip closes.
    /// </summary>
    /// <param name="Event">The event delegate.</param>
    [DispId(133)]
    public void Add_ToolTipClosing(VallaRel.Windows.Controls.ToolTipEventHandler Event)
    {
      // A null handler is ignored, so nothing is attached.
      if (Event != null)
      {
        // Each call attaches a new wrapper, so a handler added twice runs twice when a tooltip
        // closes.
        _FrameworkElement.ToolTipClosing += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipClosing", _FrameworkElement, Event, new System.Windows.Controls.ToolTipEventHandler(
          delegate(Object sender, System.Windows.Controls.ToolTipEventArgs e)
          {
            // The sender stays the WPF object. The arguments are converted explicitly to the
            // VallaRel ToolTipEventArgs type.
            Event(sender, (VallaRel.Windows.Controls.ToolTipEventArgs)e);
          }));
      }
    }
    /// <summary>
    /// Occurs when a tooltip closes.
    /// </summary>
    /// <param name="Event">The event delegate.</param>
    [DispId(134)]
    public void Remove_ToolTipClosing(VallaRel.Windows.Controls.ToolTipEventHandler Event)
    {
      // A null handler is ignored, matching Add_ToolTipClosing.
      if (Event != null)
      {
        // ClrEventCallbacks hands back the delegate that Add_ToolTipClosing subscribed for this
        // handler, so this detaches it.
        _FrameworkElement.ToolTipClosing -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipClosing", _FrameworkElement, Event, new System.Windows.Controls.ToolTipEventHandler(
          delegate(Object sender, System.Windows.Controls.ToolTipEventArgs e)
          {
            Event(sender, (VallaRel.Windows.Controls.ToolTipEventArgs)e);
          }));
      }
    }
    /// <summary>
    /// Occurs when a tooltip closes.
    /// </summary>
    /// <param name="DelphiObject">The pointer to the record or class to whom the event belongs. (IntPtr as Cardinal)</param>
    /// <param name="FunctionPointer">The procedure or method code address pointer.</param>
    [DispId(135)]
    public void Add_ToolTipClosing(
      IntPtr DelphiObject, 
      IntPtr FunctionPointer)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method RegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipClosing", _FrameworkElement, DelphiObject, FunctionPointer);
    }
    /// <summary>
    /// Occurs when a tooltip closes.
    /// </summary>
    /// <param name="FunctionPointer">The procedure or method code address pointer.</param>
    [DispId(136)]
    public void Remove_ToolTipClosing(IntPtr FunctionPointer)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method UnRegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipClosing", _FrameworkElement, FunctionPointer);
    }
    /// <summary>
    /// Occurs when a tooltip closes.
    /// </summary>
    /// <param name="DelphiObject">The pointer to the record or class to whom the event belongs. (IntPtr as Cardinal)</param>
    /// <param name="ADelegate">The Dynamic Invokable Action Delegate.</param>
    [DispId(137)]
    public void Add_ToolTipClosing(
      IntPtr DelphiObject, 
      Delegate ADelegate)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method RegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipClosing", _FrameworkElement, DelphiObject, ADelegate);
    }
    /// <summary>
    /// Occurs when a tooltip closes.
    /// </summary>
    /// <param name="ADelegate">The Dynamic Invokable Action Delegate.</param>
    [DispId(138)]
    public void Remove_ToolTipClosing(Delegate ADelegate)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method UnRegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipClosing", _FrameworkElement, ADelegate);
    }
    #endregion ToolTipClosing
    #region ContextMenuOpening
    /// <summary>
    /// Occurs when context menu for this element is displayed.
    /// </summary>
    /// <param name="Event">The event delegate.</param>
    [DispId(139)]
    public void Add_ContextMenuOpening(VallaRel.Windows.Controls.ContextMenuEventHandler Event)
    {
      // A null handler is ignored, so nothing is attached.
      if (Event != null)
      {
        // Each call attaches a new wrapper, so a handler added twice runs twice when the context
        // menu opens.
        _FrameworkElement.ContextMenuOpening += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuOpening", _FrameworkElement, Event, new System.Windows.Controls.ContextMenuEventHandler(
          delegate(Object sender, System.Windows.Controls.ContextMenuEventArgs e)
          {
            // The sender stays the WPF object. The arguments are converted explicitly to the
            // VallaRel ContextMenuEventArgs type.
            Event(sender, (VallaRel.Windows.Controls.ContextMenuEventArgs)e);
          }));
      }
    }
    /// <summary>
    /// Occurs when context menu for this element is displayed.
    /// </summary>
    /// <param name="Event">The event delegate.</param>
    [DispId(140)]
    public void Remove_ContextMenuOpening(VallaRel.Windows.Controls.ContextMenuEventHandler Event)
    {
      // A null handler is ignored, matching Add_ContextMenuOpening.
      if (Event != null)
      {
        // ClrEventCallbacks hands back the delegate that Add_ContextMenuOpening subscribed for this
        // handler, so this detaches it.
        _FrameworkElement.ContextMenuOpening -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuOpening", _FrameworkElement, Event, new System.Windows.Controls.ContextMenuEventHandler(
          delegate(Object sender, System.Windows.Controls.ContextMenuEventArgs e)
          {
            Event(sender, (VallaRel.Windows.Controls.ContextMenuEventArgs)e);
          }));
      }
    }
    /// <summary>
    /// Occurs when context menu for this element is displayed.
    /// </summary>
    /// <param name="DelphiObject">The pointer to the record or class to whom the event belongs. (IntPtr as Cardinal)</param>
    /// <param name="FunctionPointer">The procedure or method code address pointer.</param>
    [DispId(141)]
    public void Add_ContextMenuOpening(
      IntPtr DelphiObject, 
      IntPtr FunctionPointer)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method RegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuOpening", _FrameworkElement, DelphiObject, FunctionPointer);
    }
    /// <summary>
    /// Occurs when context menu for this element is displayed.
    /// </summary>
    /// <param name="FunctionPointer">The procedure or method code address pointer.</param>
    [DispId(142)]
    public void Remove_ContextMenuOpening(IntPtr FunctionPointer)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method UnRegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuOpening", _FrameworkElement, FunctionPointer);
    }
    /// <summary>
    /// Occurs when context menu for this element is displayed.
    /// </summary>
    /// <param name="DelphiObject">The pointer to the record or class to whom the event belongs. (IntPtr as Cardinal)</param>
    /// <param name="ADelegate">The Dynamic Invokable Action Delegate.</param>
    [DispId(143)]
    public void Add_ContextMenuOpening(
      IntPtr DelphiObject, 
      Delegate ADelegate)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method RegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuOpening", _FrameworkElement, DelphiObject, ADelegate);
    }
    /// <summary>
    /// Occurs when context menu for this element is displayed.
    /// </summary>
    /// <param name="ADelegate">The Dynamic Invokable Action Delegate.</param>
    [DispId(144)]
    public void Remove_ContextMenuOpening(Delegate ADelegate)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method UnRegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuOpening", _FrameworkElement, ADelegate);
    }
    #endregion ContextMenuOpening
    #region ContextMenuClosing
    /// <summary>
    /// Occurs just before a context menu is closed for this element.
    /// </summary>
    /// <param name="Event">The event delegate.</param>
    [DispId(145)]
    public void Add_ContextMenuClosing(VallaRel.Windows.Controls.ContextMenuEventHandler Event)
    {
      // A null handler is ignored, so nothing is attached.
      if (Event != null)
      {
        // Each call attaches a new wrapper, so a handler added twice runs twice before the context
        // menu closes.
        _FrameworkElement.ContextMenuClosing += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuClosing", _FrameworkElement, Event, new System.Windows.Controls.ContextMenuEventHandler(
          delegate(Object sender, System.Windows.Controls.ContextMenuEventArgs e)
          {
            // The sender stays the WPF object. The arguments are converted explicitly to the
            // VallaRel ContextMenuEventArgs type.
            Event(sender, (VallaRel.Windows.Controls.ContextMenuEventArgs)e);
          }));
      }
    }
    /// <summary>
    /// Occurs just before a context menu is closed for this element.
    /// </summary>
    /// <param name="Event">The event delegate.</param>
    [DispId(146)]
    public void Remove_ContextMenuClosing(VallaRel.Windows.Controls.ContextMenuEventHandler Event)
    {
      // A null handler is ignored, matching Add_ContextMenuClosing.
      if (Event != null)
      {
        // ClrEventCallbacks hands back the delegate that Add_ContextMenuClosing subscribed for this
        // handler, so this detaches it.
        _FrameworkElement.ContextMenuClosing -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuClosing", _FrameworkElement, Event, new System.Windows.Controls.ContextMenuEventHandler(
          delegate(Object sender, System.Windows.Controls.ContextMenuEventArgs e)
          {
            Event(sender, (VallaRel.Windows.Controls.ContextMenuEventArgs)e);
          }));
      }
    }
    /// <summary>
    /// Occurs just before a context menu is closed for this element.
    /// </summary>
    /// <param name="DelphiObject">The pointer to the record or class to whom the event belongs. (IntPtr as Cardinal)</param>
    /// <param name="FunctionPointer">The procedure or method code address pointer.</param>
    [DispId(147)]
    public void Add_ContextMenuClosing(
      IntPtr DelphiObject, 
      IntPtr FunctionPointer)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method RegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuClosing", _FrameworkElement, DelphiObject, FunctionPointer);
    }
    /// <summary>
    /// Occurs just before a context menu is closed for this element.
    /// </summary>
    /// <param name="FunctionPointer">The procedure or method code address pointer.</param>
    [DispId(148)]
    public void Remove_ContextMenuClosing(IntPtr FunctionPointer)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method UnRegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuClosing", _FrameworkElement, FunctionPointer);
    }
    /// <summary>
    /// Occurs just before a context menu is closed for this element.
    /// </summary>
    /// <param name="DelphiObject">The pointer to the record or class to whom the event belongs. (IntPtr as Cardinal)</param>
    /// <param name="ADelegate">The Dynamic Invokable Action Delegate.</param>
    [DispId(149)]
    public void Add_ContextMenuClosing(
      IntPtr DelphiObject, 
      Delegate ADelegate)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method RegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuClosing", _FrameworkElement, DelphiObject, ADelegate);
    }
    /// <summary>
    /// Occurs just before a context menu is closed for this element.
    /// </summary>
    /// <param name="ADelegate">The Dynamic Invokable Action Delegate.</param>
    [DispId(150)]
    public void Remove_ContextMenuClosing(Delegate ADelegate)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method UnRegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuClosing", _FrameworkElement, ADelegate);
    }
    #endregion ContextMenuClosing
    #region PreviewMouseDown
    /// <summary>
    /// Occurs when any mouse button is pressed while the mouse pointer is over this element.
    /// </summary>
    /// <param name="Event">The event delegate.</param>
    [DispId(151)]
    public void Add_PreviewMouseDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
    {
      // A null handler is ignored, so nothing is attached.
      if (Event != null)
      {
        // PreviewMouseDown is the tunnelling event and is raised before MouseDown. Each call
        // attaches a new wrapper, so a handler added twice runs twice.
        _FrameworkElement.PreviewMouseDown += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseDown", _FrameworkElement, Event, new System.Windows.Input.MouseButtonEventHandler(
          delegate(Object sender, System.Windows.Input.MouseButtonEventArgs e)
          {
            // The sender stays the WPF object. The arguments are converted explicitly to the
            // VallaRel MouseButtonEventArgs type.
            Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
          }));
      }
    }
    /// <summary>
    /// Occurs when any mouse button is pressed while the mouse pointer is over this element.
    /// </summary>
    /// <param name="Event">The event delegate.</param>
    [DispId(152)]
    public void Remove_PreviewMouseDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
    {
      // A null handler is ignored, matching Add_PreviewMouseDown.
      if (Event != null)
      {
        // ClrEventCallbacks hands back the delegate that Add_PreviewMouseDown subscribed for this
        // handler, so this detaches it.
        _FrameworkElement.PreviewMouseDown -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseDown", _FrameworkElement, Event, new System.Windows.Input.MouseButtonEventHandler(
          delegate(Object sender, System.Windows.Input.MouseButtonEventArgs e)
          {
            Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
          }));
      }
    }
    /// <summary>
    /// Occurs when any mouse button is pressed while the mouse pointer is over this element.
    /// </summary>
    /// <param name="DelphiObject">The pointer to the record or class to whom the event belongs. (IntPtr as Cardinal)</param>
    /// <param name="FunctionPointer">The procedure or method code address pointer.</param>
    [DispId(153)]
    public void Add_PreviewMouseDown(
      IntPtr DelphiObject, 
      IntPtr FunctionPointer)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method RegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseDown", _FrameworkElement, DelphiObject, FunctionPointer);
    }
    /// <summary>
    /// Occurs when any mouse button is pressed while the mouse pointer is over this element.
    /// </summary>
    /// <param name="FunctionPointer">The procedure or method code address pointer.</param>
    [DispId(154)]
    public void Remove_PreviewMouseDown(IntPtr FunctionPointer)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method UnRegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseDown", _FrameworkElement, FunctionPointer);
    }
    /// <summary>
    /// Occurs when any mouse button is pressed while the mouse pointer is over this element.
    /// </summary>
    /// <param name="DelphiObject">The pointer to the record or class to whom the event belongs. (IntPtr as Cardinal)</param>
    /// <param name="ADelegate">The Dynamic Invokable Action Delegate.</param>
    [DispId(155)]
    public void Add_PreviewMouseDown(
      IntPtr DelphiObject, 
      Delegate ADelegate)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method RegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseDown", _FrameworkElement, DelphiObject, ADelegate);
    }
    /// <summary>
    /// Occurs when any mouse button is pressed while the mouse pointer is over this element.
    /// </summary>
    /// <param name="ADelegate">The Dynamic Invokable Action Delegate.</param>
    [DispId(156)]
    public void Remove_PreviewMouseDown(Delegate ADelegate)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method UnRegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseDown", _FrameworkElement, ADelegate);
    }
    #endregion PreviewMouseDown
    #region MouseDown
    /// <summary>
    /// Occurs when any mouse button is pressed over this element.
    /// </summary>
    /// <param name="Event">The event delegate.</param>
    [DispId(157)]
    public void Add_MouseDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
    {
      // A null handler is ignored, so nothing is attached.
      if (Event != null)
      {
        // MouseDown is the bubbling event, raised after PreviewMouseDown. Each call attaches a new
        // wrapper, so a handler added twice runs twice.
        _FrameworkElement.MouseDown += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDown", _FrameworkElement, Event, new System.Windows.Input.MouseButtonEventHandler(
          delegate(Object sender, System.Windows.Input.MouseButtonEventArgs e)
          {
            // The sender stays the WPF object. The arguments are converted explicitly to the
            // VallaRel MouseButtonEventArgs type.
            Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
          }));
      }
    }
    /// <summary>
    /// Occurs when any mouse button is pressed over this element.
    /// </summary>
    /// <param name="Event">The event delegate.</param>
    [DispId(158)]
    public void Remove_MouseDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
    {
      // A null handler is ignored, matching Add_MouseDown.
      if (Event != null)
      {
        // ClrEventCallbacks hands back the delegate that Add_MouseDown subscribed for this handler,
        // so this detaches it.
        _FrameworkElement.MouseDown -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDown", _FrameworkElement, Event, new System.Windows.Input.MouseButtonEventHandler(
          delegate(Object sender, System.Windows.Input.MouseButtonEventArgs e)
          {
            Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
          }));
      }
    }
    /// <summary>
    /// Occurs when any mouse button is pressed over this element.
    /// </summary>
    /// <param name="DelphiObject">The pointer to the record or class to whom the event belongs. (IntPtr as Cardinal)</param>
    /// <param name="FunctionPointer">The procedure or method code address pointer.</param>
    [DispId(159)]
    public void Add_MouseDown(
      IntPtr DelphiObject, 
      IntPtr FunctionPointer)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method RegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _FrameworkElement, DelphiObject, FunctionPointer);
    }
    /// <summary>
    /// Occurs when any mouse button is pressed over this element.
    /// </summary>
    /// <param name="FunctionPointer">The procedure or method code address pointer.</param>
    [DispId(160)]
    public void Remove_MouseDown(IntPtr FunctionPointer)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method UnRegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _FrameworkElement, FunctionPointer);
    }
    /// <summary>
    /// Occurs when any mouse button is pressed over this element.
    /// </summary>
    /// <param name="DelphiObject">The pointer to the record or class to whom the event belongs. (IntPtr as Cardinal)</param>
    /// <param name="ADelegate">The Dynamic Invokable Action Delegate.</param>
    [DispId(161)]
    public void Add_MouseDown(
      IntPtr DelphiObject, 
      Delegate ADelegate)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method RegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _FrameworkElement, DelphiObject, ADelegate);
    }
    /// <summary>
    /// Occurs when any mouse button is pressed over this element.
    /// </summary>
    /// <param name="ADelegate">The Dynamic Invokable Action Delegate.</param>
    [DispId(162)]
    public void Remove_MouseDown(Delegate ADelegate)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method UnRegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _FrameworkElement, ADelegate);
    }
    #endregion MouseDown
    #region PreviewMouseUp
    /// <summary>
    /// Occurs when any mouse button is released while the mouse pointer is over this element.
    /// </summary>
    /// <param name="Event">The event delegate.</param>
    [DispId(163)]
    public void Add_PreviewMouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
    {
      // A null handler is ignored, so nothing is attached.
      if (Event != null)
      {
        // PreviewMouseUp tunnels and is raised before MouseUp. Each call attaches a new wrapper,
        // so a handler added twice runs twice.
        _FrameworkElement.PreviewMouseUp += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseUp", _FrameworkElement, Event, new System.Windows.Input.MouseButtonEventHandler(
          delegate(Object sender, System.Windows.Input.MouseButtonEventArgs e)
          {
            // The sender stays the WPF object. The arguments are converted explicitly to the
            // VallaRel MouseButtonEventArgs type.
            Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
          }));
      }
    }
    /// <summary>
    /// Occurs when any mouse button is released while the mouse pointer is over this element.
    /// </summary>
    /// <param name="Event">The event delegate.</param>
    [DispId(164)]
    public void Remove_PreviewMouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
    {
      // A null handler is ignored, matching Add_PreviewMouseUp.
      if (Event != null)
      {
        // ClrEventCallbacks hands back the delegate that Add_PreviewMouseUp subscribed for this
        // handler, so this detaches it.
        _FrameworkElement.PreviewMouseUp -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseUp", _FrameworkElement, Event, new System.Windows.Input.MouseButtonEventHandler(
          delegate(Object sender, System.Windows.Input.MouseButtonEventArgs e)
          {
            Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
          }));
      }
    }
    /// <summary>
    /// Occurs when any mouse button is released while the mouse pointer is over this element.
    /// </summary>
    /// <param name="DelphiObject">The pointer to the record or class to whom the event belongs. (IntPtr as Cardinal)</param>
    /// <param name="FunctionPointer">The procedure or method code address pointer.</param>
    [DispId(165)]
    public void Add_PreviewMouseUp(
      IntPtr DelphiObject, 
      IntPtr FunctionPointer)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method RegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseUp", _FrameworkElement, DelphiObject, FunctionPointer);
    }
    /// <summary>
    /// Occurs when any mouse button is released while the mouse pointer is over this element.
    /// </summary>
    /// <param name="FunctionPointer">The procedure or method code address pointer.</param>
    [DispId(166)]
    public void Remove_PreviewMouseUp(IntPtr FunctionPointer)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method UnRegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseUp", _FrameworkElement, FunctionPointer);
    }
    /// <summary>
    /// Occurs when any mouse button is released while the mouse pointer is over this element.
    /// </summary>
    /// <param name="DelphiObject">The pointer to the record or class to whom the event belongs. (IntPtr as Cardinal)</param>
    /// <param name="ADelegate">The Dynamic Invokable Action Delegate.</param>
    [DispId(167)]
    public void Add_PreviewMouseUp(
      IntPtr DelphiObject, 
      Delegate ADelegate)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method RegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseUp", _FrameworkElement, DelphiObject, ADelegate);
    }
    /// <summary>
    /// Occurs when any mouse button is released while the mouse pointer is over this element.
    /// </summary>
    /// <param name="ADelegate">The Dynamic Invokable Action Delegate.</param>
    [DispId(168)]
    public void Remove_PreviewMouseUp(Delegate ADelegate)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method UnRegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseUp", _FrameworkElement, ADelegate);
    }
    #endregion PreviewMouseUp
    #region MouseUp
    /// <summary>
    /// Occurs when any mouse button is released over this element.
    /// </summary>
    /// <param name="Event">The event delegate.</param>
    [DispId(169)]
    public void Add_MouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
    {
      // A null handler is ignored, so nothing is attached.
      if (Event != null)
      {
        // MouseUp bubbles, after PreviewMouseUp. Each call attaches a new wrapper, so a handler
        // added twice runs twice.
        _FrameworkElement.MouseUp += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseUp", _FrameworkElement, Event, new System.Windows.Input.MouseButtonEventHandler(
          delegate(Object sender, System.Windows.Input.MouseButtonEventArgs e)
          {
            // The sender stays the WPF object. The arguments are converted explicitly to the
            // VallaRel MouseButtonEventArgs type.
            Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
          }));
      }
    }
    /// <summary>
    /// Occurs when any mouse button is released over this element.
    /// </summary>
    /// <param name="Event">The event delegate.</param>
    [DispId(170)]
    public void Remove_MouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
    {
      // A null handler is ignored, matching Add_MouseUp.
      if (Event != null)
      {
        // ClrEventCallbacks hands back the delegate that Add_MouseUp subscribed for this handler,
        // so this detaches it.
        _FrameworkElement.MouseUp -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseUp", _FrameworkElement, Event, new System.Windows.Input.MouseButtonEventHandler(
          delegate(Object sender, System.Windows.Input.MouseButtonEventArgs e)
          {
            Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
          }));
      }
    }
    /// <summary>
    /// Occurs when any mouse button is released over this element.
    /// </summary>
    /// <param name="DelphiObject">The pointer to the record or class to whom the event belongs. (IntPtr as Cardinal)</param>
    /// <param name="FunctionPointer">The procedure or method code address pointer.</param>
    [DispId(171)]
    public void Add_MouseUp(
      IntPtr DelphiObject, 
      IntPtr FunctionPointer)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method RegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _FrameworkElement, DelphiObject, FunctionPointer);
    }
    /// <summary>
    /// Occurs when any mouse button is released over this element.
    /// </summary>
    /// <param name="FunctionPointer">The procedure or method code address pointer.</param>
    [DispId(172)]
    public void Remove_MouseUp(IntPtr FunctionPointer)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method UnRegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _FrameworkElement, FunctionPointer);
    }
    /// <summary>
    /// Occurs when any mouse button is released over this element.
    /// </summary>
    /// <param name="DelphiObject">The pointer to the record or class to whom the event belongs. (IntPtr as Cardinal)</param>
    /// <param name="ADelegate">The Dynamic Invokable Action Delegate.</param>
    [DispId(173)]
    public void Add_MouseUp(
      IntPtr DelphiObject, 
      Delegate ADelegate)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method RegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _FrameworkElement, DelphiObject, ADelegate);
    }
    /// <summary>
    /// Occurs when any mouse button is released over this element.
    /// </summary>
    /// <param name="ADelegate">The Dynamic Invokable Action Delegate.</param>
    [DispId(174)]
    public void Remove_MouseUp(Delegate ADelegate)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method UnRegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _FrameworkElement, ADelegate);
    }
    #endregion MouseUp
    #region PreviewMouseLeftButtonDown
    /// <summary>
    /// Occurs when the left mouse button is pressed while the mouse pointer is over this element.
    /// </summary>
    /// <param name="Event">The event delegate.</param>
    [DispId(175)]
    public void Add_PreviewMouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
    {
      // A null handler is ignored, so nothing is attached.
      if (Event != null)
      {
        // This event is raised only for the left button, and before MouseLeftButtonDown. Each call
        // attaches a new wrapper, so a handler added twice runs twice.
        _FrameworkElement.PreviewMouseLeftButtonDown += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonDown", _FrameworkElement, Event, new System.Windows.Input.MouseButtonEventHandler(
          delegate(Object sender, System.Windows.Input.MouseButtonEventArgs e)
          {
            // The sender stays the WPF object. The arguments are converted explicitly to the
            // VallaRel MouseButtonEventArgs type.
            Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
          }));
      }
    }
    /// <summary>
    /// Occurs when the left mouse button is pressed while the mouse pointer is over this element.
    /// </summary>
    /// <param name="Event">The event delegate.</param>
    [DispId(176)]
    public void Remove_PreviewMouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
    {
      // A null handler is ignored, matching Add_PreviewMouseLeftButtonDown.
      if (Event != null)
      {
        // ClrEventCallbacks hands back the delegate that Add_PreviewMouseLeftButtonDown subscribed
        // for this handler, so this detaches it.
        _FrameworkElement.PreviewMouseLeftButtonDown -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonDown", _FrameworkElement, Event, new System.Windows.Input.MouseButtonEventHandler(
          delegate(Object sender, System.Windows.Input.MouseButtonEventArgs e)
          {
            Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
          }));
      }
    }
    /// <summary>
    /// Occurs when the left mouse button is pressed while the mouse pointer is over this element.
    /// </summary>
    /// <param name="DelphiObject">The pointer to the record or class to whom the event belongs. (IntPtr as Cardinal)</param>
    /// <param name="FunctionPointer">The procedure or method code address pointer.</param>
    [DispId(177)]
    public void Add_PreviewMouseLeftButtonDown(
      IntPtr DelphiObject, 
      IntPtr FunctionPointer)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method RegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonDown", _FrameworkElement, DelphiObject, FunctionPointer);
    }
    /// <summary>
    /// Occurs when the left mouse button is pressed while the mouse pointer is over this element.
    /// </summary>
    /// <param name="FunctionPointer">The procedure or method code address pointer.</param>
    [DispId(178)]
    public void Remove_PreviewMouseLeftButtonDown(IntPtr FunctionPointer)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method UnRegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonDown", _FrameworkElement, FunctionPointer);
    }
    /// <summary>
    /// Occurs when the left mouse button is pressed while the mouse pointer is over this element.
    /// </summary>
    /// <param name="DelphiObject">The pointer to the record or class to whom the event belongs. (IntPtr as Cardinal)</param>
    /// <param name="ADelegate">The Dynamic Invokable Action Delegate.</param>
    [DispId(179)]
    public void Add_PreviewMouseLeftButtonDown(
      IntPtr DelphiObject, 
      Delegate ADelegate)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method RegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonDown", _FrameworkElement, DelphiObject, ADelegate);
    }
    /// <summary>
    /// Occurs when the left mouse button is pressed while the mouse pointer is over this element.
    /// </summary>
    /// <param name="ADelegate">The Dynamic Invokable Action Delegate.</param>
    [DispId(180)]
    public void Remove_PreviewMouseLeftButtonDown(Delegate ADelegate)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method UnRegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonDown", _FrameworkElement, ADelegate);
    }
    #endregion PreviewMouseLeftButtonDown
    #region MouseLeftButtonDown
    /// <summary>
    /// Occurs when the left mouse button is pressed over this element.
    /// </summary>
    /// <param name="Event">The event delegate.</param>
    [DispId(181)]
    public void Add_MouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
    {
      // A null handler is ignored, so nothing is attached.
      if (Event != null)
      {
        // Each call attaches a new wrapper, so a handler added twice runs twice for each left
        // button press.
        _FrameworkElement.MouseLeftButtonDown += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonDown", _FrameworkElement, Event, new System.Windows.Input.MouseButtonEventHandler(
          delegate(Object sender, System.Windows.Input.MouseButtonEventArgs e)
          {
            // The sender stays the WPF object. The arguments are converted explicitly to the
            // VallaRel MouseButtonEventArgs type.
            Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
          }));
      }
    }
    /// <summary>
    /// Occurs when the left mouse button is pressed over this element.
    /// </summary>
    /// <param name="Event">The event delegate.</param>
    [DispId(182)]
    public void Remove_MouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
    {
      // A null handler is ignored, matching Add_MouseLeftButtonDown.
      if (Event != null)
      {
        // ClrEventCallbacks hands back the delegate that Add_MouseLeftButtonDown subscribed for
        // this handler, so this detaches it.
        _FrameworkElement.MouseLeftButtonDown -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonDown", _FrameworkElement, Event, new System.Windows.Input.MouseButtonEventHandler(
          delegate(Object sender, System.Windows.Input.MouseButtonEventArgs e)
          {
            Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
          }));
      }
    }
    /// <summary>
    /// Occurs when the left mouse button is pressed over this element.
    /// </summary>
    /// <param name="DelphiObject">The pointer to the record or class to whom the event belongs. (IntPtr as Cardinal)</param>
    /// <param name="FunctionPointer">The procedure or method code address pointer.</param>
    [DispId(183)]
    public void Add_MouseLeftButtonDown(
      IntPtr DelphiObject, 
      IntPtr FunctionPointer)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method RegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonDown", _FrameworkElement, DelphiObject, FunctionPointer);
    }
    /// <summary>
    /// Occurs when the left mouse button is pressed over this element.
    /// </summary>
    /// <param name="FunctionPointer">The procedure or method code address pointer.</param>
    [DispId(184)]
    public void Remove_MouseLeftButtonDown(IntPtr FunctionPointer)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method UnRegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonDown", _FrameworkElement, FunctionPointer);
    }
    /// <summary>
    /// Occurs when the left mouse button is pressed over this element.
    /// </summary>
    /// <param name="DelphiObject">The pointer to the record or class to whom the event belongs. (IntPtr as Cardinal)</param>
    /// <param name="ADelegate">The Dynamic Invokable Action Delegate.</param>
    [DispId(185)]
    public void Add_MouseLeftButtonDown(
      IntPtr DelphiObject, 
      Delegate ADelegate)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method RegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonDown", _FrameworkElement, DelphiObject, ADelegate);
    }
    /// <summary>
    /// Occurs when the left mouse button is pressed over this element.
    /// </summary>
    /// <param name="ADelegate">The Dynamic Invokable Action Delegate.</param>
    [DispId(186)]
    public void Remove_MouseLeftButtonDown(Delegate ADelegate)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method UnRegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonDown", _FrameworkElement, ADelegate);
    }
    #endregion MouseLeftButtonDown
    #region PreviewMouseLeftButtonUp
    /// <summary>
    /// Occurs when the left mouse button is released while the mouse pointer is over this element.
    /// </summary>
    /// <param name="Event">The event delegate.</param>
    [DispId(187)]
    public void Add_PreviewMouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
    {
      // A null handler is ignored, so nothing is attached.
      if (Event != null)
      {
        // This event is raised only for the left button, and before MouseLeftButtonUp. Each call
        // attaches a new wrapper, so a handler added twice runs twice.
        _FrameworkElement.PreviewMouseLeftButtonUp += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonUp", _FrameworkElement, Event, new System.Windows.Input.MouseButtonEventHandler(
          delegate(Object sender, System.Windows.Input.MouseButtonEventArgs e)
          {
            // The sender stays the WPF object. The arguments are converted explicitly to the
            // VallaRel MouseButtonEventArgs type.
            Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
          }));
      }
    }
    /// <summary>
    /// Occurs when the left mouse button is released while the mouse pointer is over this element.
    /// </summary>
    /// <param name="Event">The event delegate.</param>
    [DispId(188)]
    public void Remove_PreviewMouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
    {
      // A null handler is ignored, matching Add_PreviewMouseLeftButtonUp.
      if (Event != null)
      {
        // ClrEventCallbacks hands back the delegate that Add_PreviewMouseLeftButtonUp subscribed
        // for this handler, so this detaches it.
        _FrameworkElement.PreviewMouseLeftButtonUp -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonUp", _FrameworkElement, Event, new System.Windows.Input.MouseButtonEventHandler(
          delegate(Object sender, System.Windows.Input.MouseButtonEventArgs e)
          {
            Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
          }));
      }
    }
    /// <summary>
    /// Occurs when the left mouse button is released while the mouse pointer is over this element.
    /// </summary>
    /// <param name="DelphiObject">The pointer to the record or class to whom the event belongs. (IntPtr as Cardinal)</param>
    /// <param name="FunctionPointer">The procedure or method code address pointer.</param>
    [DispId(189)]
    public void Add_PreviewMouseLeftButtonUp(
      IntPtr DelphiObject, 
      IntPtr FunctionPointer)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method RegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonUp", _FrameworkElement, DelphiObject, FunctionPointer);
    }
    /// <summary>
    /// Occurs when the left mouse button is released while the mouse pointer is over this element.
    /// </summary>
    /// <param name="FunctionPointer">The procedure or method code address pointer.</param>
    [DispId(190)]
    public void Remove_PreviewMouseLeftButtonUp(IntPtr FunctionPointer)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method UnRegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonUp", _FrameworkElement, FunctionPointer);
    }
    /// <summary>
    /// Occurs when the left mouse button is released while the mouse pointer is over this element.
    /// </summary>
    /// <param name="DelphiObject">The pointer to the record or class to whom the event belongs. (IntPtr as Cardinal)</param>
    /// <param name="ADelegate">The Dynamic Invokable Action Delegate.</param>
    [DispId(191)]
    public void Add_PreviewMouseLeftButtonUp(
      IntPtr DelphiObject, 
      Delegate ADelegate)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method RegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonUp", _FrameworkElement, DelphiObject, ADelegate);
    }
    /// <summary>
    /// Occurs when the left mouse button is released while the mouse pointer is over this element.
    /// </summary>
    /// <param name="ADelegate">The Dynamic Invokable Action Delegate.</param>
    [DispId(192)]
    public void Remove_PreviewMouseLeftButtonUp(Delegate ADelegate)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method UnRegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonUp", _FrameworkElement, ADelegate);
    }
    #endregion PreviewMouseLeftButtonUp
    #region MouseLeftButtonUp
    /// <summary>
    /// Occurs when the left mouse button is released over this element.
    /// </summary>
    /// <param name="Event">The event delegate.</param>
    [DispId(193)]
    public void Add_MouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
    {
      // A null handler is ignored, so nothing is attached.
      if (Event != null)
      {
        // Each call attaches a new wrapper, so a handler added twice runs twice for each left
        // button release.
        _FrameworkElement.MouseLeftButtonUp += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonUp", _FrameworkElement, Event, new System.Windows.Input.MouseButtonEventHandler(
          delegate(Object sender, System.Windows.Input.MouseButtonEventArgs e)
          {
            // The sender stays the WPF object. The arguments are converted explicitly to the
            // VallaRel MouseButtonEventArgs type.
            Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
          }));
      }
    }
    /// <summary>
    /// Occurs when the left mouse button is released over this element.
    /// </summary>
    /// <param name="Event">The event delegate.</param>
    [DispId(194)]
    public void Remove_MouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
    {
      // A null handler is ignored, matching Add_MouseLeftButtonUp.
      if (Event != null)
      {
        // ClrEventCallbacks hands back the delegate that Add_MouseLeftButtonUp subscribed for this
        // handler, so this detaches it.
        _FrameworkElement.MouseLeftButtonUp -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonUp", _FrameworkElement, Event, new System.Windows.Input.MouseButtonEventHandler(
          delegate(Object sender, System.Windows.Input.MouseButtonEventArgs e)
          {
            Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
          }));
      }
    }
    /// <summary>
    /// Occurs when the left mouse button is released over this element.
    /// </summary>
    /// <param name="DelphiObject">The pointer to the record or class to whom the event belongs. (IntPtr as Cardinal)</param>
    /// <param name="FunctionPointer">The procedure or method code address pointer.</param>
    [DispId(195)]
    public void Add_MouseLeftButtonUp(
      IntPtr DelphiObject, 
      IntPtr FunctionPointer)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method RegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonUp", _FrameworkElement, DelphiObject, FunctionPointer);
    }
    /// <summary>
    /// Occurs when the left mouse button is released over this element.
    /// </summary>
    /// <param name="FunctionPointer">The procedure or method code address pointer.</param>
    [DispId(196)]
    public void Remove_MouseLeftButtonUp(IntPtr FunctionPointer)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method UnRegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonUp", _FrameworkElement, FunctionPointer);
    }
    /// <summary>
    /// Occurs when the left mouse button is released over this element.
    /// </summary>
    /// <param name="DelphiObject">The pointer to the record or class to whom the event belongs. (IntPtr as Cardinal)</param>
    /// <param name="ADelegate">The Dynamic Invokable Action Delegate.</param>
    [DispId(197)]
    public void Add_MouseLeftButtonUp(
      IntPtr DelphiObject, 
      Delegate ADelegate)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method RegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonUp", _FrameworkElement, DelphiObject, ADelegate);
    }
    /// <summary>
    /// Occurs when the left mouse button is released over this element.
    /// </summary>
    /// <param name="ADelegate">The Dynamic Invokable Action Delegate.</param>
    [DispId(198)]
    public void Remove_MouseLeftButtonUp(Delegate ADelegate)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method UnRegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonUp", _FrameworkElement, ADelegate);
    }
    #endregion MouseLeftButtonUp
    #region PreviewMouseRightButtonDown
    /// <summary>
    /// Occurs when the right mouse button is pressed while the mouse pointer is over this element.
    /// </summary>
    /// <param name="Event">The event delegate.</param>
    [DispId(199)]
    public void Add_PreviewMouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
    {
      // A null handler is ignored, so nothing is attached.
      if (Event != null)
      {
        // This event is raised only for the right button, and before MouseRightButtonDown. Each
        // call attaches a new wrapper, so a handler added twice runs twice.
        _FrameworkElement.PreviewMouseRightButtonDown += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonDown", _FrameworkElement, Event, new System.Windows.Input.MouseButtonEventHandler(
          delegate(Object sender, System.Windows.Input.MouseButtonEventArgs e)
          {
            // The sender stays the WPF object. The arguments are converted explicitly to the
            // VallaRel MouseButtonEventArgs type.
            Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
          }));
      }
    }
    /// <summary>
    /// Occurs when the right mouse button is pressed while the mouse pointer is over this element.
    /// </summary>
    /// <param name="Event">The event delegate.</param>
    [DispId(200)]
    public void Remove_PreviewMouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
    {
      // A null handler is ignored, matching Add_PreviewMouseRightButtonDown.
      if (Event != null)
      {
        // ClrEventCallbacks hands back the delegate that Add_PreviewMouseRightButtonDown subscribed
        // for this handler, so this detaches it.
        _FrameworkElement.PreviewMouseRightButtonDown -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonDown", _FrameworkElement, Event, new System.Windows.Input.MouseButtonEventHandler(
          delegate(Object sender, System.Windows.Input.MouseButtonEventArgs e)
          {
            Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e);
          }));
      }
    }
    /// <summary>
    /// Occurs when the right mouse button is pressed while the mouse pointer is over this element.
    /// </summary>
    /// <param name="DelphiObject">The pointer to the record or class to whom the event belongs. (IntPtr as Cardinal)</param>
    /// <param name="FunctionPointer">The procedure or method code address pointer.</param>
    [DispId(201)]
    public void Add_PreviewMouseRightButtonDown(
      IntPtr DelphiObject, 
      IntPtr FunctionPointer)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method RegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonDown", _FrameworkElement, DelphiObject, FunctionPointer);
    }
    /// <summary>
    /// Occurs when the right mouse button is pressed while the mouse pointer is over this element.
    /// </summary>
    /// <param name="FunctionPointer">The procedure or method code address pointer.</param>
    [DispId(202)]
    public void Remove_PreviewMouseRightButtonDown(IntPtr FunctionPointer)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method UnRegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonDown", _FrameworkElement, FunctionPointer);
    }
    /// <summary>
    /// Occurs when the right mouse button is pressed while the mouse pointer is over this element.
    /// </summary>
    /// <param name="DelphiObject">The pointer to the record or class to whom the event belongs. (IntPtr as Cardinal)</param>
    /// <param name="ADelegate">The Dynamic Invokable Action Delegate.</param>
    [DispId(203)]
    public void Add_PreviewMouseRightButtonDown(
      IntPtr DelphiObject, 
      Delegate ADelegate)
    {
      // Call explicitly class VallaRel.Windows.ClrEventCallbacks method RegisterEventCallBack.
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonDown", _FrameworkElement, DelphiObject, ADelegate);
    }
    #endregion PreviewMouseRightButtonDown
    #endregion Events
  }
}
