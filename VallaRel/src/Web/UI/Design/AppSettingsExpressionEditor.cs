/*
 * Exposes a System.Web.UI.Design.AppSettingsExpressionEditor through an IClrObject wrapper that
 * holds one inner editor and forwards each member call to it. Arguments that arrive as wrappers,
 * such as service providers and ClrObject parse-time data, are unwrapped through ClrUtils before
 * each forwarded call. Results are wrapped again where the signature asks for a wrapper type.
 * Implicit conversions move between the wrapper, the raw editor and ClrObject, and each of them
 * turns null into null. The ExpressionEditor constructor and AsExpressionEditor convert between
 * this derived view and the base-class wrapper over the same object.
 */
using VallaRel.Common;
using System;
using System.Web.UI;
using System.Runtime.InteropServices;

namespace VallaRel.Web.UI.Design
{
    public class AppSettingsExpressionEditor : IClrObject
    {
        /// <summary>
        /// The wrapped editor; every member reads it, and only the constructors assign it.
        /// </summary>
        private System.Web.UI.Design.AppSettingsExpressionEditor _AppSettingsExpressionEditor;

        
        /// <summary>
        /// No null check is made here; the implicit conversion from the System type is the path
        /// that maps a null editor to a null wrapper.
        /// </summary>
        public AppSettingsExpressionEditor(System.Web.UI.Design.AppSettingsExpressionEditor appSettingsExpressionEditor)
        { 
            _AppSettingsExpressionEditor = appSettingsExpressionEditor; 
        }
        
        /// <summary>
        /// Creates a fresh underlying editor, so this wrapper starts out as the only holder of that
        /// object.
        /// </summary>
        public AppSettingsExpressionEditor()
        { 
            _AppSettingsExpressionEditor = new System.Web.UI.Design.AppSettingsExpressionEditor(); 
        }
        
        /// <summary>
        /// Recovers the derived editor from a base-class ExpressionEditor wrapper via
        /// ClrUtils.UnWrap, so both wrappers point at one underlying object; AsExpressionEditor is
        /// the reverse step.
        /// </summary>
        public AppSettingsExpressionEditor(ExpressionEditor expressioneditor)
            : this(ClrUtils.UnWrap<System.Web.UI.Design.AppSettingsExpressionEditor>(expressioneditor))
        { 
            
        }
        
        /// <summary>
        /// The cast to object makes the null test a plain reference comparison; a non-null editor
        /// gets a new wrapper on every conversion.
        /// </summary>
        public static implicit operator AppSettingsExpressionEditor(System.Web.UI.Design.AppSettingsExpressionEditor appSettingsExpressionEditor) 
        { 
            return (object)appSettingsExpressionEditor == null ? null : new AppSettingsExpressionEditor(appSettingsExpressionEditor);
        }
        
        /// <summary>
        /// Hands back the same inner instance the wrapper holds, so work done through either side
        /// affects one object.
        /// </summary>
        public static implicit operator System.Web.UI.Design.AppSettingsExpressionEditor(AppSettingsExpressionEditor appSettingsExpressionEditor) 
        { 
            return appSettingsExpressionEditor == null ? null : appSettingsExpressionEditor._AppSettingsExpressionEditor; 
        }
        
        /// <summary>
        /// The unwrapped value is cast to the editor type, so a ClrObject holding some other type
        /// raises InvalidCastException here.
        /// </summary>
        public static implicit operator AppSettingsExpressionEditor(ClrObject rObject) 
        { 
            return rObject == null ? null : new AppSettingsExpressionEditor((System.Web.UI.Design.AppSettingsExpressionEditor)ClrUtils.UnwrapObject(rObject));
        }
        
        public static implicit operator ClrObject(AppSettingsExpressionEditor appSettingsExpressionEditor) 
        { 
            return appSettingsExpressionEditor == null ? null : ClrUtils.AsClrObject(appSettingsExpressionEditor._AppSettingsExpressionEditor); 
        }
        
        /// <summary>
        /// DispId gives each member a fixed dispatch identifier for late-bound COM callers; this
        /// class uses 0 to 13, so a new member needs an unused number.
        /// </summary>
        [DispId(0)]
        public string ExpressionPrefix
        {
            get { return _AppSettingsExpressionEditor.ExpressionPrefix; }
        }
        
        /// <summary>
        /// The System call returns the raw sheet type, and the cast applies ExpressionEditorSheet's
        /// implicit conversion, which yields null for a null sheet.
        /// </summary>
        [DispId(1)]
        public ExpressionEditorSheet GetExpressionEditorSheet(string expression, IServiceProvider serviceProvider)
        { 
            return (ExpressionEditorSheet)_AppSettingsExpressionEditor.GetExpressionEditorSheet(expression, ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider)); 
        }
        
        /// <summary>
        /// parseTimeData goes through ClrUtils.UnwrapObject before the editor sees it; the result
        /// is returned as a plain object with no wrapping.
        /// </summary>
        [DispId(2)]
        public object EvaluateExpression(string expression, object parseTimeData, Type propertyType, IServiceProvider serviceProvider)
            {
            return _AppSettingsExpressionEditor.EvaluateExpression(expression, ClrUtils.UnwrapObject(parseTimeData), (System.Type)propertyType, ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider));
            }
        
        /// <summary>
        /// Does the same evaluation as the object overload, but the input arrives as a ClrObject
        /// and the result is wrapped again with ClrUtils.AsClrObject.
        /// </summary>
        [DispId(3)]
        public ClrObject EvaluateExpression(string expression, ClrObject parseTimeData, Type propertyType, IServiceProvider serviceProvider)
            {
            return ClrUtils.AsClrObject(_AppSettingsExpressionEditor.EvaluateExpression(expression, ClrUtils.UnwrapObject(parseTimeData), (System.Type)propertyType, ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider)));
            }
        
        [DispId(4)]
        public override string ToString()
        {
            return _AppSettingsExpressionEditor.ToString();
        }
        
        /// <summary>
        /// obj is first passed through ClrUtils.UnwrapObject, so the inner editor's Equals compares
        /// against the unwrapped value rather than against obj itself.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _AppSettingsExpressionEditor.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _AppSettingsExpressionEditor.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Hashes the inner editor, which matches Equals because Equals also defers to that editor.
        /// </summary>
        [DispId(7)]
        public override int GetHashCode()
        {
            return _AppSettingsExpressionEditor.GetHashCode();
        }
        
        /// <summary>
        /// Builds a base-class ExpressionEditor wrapper over the same inner object; this is the
        /// inverse of the ExpressionEditor constructor.
        /// </summary>
        [DispId(8)]
        public ExpressionEditor AsExpressionEditor()
        { 
            return ClrUtils.Wrap<ExpressionEditor>(_AppSettingsExpressionEditor); 
        }
        
        /// <summary>
        /// Reports the runtime type of the inner editor, not the type of this wrapper.
        /// </summary>
        [DispId(9)]
        public Type GetType()
        {
            return _AppSettingsExpressionEditor.GetType();
        }
        
        /// <summary>
        /// Calls object.GetType on the wrapper itself, so the result is this wrapper class rather
        /// than the inner editor's class that GetType reports.
        /// </summary>
        [DispId(10)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        
        [DispId(11)]
        public object Unwrap()
        {
            return _AppSettingsExpressionEditor; 
        }
        
        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AppSettingsExpressionEditor);
        }
        
        /// <summary>
        /// Gives the same result as the implicit conversion to ClrObject, which runs this ClrUtils
        /// call after checking the wrapper for null.
        /// </summary>
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AppSettingsExpressionEditor);
        }
    }
    
}
