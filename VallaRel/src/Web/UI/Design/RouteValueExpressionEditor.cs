using System;
using System.Runtime.InteropServices;
namespace VallaRel.Web.UI.Design{
    public class RouteValueExpressionEditor: IClrObject{
        System.Web.UI.Design.RouteValueExpressionEditor _RouteValueExpressionEditor;
        public RouteValueExpressionEditor(System.Web.UI.Design.RouteValueExpressionEditor routeValueExpressionEditor){
            this._RouteValueExpressionEditor = routeValueExpressionEditor;
        }
        public RouteValueExpressionEditor(){
            this._RouteValueExpressionEditor =  new System.Web.UI.Design.RouteValueExpressionEditor();
        }
        public RouteValueExpressionEditor(ExpressionEditor expressioneditor): this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.RouteValueExpressionEditor>(expressioneditor)){
        }
        public static implicit operator RouteValueExpressionEditor(System.Web.UI.Design.RouteValueExpressionEditor routeValueExpressionEditor){
            return routeValueExpressionEditor != null ? new RouteValueExpressionEditor(routeValueExpressionEditor) : null;
        }
        public static implicit operator System.Web.UI.Design.RouteValueExpressionEditor(RouteValueExpressionEditor routeValueExpressionEditor){
            return routeValueExpressionEditor != null ? routeValueExpressionEditor._RouteValueExpressionEditor : null;
        }
        public static implicit operator RouteValueExpressionEditor(ClrObject rObject){
            return rObject != null ? new RouteValueExpressionEditor((System.Web.UI.Design.RouteValueExpressionEditor)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(RouteValueExpressionEditor routeValueExpressionEditor){
            return routeValueExpressionEditor != null ? VallaRel.Common.ClrUtils.AsClrObject(routeValueExpressionEditor._RouteValueExpressionEditor) : null;
        }
        [DispIdAttribute(0)]
        public string ExpressionPrefix{
            get{
                return this._RouteValueExpressionEditor.ExpressionPrefix;
            }
        }
        [DispIdAttribute(1)]
        public object EvaluateExpression(string expression, object parseTimeData, Type propertyType, IServiceProvider serviceProvider){
            return this._RouteValueExpressionEditor.EvaluateExpression(expression, VallaRel.Common.ClrUtils.UnwrapObject(parseTimeData), (System.Type)propertyType, VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider));
        }
        [DispIdAttribute(2)]
        public ClrObject EvaluateExpression(string expression, ClrObject parseTimeData, Type propertyType, IServiceProvider serviceProvider){
            return VallaRel.Common.ClrUtils.AsClrObject(this._RouteValueExpressionEditor.EvaluateExpression(expression, VallaRel.Common.ClrUtils.UnwrapObject(parseTimeData), (System.Type)propertyType, VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider)));
        }
        [DispIdAttribute(3)]
        public ExpressionEditorSheet GetExpressionEditorSheet(string expression, IServiceProvider serviceProvider){
            return (ExpressionEditorSheet)this._RouteValueExpressionEditor.GetExpressionEditorSheet(expression, VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider));
        }
        [DispIdAttribute(4)]
        public override string ToString(){
            return this._RouteValueExpressionEditor.ToString();
        }
        [DispIdAttribute(5)]
        public override bool Equals(object obj){
            return this._RouteValueExpressionEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispIdAttribute(6)]
        public bool Equals(ClrObject obj){
            return this._RouteValueExpressionEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispIdAttribute(7)]
        public override int GetHashCode(){
            return this._RouteValueExpressionEditor.GetHashCode();
        }
        [DispIdAttribute(8)]
        public ExpressionEditor AsExpressionEditor(){
            return VallaRel.Common.ClrUtils.Wrap<ExpressionEditor>(this._RouteValueExpressionEditor);

        }
        [DispIdAttribute(9)]
        public new Type GetType(){
            return (Type)this._RouteValueExpressionEditor.GetType();
        }
        [DispIdAttribute(10)]
        public Type GetWrappedType(){
            return (Type)base.GetType();
        }
        [DispIdAttribute(11)]
        public object Unwrap(){
            return this._RouteValueExpressionEditor;
        }
        [DispIdAttribute(12)]
        public IntPtr AsPointer(){
            return VallaRel.Common.ClrUtils.AsPointer(this._RouteValueExpressionEditor);
        }
        [DispIdAttribute(13)]
        public ClrObject AsClrObject(){
            return VallaRel.Common.ClrUtils.AsClrObject(this._RouteValueExpressionEditor);
        }
    }
}
