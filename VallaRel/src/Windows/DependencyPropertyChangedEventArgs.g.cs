using System;
using System.Runtime.InteropServices;
using VallaRel.Windows;
namespace VallaRel.Windows {
  public class DependencyPropertyChangedEventArgs : IClrObject
  {
    private System.Windows.DependencyPropertyChangedEventArgs _DependencyPropertyChangedEventArgs;

    public DependencyPropertyChangedEventArgs(System.Windows.DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
    {
      _DependencyPropertyChangedEventArgs = dependencyPropertyChangedEventArgs;
    }

    public DependencyPropertyChangedEventArgs(VallaRel.Windows.DependencyProperty property, object oldValue, object newValue)
    {
      _DependencyPropertyChangedEventArgs = new System.Windows.DependencyPropertyChangedEventArgs(property, oldValue, newValue);
    }

    public DependencyPropertyChangedEventArgs(VallaRel.Windows.DependencyProperty property, ClrObject oldValue, ClrObject newValue)
    {
      _DependencyPropertyChangedEventArgs = new System.Windows.DependencyPropertyChangedEventArgs(property, VallaRel.Common.ClrUtils.UnwrapObject(oldValue), VallaRel.Common.ClrUtils.UnwrapObject(newValue));
    }

    public static implicit operator VallaRel.Windows.DependencyPropertyChangedEventArgs(System.Windows.DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
    {
      return new VallaRel.Windows.DependencyPropertyChangedEventArgs(dependencyPropertyChangedEventArgs);
    }

    public static implicit operator System.Windows.DependencyPropertyChangedEventArgs(VallaRel.Windows.DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
    {
      if (dependencyPropertyChangedEventArgs != null) {
        return dependencyPropertyChangedEventArgs._DependencyPropertyChangedEventArgs;
      }

      return default(System.Windows.DependencyPropertyChangedEventArgs);
    }

    public static implicit operator VallaRel.Windows.DependencyPropertyChangedEventArgs(VallaRel.ClrObject rObject)
    {
      if (rObject != (ClrObject) null) {
        return new VallaRel.Windows.DependencyPropertyChangedEventArgs((System.Windows.DependencyPropertyChangedEventArgs) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      }

      return null;
    }

    public static implicit operator VallaRel.ClrObject(VallaRel.Windows.DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
    {
      if (dependencyPropertyChangedEventArgs != null) {
        return VallaRel.Common.ClrUtils.AsClrObject(dependencyPropertyChangedEventArgs._DependencyPropertyChangedEventArgs);
      }

      return null;
    }

    [DispId(0)]
    public VallaRel.Windows.DependencyProperty Property => _DependencyPropertyChangedEventArgs.Property;

    [DispId(1)]
    public object OldValue => _DependencyPropertyChangedEventArgs.OldValue;

    [DispId(2)]
    public VallaRel.ClrObject OldValue_ => VallaRel.Common.ClrUtils.AsClrObject(_DependencyPropertyChangedEventArgs.OldValue);

    [DispId(3)]
    public object NewValue => _DependencyPropertyChangedEventArgs.NewValue;

    [DispId(4)]
    public VallaRel.ClrObject NewValue_ => VallaRel.Common.ClrUtils.AsClrObject(_DependencyPropertyChangedEventArgs.NewValue);

    [DispId(5)]
    public override int GetHashCode()
    {
      return _DependencyPropertyChangedEventArgs.GetHashCode();
    }

    [DispId(6)]
    public override bool Equals(object obj)
    {
      return _DependencyPropertyChangedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [DispId(7)]
    public bool Equals(VallaRel.ClrObject obj)
    {
      return _DependencyPropertyChangedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [DispId(8)]
    public bool Equals(VallaRel.Windows.DependencyPropertyChangedEventArgs args)
    {
      return _DependencyPropertyChangedEventArgs.Equals(args);
    }

    [DispId(9)]
    public override string ToString()
    {
      return _DependencyPropertyChangedEventArgs.ToString();
    }

    [DispId(10)]
    public VallaRel.ValueType AsValueType()
    {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.ValueType>(_DependencyPropertyChangedEventArgs);
    }

    [DispId(11)]
    public VallaRel.Type GetType()
    {
      return _DependencyPropertyChangedEventArgs.GetType();
    }

    [DispId(12)]
    public VallaRel.Type GetWrappedType()
    {
      return base.GetType();
    }

    [DispId(13)]
    public object Unwrap()
    {
      return _DependencyPropertyChangedEventArgs;
    }

    [DispId(14)]
    public IntPtr AsPointer()
    {
      return VallaRel.Common.ClrUtils.AsPointer(_DependencyPropertyChangedEventArgs);
    }

    [DispId(15)]
    public VallaRel.ClrObject AsClrObject()
    {
      return VallaRel.Common.ClrUtils.AsClrObject(_DependencyPropertyChangedEventArgs);
    }
  }
}
