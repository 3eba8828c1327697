/*
 * Exposes each static Guid of the framework StandardToolWindows class as an instance property with
 * a fixed DispId from 0 to 7, so that instance-only and late-bound callers can read them. The
 * class holds no state, and every getter reads the framework static at call time.
 */
using VallaRel.Common;
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using System.Security;

namespace VallaRel.ComponentModel.Design
{
    public class StandardToolWindowsHelper
    {
        [DispId(0)]
        public Guid ObjectBrowser
        {
            get
            {
                // Guid is a struct, so each read returns a copy of the value, and comparing two
                // reads is value equality rather than reference identity.
                return System.ComponentModel.Design.StandardToolWindows.ObjectBrowser;
            }
        }

        [DispId(1)]
        public Guid OutputWindow
        {
            get
            {
                return System.ComponentModel.Design.StandardToolWindows.OutputWindow;
            }
        }

        [DispId(2)]
        public Guid ProjectExplorer
        {
            get
            {
                return System.ComponentModel.Design.StandardToolWindows.ProjectExplorer;
            }
        }

        [DispId(3)]
        public Guid PropertyBrowser
        {
            get
            {
                return System.ComponentModel.Design.StandardToolWindows.PropertyBrowser;
            }
        }

        [DispId(4)]
        public Guid RelatedLinks
        {
            get
            {
                return System.ComponentModel.Design.StandardToolWindows.RelatedLinks;
            }
        }

        [DispId(5)]
        public Guid ServerExplorer
        {
            get
            {

                return System.ComponentModel.Design.StandardToolWindows.ServerExplorer;
            }
        }

        [DispId(6)]
        public Guid TaskList
        {
            get
            {
                return System.ComponentModel.Design.StandardToolWindows.TaskList;
            }
        }

        [DispId(7)]
        public Guid Toolbox
        {
            get
            {
                return System.ComponentModel.Design.StandardToolWindows.Toolbox;
            }
        }
    }
}
