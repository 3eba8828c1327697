/*
 * Exposes the two static ExpressionEditor.GetExpressionEditor lookups, by expression builder type
 * or by expression prefix, as instance methods. Each method unwraps the service provider, forwards
 * the call and casts the framework editor to the VallaRel ExpressionEditor.
 */
namespace VallaRel.Web.UI.Design {
    public class ExpressionEditorHelper {
        [System.Runtime.InteropServices.DispId(0)]
        public ExpressionEditor GetExpressionEditor(Type expressionBuilderType, IServiceProvider serviceProvider) {
            return (ExpressionEditor)System.Web.UI.Design.ExpressionEditor.GetExpressionEditor((System.Type)expressionBuilderType, VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider));
        }
        [System.Runtime.InteropServices.DispId(1)]
        public ExpressionEditor GetExpressionEditor(string expressionPrefix, IServiceProvider serviceProvider) {
            return (ExpressionEditor)System.Web.UI.Design.ExpressionEditor.GetExpressionEditor(expressionPrefix, VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider));
        }
        public ExpressionEditorHelper() {
        }
    }
}
