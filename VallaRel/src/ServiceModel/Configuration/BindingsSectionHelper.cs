/*
 * Converts the wrapper configuration to its framework type, asks the framework for its bindings
 * section, and returns that section converted back into the wrapper type.
 */
namespace VallaRel.ServiceModel.Configuration
{
    public class BindingsSectionHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.ServiceModel.Configuration.BindingsSection GetSection(VallaRel.Configuration.Configuration config) { return (VallaRel.ServiceModel.Configuration.BindingsSection)System.ServiceModel.Configuration.BindingsSection.GetSection((System.Configuration.Configuration)config); }
    }
}
