using System;
using System.Runtime.InteropServices;
using VallaRel.Windows;
namespace VallaRel.Windows {
  public class GiveFeedbackEventArgs : IClrObject
  {
    private System.Windows.GiveFeedbackEventArgs _GiveFeedbackEventArgs;

    public GiveFeedbackEventArgs(System.Windows.GiveFeedbackEventArgs giveFeedbackEventArgs)
    {
      _GiveFeedbackEventArgs = giveFeedbackEventArgs;
    }

    public GiveFeedbackEventArgs(VallaRel.Windows.RoutedEventArgs routedeventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.GiveFeedbackEventArgs>(routedeventargs)) {}

    public static implicit operator VallaRel.Windows.GiveFeedbackEventArgs(System.Windows.GiveFeedbackEventArgs giveFeedbackEventArgs)
    {
      if ((object) giveFeedbackEventArgs != null) {
        return new VallaRel.Windows.GiveFeedbackEventArgs(giveFeedbackEventArgs);
      }

      return null;
    }

    public static implicit operator System.Windows.GiveFeedbackEventArgs(VallaRel.Windows.GiveFeedbackEventArgs giveFeedbackEventArgs)
    {
      if (giveFeedbackEventArgs != null) {
        return giveFeedbackEventArgs._GiveFeedbackEventArgs;
      }

      return null;
    }

    public static implicit operator VallaRel.Windows.GiveFeedbackEventArgs(VallaRel.ClrObject rObject)
    {
      if (rObject != (ClrObject) null) {
        return new VallaRel.Windows.GiveFeedbackEventArgs((System.Windows.GiveFeedbackEventArgs) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      }

      return null;
    }

    public static implicit operator VallaRel.ClrObject(VallaRel.Windows.GiveFeedbackEventArgs giveFeedbackEventArgs)
    {
      if (giveFeedbackEventArgs != null) {
        return VallaRel.Common.ClrUtils.AsClrObject(giveFeedbackEventArgs._GiveFeedbackEventArgs);
      }

      return null;
    }

    [DispId(0)]
    public System.Windows.DragDropEffects Effects => _GiveFeedbackEventArgs.Effects;

    [DispId(1)]
    public bool UseDefaultCursors {
      get {
        return _GiveFeedbackEventArgs.UseDefaultCursors;
      }

      set {
        _GiveFeedbackEventArgs.UseDefaultCursors = value;
      }
    }

    [DispId(2)]
    public VallaRel.Windows.RoutedEvent RoutedEvent {
      get {
        return _GiveFeedbackEventArgs.RoutedEvent;
      }

      set {
        _GiveFeedbackEventArgs.RoutedEvent = value;
      }
    }

    [DispId(3)]
    public bool Handled {
      get {
        return _GiveFeedbackEventArgs.Handled;
      }

      set {
        _GiveFeedbackEventArgs.Handled = value;
      }
    }

    [DispId(4)]
    public object Source {
      get {
        return _GiveFeedbackEventArgs.Source;
      }

      set {
        _GiveFeedbackEventArgs.Source = value;
      }
    }

    [DispId(5)]
    public VallaRel.ClrObject Source_ {
      get {
        return VallaRel.Common.ClrUtils.AsClrObject(_GiveFeedbackEventArgs.Source);
      }

      set {
        _GiveFeedbackEventArgs.Source = VallaRel.Common.ClrUtils.UnwrapObject(value);
      }
    }

    [DispId(6)]
    public object OriginalSource => _GiveFeedbackEventArgs.OriginalSource;

    [DispId(7)]
    public VallaRel.ClrObject OriginalSource_ => VallaRel.Common.ClrUtils.AsClrObject(_GiveFeedbackEventArgs.OriginalSource);

    [DispId(8)]
    public override string ToString()
    {
      return _GiveFeedbackEventArgs.ToString();
    }

    [DispId(9)]
    public override bool Equals(object obj)
    {
      return _GiveFeedbackEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [DispId(10)]
    public bool Equals(VallaRel.ClrObject obj)
    {
      return _GiveFeedbackEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [DispId(11)]
    public override int GetHashCode()
    {
      return _GiveFeedbackEventArgs.GetHashCode();
    }

    [DispId(12)]
    public VallaRel.Windows.RoutedEventArgs AsRoutedEventArgs()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.RoutedEventArgs>(_GiveFeedbackEventArgs);
    }

    [DispId(13)]
    public VallaRel.Type GetType()
    {
      return _GiveFeedbackEventArgs.GetType();
    }

    [DispId(14)]
    public VallaRel.Type GetWrappedType()
    {
      return base.GetType();
    }

    [DispId(15)]
    public object Unwrap()
    {
      return _GiveFeedbackEventArgs;
    }

    [DispId(16)]
    public IntPtr AsPointer()
    {
      return VallaRel.Common.ClrUtils.AsPointer(_GiveFeedbackEventArgs);
    }

    [DispId(17)]
    public VallaRel.ClrObject AsClrObject()
    {
      return VallaRel.Common.ClrUtils.AsClrObject(_GiveFeedbackEventArgs);
    }
  }
}
