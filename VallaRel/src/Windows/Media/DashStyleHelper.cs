/*
 * Exposes the platform DashStyle dependency property identifiers through instance properties, so a
 * caller holding a DashStyleHelper object can reach OffsetProperty and DashesProperty without
 * static member access.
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
    public class DashStyleHelper
    {
        /// <summary>
        /// DispId fixes the dispatch identifier that late-bound COM callers use to reach each
        /// property.
        /// </summary>
        [DispId(00000000)]
        public DependencyProperty OffsetProperty
        {
            get
            {
                // Every call returns the same shared static identifier.
                return System.Windows.Media.DashStyle.OffsetProperty;
            }
        }

        [DispId(00000001)]
        public DependencyProperty DashesProperty
        {
            get
            {
                return System.Windows.Media.DashStyle.DashesProperty;
            }
        }
    }
}
