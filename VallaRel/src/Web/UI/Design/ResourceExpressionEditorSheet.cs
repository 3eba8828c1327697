using System;
using System.Runtime.InteropServices;
namespace VallaRel.Web.UI.Design{
    public class ResourceExpressionEditorSheet: IClrObject{
        System.Web.UI.Design.ResourceExpressionEditorSheet _ResourceExpressionEditorSheet;
        public ResourceExpressionEditorSheet(System.Web.UI.Design.ResourceExpressionEditorSheet resourceExpressionEditorSheet){
            this._ResourceExpressionEditorSheet = resourceExpressionEditorSheet;
        }
        public ResourceExpressionEditorSheet(string expression, IServiceProvider serviceProvider){
            this._ResourceExpressionEditorSheet = new System.Web.UI.Design.ResourceExpressionEditorSheet(expression, VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider));
        }
        public ResourceExpressionEditorSheet(ExpressionEditorSheet expressioneditorsheet): this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.ResourceExpressionEditorSheet>(expressioneditorsheet)){
        }
        public static implicit operator ResourceExpressionEditorSheet(System.Web.UI.Design.ResourceExpressionEditorSheet resourceExpressionEditorSheet){
            return resourceExpressionEditorSheet != null ? new ResourceExpressionEditorSheet(resourceExpressionEditorSheet) : null;
        }
        public static implicit operator System.Web.UI.Design.ResourceExpressionEditorSheet(ResourceExpressionEditorSheet resourceExpressionEditorSheet){
            return resourceExpressionEditorSheet != null ? resourceExpressionEditorSheet._ResourceExpressionEditorSheet : null;
        }
        public static implicit operator ResourceExpressionEditorSheet(ClrObject rObject){
            return rObject != null ? new ResourceExpressionEditorSheet((System.Web.UI.Design.ResourceExpressionEditorSheet)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(ResourceExpressionEditorSheet resourceExpressionEditorSheet){
            return resourceExpressionEditorSheet != null ? VallaRel.Common.ClrUtils.AsClrObject(resourceExpressionEditorSheet._ResourceExpressionEditorSheet) : null;
        }
        [DispIdAttribute(0)]
        public string ClassKey{
            get{
                return this._ResourceExpressionEditorSheet.ClassKey;
            }
            set{
                this._ResourceExpressionEditorSheet.ClassKey = value;
            }
        }
        [DispIdAttribute(1)]
        public bool IsValid{
            get{
                return this._ResourceExpressionEditorSheet.IsValid;
            }
        }
        [DispIdAttribute(2)]
        public string ResourceKey{
            get{
                return this._ResourceExpressionEditorSheet.ResourceKey;
            }
            set{
                this._ResourceExpressionEditorSheet.ResourceKey = value;
            }
        }
        [DispIdAttribute(3)]
        public IServiceProvider ServiceProvider{
            get{
                return VallaRel.Common.ClrUtils.Wrap<IServiceProvider>(this._ResourceExpressionEditorSheet.ServiceProvider);
            }
        }
        [DispIdAttribute(4)]
        public string GetExpression(){
            return this._ResourceExpressionEditorSheet.GetExpression();
        }
        [DispIdAttribute(5)]
        public override string ToString(){
            return this._ResourceExpressionEditorSheet.ToString();
        }
        [DispIdAttribute(6)]
        public override bool Equals(object obj){
            return this._ResourceExpressionEditorSheet.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispIdAttribute(7)]
        public bool Equals(ClrObject obj){
            return this._ResourceExpressionEditorSheet.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispIdAttribute(8)]
        public override int GetHashCode(){
            return this._ResourceExpressionEditorSheet.GetHashCode();
        }
        [DispIdAttribute(9)]
        public ExpressionEditorSheet AsExpressionEditorSheet(){
            return VallaRel.Common.ClrUtils.Wrap<ExpressionEditorSheet>(this._ResourceExpressionEditorSheet);

        }
        [DispIdAttribute(10)]
        public new Type GetType(){
            return (Type)this._ResourceExpressionEditorSheet.GetType();
        }
        [DispIdAttribute(11)]
        public Type GetWrappedType(){
            return (Type)base.GetType();
        }
        [DispIdAttribute(12)]
        public object Unwrap(){
            return this._ResourceExpressionEditorSheet;
        }
        [DispIdAttribute(13)]
        public IntPtr AsPointer(){
            return VallaRel.Common.ClrUtils.AsPointer(this._ResourceExpressionEditorSheet);
        }
        [DispIdAttribute(14)]
        public ClrObject AsClrObject(){
            return VallaRel.Common.ClrUtils.AsClrObject(this._ResourceExpressionEditorSheet);
        }
    }
}
