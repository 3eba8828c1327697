/*
 * Wraps a WPF DispatcherUnhandledExceptionEventArgs so host code can read the exception and the
 * dispatcher and set Handled on the underlying arguments. Implicit conversions pass null through
 * as null between this wrapper, the WPF type and VallaRel.ClrObject. A second constructor and
 * AsDispatcherEventArgs move between this wrapper and a DispatcherEventArgs wrapper over the same
 * WPF object. Equality, hashing and type queries all forward to the wrapped object.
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
    /// Holds one WPF event args object and no other state, so setting Handled through this wrapper
    /// changes the WPF arguments the dispatcher itself sees.
    /// </summary>
    public class DispatcherUnhandledExceptionEventArgs : VallaRel.IClrObject
    {
        /// <summary>
        /// Assigned only by the constructor; every property and method below reads through it.
        /// </summary>
        private global::System.Windows.Threading.DispatcherUnhandledExceptionEventArgs _DispatcherUnhandledExceptionEventArgs;
      
        public DispatcherUnhandledExceptionEventArgs(global::System.Windows.Threading.DispatcherUnhandledExceptionEventArgs dispatcherUnhandledExceptionEventArgs)
        {
            // A null argument is stored as is; the conversion operators are what map null to a
            // null wrapper.
            _DispatcherUnhandledExceptionEventArgs = dispatcherUnhandledExceptionEventArgs;
        }


    /// <summary>
    /// Create Pascal .NET Object 
    /// </summary>
    /// <param name="dispatchereventargs">A dispatchereventargs object.</param>
    
public DispatcherUnhandledExceptionEventArgs(DispatcherEventArgs dispatchereventargs) : this(Common.ClrUtils.UnWrap<global::System.Windows.Threading.DispatcherUnhandledExceptionEventArgs>(dispatchereventargs))
    {
    }
    
    /// <summary>
    /// Implicit Cast From DotNet Datatype To Pascal BeldaTecObject
    /// </summary>
    /// <param name="dispatcherUnhandledExceptionEventArgs">A dispatcherUnhandledExceptionEventArgs object.</param>

public static implicit operator VallaRel.Windows.Threading.DispatcherUnhandledExceptionEventArgs(global::System.Windows.Threading.DispatcherUnhandledExceptionEventArgs dispatcherUnhandledExceptionEventArgs)
    {
        // Null stays null, so a missing argument never becomes a wrapper around null through this
        // conversion.
        if (dispatcherUnhandledExceptionEventArgs != null)
            return new VallaRel.Windows.Threading.DispatcherUnhandledExceptionEventArgs(dispatcherUnhandledExceptionEventArgs);
        else
            return null;
    }
    

    /// <summary>
    /// Implicit Cast From Pascal BeldaTecObject To DotNet Datatype
    /// </summary>
    /// <param name="dispatcherUnhandledExceptionEventArgs">A dispatcherUnhandledExceptionEventArgs object.</param>

public static implicit operator global::System.Windows.Threading.DispatcherUnhandledExceptionEventArgs(VallaRel.Windows.Threading.DispatcherUnhandledExceptionEventArgs dispatcherUnhandledExceptionEventArgs)
    {
        // Returns the stored WPF instance itself, so a round trip through the wrapper keeps the
        // original reference.
        if (dispatcherUnhandledExceptionEventArgs != null)
            return dispatcherUnhandledExceptionEventArgs._DispatcherUnhandledExceptionEventArgs;
        else
            return null;
    }
    

        /// <summary>
        /// Create a new instance of DispatcherUnhandledExceptionEventArgs
        /// </summary>
        /// <param name="rObject">A Pascal BeldaTecObject object.</param>
        public static implicit operator VallaRel.Windows.Threading.DispatcherUnhandledExceptionEventArgs(VallaRel.ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is a different type,
            // for example the filter event args wrapped in the next file.
            if(!(rObject == null))
                return new VallaRel.Windows.Threading.DispatcherUnhandledExceptionEventArgs((global::System.Windows.Threading.DispatcherUnhandledExceptionEventArgs)Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
    
        /// <summary>
        /// Implicit Cast From .NET Datatype To Pascal BeldaTecObject
        /// </summary>
        /// <param name="dispatcherUnhandledExceptionEventArgs">A dispatcherUnhandledExceptionEventArgs object.</param>

public static implicit operator VallaRel.ClrObject(VallaRel.Windows.Threading.DispatcherUnhandledExceptionEventArgs dispatcherUnhandledExceptionEventArgs)
    {
        // It is the WPF object, not this wrapper, that ClrUtils.AsClrObject packages.
        if (dispatcherUnhandledExceptionEventArgs != null)
            return Common.ClrUtils.AsClrObject(dispatcherUnhandledExceptionEventArgs._DispatcherUnhandledExceptionEventArgs);
        else
            return null;
    }

    /// <summary>
    /// Get Exception property
    /// </summary>
    [DispId(0)]
    public System.Exception Exception {get { return (System.Exception)_DispatcherUnhandledExceptionEventArgs.Exception; } }

    /// <summary>
    /// Get and Set Handled property
    /// </summary>
    [DispId(1)]
    public bool Handled {get { return _DispatcherUnhandledExceptionEventArgs.Handled; } set { _DispatcherUnhandledExceptionEventArgs.Handled = value; } }

    /// <summary>
    /// Get Dispatcher property
    /// </summary>
    [DispId(2)]
    public Dispatcher Dispatcher {get { return (Dispatcher)_DispatcherUnhandledExceptionEventArgs.Dispatcher; } }
    [DispId(3)]
public override String ToString()
    {
        return (String)_DispatcherUnhandledExceptionEventArgs.ToString();
    }

    [DispId(4)]
public override bool Equals(object obj)
    {
        // The argument is passed through ClrUtils.UnwrapObject first, so equality is decided by
        // the wrapped WPF arguments.
        return (bool)_DispatcherUnhandledExceptionEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));
    }

    [DispId(5)]
public bool Equals(VallaRel.ClrObject obj)
    {
        return (bool)_DispatcherUnhandledExceptionEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));
    }

    [DispId(6)]
public override Int32 GetHashCode()
    {
        // The hash comes from the wrapped object, matching Equals.
        return (Int32)_DispatcherUnhandledExceptionEventArgs.GetHashCode();
    }

    [DispId(7)]
public DispatcherEventArgs AsDispatcherEventArgs()
    {
        // The field itself is handed to ClrUtils.Wrap, so the base-type view is built over this
        // same WPF object.
        return (DispatcherEventArgs)Common.ClrUtils.Wrap<DispatcherEventArgs>(_DispatcherUnhandledExceptionEventArgs);
    }
    
    [DispId(8)]
    public new VallaRel.Type GetType() 
    {
        // Hides object.GetType; it returns the wrapped object's runtime type converted to
        // VallaRel.Type.
        return (System.Type)_DispatcherUnhandledExceptionEventArgs.GetType();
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
        return this._DispatcherUnhandledExceptionEventArgs;
    }
    
    [DispId(11)]
    public IntPtr AsPointer()
    {
        // The pointer is built by ClrUtils from the WPF instance, not from this wrapper.
        return Common.ClrUtils.AsPointer(_DispatcherUnhandledExceptionEventArgs);
    }

    [DispId(12)]
    public VallaRel.ClrObject AsClrObject()
    {
        return Common.ClrUtils.AsClrObject(_DispatcherUnhandledExceptionEventArgs);
    }
    }
}
