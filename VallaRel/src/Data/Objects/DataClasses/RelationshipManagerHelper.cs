/*
 * Makes the framework's static RelationshipManager.Create callable on an instance. The owner is
 * unwrapped to the framework IEntityWithRelationships, and the created manager is returned as
 * RelationshipManager.
 */
namespace VallaRel.Data.Objects.DataClasses
{
    using System.Data.Objects.DataClasses;
    using VallaRel.Data.Metadata.Edm;

    public class RelationshipManagerHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public RelationshipManager Create(IEntityWithRelationships owner)
        {
            return System.Data.Objects.DataClasses.RelationshipManager.Create(VallaRel.Common.ClrUtils.UnWrap<System.Data.Objects.DataClasses.IEntityWithRelationships>(owner));
        }
    }
}
