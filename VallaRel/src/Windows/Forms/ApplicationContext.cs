/*
 * Wraps a Windows Forms ApplicationContext, the object whose main form and ThreadExit event decide
 * when a message loop ends, and forwards members to it. It follows the same pattern as the
 * application wrapper: implicit conversions that map null to null, DispId-numbered members, and
 * ThreadExit subscriptions kept in ClrEventCallbacks under that name and the wrapped context. The
 * application wrapper's ApplicationContext property produces instances of this class.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel.Windows.Forms
{
  public class ApplicationContext: IClrObject
  {
    /// <summary>
    /// The shared framework context. Property accessors and methods dereference it without a null
    /// check.
    /// </summary>
    private System.Windows.Forms.ApplicationContext _ApplicationContext;
    #region Constructor
    public ApplicationContext(System.Windows.Forms.ApplicationContext applicationContext)
    {
       _ApplicationContext=applicationContext;
    }
    public ApplicationContext()
    {
       _ApplicationContext=new System.Windows.Forms.ApplicationContext();
    }
    public ApplicationContext(Form mainForm)
    {
       // The Form argument is converted implicitly to the framework Form before the framework
       // constructor receives it.
       _ApplicationContext=new System.Windows.Forms.ApplicationContext(mainForm);
    }
    #endregion
    #region Public Static Operators

    public static implicit operator ApplicationContext(System.Windows.Forms.ApplicationContext applicationContext)
    {
        if (applicationContext != null)
        {
          return new ApplicationContext(applicationContext);
        }
        else
        return null;
    }

    public static implicit operator System.Windows.Forms.ApplicationContext (ApplicationContext applicationContext)
    {
        if (applicationContext!=null)
        {
          return applicationContext._ApplicationContext;
        }
        else
        return null;
    }
    public static implicit operator ApplicationContext(ClrObject rObject)
    {
        if ((rObject != null))
        {
          // A non-null object of another type makes this cast throw InvalidCastException.
          return new ApplicationContext((System.Windows.Forms.ApplicationContext)rObject.UnwrapObject());
        }

        return null;
    }

    public static implicit operator ClrObject(ApplicationContext applicationContext)
    {
        if (applicationContext != null)
        {
          return applicationContext.AsClrObject();
        }
        return null;
    }
    #endregion
    // P R O P E R T I E S
    [DispId(0)]
    public VallaRel.Windows.Forms.Form MainForm
    {
        get
        {
           // Reads and writes both pass through Form's implicit conversions. On the framework
           // context, the main form's closing ends the loop.
           return _ApplicationContext.MainForm;
        }
        set
        {
           _ApplicationContext.MainForm=value;
        }
    }
    [DispId(1)]
    public object Tag
    {
        get
        {
           return _ApplicationContext.Tag;
        }
        set
        {
           _ApplicationContext.Tag=value;
        }
    }

    /// <summary>
    /// Shares the same Tag slot as the plain Tag property, wrapping the stored value with
    /// AsClrObject on read and unwrapping on write. A value set through either property is
    /// therefore visible through the other.
    /// </summary>
    [DispId(2)]
    public ClrObject Tag_
    {
        get
        {
            return ClrUtils.AsClrObject(_ApplicationContext.Tag);
        }
        set
        {
            _ApplicationContext.Tag=ClrUtils.UnwrapObject(value);
        }

    }
    // E V E N T S
    [DispId(3)]
    public void Add_ThreadExit(EventHandler Event)
    {
      // Null handlers are skipped. Otherwise the adapter returned by KeepHandler is attached, and
      // Remove_ThreadExit detaches whatever TakeHandler returns.
      if (Event != null)
      {
        _ApplicationContext.ThreadExit += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ThreadExit", _ApplicationContext, Event, (object sender, System.EventArgs e) => Event(sender, e));
      }
    }
    [DispId(4)]
    public void Remove_ThreadExit(EventHandler Event)
    {
      if (Event != null)
      {
        _ApplicationContext.ThreadExit -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ThreadExit", _ApplicationContext, Event, (object sender, System.EventArgs e) => Event(sender, e));
      }
    }
    [DispId(5)]
    public void Add_ThreadExit(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
       // Pointer registration keyed by the string ThreadExit and this context. No null check is
       // made on either pointer.
       ClrEventCallbacks.Instance.RegisterEventCallBack("ThreadExit",_ApplicationContext, DelphiObject, FunctionPointer);
    }
    [DispId(6)]
    public void Remove_ThreadExit(IntPtr FunctionPointer)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("ThreadExit",_ApplicationContext, FunctionPointer);
    }
    [DispId(7)]
    public void Add_ThreadExit(IntPtr DelphiObject, Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.RegisterEventCallBack("ThreadExit",_ApplicationContext,DelphiObject,ADelegate);
    }
    [DispId(8)]
    public void Remove_ThreadExit(Delegate ADelegate)
    {
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("ThreadExit",_ApplicationContext, ADelegate);
    }
    // Methods
    [DispId(9)]
    public void Dispose()
    {
        // Disposes the shared framework context, which affects every holder of that object, not
        // only this wrapper.
        _ApplicationContext.Dispose();
    }
    [DispId(10)]
    public void ExitThread()
    {
        // Ends the message loop running on this context. The framework raises ThreadExit at that
        // point, reaching any handlers registered above.
        _ApplicationContext.ExitThread();
    }
    [DispId(11)]
    public override string ToString()
    {
        return _ApplicationContext.ToString();
    }
    [DispId(12)]
    public override  bool Equals(object obj)
    {
        return _ApplicationContext.Equals(ClrUtils.UnwrapObject(obj));
    }
    [DispId(13)]
    public  bool Equals(ClrObject obj)
    {
      return _ApplicationContext.Equals(ClrUtils.UnwrapObject(obj));
    }
    [DispId(14)]
    public override  int GetHashCode()
    {
      return _ApplicationContext.GetHashCode();
    }

    [DispId(15)]
    public IDisposable AsIDisposable()
    {
        // Wraps the same framework context as its IDisposable view.
        return _ApplicationContext.Wrap<IDisposable>();
    }
    [DispId(16)]
    public Type GetType( )
    {
       // Hides object.GetType and reports the framework context's runtime type, while
       // GetWrappedType reports this wrapper class.
       return (Type)_ApplicationContext.GetType();
    }

    [DispId(17)]
    public Type GetWrappedType()
    {
        return (Type)base.GetType();
    }

    [DispId(18)]
    public object Unwrap()
    {
        return _ApplicationContext;
    }
    [DispId(19)]
    public IntPtr AsPointer()
    {
      return _ApplicationContext.AsPointer();
    }
    [DispId(20)]
    public ClrObject AsClrObject()
    {
      return _ApplicationContext.AsClrObject();
    }
  }
}
