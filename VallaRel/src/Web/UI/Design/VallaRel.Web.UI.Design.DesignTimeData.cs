/*
 * Exposes the static design-time data helpers of System.Web.UI.Design.DesignTimeData as instance
 * members, so a caller reaches them through an instance of this stateless class. Each member
 * unwraps its VallaRel arguments into framework types, calls the matching static method and
 * converts the result back. Results are converted by a cast to a VallaRel type, or by
 * ClrUtils.Wrap for interface results. Where the framework returns a plain object, there are two
 * members: one returns the object as is and the other returns it as a ClrObject.
 */
namespace VallaRel.Web.UI.Design {
    public class DesignTimeData {
        [System.Runtime.InteropServices.DispId(0)]
        public EventHandler DataBindingHandler {
            // Returns null when no static handler is set; otherwise returns a new delegate that
            // forwards to the static handler. The lambda reads the static field again on each
            // invocation, so it calls whichever handler is current at that time, not the one seen
            // by this getter.
            get {
                if (System.Web.UI.Design.DesignTimeData.DataBindingHandler != null) {
                    return new EventHandler((object sender, EventArgs e) => {
                        System.Web.UI.Design.DesignTimeData.DataBindingHandler.Invoke(sender, (System.EventArgs)e);
                        return ;
                    });
                }
                return null;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Data.DataTable CreateDummyDataTable() {
            return (VallaRel.Data.DataTable)System.Web.UI.Design.DesignTimeData.CreateDummyDataTable();
        }
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Data.DataTable CreateDummyDataBoundDataTable() {
            return (VallaRel.Data.DataTable)System.Web.UI.Design.DesignTimeData.CreateDummyDataBoundDataTable();
        }
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Data.DataTable CreateSampleDataTable(VallaRel.Collections.IEnumerable referenceData) {
            // The reference data is unwrapped to a framework IEnumerable before the call. The
            // overload below does the same and also passes useDataBoundData through.
            return (VallaRel.Data.DataTable)System.Web.UI.Design.DesignTimeData.CreateSampleDataTable(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IEnumerable>(referenceData));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Data.DataTable CreateSampleDataTable(VallaRel.Collections.IEnumerable referenceData, bool useDataBoundData) {
            return (VallaRel.Data.DataTable)System.Web.UI.Design.DesignTimeData.CreateSampleDataTable(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IEnumerable>(referenceData), useDataBoundData);
        }
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.ComponentModel.PropertyDescriptorCollection GetDataFields(VallaRel.Collections.IEnumerable dataSource) {
            return (VallaRel.ComponentModel.PropertyDescriptorCollection)System.Web.UI.Design.DesignTimeData.GetDataFields(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IEnumerable>(dataSource));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public StringArray GetDataMembers(object dataSource) {
            // This overload and the ClrObject overload below both pass the source through
            // UnwrapObject, so a plain object and a handle reach the framework by the same path.
            return (StringArray)System.Web.UI.Design.DesignTimeData.GetDataMembers(VallaRel.Common.ClrUtils.UnwrapObject(dataSource));
        }
        [System.Runtime.InteropServices.DispId(7)]
        public StringArray GetDataMembers(ClrObject dataSource) {
            return (StringArray)System.Web.UI.Design.DesignTimeData.GetDataMembers(VallaRel.Common.ClrUtils.UnwrapObject(dataSource));
        }
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Collections.IEnumerable GetDataMember(VallaRel.ComponentModel.IListSource dataSource, string dataMember) {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(System.Web.UI.Design.DesignTimeData.GetDataMember(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IListSource>(dataSource), dataMember));
        }
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Collections.IEnumerable GetDesignTimeDataSource(VallaRel.Data.DataTable dataTable, int minimumRows) {
            // minimumRows is passed to the framework unchanged, and the resulting enumerable is
            // wrapped as a VallaRel IEnumerable.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(System.Web.UI.Design.DesignTimeData.GetDesignTimeDataSource((System.Data.DataTable)dataTable, minimumRows));
        }
        [System.Runtime.InteropServices.DispId(10)]
        public object GetSelectedDataSource(VallaRel.ComponentModel.IComponent component, string dataSource) {
            return System.Web.UI.Design.DesignTimeData.GetSelectedDataSource(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component), dataSource);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject GetSelectedDataSource_(VallaRel.ComponentModel.IComponent component, string dataSource) {
            // Makes the same call as the two-argument GetSelectedDataSource, but wraps the result
            // as a ClrObject.
            return VallaRel.Common.ClrUtils.AsClrObject(System.Web.UI.Design.DesignTimeData.GetSelectedDataSource(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component), dataSource));
        }
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Collections.IEnumerable GetSelectedDataSource(VallaRel.ComponentModel.IComponent component, string dataSource, string dataMember) {
            // With a dataMember the framework returns an enumerable, so the result is wrapped as a
            // VallaRel IEnumerable instead of being returned as a plain object.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(System.Web.UI.Design.DesignTimeData.GetSelectedDataSource(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component), dataSource, dataMember));
        }
        public DesignTimeData() {
        }
    }
}
