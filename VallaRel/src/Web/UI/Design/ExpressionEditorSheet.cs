/*
 * Wraps a System.Web.UI.Design.ExpressionEditorSheet behind IClrObject and exposes its validity
 * flag, its service provider and the expression it builds. Instances usually come from
 * GetExpressionEditorSheet on the editor wrappers, through the implicit conversion from the System
 * sheet. Each read and call forwards to the held sheet. The service provider is converted with
 * ClrUtils.Wrap, and equality and hashing defer to the inner sheet.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Web.UI.Design
{
    public class ExpressionEditorSheet : IClrObject
    {
        /// <summary>
        /// The held sheet, assigned only in the constructor and read by every member.
        /// </summary>
        private System.Web.UI.Design.ExpressionEditorSheet _ExpressionEditorSheet;

        
        /// <summary>
        /// Stores the sheet without a null check; the implicit conversion maps null to null.
        /// </summary>
        public ExpressionEditorSheet(System.Web.UI.Design.ExpressionEditorSheet expressionEditorSheet)
        { 
            _ExpressionEditorSheet = expressionEditorSheet; 
        }
        
        /// <summary>
        /// This is the conversion that the editor wrappers' casts rely on: null gives null, and any
        /// other sheet gets a new wrapper.
        /// </summary>
        public static implicit operator ExpressionEditorSheet(System.Web.UI.Design.ExpressionEditorSheet expressionEditorSheet) 
        { 
            return (object)expressionEditorSheet == null ? null : new ExpressionEditorSheet(expressionEditorSheet);
        }
        
        public static implicit operator System.Web.UI.Design.ExpressionEditorSheet(ExpressionEditorSheet expressionEditorSheet) 
        { 
            return expressionEditorSheet == null ? null : expressionEditorSheet._ExpressionEditorSheet; 
        }
        
        /// <summary>
        /// If the unwrapped value is not a sheet, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator ExpressionEditorSheet(ClrObject rObject) 
        { 
            return rObject == null ? null : new ExpressionEditorSheet((System.Web.UI.Design.ExpressionEditorSheet)ClrUtils.UnwrapObject(rObject));
        }
        
        public static implicit operator ClrObject(ExpressionEditorSheet expressionEditorSheet) 
        { 
            return expressionEditorSheet == null ? null : ClrUtils.AsClrObject(expressionEditorSheet._ExpressionEditorSheet); 
        }
        
        /// <summary>
        /// Read from the inner sheet at each access, so the wrapper adds no state of its own.
        /// </summary>
        [DispId(0)]
        public bool IsValid
        {
            get { return _ExpressionEditorSheet.IsValid; }
        }
        
        /// <summary>
        /// On every read, the provider held by the sheet is converted with ClrUtils.Wrap into the
        /// IServiceProvider type this property declares.
        /// </summary>
        [DispId(1)]
        public IServiceProvider ServiceProvider
        {
            get { return ClrUtils.Wrap<IServiceProvider>(_ExpressionEditorSheet.ServiceProvider); }
        }
        
        /// <summary>
        /// Returns the expression string exactly as the inner sheet produces it.
        /// </summary>
        [DispId(2)]
        public string GetExpression()
            {
            return _ExpressionEditorSheet.GetExpression();
            }
        
        [DispId(3)]
        public override string ToString()
        {
            return _ExpressionEditorSheet.ToString();
        }
        
        /// <summary>
        /// obj passes through ClrUtils.UnwrapObject before the inner sheet compares against it.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _ExpressionEditorSheet.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _ExpressionEditorSheet.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Hashes the inner sheet, keeping hashing in line with Equals.
        /// </summary>
        [DispId(6)]
        public override int GetHashCode()
        {
            return _ExpressionEditorSheet.GetHashCode();
        }
        
        [DispId(7)]
        public Type GetType()
        {
            return _ExpressionEditorSheet.GetType();
        }
        
        /// <summary>
        /// Reports this wrapper's class through object.GetType, while GetType reports the inner
        /// sheet's class.
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        
        [DispId(9)]
        public object Unwrap()
        {
            return _ExpressionEditorSheet; 
        }
        
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ExpressionEditorSheet);
        }
        
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ExpressionEditorSheet);
        }
    }
    
}
