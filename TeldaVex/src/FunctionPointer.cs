/*
 * Holds a name, an event type and definition text, and can return the trimmed text after the
 * definition's first equals sign.
 */
using System;

namespace TeldaVex
{
    public class FunctionPointer
    {
        public string Name { get; set; }
        public string Definition { get; set; }
        public Type EventType { get; set; }

        public string GetDefinitionTrim()
        {
            return Definition.Trim();
        }

        public string GetObjectDefinitionOnly()
        {
            string def = GetDefinitionTrim();
            if (def.Length > 0 && def.Contains("="))
            {
                // For " A = B(x) " this returns "B(x)"; a definition without "=" yields an empty
                // string, and Definition must not be null.
                return def.Substring(def.IndexOf("=") + 1).Trim();
            }
            return string.Empty;
        }
    }
}
