/*
 * Wraps the base System.Web.UI.Design.ExpressionEditor behind IClrObject and forwards the
 * expression prefix, expression evaluation and editor-sheet creation to the held editor. Service
 * providers and parse-time data are unwrapped through ClrUtils on the way in. Sheets come back
 * through the ExpressionEditorSheet wrapper's implicit conversion. Implicit conversions join the
 * wrapper, the raw editor and ClrObject, and null maps to null in each direction.
 * AsExpressionEditor on the app-settings wrapper produces instances of this class over a derived
 * editor.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Web.UI.Design
{
    public class ExpressionEditor : IClrObject
    {
        /// <summary>
        /// The held editor, assigned only in the constructor; every member forwards to it.
        /// </summary>
        private System.Web.UI.Design.ExpressionEditor _ExpressionEditor;

        
        /// <summary>
        /// Stores the editor without a null check; only the implicit conversion maps a null editor
        /// to a null wrapper.
        /// </summary>
        public ExpressionEditor(System.Web.UI.Design.ExpressionEditor expressionEditor)
        { 
            _ExpressionEditor = expressionEditor; 
        }
        
        /// <summary>
        /// The cast to object makes the null test a reference comparison; each non-null editor gets
        /// a new wrapper.
        /// </summary>
        public static implicit operator ExpressionEditor(System.Web.UI.Design.ExpressionEditor expressionEditor) 
        { 
            return (object)expressionEditor == null ? null : new ExpressionEditor(expressionEditor);
        }
        
        public static implicit operator System.Web.UI.Design.ExpressionEditor(ExpressionEditor expressionEditor) 
        { 
            return expressionEditor == null ? null : expressionEditor._ExpressionEditor; 
        }
        
        /// <summary>
        /// If the unwrapped value is not an ExpressionEditor, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator ExpressionEditor(ClrObject rObject) 
        { 
            return rObject == null ? null : new ExpressionEditor((System.Web.UI.Design.ExpressionEditor)ClrUtils.UnwrapObject(rObject));
        }
        
        public static implicit operator ClrObject(ExpressionEditor expressionEditor) 
        { 
            return expressionEditor == null ? null : ClrUtils.AsClrObject(expressionEditor._ExpressionEditor); 
        }
        
        /// <summary>
        /// Read from the inner editor on each access, with no caching in the wrapper.
        /// </summary>
        [DispId(0)]
        public string ExpressionPrefix
        {
            get { return _ExpressionEditor.ExpressionPrefix; }
        }
        
        /// <summary>
        /// parseTimeData is unwrapped with ClrUtils.UnwrapObject and the provider with
        /// ClrUtils.UnWrap before the call; the result is returned as a plain object.
        /// </summary>
        [DispId(1)]
        public object EvaluateExpression(string expression, object parseTimeData, Type propertyType, IServiceProvider serviceProvider)
            {
            return _ExpressionEditor.EvaluateExpression(expression, ClrUtils.UnwrapObject(parseTimeData), (System.Type)propertyType, ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider));
            }
        
        /// <summary>
        /// Performs the same evaluation as the object overload, with the result wrapped again by
        /// ClrUtils.AsClrObject for callers that handle only ClrObject.
        /// </summary>
        [DispId(2)]
        public ClrObject EvaluateExpression(string expression, ClrObject parseTimeData, Type propertyType, IServiceProvider serviceProvider)
            {
            return ClrUtils.AsClrObject(_ExpressionEditor.EvaluateExpression(expression, ClrUtils.UnwrapObject(parseTimeData), (System.Type)propertyType, ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider)));
            }
        
        /// <summary>
        /// The cast goes through ExpressionEditorSheet's implicit conversion, so a null sheet from
        /// the inner editor comes back as null.
        /// </summary>
        [DispId(3)]
        public ExpressionEditorSheet GetExpressionEditorSheet(string expression, IServiceProvider serviceProvider)
        { 
            return (ExpressionEditorSheet)_ExpressionEditor.GetExpressionEditorSheet(expression, ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider)); 
        }
        
        [DispId(4)]
        public override string ToString()
        {
            return _ExpressionEditor.ToString();
        }
        
        /// <summary>
        /// obj is unwrapped with ClrUtils.UnwrapObject before the inner editor's Equals sees it.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _ExpressionEditor.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _ExpressionEditor.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Uses the inner editor's hash so that it stays consistent with Equals.
        /// </summary>
        [DispId(7)]
        public override int GetHashCode()
        {
            return _ExpressionEditor.GetHashCode();
        }
        
        [DispId(8)]
        public Type GetType()
        {
            return _ExpressionEditor.GetType();
        }
        
        /// <summary>
        /// Returns this wrapper's class through object.GetType, as opposed to GetType, which
        /// reports the inner editor's class.
        /// </summary>
        [DispId(9)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        
        /// <summary>
        /// Returns the held editor itself, the same instance the implicit conversion to the System
        /// type gives.
        /// </summary>
        [DispId(10)]
        public object Unwrap()
        {
            return _ExpressionEditor; 
        }
        
        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ExpressionEditor);
        }
        
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ExpressionEditor);
        }
    }
    
}
