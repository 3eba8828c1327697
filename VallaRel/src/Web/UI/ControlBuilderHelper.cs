/*
 * Exposes two static members of System.Web.UI.ControlBuilder, the DesignerFilter value and
 * CreateBuilderFromType, as instance members with dispatch IDs. Arguments and results are
 * converted between library and framework types on the way through.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Web.UI
{
  public class ControlBuilderHelper {

    [System.Runtime.InteropServices.DispId(0)]
    public string DesignerFilter { get { return System.Web.UI.ControlBuilder.DesignerFilter; } }

    [System.Runtime.InteropServices.DispId(1)]
    public ControlBuilder CreateBuilderFromType(TemplateParser parser,
                                                ControlBuilder parentBuilder,
                                                Type type,
                                                string tagName,
                                                string id,
                                                VallaRel.Collections.IDictionary attribs,
                                                int line,
                                                string sourceFileName)
    {
      // The parser, the parent builder and the result cross between library and framework types
      // through conversions defined on those types. The type is cast to System.Type, and the
      // attribute dictionary is unwrapped to the framework IDictionary before the call.
      return System.Web.UI.ControlBuilder.CreateBuilderFromType(parser, 
                                                                parentBuilder, 
                                                                (System.Type)type, 
                                                                tagName,
                                                                id, 
                                                                attribs.UnWrap<System.Collections.IDictionary>(), 
                                                                line, 
                                                                sourceFileName);
    }
  }
}
