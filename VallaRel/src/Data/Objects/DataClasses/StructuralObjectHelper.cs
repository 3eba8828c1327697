/*
 * Exposes the framework's static StructuralObject.EntityKeyPropertyName value as an instance
 * property that late-bound callers can read.
 */
namespace VallaRel.Data.Objects.DataClasses
{
    using System;
    using System.Data.Objects.DataClasses;
    using VallaRel.Data.Metadata.Edm;

    public class StructuralObjectHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public String EntityKeyPropertyName
        {
            get
            {
                return System.Data.Objects.DataClasses.StructuralObject.EntityKeyPropertyName;
            }
        }
    }
}
