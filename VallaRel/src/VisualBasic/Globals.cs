/*
 * Exposes Microsoft.VisualBasic.Globals to callers through two classes whose members carry DispId
 * numbers, so late-bound callers can reach them by dispatch ID. One class holds a VBGlobals
 * reference. It forwards object members and type queries to that reference and offers ClrUtils
 * conversions, and its implicit operators move between the wrapper, the raw object and
 * VallaRel.ClrObject. The other class reads the module's static script-engine properties on every
 * access and keeps no state of its own.
 */
namespace VallaRel.VisualBasic
{
    using IClrObject = global::VallaRel.IClrObject;
    using Type = global::VallaRel.Type;
    using VBGlobals = global::Microsoft.VisualBasic.Globals;

    public class Globals : IClrObject
    {
        /// <summary>
        /// The single piece of state. Every member except GetWrappedType reads it, and the
        /// constructor stores whatever it is given without a null check.
        /// </summary>
        private VBGlobals _Globals;

        public Globals(VBGlobals globals)
        {
            _Globals = globals;
        }

        /// <summary>
        /// The implicit operators map a null input to null rather than to a wrapper around null, so
        /// null stays null across conversions.
        /// </summary>
        public static implicit operator Globals(VBGlobals globals)
        {
            return globals != null ? new Globals(globals) : null;
        }

        public static implicit operator VBGlobals(Globals globals)
        {
            return globals != null ? globals._Globals : null;
        }

        /// <summary>
        /// The unwrapped value is cast to VBGlobals, so a ClrObject holding any other type throws
        /// InvalidCastException here.
        /// </summary>
        public static implicit operator Globals(global::VallaRel.ClrObject rObject)
        {
            return rObject != null ? new Globals((VBGlobals)global::VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator global::VallaRel.ClrObject(Globals globals)
        {
            return globals != null ? global::VallaRel.Common.ClrUtils.AsClrObject(globals._Globals) : null;
        }

        /// <summary>
        /// Late-bound callers bind to these DispId numbers, which count from 0 within the class.
        /// Changing a number changes which member a caller bound to it reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public override string ToString()
        {
            return _Globals.ToString();
        }

        [System.Runtime.InteropServices.DispId(1)]
        public override bool Equals(object obj)
        {
            // The argument goes through UnwrapObject first, so the wrapped object's own Equals
            // decides the result. Convert.ToBoolean returns the bool unchanged.
            return System.Convert.ToBoolean(_Globals.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool Equals(global::VallaRel.ClrObject obj)
        {
            return System.Convert.ToBoolean(_Globals.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode()
        {
            // The hash comes from the same wrapped object that Equals delegates to, so the two
            // stay consistent.
            return System.Convert.ToInt32(_Globals.GetHashCode());
        }

        /// <summary>
        /// This hides object.GetType and reports the wrapped object's type. GetWrappedType's
        /// base.GetType() instead reports this wrapper's own runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public Type GetType()
        {
            return (Type)_Globals.GetType();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object Unwrap()
        {
            return _Globals;
        }

        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.IntPtr AsPointer()
        {
            return global::VallaRel.Common.ClrUtils.AsPointer(_Globals);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public global::VallaRel.ClrObject AsClrObject()
        {
            return global::VallaRel.Common.ClrUtils.AsClrObject(_Globals);
        }
    }
    /// <summary>
    /// An instance front for the module's static script-engine name and version numbers. It has no
    /// fields, so every instance returns the same values.
    /// </summary>
    public class GlobalsHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public string ScriptEngine
        {
            get
            {
                return Microsoft.VisualBasic.Globals.ScriptEngine;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public int ScriptEngineMajorVersion
        {
            get
            {
                return Microsoft.VisualBasic.Globals.ScriptEngineMajorVersion;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public int ScriptEngineMinorVersion
        {
            get
            {
                return Microsoft.VisualBasic.Globals.ScriptEngineMinorVersion;
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public int ScriptEngineBuildVersion
        {
            get
            {
                return Microsoft.VisualBasic.Globals.ScriptEngineBuildVersion;
            }
        }
    }
}
