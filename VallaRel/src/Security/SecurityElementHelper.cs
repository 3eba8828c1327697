/*
 * Exposes static helpers of the framework SecurityElement as instance methods with DispIds, so
 * late-bound callers can parse security XML, check tags, text and attributes before building
 * elements, and escape text.
 */
using System.Security;

namespace VallaRel.Security {
  public class SecurityElementHelper {
    [System.Runtime.InteropServices.DispId(0)]
    public SecurityElement FromString(string xml) {
      return (SecurityElement)System.Security.SecurityElement.FromString(xml);
    }
    
    [System.Runtime.InteropServices.DispId(1)]
    public bool IsValidTag(string tag) {
      return System.Security.SecurityElement.IsValidTag(tag);
    }
    
    [System.Runtime.InteropServices.DispId(2)]
    public bool IsValidText(string text) {
      return System.Security.SecurityElement.IsValidText(text);
    }
    
    [System.Runtime.InteropServices.DispId(3)]
    public bool IsValidAttributeName(string name) {
      return System.Security.SecurityElement.IsValidAttributeName(name);
    }
    
    [System.Runtime.InteropServices.DispId(4)]
    public bool IsValidAttributeValue(string value) {
      return System.Security.SecurityElement.IsValidAttributeValue(value);
    }
    
    /// <summary>
    /// Replaces XML-special characters with entities, so "a&lt;b" becomes "a&amp;lt;b"; a null
    /// input gives null.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public string Escape(string str) {
      return System.Security.SecurityElement.Escape(str);
    }
  }
}
