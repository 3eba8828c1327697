/*
 * Exposes the static System.Web.UI.Design.ControlParser methods as instance methods that take a
 * VallaRel designer host. Each method unwraps the host with ClrUtils.UnWrap and passes the markup
 * text unchanged. It then converts the parsed result back: single controls and control arrays by a
 * cast to their wrapper types, and templates through ClrUtils.Wrap<ITemplate>.
 */
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Common;
using System.Drawing.Design;
using System.ComponentModel.Design;
using VallaRel.Web.UI;
using System.Web.UI.Design;
using VallaRel.Collections;
using VallaRel.Web.Compilation;

namespace VallaRel.Web.UI.Design
{
    /// <summary>
    /// Holds no state, so one instance can serve every call.
    /// </summary>
    public class ControlParser
    {
        [System.Runtime.InteropServices.DispId(0)]
        public Control ParseControl(VallaRel.ComponentModel.Design.IDesignerHost designerHost, string controlText){
            return (Control)System.Web.UI.Design.ControlParser.ParseControl(ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(designerHost), controlText);}

        [System.Runtime.InteropServices.DispId(1)]
        public Control ParseControl(VallaRel.ComponentModel.Design.IDesignerHost designerHost, string controlText, string directives){
            // The extra directives string is forwarded untouched alongside the control text, which
            // selects the framework overload that also takes directives. ParseTemplate follows the
            // same pairing.
            return (Control)System.Web.UI.Design.ControlParser.ParseControl(ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(designerHost), controlText, directives);}

        [System.Runtime.InteropServices.DispId(2)]
        public ControlArray ParseControls(VallaRel.ComponentModel.Design.IDesignerHost designerHost, string controlText){
            return (ControlArray)System.Web.UI.Design.ControlParser.ParseControls(ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(designerHost), controlText);}

        [System.Runtime.InteropServices.DispId(3)]
        public ITemplate ParseTemplate(VallaRel.ComponentModel.Design.IDesignerHost designerHost, string templateText){
            return ClrUtils.Wrap<ITemplate>(System.Web.UI.Design.ControlParser.ParseTemplate(ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(designerHost), templateText));}

        [System.Runtime.InteropServices.DispId(4)]
        public ITemplate ParseTemplate(VallaRel.ComponentModel.Design.IDesignerHost designerHost, string templateText, string directives){
            return ClrUtils.Wrap<ITemplate>(System.Web.UI.Design.ControlParser.ParseTemplate(ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(designerHost), templateText, directives));}
    }
}
