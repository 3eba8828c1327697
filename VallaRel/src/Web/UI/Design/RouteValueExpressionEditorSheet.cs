using System;
using System.Runtime.InteropServices;
namespace VallaRel.Web.UI.Design{
    public class RouteValueExpressionEditorSheet: IClrObject{
        System.Web.UI.Design.RouteValueExpressionEditorSheet _RouteValueExpressionEditorSheet;
        public RouteValueExpressionEditorSheet(System.Web.UI.Design.RouteValueExpressionEditorSheet routeValueExpressionEditorSheet){
            this._RouteValueExpressionEditorSheet = routeValueExpressionEditorSheet;
        }
        public RouteValueExpressionEditorSheet(string expression, IServiceProvider serviceProvider){
            this._RouteValueExpressionEditorSheet = new System.Web.UI.Design.RouteValueExpressionEditorSheet(expression, VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider));
        }
        public RouteValueExpressionEditorSheet(ExpressionEditorSheet expressioneditorsheet): this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.RouteValueExpressionEditorSheet>(expressioneditorsheet)){
        }
        public static implicit operator RouteValueExpressionEditorSheet(System.Web.UI.Design.RouteValueExpressionEditorSheet routeValueExpressionEditorSheet){
            return routeValueExpressionEditorSheet != null ? new RouteValueExpressionEditorSheet(routeValueExpressionEditorSheet) : null;
        }
        public static implicit operator System.Web.UI.Design.RouteValueExpressionEditorSheet(RouteValueExpressionEditorSheet routeValueExpressionEditorSheet){
            return routeValueExpressionEditorSheet != null ? routeValueExpressionEditorSheet._RouteValueExpressionEditorSheet : null;
        }
        public static implicit operator RouteValueExpressionEditorSheet(ClrObject rObject){
            return rObject != null ? new RouteValueExpressionEditorSheet((System.Web.UI.Design.RouteValueExpressionEditorSheet)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(RouteValueExpressionEditorSheet routeValueExpressionEditorSheet){
            return routeValueExpressionEditorSheet != null ? VallaRel.Common.ClrUtils.AsClrObject(routeValueExpressionEditorSheet._RouteValueExpressionEditorSheet) : null;
        }
        [DispIdAttribute(0)]
        public string RouteValue{
            get{
                return this._RouteValueExpressionEditorSheet.RouteValue;
            }
            set{
                this._RouteValueExpressionEditorSheet.RouteValue = value;
            }
        }
        [DispIdAttribute(1)]
        public bool IsValid{
            get{
                return this._RouteValueExpressionEditorSheet.IsValid;
            }
        }
        [DispIdAttribute(2)]
        public IServiceProvider ServiceProvider{
            get{
                return VallaRel.Common.ClrUtils.Wrap<IServiceProvider>(this._RouteValueExpressionEditorSheet.ServiceProvider);
            }
        }
        [DispIdAttribute(3)]
        public string GetExpression(){
            return this._RouteValueExpressionEditorSheet.GetExpression();
        }
        [DispIdAttribute(4)]
        public override string ToString(){
            return this._RouteValueExpressionEditorSheet.ToString();
        }
        [DispIdAttribute(5)]
        public override bool Equals(object obj){
            return this._RouteValueExpressionEditorSheet.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispIdAttribute(6)]
        public bool Equals(ClrObject obj){
            return this._RouteValueExpressionEditorSheet.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispIdAttribute(7)]
        public override int GetHashCode(){
            return this._RouteValueExpressionEditorSheet.GetHashCode();
        }
        [DispIdAttribute(8)]
        public ExpressionEditorSheet AsExpressionEditorSheet(){
            return VallaRel.Common.ClrUtils.Wrap<ExpressionEditorSheet>(this._RouteValueExpressionEditorSheet);

        }
        [DispIdAttribute(9)]
        public new Type GetType(){
            return (Type)this._RouteValueExpressionEditorSheet.GetType();
        }
        [DispIdAttribute(10)]
        public Type GetWrappedType(){
            return (Type)base.GetType();
        }
        [DispIdAttribute(11)]
        public object Unwrap(){
            return this._RouteValueExpressionEditorSheet;
        }
        [DispIdAttribute(12)]
        public IntPtr AsPointer(){
            return VallaRel.Common.ClrUtils.AsPointer(this._RouteValueExpressionEditorSheet);
        }
        [DispIdAttribute(13)]
        public ClrObject AsClrObject(){
            return VallaRel.Common.ClrUtils.AsClrObject(this._RouteValueExpressionEditorSheet);
        }
    }
}
