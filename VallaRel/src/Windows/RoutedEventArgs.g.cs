using System;
using System.Runtime.InteropServices;
using VallaRel.Windows;
namespace VallaRel.Windows {
  public class RoutedEventArgs : IClrObject
  {
    private System.Windows.RoutedEventArgs _RoutedEventArgs;

    [DispId(15)]
    public VallaRel.ClrObject AsClrObject()
    {
      return VallaRel.Common.ClrUtils.AsClrObject(_RoutedEventArgs);
    }

    public RoutedEventArgs(System.Windows.RoutedEventArgs routedEventArgs)
    {
      _RoutedEventArgs = routedEventArgs;
    }

    public RoutedEventArgs()
    {
      _RoutedEventArgs = new System.Windows.RoutedEventArgs();
    }

    public RoutedEventArgs(VallaRel.Windows.RoutedEvent routedEvent)
    {
      _RoutedEventArgs = new System.Windows.RoutedEventArgs(routedEvent);
    }

    public RoutedEventArgs(VallaRel.Windows.RoutedEvent routedEvent, object source)
    {
      _RoutedEventArgs = new System.Windows.RoutedEventArgs(routedEvent, source);
    }

    public RoutedEventArgs(VallaRel.Windows.RoutedEvent routedEvent, ClrObject source)
    {
      _RoutedEventArgs = new System.Windows.RoutedEventArgs(routedEvent, VallaRel.Common.ClrUtils.UnwrapObject(source));
    }

    public RoutedEventArgs(VallaRel.EventArgs eventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.RoutedEventArgs>(eventargs)) {}

    public static implicit operator VallaRel.Windows.RoutedEventArgs(System.Windows.RoutedEventArgs routedEventArgs)
    {
      if ((object) routedEventArgs != null) {
        return new VallaRel.Windows.RoutedEventArgs(routedEventArgs);
      }

      return null;
    }

    public static implicit operator System.Windows.RoutedEventArgs(VallaRel.Windows.RoutedEventArgs routedEventArgs)
    {
      if (routedEventArgs != null) {
        return routedEventArgs._RoutedEventArgs;
      }

      return null;
    }

    public static implicit operator VallaRel.Windows.RoutedEventArgs(VallaRel.ClrObject rObject)
    {
      if (rObject != (ClrObject) null) {
        return new VallaRel.Windows.RoutedEventArgs((System.Windows.RoutedEventArgs) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      }

      return null;
    }

    public static implicit operator VallaRel.ClrObject(VallaRel.Windows.RoutedEventArgs routedEventArgs)
    {
      if (routedEventArgs != null) {
        return VallaRel.Common.ClrUtils.AsClrObject(routedEventArgs._RoutedEventArgs);
      }

      return null;
    }

    [DispId(0)]
    public VallaRel.Windows.RoutedEvent RoutedEvent {
      get {
        return _RoutedEventArgs.RoutedEvent;
      }

      set {
        _RoutedEventArgs.RoutedEvent = value;
      }
    }

    [DispId(1)]
    public bool Handled {
      get {
        return _RoutedEventArgs.Handled;
      }

      set {
        _RoutedEventArgs.Handled = value;
      }
    }

    [DispId(2)]
    public object Source {
      get {
        return _RoutedEventArgs.Source;
      }

      set {
        _RoutedEventArgs.Source = value;
      }
    }

    [DispId(3)]
    public VallaRel.ClrObject Source_ {
      get {
        return VallaRel.Common.ClrUtils.AsClrObject(_RoutedEventArgs.Source);
      }

      set {
        _RoutedEventArgs.Source = VallaRel.Common.ClrUtils.UnwrapObject(value);
      }
    }

    [DispId(4)]
    public object OriginalSource => _RoutedEventArgs.OriginalSource;

    [DispId(5)]
    public VallaRel.ClrObject OriginalSource_ => VallaRel.Common.ClrUtils.AsClrObject(_RoutedEventArgs.OriginalSource);

    [DispId(6)]
    public override string ToString()
    {
      return _RoutedEventArgs.ToString();
    }

    [DispId(7)]
    public override bool Equals(object obj)
    {
      return _RoutedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [DispId(8)]
    public bool Equals(VallaRel.ClrObject obj)
    {
      return _RoutedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [DispId(9)]
    public override int GetHashCode()
    {
      return _RoutedEventArgs.GetHashCode();
    }

    [DispId(10)]
    public VallaRel.EventArgs AsEventArgs()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.EventArgs>(_RoutedEventArgs);
    }

    [DispId(11)]
    public VallaRel.Type GetType()
    {
      return _RoutedEventArgs.GetType();
    }

    [DispId(12)]
    public VallaRel.Type GetWrappedType()
    {
      return base.GetType();
    }

    [DispId(13)]
    public object Unwrap()
    {
      return _RoutedEventArgs;
    }

    [DispId(14)]
    public IntPtr AsPointer()
    {
      return VallaRel.Common.ClrUtils.AsPointer(_RoutedEventArgs);
    }
  }
}
