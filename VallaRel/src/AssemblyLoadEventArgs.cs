/*
 * Wraps three System event-argument types so that late-bound callers can read them through
 * dispatch IDs: assembly-load, resolve and unhandled-exception arguments. Each class follows the
 * same pattern. A private field holds the real instance, and constructors adopt an existing
 * instance, build a new one from plain values, or unwrap a general EventArgs wrapper. Implicit
 * operators convert between the wrapper, the raw type and ClrObject, with null mapping to null.
 * Reads go straight to the wrapped instance, and the As, Unwrap, AsPointer and AsClrObject members
 * hand that same instance back in other forms.
 */
namespace VallaRel
{
    public class AssemblyLoadEventArgs : IClrObject
    {
        /// <summary>
        /// Set only by a constructor and never reassigned; if a null is adopted here,
        /// LoadedAssembly and the other members that dereference it throw NullReferenceException.
        /// </summary>
        private System.AssemblyLoadEventArgs _AssemblyLoadEventArgs;

        public AssemblyLoadEventArgs(System.AssemblyLoadEventArgs assemblyLoadEventArgs)
        {
            _AssemblyLoadEventArgs = assemblyLoadEventArgs;
        }

        public AssemblyLoadEventArgs(Reflection.Assembly loadedAssembly)
        {
            _AssemblyLoadEventArgs = new System.AssemblyLoadEventArgs(loadedAssembly);
        }

        /// <summary>
        /// Turns a general EventArgs wrapper into this specific wrapper: it unwraps the argument as
        /// System.AssemblyLoadEventArgs and adopts that instance through the first constructor.
        /// </summary>
        public AssemblyLoadEventArgs(EventArgs eventargs) : this(Common.ClrUtils.UnWrap<System.AssemblyLoadEventArgs>(eventargs)) { }

        /// <summary>
        /// A null argument returns null instead of a wrapper around null, so null checks on either
        /// side of the conversion behave the same.
        /// </summary>
        public static implicit operator AssemblyLoadEventArgs(System.AssemblyLoadEventArgs assemblyLoadEventArgs)
        {
            if (assemblyLoadEventArgs != null)
            {
                return new AssemblyLoadEventArgs(assemblyLoadEventArgs);
            }

            return null;
        }

        /// <summary>
        /// Returns the stored reference itself rather than a new object, so the caller gets the
        /// very instance this wrapper reads from.
        /// </summary>
        public static implicit operator System.AssemblyLoadEventArgs(AssemblyLoadEventArgs assemblyLoadEventArgs)
        {
            if (assemblyLoadEventArgs != null)
            {
                return assemblyLoadEventArgs._AssemblyLoadEventArgs;
            }

            return null;
        }

        public static implicit operator AssemblyLoadEventArgs(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the ClrObject holds a non-null object
                // that is not a System.AssemblyLoadEventArgs.
                return new AssemblyLoadEventArgs((System.AssemblyLoadEventArgs)Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(AssemblyLoadEventArgs assemblyLoadEventArgs)
        {
            if (assemblyLoadEventArgs != null)
            {
                return Common.ClrUtils.AsClrObject(assemblyLoadEventArgs._AssemblyLoadEventArgs);
            }

            return null;
        }

        /// <summary>
        /// DispIds start at 0 in each class independently, so the same number names a different
        /// member on each wrapper; changing one breaks late-bound callers that use the old number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Reflection.Assembly LoadedAssembly { get { return _AssemblyLoadEventArgs.LoadedAssembly; } }

        [System.Runtime.InteropServices.DispId(1)]
        public override string ToString()
        {
            // System.AssemblyLoadEventArgs does not override ToString, so this returns the type
            // name "System.AssemblyLoadEventArgs".
            return _AssemblyLoadEventArgs.ToString();
        }

        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            // These System event-argument types do not override Equals, so the result is true only
            // when UnwrapObject returns the very same instance for the argument.
            return _AssemblyLoadEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj)
        {
            // Runs the same comparison as the object overload when a ClrObject is given.
            return _AssemblyLoadEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            // Hashes the wrapped instance, so wrappers around the same event arguments hash alike,
            // which agrees with Equals.
            return _AssemblyLoadEventArgs.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public EventArgs AsEventArgs()
        {
            // Wraps the same instance as a general EventArgs wrapper, the reverse of the EventArgs
            // constructor.
            return Common.ClrUtils.Wrap<EventArgs>(_AssemblyLoadEventArgs);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public new Type GetType()
        {
            // Returns the runtime type of the wrapped event arguments, whereas GetWrappedType
            // returns the wrapper class's own type through object.GetType.
            return (Type)_AssemblyLoadEventArgs.GetType();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public object Unwrap()
        {
            return _AssemblyLoadEventArgs;
        }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_AssemblyLoadEventArgs);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_AssemblyLoadEventArgs);
        }
    }

    /// <summary>
    /// Wraps the arguments of a resolve event: the name being sought and, when it is known, the
    /// assembly that asked for it.
    /// </summary>
    public class ResolveEventArgs : IClrObject
    {
        private System.ResolveEventArgs _ResolveEventArgs;

        public ResolveEventArgs(System.ResolveEventArgs resolveEventArgs)
        {
            _ResolveEventArgs = resolveEventArgs;
        }

        /// <summary>
        /// With only a name, System.ResolveEventArgs leaves its RequestingAssembly null.
        /// </summary>
        public ResolveEventArgs(string name)
        {
            _ResolveEventArgs = new System.ResolveEventArgs(name);
        }

        public ResolveEventArgs(string name, Reflection.Assembly requestingAssembly)
        {
            _ResolveEventArgs = new System.ResolveEventArgs(name, requestingAssembly);
        }

