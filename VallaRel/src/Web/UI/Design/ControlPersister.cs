/*
 * Exposes the static methods of System.Web.UI.Design.ControlPersister as instance methods on a
 * COM-visible class, since COM callers invoke members on an object. The class holds no state: each
 * method converts its wrapper arguments to framework types and forwards them in one call.
 * Overloads that return a string give the persisted markup as text. Overloads that take a
 * TextWriter write the markup to that writer and return nothing.
 */
using System.Runtime.InteropServices;
using System.Web.UI;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Web.UI;
using VallaRel.Collections.Generic;
using VallaRel.IO;



namespace VallaRel.Web.UI.Design
{
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [global::Microsoft.VisualBasic.ComClassAttribute("VallaRel.ControlPersister")]
    public class ControlPersister
    {
        [DispId(0)]
        public string PersistInnerProperties(object component, IDesignerHost host)
        {
            // The designer host is unwrapped to the framework IDesignerHost through UnWrap, while
            // the component goes through UnwrapObject because it is typed only as object.
            return System.Web.UI.Design.ControlPersister.PersistInnerProperties(
                ClrUtils.UnwrapObject(component), 
                ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host)
                );
        }



        /// <summary>
        /// Works like the object overload, for a component held as a ClrObject handle.
        /// </summary>
        [DispId(1)]
        public string PersistInnerProperties(ClrObject component, IDesignerHost host)
        {
            return System.Web.UI.Design.ControlPersister.PersistInnerProperties(
                ClrUtils.UnwrapObject(component), 
                ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host)
                );
        }



        [DispId(2)]
        public void PersistInnerProperties(TextWriter sw, object component, IDesignerHost host)
        {
            // sw is passed unchanged, so its parameter type must convert implicitly to the writer
            // type the framework method takes.
            System.Web.UI.Design.ControlPersister.PersistInnerProperties(
                sw, 
                ClrUtils.UnwrapObject(component), 
                ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host)
                );
        }



        [DispId(3)]
        public void PersistInnerProperties(TextWriter sw, ClrObject component, IDesignerHost host)
        {
            System.Web.UI.Design.ControlPersister.PersistInnerProperties(
                sw, 
                ClrUtils.UnwrapObject(component), 
                ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host)
                );
        }



        [DispId(4)]
        public string PersistControl(Control control)
        {
            // The explicit cast converts the Control parameter to the framework
            // System.Web.UI.Control that the persister needs.
            return System.Web.UI.Design.ControlPersister.PersistControl(
                (System.Web.UI.Control)control
                );
        }



        /// <summary>
        /// Passes the unwrapped designer host along with the control, unlike the single-argument
        /// overload above.
        /// </summary>
        [DispId(5)]
        public string PersistControl(Control control, IDesignerHost host)
        {
            return System.Web.UI.Design.ControlPersister.PersistControl(
                (System.Web.UI.Control)control, 
                ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host)
                );
        }



        [DispId(6)]
        public void PersistControl(TextWriter sw, Control control)
        {
            System.Web.UI.Design.ControlPersister.PersistControl(
                sw, 
                (System.Web.UI.Control)control
                );
        }



        [DispId(7)]
        public void PersistControl(TextWriter sw, Control control, IDesignerHost host)
        {
            System.Web.UI.Design.ControlPersister.PersistControl(
                sw, 
                (System.Web.UI.Control)control, 
                ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host)
                );
        }



        [DispId(8)]
        public string PersistTemplate(ITemplate template, IDesignerHost host)
        {
            // Both the template and the host are unwrapped with UnWrap to their framework
            // interfaces before the template is persisted as text.
            return System.Web.UI.Design.ControlPersister.PersistTemplate(
                ClrUtils.UnWrap<System.Web.UI.ITemplate>(template), 
                ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host)
                );
        }



        [DispId(9)]
        public void PersistTemplate(TextWriter writer, ITemplate template, IDesignerHost host)
        {
            // Writes the persisted template to writer instead of returning it.
            System.Web.UI.Design.ControlPersister.PersistTemplate(
                writer, 
                ClrUtils.UnWrap<System.Web.UI.ITemplate>(template), 
                ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host)
                );
        }
    }
}
