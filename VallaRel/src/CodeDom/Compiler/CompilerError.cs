/*
 * Wraps a System.CodeDom.Compiler.CompilerError so it can be used through numbered dispatch
 * members and the IClrObject interface. Every property and override forwards to the one wrapped
 * instance, so changes made through the wrapper land on that instance and are seen by anything
 * else holding it. Implicit conversions move between the wrapper, the framework type and
 * ClrObject, and pass null through as null instead of wrapping it.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.CodeDom.Compiler
{
    public class CompilerError : IClrObject
    {
        /// <summary>
        /// Stores the reference it is given as is, not a copy, so the wrapper and its caller share
        /// one error object.
        /// </summary>
        private System.CodeDom.Compiler.CompilerError _CompilerError;

        public CompilerError(System.CodeDom.Compiler.CompilerError compilerError)
        {
            _CompilerError = compilerError;
        }

        public CompilerError()
        {
            _CompilerError = new System.CodeDom.Compiler.CompilerError();
        }

        public CompilerError(string fileName, int line, int column, string errorNumber, string errorText)
        {
            _CompilerError = new System.CodeDom.Compiler.CompilerError(fileName, line, column, errorNumber, errorText);
        }

        #region Static operators
        /// <summary>
        /// Each conversion builds a new wrapper, so converting the same error twice gives two
        /// distinct wrappers over one shared instance.
        /// </summary>
        public static implicit operator CompilerError(System.CodeDom.Compiler.CompilerError compilerError) { return compilerError == null ? null : new CompilerError(compilerError); }

        public static implicit operator System.CodeDom.Compiler.CompilerError(CompilerError compilerError) { return compilerError?._CompilerError; }

        /// <summary>
        /// Unwraps the ClrObject and casts the result; if it holds anything other than a
        /// CompilerError, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator CompilerError(ClrObject rObject) { return rObject == null ? null : new CompilerError((System.CodeDom.Compiler.CompilerError) ClrUtils.UnwrapObject(rObject)); }

        /// <summary>
        /// Hands out the wrapped framework object as a ClrObject, not the wrapper itself.
        /// </summary>
        public static implicit operator ClrObject(CompilerError compilerError) { return compilerError == null ? null : ClrUtils.AsClrObject(compilerError._CompilerError); }
        #endregion

        #region Public members
        [DispId(0)]
        public int Line
        {
            get { return _CompilerError.Line; }
            set { _CompilerError.Line = value; }
        }

        [DispId(1)]
        public int Column
        {
            get { return _CompilerError.Column; }
            set { _CompilerError.Column = value; }
        }

        [DispId(2)]
        public string ErrorNumber
        {
            get { return _CompilerError.ErrorNumber; }
            set { _CompilerError.ErrorNumber = value; }
        }

        [DispId(3)]
        public string ErrorText
        {
            get { return _CompilerError.ErrorText; }
            set { _CompilerError.ErrorText = value; }
        }

        [DispId(4)]
        public bool IsWarning
        {
            get { return _CompilerError.IsWarning; }
            set { _CompilerError.IsWarning = value; }
        }

        [DispId(5)]
        public string FileName
        {
            get { return _CompilerError.FileName; }
            set { _CompilerError.FileName = value; }
        }

        [DispId(6)]
        public override string ToString()
        {
            return _CompilerError.ToString();
        }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            // Unwrapping the argument first lets a wrapper or ClrObject be compared with the
            // framework object it holds, since the comparison runs on the wrapped instances.
            return _CompilerError.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _CompilerError.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _CompilerError.GetHashCode();
        }

        [DispId(10)]
        public new Type GetType()
        {
            return (Type)_CompilerError.GetType();
        }
        #endregion

        #region IClrObject
        [DispId(11)]
        public Type GetWrappedType()
        {
            // Uses base.GetType, which reports the wrapper class itself, unlike GetType above,
            // which reports the wrapped type.
            return (Type)base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            // Returns the shared instance itself, so edits made to it show through this wrapper.
            return _CompilerError;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CompilerError);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CompilerError);
        }
        #endregion
    }
}
