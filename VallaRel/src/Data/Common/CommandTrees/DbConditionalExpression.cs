using System.Data.Common.CommandTrees;
using VallaRel.Common;
using VallaRel.Data.Metadata.Edm;
using VallaRel.Data.Common;

namespace VallaRel.Data.Common.CommandTrees
{
}
