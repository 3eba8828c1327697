/*
 * Small shared contracts for the code model: a member's link back to its owning CodeType, access
 * and parameter kinds, where a Delphi uses clause is placed, and the three StringBuilder-producing
 * steps of a code generator.
 */
using System.Diagnostics.CodeAnalysis;

namespace TeldaVex.CodeDOM
{
    public interface ICodeMember
    {
        CodeType CodeType { get; set; }
    }

    public enum AccessModifier
    {
        Private,
        Protected,
        Public
    }

    public enum ParameterAccess
    {
        Constructor,
        IndexProperty,
        Method
    }

    public enum UsesPosition
    {
        AfterInterface,
        AfterImplementation
    }

    interface ICodeGenerator
    {
        System.Text.StringBuilder GenerateDeclaration(AccessModifier accessModifier);
        System.Text.StringBuilder GenerateImplementation();
        System.Text.StringBuilder GenerateForwardDeclaration();
    }
}
