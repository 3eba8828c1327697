/*
 * Lets COM-style callers run MEF's static CreateCompositionService extension, as an instance
 * method, over a wrapped part catalog. The MEF service it returns is converted into the VallaRel
 * CompositionService wrapper.
 */
using System.ComponentModel.Composition.Primitives;
using System.ComponentModel.Composition.Hosting;

using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Composition.Hosting
{
    public class CatalogExtensions
    {
        [DispId(0)]
        public VallaRel.ComponentModel.Composition.Hosting.CompositionService  CreateCompositionService(VallaRel.ComponentModel.Composition.Primitives.ComposablePartCatalog   composablePartCatalog) { return ( VallaRel.ComponentModel.Composition.Hosting.CompositionService  )System.ComponentModel.Composition.Hosting.CatalogExtensions.CreateCompositionService(composablePartCatalog);}

    }
}
