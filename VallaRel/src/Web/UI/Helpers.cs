/*
 * Exposes the static ASP.NET calls TemplateControl.ReadStringResource and
 * TemplateParser.ParseTemplate as instance methods with dispatch ids, so callers that work only
 * through instances can reach them.
 */
namespace VallaRel.Web.UI
{
    using System;
    using System.Runtime.InteropServices;
    using System.Web.UI;
    using VallaRel.Common;

    public class TemplateControlHelper
    {
        [DispId(0)]
        public object ReadStringResource(Type t)
        {
            return System.Web.UI.TemplateControl.ReadStringResource(t);
        }
        /// <summary>
        /// This is the same call as DispId 0, but the result passes through AsClrObject instead of
        /// returning as a plain object.
        /// </summary>
        [DispId(1)]
        public ClrObject ReadStringResource_(Type t)
        {
            return System.Web.UI.TemplateControl.ReadStringResource(t).AsClrObject();
        }
    }

    public class TemplateParserHelper
    {
        [DispId(0)]
        public ITemplate ParseTemplate(string content, string virtualPath, bool ignoreFilter)
        {
            return System.Web.UI.TemplateParser.ParseTemplate(content, virtualPath, ignoreFilter).Wrap<ITemplate>();
        }
    }
}
