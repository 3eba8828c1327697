/*
 * Holds a System.CodeDom.Compiler.CompilerResults instance and forwards each member to it, with
 * every member carrying its own DispId number. Four implicit operators move values between the
 * framework type, this wrapper and ClrObject, and each of them maps null to null. Equality and
 * hashing are delegated to the held instance, and the Unwrap and As... members hand back the held
 * object or a form derived from it.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.CodeDom.Compiler
{
    /// <summary>
    /// Used to wrap object of type System.CodeDom.Compiler.CompilerResults
    /// </summary>
    public class CompilerResults : IClrObject
    {
        /// <summary>
        /// Every member forwards to this field and none checks it for null. Only the constructors
        /// assign it.
        /// </summary>
        private System.CodeDom.Compiler.CompilerResults _CompilerResults;

        /// <summary>
        /// Stores the reference as given, without a null check, so a null argument leaves a wrapper
        /// whose members throw NullReferenceException.
        /// </summary>
        public CompilerResults(System.CodeDom.Compiler.CompilerResults compilerResults)
        {
            _CompilerResults = compilerResults;
        }

        public CompilerResults(TempFileCollection tempFiles)
        {
            _CompilerResults = new System.CodeDom.Compiler.CompilerResults(tempFiles);
        }

        /// <summary>
        /// Each conversion allocates a new wrapper, so converting the same framework object twice
        /// gives two distinct wrapper instances.
        /// </summary>
        public static implicit operator CompilerResults(System.CodeDom.Compiler.CompilerResults compilerResults)
        {
            if (compilerResults != null)
            {
                return new CompilerResults(compilerResults);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator System.CodeDom.Compiler.CompilerResults(CompilerResults compilerResults)
        {
            if (compilerResults != null)
            {
                return compilerResults._CompilerResults;
            }
            else
            {
                return null;
            }
        }


        public static implicit operator CompilerResults(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when ClrUtils.UnwrapObject yields an object
                // of another type.
                return new CompilerResults((System.CodeDom.Compiler.CompilerResults)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(CompilerResults compilerResults)
        {
            if (compilerResults != null)
            {
                return compilerResults._CompilerResults.AsClrObject();
            }
            else
            {
                return null;
            }
        }

        #region ICompilerResults Members

        [DispId(0)]
        public TempFileCollection TempFiles { get { return _CompilerResults.TempFiles; } set { _CompilerResults.TempFiles = value; } }
        /// <summary>
        /// The getter and setter compile only through implicit conversions between the framework
        /// Assembly and VallaRel.Reflection.Assembly, in both directions.
        /// </summary>
        [DispId(1)]
        public VallaRel.Reflection.Assembly CompiledAssembly { get { return _CompilerResults.CompiledAssembly; } set { _CompilerResults.CompiledAssembly = value; } }
        /// <summary>
        /// Errors and Output have no setters here. The framework collections are converted to the
        /// declared VallaRel collection types on each read.
        /// </summary>
        [DispId(2)]
        public VallaRel.CodeDom.Compiler.CompilerErrorCollection Errors { get { return _CompilerResults.Errors; } }
        [DispId(3)]
        public VallaRel.Collections.Specialized.StringCollection Output { get { return _CompilerResults.Output; } }
        [DispId(4)]
        public string PathToAssembly { get { return _CompilerResults.PathToAssembly; } set { _CompilerResults.PathToAssembly = value; } }
        [DispId(5)]
        public int NativeCompilerReturnValue { get { return _CompilerResults.NativeCompilerReturnValue; } set { _CompilerResults.NativeCompilerReturnValue = value; } }
        [DispId(6)]
        public override string ToString() { return _CompilerResults.ToString(); }
        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject before the comparison. GetHashCode
        /// also delegates to the held object, which keeps hashing consistent with this equality.
        /// </summary>
        [DispId(7)]
        public override bool Equals(object obj) { return _CompilerResults.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(8)]
        public bool Equals(ClrObject obj) { return _CompilerResults.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(9)]
        public override int GetHashCode() { return _CompilerResults.GetHashCode(); }
        #endregion

        //--------------------------------------------------------------------------------

        [DispId(10)]
        public Type GetType() { return _CompilerResults.GetType(); }

        /// <summary>
        /// base.GetType() reports the runtime type of this wrapper class, while GetType above
        /// reports the type of the held framework object.
        /// </summary>
        [DispId(11)]
        public Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        /// Returns the stored reference itself, so changes made through it are seen by this wrapper
        /// too.
        /// </summary>
        [DispId(12)]
        public object Unwrap() { return _CompilerResults; }

        [DispId(13)]
        public IntPtr AsPointer() { return _CompilerResults.AsPointer(); }

        [DispId(14)]
        public ClrObject AsClrObject() { return _CompilerResults.AsClrObject();}
    }
}
