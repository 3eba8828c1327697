/*
 * Wraps a WPF DispatcherUnhandledExceptionFilterEventArgs so host code can read the exception and
 * the dispatcher and set RequestCatch, which in WPF decides whether the dispatcher catches the
 * exception and goes on to raise UnhandledException. Implicit conversions pass null through as
 * null between this wrapper, the WPF type and VallaRel.ClrObject. A second constructor and
 * AsDispatcherEventArgs move between this wrapper and a DispatcherEventArgs wrapper over the same
 * object. Equality, hashing and type queries forward to the wrapped object.
 */
using System;
using System.Windows;
using Common = VallaRel.Common;
using VallaRel.Common;
using System; 
using System.Runtime.InteropServices;
using System.Windows.Threading;
using System;

namespace VallaRel.Windows.Threading
{
    /// <summary>
    /// Holds one WPF filter args object and no other state; writing RequestCatch through this
    /// wrapper writes directly to the object the dispatcher reads.
    /// </summary>
    public class DispatcherUnhandledExceptionFilterEventArgs : VallaRel.IClrObject
    {
        /// <summary>
        /// Assigned only by the constructor; every member below reads through it.
        /// </summary>
        private global::System.Windows.Threading.DispatcherUnhandledExceptionFilterEventArgs _DispatcherUnhandledExceptionFilterEventArgs;
      
        public DispatcherUnhandledExceptionFilterEventArgs(global::System.Windows.Threading.DispatcherUnhandledExceptionFilterEventArgs dispatcherUnhandledExceptionFilterEventArgs)
        {
            // A null argument is stored as is; only the conversion operators map null to a null
            // wrapper.
            _DispatcherUnhandledExceptionFilterEventArgs = dispatcherUnhandledExceptionFilterEventArgs;
        }


    /// <summary>
    /// Create Pascal .NET Object 
    /// </summary>
    /// <param name="dispatchereventargs">A dispatchereventargs object.</param>
    
public DispatcherUnhandledExceptionFilterEventArgs(DispatcherEventArgs dispatchereventargs) : this(Common.ClrUtils.UnWrap<global::System.Windows.Threading.DispatcherUnhandledExceptionFilterEventArgs>(dispatchereventargs))
    {
    }
    
    /// <summary>
    /// Implicit Cast From DotNet Datatype To Pascal BeldaTecObject
    /// </summary>
    /// <param name="dispatcherUnhandledExceptionFilterEventArgs">A dispatcherUnhandledExceptionFilterEventArgs object.</param>

public static implicit operator VallaRel.Windows.Threading.DispatcherUnhandledExceptionFilterEventArgs(global::System.Windows.Threading.DispatcherUnhandledExceptionFilterEventArgs dispatcherUnhandledExceptionFilterEventArgs)
    {
        // Null stays null, so this conversion never produces a wrapper around null.
        if (dispatcherUnhandledExceptionFilterEventArgs != null)
            return new VallaRel.Windows.Threading.DispatcherUnhandledExceptionFilterEventArgs(dispatcherUnhandledExceptionFilterEventArgs);
        else
            return null;
    }
    

    /// <summary>
    /// Implicit Cast From Pascal BeldaTecObject To DotNet Datatype
    /// </summary>
    /// <param name="dispatcherUnhandledExceptionFilterEventArgs">A dispatcherUnhandledExceptionFilterEventArgs object.</param>

public static implicit operator global::System.Windows.Threading.DispatcherUnhandledExceptionFilterEventArgs(VallaRel.Windows.Threading.DispatcherUnhandledExceptionFilterEventArgs dispatcherUnhandledExceptionFilterEventArgs)
    {
        // Returns the stored WPF instance itself, so converting to the wrapper and back keeps the
        // original reference.
        if (dispatcherUnhandledExceptionFilterEventArgs != null)
            return dispatcherUnhandledExceptionFilterEventArgs._DispatcherUnhandledExceptionFilterEventArgs;
        else
            return null;
    }
    

