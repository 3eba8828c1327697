using System;
using System.Runtime.InteropServices;
using VallaRel.Windows;
namespace VallaRel.Windows {
  public class QueryContinueDragEventArgs : IClrObject
  {
    private System.Windows.QueryContinueDragEventArgs _QueryContinueDragEventArgs;

    public QueryContinueDragEventArgs(System.Windows.QueryContinueDragEventArgs queryContinueDragEventArgs)
    {
      _QueryContinueDragEventArgs = queryContinueDragEventArgs;
    }

    public QueryContinueDragEventArgs(VallaRel.Windows.RoutedEventArgs routedeventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.QueryContinueDragEventArgs>(routedeventargs)) {}

    public static implicit operator VallaRel.Windows.QueryContinueDragEventArgs(System.Windows.QueryContinueDragEventArgs queryContinueDragEventArgs)
    {
      if ((object) queryContinueDragEventArgs != null) {
        return new VallaRel.Windows.QueryContinueDragEventArgs(queryContinueDragEventArgs);
      }

      return null;
    }

    public static implicit operator System.Windows.QueryContinueDragEventArgs(VallaRel.Windows.QueryContinueDragEventArgs queryContinueDragEventArgs)
    {
      if (queryContinueDragEventArgs != null) {
        return queryContinueDragEventArgs._QueryContinueDragEventArgs;
      }

      return null;
    }

    public static implicit operator VallaRel.Windows.QueryContinueDragEventArgs(VallaRel.ClrObject rObject)
    {
      if (rObject != (ClrObject) null) {
        return new VallaRel.Windows.QueryContinueDragEventArgs((System.Windows.QueryContinueDragEventArgs) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      }

      return null;
    }

    public static implicit operator VallaRel.ClrObject(VallaRel.Windows.QueryContinueDragEventArgs queryContinueDragEventArgs)
    {
      if (queryContinueDragEventArgs != null) {
        return VallaRel.Common.ClrUtils.AsClrObject(queryContinueDragEventArgs._QueryContinueDragEventArgs);
      }

      return null;
    }

    [DispId(0)]
    public bool EscapePressed => _QueryContinueDragEventArgs.EscapePressed;

    [DispId(1)]
    public System.Windows.DragDropKeyStates KeyStates => _QueryContinueDragEventArgs.KeyStates;

    [DispId(2)]
    public System.Windows.DragAction Action {
      get {
        return _QueryContinueDragEventArgs.Action;
      }

      set {
        _QueryContinueDragEventArgs.Action = value;
      }
    }

    [DispId(3)]
    public VallaRel.Windows.RoutedEvent RoutedEvent {
      get {
        return _QueryContinueDragEventArgs.RoutedEvent;
      }

      set {
        _QueryContinueDragEventArgs.RoutedEvent = value;
      }
    }

    [DispId(4)]
    public bool Handled {
      get {
        return _QueryContinueDragEventArgs.Handled;
      }

      set {
        _QueryContinueDragEventArgs.Handled = value;
      }
    }

    [DispId(5)]
    public object Source {
      get {
        return _QueryContinueDragEventArgs.Source;
      }

      set {
        _QueryContinueDragEventArgs.Source = value;
      }
    }

    [DispId(6)]
    public VallaRel.ClrObject Source_ {
      get {
        return VallaRel.Common.ClrUtils.AsClrObject(_QueryContinueDragEventArgs.Source);
      }

      set {
        _QueryContinueDragEventArgs.Source = VallaRel.Common.ClrUtils.UnwrapObject(value);
      }
    }

    [DispId(7)]
    public object OriginalSource => _QueryContinueDragEventArgs.OriginalSource;

    [DispId(8)]
    public VallaRel.ClrObject OriginalSource_ => VallaRel.Common.ClrUtils.AsClrObject(_QueryContinueDragEventArgs.OriginalSource);

    [DispId(9)]
    public override string ToString()
    {
      return _QueryContinueDragEventArgs.ToString();
    }

    [DispId(10)]
    public override bool Equals(object obj)
    {
      return _QueryContinueDragEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [DispId(11)]
    public bool Equals(VallaRel.ClrObject obj)
    {
      return _QueryContinueDragEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [DispId(12)]
    public override int GetHashCode()
    {
      return _QueryContinueDragEventArgs.GetHashCode();
    }

    [DispId(13)]
    public VallaRel.Windows.RoutedEventArgs AsRoutedEventArgs()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.RoutedEventArgs>(_QueryContinueDragEventArgs);
    }

    [DispId(14)]
    public VallaRel.Type GetType()
    {
      return _QueryContinueDragEventArgs.GetType();
    }

    [DispId(15)]
    public VallaRel.Type GetWrappedType()
    {
      return base.GetType();
    }

    [DispId(16)]
    public object Unwrap()
    {
      return _QueryContinueDragEventArgs;
    }

    [DispId(17)]
    public IntPtr AsPointer()
    {
      return VallaRel.Common.ClrUtils.AsPointer(_QueryContinueDragEventArgs);
    }

    [DispId(18)]
    public VallaRel.ClrObject AsClrObject()
    {
      return VallaRel.Common.ClrUtils.AsClrObject(_QueryContinueDragEventArgs);
    }
  }
}
