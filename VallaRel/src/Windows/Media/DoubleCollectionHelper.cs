/*
 * Offers the platform DoubleCollection.Parse as an instance method: a string of numbers separated
 * by spaces or commas, such as "1 2.5 3", becomes a three-element collection returned as a new
 * wrapper.
 */
using System.Runtime.InteropServices;
using System.Windows;
using VallaRel.Windows;
using VallaRel.Collections.Generic;
using System.Windows.Media;
using System.Windows.Controls;
using VallaRel.Collections;
using VallaRel.Windows.Markup;
using VallaRel.Windows.Media.Effects;
using VallaRel.Windows.Controls;
using VallaRel.Windows.Threading;
using VallaRel.Windows.Input;
using VallaRel.Windows.Documents;
using VallaRel.Common;

namespace VallaRel.Windows.Media
{
    public class DoubleCollectionHelper
    {
        [DispId(00000000)]
        public DoubleCollection Parse(string source)
        {
            return System.Windows.Media.DoubleCollection.Parse(source);
        }
    }
}
