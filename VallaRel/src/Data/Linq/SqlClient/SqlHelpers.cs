/*
 * Exposes the framework's static SqlHelpers pattern builders as instance methods with DispIds.
 * Each one forwards its text and escape character unchanged to the static method of the same name.
 */
using System;

namespace VallaRel.Data.Linq.SqlClient
{
    public class SqlHelpers
    {
        /// <summary>
        /// For the text abc, the contains pattern is %abc%, and the starts-with and ends-with forms
        /// give abc% and %abc.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string GetStringContainsPattern(string text, Char escape)
        {
            return System.Data.Linq.SqlClient.SqlHelpers.GetStringContainsPattern(text, escape);
        }


        [System.Runtime.InteropServices.DispId(1)]
        public string GetStringStartsWithPattern(string text, Char escape)
        {
            return System.Data.Linq.SqlClient.SqlHelpers.GetStringStartsWithPattern(text, escape);
        }


        [System.Runtime.InteropServices.DispId(2)]
        public string GetStringEndsWithPattern(string text, Char escape)
        {
            return System.Data.Linq.SqlClient.SqlHelpers.GetStringEndsWithPattern(text, escape);
        }


        /// <summary>
        /// Turns Visual Basic Like syntax into a SQL LIKE pattern; for example, a*b? becomes a%b_.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public string TranslateVBLikePattern(string pattern, Char escape)
        {
            return System.Data.Linq.SqlClient.SqlHelpers.TranslateVBLikePattern(pattern, escape);
        }
    }

}
