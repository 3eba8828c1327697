using System;
using System.Runtime.InteropServices;
namespace VallaRel.Web.UI.Design{
    public class RouteUrlExpressionEditorSheet: IClrObject{
        System.Web.UI.Design.RouteUrlExpressionEditorSheet _RouteUrlExpressionEditorSheet;
        public RouteUrlExpressionEditorSheet(System.Web.UI.Design.RouteUrlExpressionEditorSheet routeUrlExpressionEditorSheet){
            this._RouteUrlExpressionEditorSheet = routeUrlExpressionEditorSheet;
        }
        public RouteUrlExpressionEditorSheet(string expression, IServiceProvider serviceProvider){
            this._RouteUrlExpressionEditorSheet = new System.Web.UI.Design.RouteUrlExpressionEditorSheet(expression, VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider));
        }
        public RouteUrlExpressionEditorSheet(ExpressionEditorSheet expressioneditorsheet): this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.RouteUrlExpressionEditorSheet>(expressioneditorsheet)){
        }
        public static implicit operator RouteUrlExpressionEditorSheet(System.Web.UI.Design.RouteUrlExpressionEditorSheet routeUrlExpressionEditorSheet){
            return routeUrlExpressionEditorSheet != null ? new RouteUrlExpressionEditorSheet(routeUrlExpressionEditorSheet) : null;
        }
        public static implicit operator System.Web.UI.Design.RouteUrlExpressionEditorSheet(RouteUrlExpressionEditorSheet routeUrlExpressionEditorSheet){
            return routeUrlExpressionEditorSheet != null ? routeUrlExpressionEditorSheet._RouteUrlExpressionEditorSheet : null;
        }
        public static implicit operator RouteUrlExpressionEditorSheet(ClrObject rObject){
            return rObject != null ? new RouteUrlExpressionEditorSheet((System.Web.UI.Design.RouteUrlExpressionEditorSheet)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(RouteUrlExpressionEditorSheet routeUrlExpressionEditorSheet){
            return routeUrlExpressionEditorSheet != null ? VallaRel.Common.ClrUtils.AsClrObject(routeUrlExpressionEditorSheet._RouteUrlExpressionEditorSheet) : null;
        }
        [DispIdAttribute(0)]
        public string RouteName{
            get{
                return this._RouteUrlExpressionEditorSheet.RouteName;
            }
            set{
                this._RouteUrlExpressionEditorSheet.RouteName = value;
            }
        }
        [DispIdAttribute(1)]
        public string RouteValues{
            get{
                return this._RouteUrlExpressionEditorSheet.RouteValues;
            }
            set{
                this._RouteUrlExpressionEditorSheet.RouteValues = value;
            }
        }
        [DispIdAttribute(2)]
        public bool IsValid{
            get{
                return this._RouteUrlExpressionEditorSheet.IsValid;
            }
        }
        [DispIdAttribute(3)]
        public IServiceProvider ServiceProvider{
            get{
                return VallaRel.Common.ClrUtils.Wrap<IServiceProvider>(this._RouteUrlExpressionEditorSheet.ServiceProvider);
            }
        }
        [DispIdAttribute(4)]
        public string GetExpression(){
            return this._RouteUrlExpressionEditorSheet.GetExpression();
        }
        [DispIdAttribute(5)]
        public override string ToString(){
            return this._RouteUrlExpressionEditorSheet.ToString();
        }
        [DispIdAttribute(6)]
        public override bool Equals(object obj){
            return this._RouteUrlExpressionEditorSheet.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispIdAttribute(7)]
        public bool Equals(ClrObject obj){
            return this._RouteUrlExpressionEditorSheet.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispIdAttribute(8)]
        public override int GetHashCode(){
            return this._RouteUrlExpressionEditorSheet.GetHashCode();
        }
        [DispIdAttribute(9)]
        public ExpressionEditorSheet AsExpressionEditorSheet(){
            return VallaRel.Common.ClrUtils.Wrap<ExpressionEditorSheet>(this._RouteUrlExpressionEditorSheet);

        }
        [DispIdAttribute(10)]
        public new Type GetType(){
            return (Type)this._RouteUrlExpressionEditorSheet.GetType();
        }
        [DispIdAttribute(11)]
        public Type GetWrappedType(){
            return (Type)base.GetType();
        }
        [DispIdAttribute(12)]
        public object Unwrap(){
            return this._RouteUrlExpressionEditorSheet;
        }
        [DispIdAttribute(13)]
        public IntPtr AsPointer(){
            return VallaRel.Common.ClrUtils.AsPointer(this._RouteUrlExpressionEditorSheet);
        }
        [DispIdAttribute(14)]
        public ClrObject AsClrObject(){
            return VallaRel.Common.ClrUtils.AsClrObject(this._RouteUrlExpressionEditorSheet);
        }
    }
}
