using VallaRel;
using VallaRel.CodeDom;
using VallaRel.CodeDom.Compiler;
using VallaRel.License;
using Xunit;

namespace Tests
{
    public class CodeDomTests
    {
        public CodeDomTests()
        {
            TestSetup.FreshAppData();
            Assert.True(new ClrHost().ValidateLicense(ClrLicenseType.TryVersion, "DemoHost", "Demo Host"));
        }

        [Fact]
        public void CompileUnitBuiltThroughTheWrappersIsCompiledByTheCSharpProvider()
        {
            var method = new CodeMemberMethod
            {
                Name = "Answer",
                Attributes = System.CodeDom.MemberAttributes.Public | System.CodeDom.MemberAttributes.Static,
                ReturnType = new CodeTypeReference(typeof(int))
            };
            method.Statements.Add(new CodeMethodReturnStatement(new CodeSnippetExpression("6 * 7").AsCodeExpression()).AsCodeStatement());
            var type = new CodeTypeDeclaration("Generated");
            type.Members.Add(method.AsCodeTypeMember());
            var ns = new CodeNamespace("Demo");
            ns.Types.Add(type);
            var unit = new CodeCompileUnit();
            unit.Namespaces.Add(ns);

            CodeDomProvider provider = new CodeDomProviderHelper().CreateProvider("CSharp");
            var options = new CompilerParameters { GenerateInMemory = true };
            CompilerResults results = provider.CompileAssemblyFromDom(options, new[] { (System.CodeDom.CodeCompileUnit)unit });

            Assert.Equal(0, results.Errors.Count);
            System.Reflection.Assembly assembly = results.CompiledAssembly;
            Assert.Equal(42, assembly.GetType("Demo.Generated").GetMethod("Answer").Invoke(null, null));
        }
    }
}