        /// <summary>
        /// Create a new instance of DispatcherUnhandledExceptionFilterEventArgs
        /// </summary>
        /// <param name="rObject">A Pascal BeldaTecObject object.</param>
        public static implicit operator VallaRel.Windows.Threading.DispatcherUnhandledExceptionFilterEventArgs(VallaRel.ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is a different type,
            // such as the unhandled-exception args from the previous file.
            if(!(rObject == null))
                return new VallaRel.Windows.Threading.DispatcherUnhandledExceptionFilterEventArgs((global::System.Windows.Threading.DispatcherUnhandledExceptionFilterEventArgs)Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
    
        /// <summary>
        /// Implicit Cast From .NET Datatype To Pascal BeldaTecObject
        /// </summary>
        /// <param name="dispatcherUnhandledExceptionFilterEventArgs">A dispatcherUnhandledExceptionFilterEventArgs object.</param>

public static implicit operator VallaRel.ClrObject(VallaRel.Windows.Threading.DispatcherUnhandledExceptionFilterEventArgs dispatcherUnhandledExceptionFilterEventArgs)
    {
        // It is the WPF object, not this wrapper, that ClrUtils.AsClrObject packages.
        if (dispatcherUnhandledExceptionFilterEventArgs != null)
            return Common.ClrUtils.AsClrObject(dispatcherUnhandledExceptionFilterEventArgs._DispatcherUnhandledExceptionFilterEventArgs);
        else
            return null;
    }

    /// <summary>
    /// Get Exception property
    /// </summary>
    [DispId(0)]
    public System.Exception Exception {get { return (System.Exception)_DispatcherUnhandledExceptionFilterEventArgs.Exception; } }

    /// <summary>
    /// Get and Set RequestCatch property
    /// </summary>
    [DispId(1)]
    public bool RequestCatch {get { return _DispatcherUnhandledExceptionFilterEventArgs.RequestCatch; } set { _DispatcherUnhandledExceptionFilterEventArgs.RequestCatch = value; } }

    /// <summary>
    /// Get Dispatcher property
    /// </summary>
    [DispId(2)]
    public Dispatcher Dispatcher {get { return (Dispatcher)_DispatcherUnhandledExceptionFilterEventArgs.Dispatcher; } }
    [DispId(3)]
public override String ToString()
    {
        return (String)_DispatcherUnhandledExceptionFilterEventArgs.ToString();
    }

    [DispId(4)]
public override bool Equals(object obj)
    {
        // The argument is passed through ClrUtils.UnwrapObject first, so equality is decided by
        // the wrapped WPF filter arguments.
        return (bool)_DispatcherUnhandledExceptionFilterEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));
    }

    [DispId(5)]
public bool Equals(VallaRel.ClrObject obj)
    {
        // Overload for ClrObject arguments with the same unwrap-then-compare path.
        return (bool)_DispatcherUnhandledExceptionFilterEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));
    }

    [DispId(6)]
public override Int32 GetHashCode()
    {
        // The hash comes from the wrapped object, consistent with Equals.
        return (Int32)_DispatcherUnhandledExceptionFilterEventArgs.GetHashCode();
    }

    [DispId(7)]
public DispatcherEventArgs AsDispatcherEventArgs()
    {
        // The field itself is handed to ClrUtils.Wrap, so the base-type view is built over this
        // same WPF object.
        return (DispatcherEventArgs)Common.ClrUtils.Wrap<DispatcherEventArgs>(_DispatcherUnhandledExceptionFilterEventArgs);
    }
    
    [DispId(8)]
    public new VallaRel.Type GetType() 
    {
        // Hides object.GetType; it returns the wrapped object's runtime type converted to
        // VallaRel.Type.
        return (System.Type)_DispatcherUnhandledExceptionFilterEventArgs.GetType();
    }

    [DispId(9)]
    public System.Type GetWrappedType()
    {
        // object.GetType on this wrapper, so this is the wrapper class's own type, not the wrapped
        // one.
        return (System.Type)base.GetType();
    }

    [DispId(10)]
    public object Unwrap()
    {
        // Returns the stored WPF reference unchanged.
        return this._DispatcherUnhandledExceptionFilterEventArgs;
    }
    
    [DispId(11)]
    public IntPtr AsPointer()
    {
        // The pointer and the ClrObject below are both built by ClrUtils from the WPF instance,
        // not from this wrapper.
        return Common.ClrUtils.AsPointer(_DispatcherUnhandledExceptionFilterEventArgs);
    }

    [DispId(12)]
    public VallaRel.ClrObject AsClrObject()
    {
        return Common.ClrUtils.AsClrObject(_DispatcherUnhandledExceptionFilterEventArgs);
    }
    }
}
