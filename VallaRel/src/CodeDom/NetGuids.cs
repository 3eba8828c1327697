/*
 * Holds the COM class GUID and ProgId for each of six CodeDom wrapper classes, one nested class
 * per wrapper. All values are constants, so they are compiled into the attributes that name them,
 * and changing one changes the identity under which COM finds that wrapper.
 */
namespace VallaRel.CodeDom
{
    /// <summary>
    /// COM class GUIDs and ProgIds of the CodeDom wrappers that name them through NetGuids.ClrCodeDom.
    /// </summary>
    internal static class NetGuids
    {
        internal static class ClrCodeDom
        {
            /// <summary>
            /// Each ProgId is "VallaRel.CodeDom." followed by the class name, which is
            /// ClrInfo.ProgIdPrefix, the namespace part and the type name; a new entry needs its
            /// own name and GUID.
            /// </summary>
            internal static class CodeSnippetExpression { internal const string ClassInterface = "a59dcbfb-a74d-4f68-8ffb-d16ea447e6d8"; internal const string ProgId = "VallaRel.CodeDom.CodeSnippetExpression"; }
            internal static class CodeSnippetStatement { internal const string ClassInterface = "5e81b7e3-bb77-4f22-aaf8-04abb5759be0"; internal const string ProgId = "VallaRel.CodeDom.CodeSnippetStatement"; }
            internal static class CodeSnippetTypeMember { internal const string ClassInterface = "e3976483-3049-4ac4-94c4-1bc6c61e61f2"; internal const string ProgId = "VallaRel.CodeDom.CodeSnippetTypeMember"; }
            internal static class CodeThisReferenceExpression { internal const string ClassInterface = "aba5e680-dadc-40d5-8a05-58779ed10bd9"; internal const string ProgId = "VallaRel.CodeDom.CodeThisReferenceExpression"; }
            internal static class CodeThrowExceptionStatement { internal const string ClassInterface = "8abcfed9-241c-446d-8b72-bcc97710ed17"; internal const string ProgId = "VallaRel.CodeDom.CodeThrowExceptionStatement"; }
            internal static class CodeTryCatchFinallyStatement { internal const string ClassInterface = "570d2795-20f9-48d5-ad3b-daf026e789d2"; internal const string ProgId = "VallaRel.CodeDom.CodeTryCatchFinallyStatement"; }
        }
    }
}
