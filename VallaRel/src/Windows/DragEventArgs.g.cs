using System;
using System.Runtime.InteropServices;
using VallaRel.Windows;
namespace VallaRel.Windows {
  public class DragEventArgs : IClrObject
  {
    private System.Windows.DragEventArgs _DragEventArgs;

    public DragEventArgs(System.Windows.DragEventArgs dragEventArgs)
    {
      _DragEventArgs = dragEventArgs;
    }

    public DragEventArgs(VallaRel.Windows.RoutedEventArgs routedeventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.DragEventArgs>(routedeventargs)) {}

    public static implicit operator VallaRel.Windows.DragEventArgs(System.Windows.DragEventArgs dragEventArgs)
    {
      if ((object) dragEventArgs != null) {
        return new VallaRel.Windows.DragEventArgs(dragEventArgs);
      }

      return null;
    }

    public static implicit operator System.Windows.DragEventArgs(VallaRel.Windows.DragEventArgs dragEventArgs)
    {
      if (dragEventArgs != null) {
        return dragEventArgs._DragEventArgs;
      }

      return null;
    }

    public static implicit operator VallaRel.Windows.DragEventArgs(VallaRel.ClrObject rObject)
    {
      if (rObject != (ClrObject) null) {
        return new VallaRel.Windows.DragEventArgs((System.Windows.DragEventArgs) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      }

      return null;
    }

    public static implicit operator VallaRel.ClrObject(VallaRel.Windows.DragEventArgs dragEventArgs)
    {
      if (dragEventArgs != null) {
        return VallaRel.Common.ClrUtils.AsClrObject(dragEventArgs._DragEventArgs);
      }

      return null;
    }

    [DispId(0)]
    public VallaRel.Windows.IDataObject Data => VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.IDataObject>(_DragEventArgs.Data);

    [DispId(1)]
    public System.Windows.DragDropKeyStates KeyStates => _DragEventArgs.KeyStates;

    [DispId(2)]
    public System.Windows.DragDropEffects AllowedEffects => _DragEventArgs.AllowedEffects;

    [DispId(3)]
    public System.Windows.DragDropEffects Effects {
      get {
        return _DragEventArgs.Effects;
      }

      set {
        _DragEventArgs.Effects = value;
      }
    }

    [DispId(4)]
    public VallaRel.Windows.RoutedEvent RoutedEvent {
      get {
        return _DragEventArgs.RoutedEvent;
      }

      set {
        _DragEventArgs.RoutedEvent = value;
      }
    }

    [DispId(5)]
    public bool Handled {
      get {
        return _DragEventArgs.Handled;
      }

      set {
        _DragEventArgs.Handled = value;
      }
    }

    [DispId(6)]
    public object Source {
      get {
        return _DragEventArgs.Source;
      }

      set {
        _DragEventArgs.Source = value;
      }
    }

    [DispId(7)]
    public VallaRel.ClrObject Source_ {
      get {
        return VallaRel.Common.ClrUtils.AsClrObject(_DragEventArgs.Source);
      }

      set {
        _DragEventArgs.Source = VallaRel.Common.ClrUtils.UnwrapObject(value);
      }
    }

    [DispId(8)]
    public object OriginalSource => _DragEventArgs.OriginalSource;

    [DispId(9)]
    public VallaRel.ClrObject OriginalSource_ => VallaRel.Common.ClrUtils.AsClrObject(_DragEventArgs.OriginalSource);

    [DispId(10)]
    public VallaRel.Windows.Point GetPosition(VallaRel.Windows.IInputElement relativeTo)
    {
      return _DragEventArgs.GetPosition(VallaRel.Common.ClrUtils.UnWrap<System.Windows.IInputElement>(relativeTo));
    }

    [DispId(11)]
    public override string ToString()
    {
      return _DragEventArgs.ToString();
    }

    [DispId(12)]
    public override bool Equals(object obj)
    {
      return _DragEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [DispId(13)]
    public bool Equals(VallaRel.ClrObject obj)
    {
      return _DragEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [DispId(14)]
    public override int GetHashCode()
    {
      return _DragEventArgs.GetHashCode();
    }

    [DispId(15)]
    public VallaRel.Windows.RoutedEventArgs AsRoutedEventArgs()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.RoutedEventArgs>(_DragEventArgs);
    }

    [DispId(16)]
    public VallaRel.Type GetType()
    {
      return _DragEventArgs.GetType();
    }

    [DispId(17)]
    public VallaRel.Type GetWrappedType()
    {
      return base.GetType();
    }

    [DispId(18)]
    public object Unwrap()
    {
      return _DragEventArgs;
    }

    [DispId(19)]
    public IntPtr AsPointer()
    {
      return VallaRel.Common.ClrUtils.AsPointer(_DragEventArgs);
    }

    [DispId(20)]
    public VallaRel.ClrObject AsClrObject()
    {
      return VallaRel.Common.ClrUtils.AsClrObject(_DragEventArgs);
    }
  }
}
