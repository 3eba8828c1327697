/*
 * Exposes the three static identifier-shaping functions of System.Xml.Serialization.CodeIdentifier
 * as stateless instance methods. For example, MakePascal turns "fooBar" into "FooBar", and
 * MakeCamel turns "FooBar" into "fooBar".
 */
using System.Xml;

namespace VallaRel.Xml.Serialization
{
    public class CodeIdentifierHelper
    {

        [System.Runtime.InteropServices.DispId(0)]
        public string MakeValid(string identifier) => System.Xml.Serialization.CodeIdentifier.MakeValid(identifier);

        [System.Runtime.InteropServices.DispId(1)]
        public string MakePascal(string identifier) => System.Xml.Serialization.CodeIdentifier.MakePascal(identifier);

        [System.Runtime.InteropServices.DispId(2)]
        public string MakeCamel(string identifier) => System.Xml.Serialization.CodeIdentifier.MakeCamel(identifier);
    }
}
