using System;
using System.Runtime.InteropServices;
namespace VallaRel.Web.UI.Design{
    public class RouteUrlExpressionEditor: IClrObject{
        System.Web.UI.Design.RouteUrlExpressionEditor _RouteUrlExpressionEditor;
        public RouteUrlExpressionEditor(System.Web.UI.Design.RouteUrlExpressionEditor routeUrlExpressionEditor){
            this._RouteUrlExpressionEditor = routeUrlExpressionEditor;
        }
        public RouteUrlExpressionEditor(){
            this._RouteUrlExpressionEditor =  new System.Web.UI.Design.RouteUrlExpressionEditor();
        }
        public RouteUrlExpressionEditor(ExpressionEditor expressioneditor): this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.RouteUrlExpressionEditor>(expressioneditor)){
        }
        public static implicit operator RouteUrlExpressionEditor(System.Web.UI.Design.RouteUrlExpressionEditor routeUrlExpressionEditor){
            return routeUrlExpressionEditor != null ? new RouteUrlExpressionEditor(routeUrlExpressionEditor) : null;
        }
        public static implicit operator System.Web.UI.Design.RouteUrlExpressionEditor(RouteUrlExpressionEditor routeUrlExpressionEditor){
            return routeUrlExpressionEditor != null ? routeUrlExpressionEditor._RouteUrlExpressionEditor : null;
        }
        public static implicit operator RouteUrlExpressionEditor(ClrObject rObject){
            return rObject != null ? new RouteUrlExpressionEditor((System.Web.UI.Design.RouteUrlExpressionEditor)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(RouteUrlExpressionEditor routeUrlExpressionEditor){
            return routeUrlExpressionEditor != null ? VallaRel.Common.ClrUtils.AsClrObject(routeUrlExpressionEditor._RouteUrlExpressionEditor) : null;
        }
        [DispIdAttribute(0)]
        public string ExpressionPrefix{
            get{
                return this._RouteUrlExpressionEditor.ExpressionPrefix;
            }
        }
        [DispIdAttribute(1)]
        public object EvaluateExpression(string expression, object parseTimeData, Type propertyType, IServiceProvider serviceProvider){
            return this._RouteUrlExpressionEditor.EvaluateExpression(expression, VallaRel.Common.ClrUtils.UnwrapObject(parseTimeData), (System.Type)propertyType, VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider));
        }
        [DispIdAttribute(2)]
        public ClrObject EvaluateExpression(string expression, ClrObject parseTimeData, Type propertyType, IServiceProvider serviceProvider){
            return VallaRel.Common.ClrUtils.AsClrObject(this._RouteUrlExpressionEditor.EvaluateExpression(expression, VallaRel.Common.ClrUtils.UnwrapObject(parseTimeData), (System.Type)propertyType, VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider)));
        }
        [DispIdAttribute(3)]
        public ExpressionEditorSheet GetExpressionEditorSheet(string expression, IServiceProvider serviceProvider){
            return (ExpressionEditorSheet)this._RouteUrlExpressionEditor.GetExpressionEditorSheet(expression, VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider));
        }
        [DispIdAttribute(4)]
        public override string ToString(){
            return this._RouteUrlExpressionEditor.ToString();
        }
        [DispIdAttribute(5)]
        public override bool Equals(object obj){
            return this._RouteUrlExpressionEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispIdAttribute(6)]
        public bool Equals(ClrObject obj){
            return this._RouteUrlExpressionEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispIdAttribute(7)]
        public override int GetHashCode(){
            return this._RouteUrlExpressionEditor.GetHashCode();
        }
        [DispIdAttribute(8)]
        public ExpressionEditor AsExpressionEditor(){
            return VallaRel.Common.ClrUtils.Wrap<ExpressionEditor>(this._RouteUrlExpressionEditor);

        }
        [DispIdAttribute(9)]
        public new Type GetType(){
            return (Type)this._RouteUrlExpressionEditor.GetType();
        }
        [DispIdAttribute(10)]
        public Type GetWrappedType(){
            return (Type)base.GetType();
        }
        [DispIdAttribute(11)]
        public object Unwrap(){
            return this._RouteUrlExpressionEditor;
        }
        [DispIdAttribute(12)]
        public IntPtr AsPointer(){
            return VallaRel.Common.ClrUtils.AsPointer(this._RouteUrlExpressionEditor);
        }
        [DispIdAttribute(13)]
        public ClrObject AsClrObject(){
            return VallaRel.Common.ClrUtils.AsClrObject(this._RouteUrlExpressionEditor);
        }
    }
}
