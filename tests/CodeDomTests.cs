/*
 * Checks the CodeDOM wrappers against the framework: a compile unit assembled only through
 * wrappers must compile and run, cloned array wrappers must not share their source array, and
 * handlers removed through a wrapper must not fire. Each test converts wrappers back to framework
 * types to see the real effect.
 */
using VallaRel;
using VallaRel.CodeDom;
using VallaRel.CodeDom.Compiler;
using VallaRel.License;
using Xunit;

namespace Tests
{
    public class CodeDomTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from fresh app data and
        /// a validated licence.
        /// </summary>
        public CodeDomTests()
        {
            TestSetup.FreshAppData();
            Assert.True(new ClrHost().ValidateLicense(ClrLicenseType.TryVersion, "DemoHost", "Demo Host"));
        }

        [Fact]
        public void CompileUnitBuiltThroughTheWrappersIsCompiledByTheCSharpProvider()
        {
            // Builds the equivalent of public static int Answer() { return 6 * 7; } in type
            // Demo.Generated.
            var method = new CodeMemberMethod
            {
                Name = "Answer",
                Attributes = System.CodeDom.MemberAttributes.Public | System.CodeDom.MemberAttributes.Static,
                ReturnType = new CodeTypeReference(typeof(int))
            };
            // The As... calls turn each concrete wrapper into its base-type wrapper, which the
            // collection's Add takes.
            method.Statements.Add(new CodeMethodReturnStatement(new CodeSnippetExpression("6 * 7").AsCodeExpression()).AsCodeStatement());
            var type = new CodeTypeDeclaration("Generated");
            type.Members.Add(method.AsCodeTypeMember());
            var ns = new CodeNamespace("Demo");
            ns.Types.Add(type);
            var unit = new CodeCompileUnit();
            unit.Namespaces.Add(ns);

            CodeDomProvider provider = new CodeDomProviderHelper().CreateProvider("CSharp");
            var options = new CompilerParameters { GenerateInMemory = true };
            // The provider takes framework compile units, so the wrapper is converted back before
            // compiling in memory.
            CompilerResults results = provider.CompileAssemblyFromDom(options, new[] { (System.CodeDom.CodeCompileUnit)unit });

            Assert.Equal(0, results.Errors.Count);
            System.Reflection.Assembly assembly = results.CompiledAssembly;
            // 6 * 7 evaluates to 42, so this proves the snippet text reached the generated method
            // unchanged.
            Assert.Equal(42, assembly.GetType("Demo.Generated").GetMethod("Answer").Invoke(null, null));
        }

        [Fact]
        public void ClearingACloneOfAnArrayWrapperLeavesTheOriginalArray()
        {
            var members = new System.CodeDom.CodeTypeMember[] { new System.CodeDom.CodeMemberField("System.Int32", "Count") };
            // Clear(0, 1) runs on the clone only.
            new CodeTypeMemberArray(members).Clone().Clear(0, 1);
            var imports = new[] { new System.CodeDom.CodeNamespaceImport("System") };
            new CodeNamespaceImportArray(imports).Clone().Clear(0, 1);
            var statements = new System.CodeDom.CodeStatement[] { new System.CodeDom.CodeCommentStatement("x") };
            new CodeStatementArray(statements).Clone().Clear(0, 1);

            // Element 0 of each original array must survive, so Clone must not share the array it
            // was made from.
            Assert.NotNull(members[0]);
            Assert.NotNull(imports[0]);
            Assert.NotNull(statements[0]);
        }

        [Fact]
        public void AHandlerRemovedThroughTheWrapperNoLongerRuns()
        {
            int calls = 0;
            EventHandler handler = (sender, e) => calls++;
            var constructor = new CodeConstructor();
            // Each wrapper gets the handler attached and then detached before anything can raise
            // the event.
            constructor.Add_PopulateStatements(handler);
            constructor.Remove_PopulateStatements(handler);
            var entryPoint = new CodeEntryPointMethod();
            entryPoint.Add_PopulateStatements(handler);
            entryPoint.Remove_PopulateStatements(handler);
            CodeDomProvider provider = new CodeDomProviderHelper().CreateProvider("CSharp");
            provider.Add_Disposed(handler);
            provider.Remove_Disposed(handler);

            // In System.CodeDom, reading Statements the first time raises PopulateStatements, so
            // any handler still attached would run here.
            Assert.NotNull(((System.CodeDom.CodeConstructor)constructor).Statements);
            Assert.NotNull(((System.CodeDom.CodeEntryPointMethod)entryPoint).Statements);
            ((System.CodeDom.Compiler.CodeDomProvider)provider).Dispose();
            // Dispose raises Disposed on the provider, a Component; zero calls shows that all
            // three removals took effect.
            Assert.Equal(0, calls);
        }
    }
}
