/*
 * Exposes the framework's StoredProcedures, Tables and Views schema-class values as read-only
 * properties, each cast to the DesignerDataSchemaClass type this namespace resolves to. The
 * properties are instance members over static framework values, so any instance of the helper
 * gives the same results and holds no state of its own.
 */
namespace VallaRel.ComponentModel.Design.Data
{
    using System.ComponentModel.Design;
    using System.ComponentModel.Design.Data;
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class DesignerDataSchemaClassHelper
    {
        [DispId(0)]
        public DesignerDataSchemaClass StoredProcedures
        {
            get
            {
                return (DesignerDataSchemaClass)System.ComponentModel.Design.Data.DesignerDataSchemaClass.StoredProcedures;
            }
        } // StoredProcedures

        [DispId(1)]
        public DesignerDataSchemaClass Tables
        {
            get
            {
                return (DesignerDataSchemaClass)System.ComponentModel.Design.Data.DesignerDataSchemaClass.Tables;
            }
        } // Tables

        [DispId(2)]
        public DesignerDataSchemaClass Views
        {
            get
            {
                return (DesignerDataSchemaClass)System.ComponentModel.Design.Data.DesignerDataSchemaClass.Views;
            }
        } // Views
    }
}
