/*
 * Wraps a System.Linq.Expressions.SymbolDocumentInfo, the source-document description that
 * expression trees use for debug information. It follows the same pattern as the expression
 * wrappers: a private field, null-preserving implicit conversions to and from the System type and
 * ClrObject, and read-only members that forward to the field. The only constructor takes the
 * System object directly, so instances come from it or from the conversions.
 */
using System;
using System.Linq.Expressions;
using VallaRel.Common;
using System.Linq.Expressions;
using VallaRel.Linq.Expressions;
using System.Runtime.InteropServices;


namespace VallaRel.Linq.Expressions
{
    public class SymbolDocumentInfo : IClrObject
    {
        /// <summary>
        /// The wrapped document description, assigned only by the constructor. If it is null, every
        /// forwarding member throws NullReferenceException.
        /// </summary>
        private System.Linq.Expressions.SymbolDocumentInfo _SymbolDocumentInfo;

        public SymbolDocumentInfo(System.Linq.Expressions.SymbolDocumentInfo symbolDocumentInfo)
        {
            _SymbolDocumentInfo = symbolDocumentInfo;
        }
        public static implicit operator SymbolDocumentInfo(System.Linq.Expressions.SymbolDocumentInfo symbolDocumentInfo)
        {
            if (symbolDocumentInfo != null) { return new SymbolDocumentInfo(symbolDocumentInfo); }
            return null;
        }

        public static implicit operator System.Linq.Expressions.SymbolDocumentInfo( SymbolDocumentInfo symbolDocumentInfo)
        {
            if (symbolDocumentInfo != null) { return symbolDocumentInfo._SymbolDocumentInfo; }
            return null;
        }

        public static implicit operator SymbolDocumentInfo(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the ClrObject holds a non-null
            // object of any other type.
            if (rObject != null) { return new SymbolDocumentInfo((System.Linq.Expressions.SymbolDocumentInfo)ClrUtils.UnwrapObject(rObject)); }
            return null;
        }

        public static implicit operator ClrObject(SymbolDocumentInfo symbolDocumentInfo)
        {
            if (symbolDocumentInfo != null) { return ClrUtils.AsClrObject(symbolDocumentInfo._SymbolDocumentInfo); }
            return null;
        }

        [DispId(0)]
        public string FileName { get { return _SymbolDocumentInfo.FileName;}}

        /// <summary>
        /// This and the two Guid properties below are read straight from the held object without
        /// any wrapping.
        /// </summary>
        [DispId(1)]
        public Guid Language { get { return _SymbolDocumentInfo.Language;}}

        [DispId(2)]
        public Guid LanguageVendor { get { return _SymbolDocumentInfo.LanguageVendor;}}

        [DispId(3)]
        public Guid DocumentType { get { return _SymbolDocumentInfo.DocumentType;}}

        [DispId(4)]
        public override string ToString()
        {
        return _SymbolDocumentInfo.ToString();
        }
        [DispId(5)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument so that another wrapper or a ClrObject compares by its
            // underlying object.
            return _SymbolDocumentInfo.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
         return _SymbolDocumentInfo.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return  _SymbolDocumentInfo.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType and returns the held object's type. GetWrappedType returns this
        /// wrapper class's type instead.
        /// </summary>
        [DispId(8)]
        public Type GetType()
        {
            return _SymbolDocumentInfo.GetType();
        }
        [DispId(9)]
        public  Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(10)]
        public  object Unwrap()
        {
        // Returns the same object that the implicit conversion to the System type yields.
        return _SymbolDocumentInfo;
        }

        [DispId(11)]
        public  IntPtr AsPointer()
        {
        return ClrUtils.AsPointer(_SymbolDocumentInfo);
        }
       
        [DispId(12)]
        public  ClrObject AsClrObject()
        {
        return ClrUtils.AsClrObject(_SymbolDocumentInfo);
        }
    }
}