        /// <summary>
        /// Narrows a general EventArgs wrapper by unwrapping it as System.ResolveEventArgs, the
        /// same way AssemblyLoadEventArgs does.
        /// </summary>
        public ResolveEventArgs(EventArgs eventargs) : this(Common.ClrUtils.UnWrap<System.ResolveEventArgs>(eventargs)) { }

        public static implicit operator ResolveEventArgs(System.ResolveEventArgs resolveEventArgs)
        {
            if (resolveEventArgs != null)
            {
                return new ResolveEventArgs(resolveEventArgs);
            }

            return null;
        }

        public static implicit operator System.ResolveEventArgs(ResolveEventArgs resolveEventArgs)
        {
            if (resolveEventArgs != null)
            {
                return resolveEventArgs._ResolveEventArgs;
            }

            return null;
        }

        public static implicit operator ResolveEventArgs(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the unwrapped object is non-null but
                // not a System.ResolveEventArgs.
                return new ResolveEventArgs((System.ResolveEventArgs)Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(ResolveEventArgs resolveEventArgs)
        {
            if (resolveEventArgs != null)
            {
                return Common.ClrUtils.AsClrObject(resolveEventArgs._ResolveEventArgs);
            }

            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public string Name { get { return _ResolveEventArgs.Name; } }
        /// <summary>
        /// Can be null, for example for arguments built with the name-only constructor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public Reflection.Assembly RequestingAssembly { get { return _ResolveEventArgs.RequestingAssembly; } }

        [System.Runtime.InteropServices.DispId(2)]
        public override string ToString()
        {
            return _ResolveEventArgs.ToString();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            return _ResolveEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ResolveEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _ResolveEventArgs.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public EventArgs AsEventArgs()
        {
            return Common.ClrUtils.Wrap<EventArgs>(_ResolveEventArgs);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public new Type GetType()
        {
            return (Type)_ResolveEventArgs.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap()
        {
            return _ResolveEventArgs;
        }


        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_ResolveEventArgs);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_ResolveEventArgs);
        }
    }

    /// <summary>
    /// Wraps the arguments of an unhandled-exception event; the exception is kept as a plain
    /// object, matching the object-typed ExceptionObject of the System type.
    /// </summary>
    public class UnhandledExceptionEventArgs : IClrObject
    {
        private System.UnhandledExceptionEventArgs _UnhandledExceptionEventArgs;

        public UnhandledExceptionEventArgs(System.UnhandledExceptionEventArgs unhandledExceptionEventArgs)
        {
            _UnhandledExceptionEventArgs = unhandledExceptionEventArgs;
        }

        /// <summary>
        /// Stores the argument exactly as given, whereas the ClrObject overload stores what
        /// UnwrapObject returns rather than the ClrObject itself.
        /// </summary>
        public UnhandledExceptionEventArgs(object exception, bool isTerminating)
        {
            _UnhandledExceptionEventArgs = new System.UnhandledExceptionEventArgs(exception, isTerminating);
        }

        public UnhandledExceptionEventArgs(ClrObject exception, bool isTerminating)
        {
            _UnhandledExceptionEventArgs = new System.UnhandledExceptionEventArgs(Common.ClrUtils.UnwrapObject(exception), isTerminating);
        }

        /// <summary>
        /// Narrows a general EventArgs wrapper by unwrapping it as
        /// System.UnhandledExceptionEventArgs.
        /// </summary>
        public UnhandledExceptionEventArgs(EventArgs eventargs) : this(Common.ClrUtils.UnWrap<System.UnhandledExceptionEventArgs>(eventargs)) { }


        public static implicit operator UnhandledExceptionEventArgs(System.UnhandledExceptionEventArgs unhandledExceptionEventArgs)
        {
            if (unhandledExceptionEventArgs != null)
            {
                return new UnhandledExceptionEventArgs(unhandledExceptionEventArgs);
            }

            return null;
        }

        public static implicit operator System.UnhandledExceptionEventArgs(UnhandledExceptionEventArgs unhandledExceptionEventArgs)
        {
            if (unhandledExceptionEventArgs != null)
            {
                return unhandledExceptionEventArgs._UnhandledExceptionEventArgs;
            }

            return null;
        }

        public static implicit operator UnhandledExceptionEventArgs(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new UnhandledExceptionEventArgs((System.UnhandledExceptionEventArgs)Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(UnhandledExceptionEventArgs unhandledExceptionEventArgs)
        {
            if (unhandledExceptionEventArgs != null)
            {
                return Common.ClrUtils.AsClrObject(unhandledExceptionEventArgs._UnhandledExceptionEventArgs);
            }

            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public object ExceptionObject { get { return _UnhandledExceptionEventArgs.ExceptionObject; } }
        /// <summary>
        /// Wraps the same object that ExceptionObject returns in a ClrObject, for callers that work
        /// only with ClrObject values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject ExceptionObject_ { get { return Common.ClrUtils.AsClrObject(_UnhandledExceptionEventArgs.ExceptionObject); } }
        /// <summary>
        /// The flag given at construction, or set by the runtime when it raises the event; true
        /// means the process ends after the handlers run.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsTerminating { get { return _UnhandledExceptionEventArgs.IsTerminating; } }

        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
            return _UnhandledExceptionEventArgs.ToString();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            return _UnhandledExceptionEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _UnhandledExceptionEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            return _UnhandledExceptionEventArgs.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public EventArgs AsEventArgs()
        {
            return Common.ClrUtils.Wrap<EventArgs>(_UnhandledExceptionEventArgs);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public new Type GetType()
        {
            return (Type)_UnhandledExceptionEventArgs.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            return _UnhandledExceptionEventArgs;
        }


        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_UnhandledExceptionEventArgs);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_UnhandledExceptionEventArgs);
        }
    }
}
