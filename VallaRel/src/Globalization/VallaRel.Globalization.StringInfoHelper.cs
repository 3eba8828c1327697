/*
 * Exposes the static text-element methods of System.Globalization.StringInfo as instance methods
 * on a stateless class. Late-bound callers that need an object to call through can reach them this
 * way. Enumerators come back as the TextElementEnumerator wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Security;

namespace VallaRel.Globalization
{
    public class StringInfoHelper
    {

[System.Runtime.InteropServices.DispId(0)]
                public String GetNextTextElement(String str, int index)
                {
                    return System.Globalization.StringInfo.GetNextTextElement(str, index);
                }

// Call overloads with default params

[System.Runtime.InteropServices.DispId(1)]
                public String GetNextTextElement(String str)
                {
            // Same as passing index 0.
            return System.Globalization.StringInfo.GetNextTextElement(str);
                }


[System.Runtime.InteropServices.DispId(2)]
                public TextElementEnumerator GetTextElementEnumerator(String str)
                {
                    return (TextElementEnumerator)(System.Globalization.StringInfo.GetTextElementEnumerator(str));
                }

[System.Runtime.InteropServices.DispId(3)]
                public TextElementEnumerator GetTextElementEnumerator(String str, int index)
                {
                    return (TextElementEnumerator)(System.Globalization.StringInfo.GetTextElementEnumerator(str, index));
                }

[System.Runtime.InteropServices.DispId(4)]
                public Int32Array ParseCombiningCharacters(String str)
                {
                    return (Int32Array)(System.Globalization.StringInfo.ParseCombiningCharacters(str));
                }


    }
}
