/*
 * Offers instance access to the static System.Reflection.CustomAttributeData.GetCustomAttributes
 * overloads, with one method for each kind of target: member, module, assembly and parameter. Each
 * method casts its VallaRel wrapper argument to the matching reflection type and calls the static
 * overload. It then wraps the returned list of attribute records as a GenericIList.
 */
namespace VallaRel.Reflection
{
    public class CustomAttributeDataHelper
    {
        /// <summary>
        /// The reflection overloads report attribute metadata without constructing the attribute
        /// objects, so attribute constructors do not run here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Collections.Generic.GenericIList GetCustomAttributes(VallaRel.Reflection.MemberInfo target)
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(System.Reflection.CustomAttributeData.GetCustomAttributes(((System.Reflection.MemberInfo)(target)))); }
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.Generic.GenericIList GetCustomAttributes(VallaRel.Reflection.Module target)
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(System.Reflection.CustomAttributeData.GetCustomAttributes(((System.Reflection.Module)(target)))); }
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Collections.Generic.GenericIList GetCustomAttributes(VallaRel.Reflection.Assembly target)
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(System.Reflection.CustomAttributeData.GetCustomAttributes(((System.Reflection.Assembly)(target)))); }
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Collections.Generic.GenericIList GetCustomAttributes(VallaRel.Reflection.ParameterInfo target)
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(System.Reflection.CustomAttributeData.GetCustomAttributes(((System.Reflection.ParameterInfo)(target)))); }
    }
}
