/*
 * Wraps a framework InstallEventArgs, the argument the installer events in ComponentInstaller
 * carry, and forwards its members under DispIds 0 to 10. A wrapper can be built around an existing
 * framework object, created fresh with or without a saved-state dictionary, or obtained by
 * unwrapping an EventArgs wrapper through ClrUtils. The implicit conversions map null to null.
 */
using System;
namespace VallaRel.Configuration.Install
{
  using System.Runtime.InteropServices;

  using VallaRel;
  using VallaRel.Collections;
  using VallaRel.Common;
  using VallaRel.ComponentModel;

  public class InstallEventArgs : IClrObject
  {
    /// <summary>
    /// Assigned only in constructors, with no null check on the framework instance passed in.
    /// </summary>
    private System.Configuration.Install.InstallEventArgs _InstallEventArgs;

    public InstallEventArgs(System.Configuration.Install.InstallEventArgs installEventArgs)
    {
      _InstallEventArgs = installEventArgs;
    }

    public InstallEventArgs()
    {
      _InstallEventArgs = new System.Configuration.Install.InstallEventArgs();
    }

    public InstallEventArgs(IDictionary savedState)
    {
      // The dictionary is unwrapped so the framework args hold the framework IDictionary that
      // SavedState later hands back wrapped.
      _InstallEventArgs =
        new System.Configuration.Install.InstallEventArgs(ClrUtils.UnWrap<System.Collections.IDictionary>(savedState));
    }

    public InstallEventArgs(EventArgs eventargs)
      : this(ClrUtils.UnWrap<System.Configuration.Install.InstallEventArgs>(eventargs))
    {
    }

    /// <summary>
    /// Converts an instance of System.Configuration.Install.InstallEventArgs into an instance of VallaRel.Configuration.Install.InstallEventArgs
    ///  </summary>
    public static implicit operator InstallEventArgs(System.Configuration.Install.InstallEventArgs installEventArgs)
    {
      if (installEventArgs != null)
      {
        return
          new InstallEventArgs(installEventArgs);
      }
      return null;
    }

    /// <summary>
    /// Converts an instance of VallaRel.Configuration.Install.InstallEventArgs into an instance of System.Configuration.Install.InstallEventArgs
    ///  </summary>
    public static implicit operator System.Configuration.Install.InstallEventArgs(InstallEventArgs installEventArgs)
    {
      if (installEventArgs != null)
      {
        return
          installEventArgs._InstallEventArgs;
      }
      return null;
    }

    /// <summary>
    /// Converts an instance of VallaRel.Common.ClrObject into an instance of VallaRel.Configuration.Install.InstallEventArgs
    ///  </summary>
    public static implicit operator InstallEventArgs(ClrObject rObject)
    {
      if (rObject != null)
      {
        // Throws InvalidCastException when the ClrObject holds something other than a framework
        // InstallEventArgs.
        return
          new InstallEventArgs((System.Configuration.Install.InstallEventArgs) ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }

    /// <summary>
    /// Converts an instance of VallaRel.Configuration.Install.InstallEventArgs into an instance of VallaRel.Common.ClrObject
    ///  </summary>
    public static implicit operator ClrObject(InstallEventArgs installEventArgs)
    {
      if (installEventArgs != null)
      {
        return
          ClrUtils.AsClrObject(installEventArgs._InstallEventArgs);
      }
      return null;
    }

    [DispId(0)]
    public IDictionary SavedState
    {
      // Wraps the framework dictionary each time it is read, so nothing is cached here.
      get { return ClrUtils.Wrap<IDictionary>(_InstallEventArgs.SavedState); }
    }

    [DispId(1)]
    public override string ToString()
    {
      return _InstallEventArgs.ToString();
    }

    [DispId(2)]
    public override bool Equals(object obj)
    {
      return _InstallEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(3)]
    public bool Equals(ClrObject obj)
    {
      return _InstallEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(4)]
    public override int GetHashCode()
    {
      return _InstallEventArgs.GetHashCode();
    }

    [DispId(5)]
    public EventArgs AsEventArgs()
    {
      return ClrUtils.Wrap<EventArgs>(_InstallEventArgs);
    }

    [DispId(6)]
    public new Type GetType()
    {
      // Hides Object.GetType and returns the wrapped args' runtime type; GetWrappedType below
      // returns the wrapper's own type.
      return (Type) _InstallEventArgs.GetType();
    }

    [DispId(7)]
    public Type GetWrappedType()
    {
      return (Type) base.GetType();
    }

    [DispId(8)]
    public object Unwrap()
    {
      return _InstallEventArgs;
    }

    [DispId(9)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_InstallEventArgs);
    }

    [DispId(10)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_InstallEventArgs);
    }
  }
}
