/*
 * Exposes the static EventDescriptorCollection.Empty through an instance property, since COM
 * callers reach only instance members, and the parameterless constructor lets COM create the
 * helper.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;


namespace VallaRel.ComponentModel
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class EventDescriptorCollectionHelper
    {
        [DispId(0)]
        public EventDescriptorCollection Empty
        {
            get { return System.ComponentModel.EventDescriptorCollection.Empty; }
        }
        public EventDescriptorCollectionHelper() { }
    }
}
