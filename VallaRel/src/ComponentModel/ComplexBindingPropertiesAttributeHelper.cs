/*
 * Exposes the framework's default ComplexBindingPropertiesAttribute, whose data source and member
 * are unset, as a wrapped instance property with DispId 0.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
    public class ComplexBindingPropertiesAttributeHelper
    {
			[DispId(0)]
			public ComplexBindingPropertiesAttribute  Default_
			{
				get
				{
					return (ComplexBindingPropertiesAttribute)System.ComponentModel.ComplexBindingPropertiesAttribute.Default;
				}
			}

    }
}
