/*
 * Exposes each static CommandID of the framework StandardCommands class as an instance property.
 * This lets callers that can only reach members through an object instance, such as late-bound
 * callers using the DispId numbers, read them. The class holds no fields: every getter reads the
 * framework static on each call, so any two helper instances return the same values. The
 * StandardCommands wrapper covers instances of the framework type and does not surface these
 * values.
 */
using VallaRel.Common;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Design
{
    /// <summary>
    /// Has only the implicit parameterless constructor and no state, so creating one per use and
    /// sharing one give the same results.
    /// </summary>
    public class StandardCommandsHelper
    {
        /// <summary>
        /// Dispatch ids are fixed by attribute, not by position, so reordering or inserting
        /// properties leaves existing ids unchanged; a new property needs an id that is not already
        /// in use.
        /// </summary>
        [DispId(0)]
        public CommandID AlignBottom
        {
            get
            {
                // Each getter returns the framework's static CommandID object rather than building
                // a new one, so repeated reads give the same reference. A CommandID pairs a menu
                // group Guid with an integer id, and CommandID.Equals compares both.
                return System.ComponentModel.Design.StandardCommands.AlignBottom;
            }
        }

        [DispId(1)]
        public CommandID AlignHorizontalCenters
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.AlignHorizontalCenters;
            }
        }

        [DispId(2)]
        public CommandID AlignLeft
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.AlignLeft;
            }
        }

        [DispId(3)]
        public CommandID AlignRight
        {
            get
            {

                return System.ComponentModel.Design.StandardCommands.AlignRight;
            }
        }

        [DispId(4)]
        public CommandID AlignToGrid
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.AlignToGrid;
            }
        }

        [DispId(5)]
        public CommandID AlignTop
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.AlignTop;
            }
        }

        [DispId(6)]
        public CommandID AlignVerticalCenters
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.AlignVerticalCenters;
            }
        }

        [DispId(7)]
        public CommandID ArrangeBottom
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.ArrangeBottom;
            }
        }

        [DispId(8)]
        public CommandID ArrangeRight
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.ArrangeRight;
            }
        }

        /// <summary>
        /// BringForward, BringToFront, SendBackward and SendToBack read four separate framework
        /// fields, and each getter maps to exactly the field of the same name.
        /// </summary>
        [DispId(9)]
        public CommandID BringForward
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.BringForward;
            }
        }

        [DispId(10)]
        public CommandID BringToFront
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.BringToFront;
            }
        }

        [DispId(11)]
        public CommandID CenterHorizontally
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.CenterHorizontally;
            }
        }

        [DispId(12)]
        public CommandID CenterVertically
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.CenterVertically;
            }
        }

        /// <summary>
        /// ViewCode sits at id 13, between CenterVertically and DocumentOutline, so ids follow
        /// declaration order here rather than name order; a caller keyed on 13 gets ViewCode.
        /// </summary>
        [DispId(13)]
        public CommandID ViewCode
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.ViewCode;
            }
        }

        [DispId(14)]
        public CommandID DocumentOutline
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.DocumentOutline;
            }
        }

        /// <summary>
        /// Copy, Cut, Delete and Paste return the framework ids unchanged. Nothing here checks
        /// whether any designer handles those commands.
        /// </summary>
        [DispId(15)]
        public CommandID Copy
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.Copy;
            }
        }

        [DispId(16)]
        public CommandID Cut
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.Cut;
            }
        }

        [DispId(17)]
        public CommandID Delete
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.Delete;
            }
        }

        [DispId(18)]
        public CommandID Group
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.Group;
            }
        }

        /// <summary>
        /// The four HorizSpace properties use ids 19 to 22 and the four VertSpace properties use 40
        /// to 43. Both families list Concatenate, Decrease, Increase and MakeEqual in the same
        /// order, but they sit apart in the numbering.
        /// </summary>
        [DispId(19)]
        public CommandID HorizSpaceConcatenate
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.HorizSpaceConcatenate;
            }
        }

        [DispId(20)]
        public CommandID HorizSpaceDecrease
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.HorizSpaceDecrease;
            }
        }

        [DispId(21)]
        public CommandID HorizSpaceIncrease
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.HorizSpaceIncrease;
            }

        }

        [DispId(22)]
        public CommandID HorizSpaceMakeEqual
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.HorizSpaceMakeEqual;
            }
        }

        [DispId(23)]
        public CommandID Paste
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.Paste;
            }
        }

        [DispId(24)]
        public CommandID Properties
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.Properties;
            }
        }

        /// <summary>
        /// Redo and MultiLevelRedo, at ids 25 and 26, read separate framework fields, as do Undo
        /// and MultiLevelUndo at 37 and 38. Code that handles one of them must use that exact
        /// property.
        /// </summary>
        [DispId(25)]
        public CommandID Redo
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.Redo;
            }
        }

        [DispId(26)]
        public CommandID MultiLevelRedo
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.MultiLevelRedo;
            }
        }

        [DispId(27)]
        public CommandID SelectAll
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.SelectAll;
            }
        }

        [DispId(28)]
        public CommandID SendBackward
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.SendBackward;
            }
        }

        [DispId(29)]
        public CommandID SendToBack
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.SendToBack;
            }
        }

        /// <summary>
        /// SizeToControl, SizeToControlHeight and SizeToControlWidth, at ids 30 to 32, each map to
        /// their own framework field; SizeToFit and SizeToGrid follow at 33 and 34.
        /// </summary>
        [DispId(30)]
        public CommandID SizeToControl
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.SizeToControl;
            }
        }

        [DispId(31)]
        public CommandID SizeToControlHeight
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.SizeToControlHeight;
            }
        }

        [DispId(32)]
        public CommandID SizeToControlWidth
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.SizeToControlWidth;
            }

        }

        [DispId(33)]
        public CommandID SizeToFit
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.SizeToFit;
            }
        }

        [DispId(34)]
        public CommandID SizeToGrid
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.SizeToGrid;
            }
        }

        [DispId(35)]
        public CommandID SnapToGrid
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.SnapToGrid;
            }
        }

        /// <summary>
        /// TabOrder at 36 and Undo at 37 show that the ids are dense: every value from 0 to 54 is
        /// used exactly once, with no gaps.
        /// </summary>
        [DispId(36)]
        public CommandID TabOrder
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.TabOrder;
            }
        }

        [DispId(37)]
        public CommandID Undo
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.Undo;
            }
        }

        [DispId(38)]
        public CommandID MultiLevelUndo
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.MultiLevelUndo;
            }
        }

        [DispId(39)]
        public CommandID Ungroup
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.Ungroup;
            }
        }

        [DispId(40)]
        public CommandID VertSpaceConcatenate
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.VertSpaceConcatenate;
            }
        }

        [DispId(41)]
        public CommandID VertSpaceDecrease
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.VertSpaceDecrease;
            }
        }

        [DispId(42)]
        public CommandID VertSpaceIncrease
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.VertSpaceIncrease;
            }
        }

        [DispId(43)]
        public CommandID VertSpaceMakeEqual
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.VertSpaceMakeEqual;
            }
        }

        /// <summary>
        /// ShowGrid at 44 and ViewGrid at 45 read two separate framework fields, as do Properties
        /// at 24 and PropertiesWindow at 47; each property returns only its own field.
        /// </summary>
        [DispId(44)]
        public CommandID ShowGrid
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.ShowGrid;
            }
        }

        [DispId(45)]
        public CommandID ViewGrid
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.ViewGrid;
            }
        }

        [DispId(46)]
        public CommandID Replace
        {
            get
            {

                return System.ComponentModel.Design.StandardCommands.Replace;
            }
        }

        [DispId(47)]
        public CommandID PropertiesWindow
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.PropertiesWindow;
            }
        }

        /// <summary>
        /// LockControls and F1Help work like every other getter here: there is no lookup and no
        /// caching, only the framework static read at call time.
        /// </summary>
        [DispId(48)]
        public CommandID LockControls
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.LockControls;
            }
        }

        [DispId(49)]
        public CommandID F1Help
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.F1Help;
            }
        }

        [DispId(50)]
        public CommandID ArrangeIcons
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.ArrangeIcons;
            }
        }

        [DispId(51)]
        public CommandID LineupIcons
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.LineupIcons;
            }
        }

        [DispId(52)]
        public CommandID ShowLargeIcons
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.ShowLargeIcons;
            }
        }

        /// <summary>
        /// VerbFirst and VerbLast, at ids 53 and 54, mark the ends of the range the framework sets
        /// aside for designer verb commands rather than naming a single command.
        /// </summary>
        [DispId(53)]
        public CommandID VerbFirst
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.VerbFirst;
            }
        }

        /// <summary>
        /// Id 54 is the highest in use, so a new property keeps the numbering free of gaps by
        /// taking 55.
        /// </summary>
        [DispId(54)]
        public CommandID VerbLast
        {
            get
            {
                return System.ComponentModel.Design.StandardCommands.VerbLast;
            }
        }
    }
}
