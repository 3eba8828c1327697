using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;

namespace VallaRel.Windows.Forms.Design
{
    // <summary>Represents a set of menu command identifiers.</summary> 
    public class MenuCommands : IClrObject
    {

        /// <summary>Contains reference to the underlying MenuCommands.</summary> 
        private System.Windows.Forms.Design.MenuCommands _MenuCommands;

        /// <summary>
        /// The reference is kept as given. Only the implicit conversions guard against null.
        /// </summary>
        public MenuCommands(System.Windows.Forms.Design.MenuCommands menuCommands)
        {
            _MenuCommands = menuCommands;
        }

        public MenuCommands()
        {
            // Creates a new framework MenuCommands, so this instance shares no state with any
            // existing designer's command set.
            _MenuCommands = new System.Windows.Forms.Design.MenuCommands();    
        }

        /// <summary>
        /// Unwraps the StandardCommands to a MenuCommands through ClrUtils and then reuses the
        /// wrapping constructor. The object wrapped by standardcommands must therefore be a
        /// MenuCommands.
        /// </summary>
        public MenuCommands(StandardCommands standardcommands) : this(ClrUtils.UnWrap<System.Windows.Forms.Design.MenuCommands>(standardcommands))
        {
        }


        /// <summary>
        /// Null maps to null, so a missing framework object never becomes a wrapper around null.
        /// </summary>
        public static implicit operator MenuCommands(System.Windows.Forms.Design.MenuCommands menuCommands)
        {
            if (menuCommands != null)
            {
                return new MenuCommands(menuCommands);
            }
            return null;
        }

        /// <summary>Converting operatior to System.Windows.Forms.Design.MenuCommands.</summary> 
        public static implicit operator System.Windows.Forms.Design.MenuCommands(MenuCommands menuCommands)
        {
            if (menuCommands != null)
            {
                return menuCommands._MenuCommands;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped object must be a MenuCommands, or the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator MenuCommands(ClrObject rObject)
        {
            if (rObject != (ClrObject) null)
            {
                return new MenuCommands((System.Windows.Forms.Design.MenuCommands)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>Converting operatior to ClrObject.</summary> 
        public static implicit operator ClrObject(MenuCommands menuCommands)
        {
            if (menuCommands != null)
            {
                return ClrUtils.AsClrObject(menuCommands._MenuCommands);
            }
            return null;
        }


        /// <summary>Returns a string representation of the object.</summary>
        [DispId(0)]
        public override string ToString()
        {
            return _MenuCommands.ToString();
        }

        /// <summary>Compare the passed object to this instantiation consideing the values of the objects.</summary>
        [DispId(1)]
        public override  bool Equals(object obj)
        {

            // The argument is unwrapped first, so both wrappers and raw framework objects are
            // compared against the underlying instance.
            return _MenuCommands.Equals(ClrUtils.UnwrapObject(obj));

        } // Equals


        /// <summary>Compare the passed object to this instantiation consideing the values of the objects.</summary>
        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _MenuCommands.Equals(ClrUtils.UnwrapObject(obj));

        } // Equals

        
        /// <summary>Returns a hash code for the object.</summary>
        [DispId(3)]
        public override int GetHashCode()
        {

            return _MenuCommands.GetHashCode();

        } // GetHashCode

        /// <summary>Returns this object wrapped in a StandardCommands.</summary> 
        [DispId(4)]
        public StandardCommands AsStandardCommands()
        {
            // Wraps the same underlying object as a StandardCommands. This mirrors the constructor
            // that takes a StandardCommands.
            return ClrUtils.Wrap<StandardCommands>(_MenuCommands);
        }

		/// <summary>
		/// This hides object.GetType and returns the type of the wrapped MenuCommands, not of this
		/// wrapper.
		/// </summary>
		[DispId(5)]
		public Type GetType()
		{
			return (Type)_MenuCommands.GetType();
		}

		[DispId(6)]
		public Type GetWrappedType()
		{
			// base.GetType() skips the hiding GetType and returns the wrapper class's own type.
			return (Type)(base.GetType());
		}
		
		/// <summary>Gets the interface wrapped by the CrossPlatform interface.</summary>
		[DispId(7)]
		public object Unwrap()
		{
			return _MenuCommands;
		}
		
		/// <summary>For internal use only.</summary>
		[DispId(8)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_MenuCommands);
		}
		
		/// <summary>For internal use only.</summary>
		[DispId(9)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_MenuCommands);
		}

    } // Class MenuCommands




     /// <summary>Provides an easy to use menu commands for autmation environments like eg VBA.</summary>
    /// <remarks>Used from eg VBA that doesn't support static methods</remarks>
    public class MenuCommandsHelper
     {
        /// <summary>The component context menu that is displayed for the selected component.</summary>
        [DispId(0)]
        public CommandID SelectionMenu
        {
            // Each getter reads a static field on the framework class. The helper holds no state,
            // so any number of instances return the same identifiers. This lets clients without
            // static member access, such as VBA, create an instance and read these values as
            // properties. The DispIds keep the order of the properties below, and existing
            // late-bound callers depend on those numbers staying unchanged.
            get
            { 
                // The value is cast to this library's CommandID type, so clients receive the
                // wrapped identifier rather than the framework's own type.
                return (CommandID)System.Windows.Forms.Design.MenuCommands.SelectionMenu;
            }
        }

        /// <summary>The context menu that is displayed for the component container.</summary>
        [DispId(1)]
        public CommandID ContainerMenu
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.ContainerMenu;
            }
        }

        /// <summary>The context menu that is displayed for multiple component selection.</summary>
        [DispId(2)]
        public CommandID TraySelectionMenu
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.TraySelectionMenu;
            }
        }

        /// <summary>The context menu that is displayed for components on the component bar.</summary>
        [DispId(3)]
        public CommandID ComponentTrayMenu
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.ComponentTrayMenu;
            }
        }

        /// <summary>A command to bring up component properties.</summary>
        [DispId(4)]
        public CommandID DesignerProperties
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.DesignerProperties;
            }
        }

        /// <summary>A key pseudo-command for the ESC key.</summary>
        [DispId(5)]
        public CommandID KeyCancel
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.KeyCancel;
            }
        }

        /// <summary>A key pseudo-command for Shift+ESC.</summary>
        [DispId(6)]
        public CommandID  KeyReverseCancel
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.KeyReverseCancel;
            }
        }

        /// <summary>A key pseudo-command for the CTRL+. key that invokes the smart tag menu.</summary>
        [DispId(7)]
        public CommandID KeyInvokeSmartTag
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.KeyInvokeSmartTag;
            }
        }

        /// <summary>A key pseudo-command for the ENTER key for the default component action.</summary>
        [DispId(8)]
        public CommandID KeyDefaultAction
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.KeyDefaultAction;
            }
        }

        /// <summary>A key pseudo-command for the UP arrow key.</summary>
        [DispId(9)]
        public CommandID KeyMoveUp
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.KeyMoveUp;
            }
        }

        /// <summary>A key pseudo-command for the DOWN arrow key.</summary>
        [DispId(10)]
        public CommandID KeyMoveDown
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.KeyMoveDown;
            }
        }

        /// <summary>A key pseudo-command for the LEFT arrow key.</summary>
        [DispId(11)]
        public CommandID KeyMoveLeft
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.KeyMoveLeft;
            }
        }

        /// <summary>A key pseudo-command for the RIGHT arrow key.</summary>
        [DispId(12)]
        public CommandID KeyMoveRight
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.KeyMoveRight; 
            }
        }

        /// <summary>A key pseudo-command for the Control+UP arrow key.</summary>
        [DispId(13)]
        public CommandID KeyNudgeUp
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.KeyNudgeUp;
            }
        }

        /// <summary>A key pseudo-command for the Control+DOWN arrow key.</summary>
        [DispId(14)]
        public CommandID KeyNudgeDown
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.KeyNudgeDown;
            }
        }

        /// <summary>A key pseudo-command for the Control+LEFT arrow key.</summary>
        [DispId(15)]
        public CommandID KeyNudgeLeft
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.KeyNudgeLeft;
            }
        }

        /// <summary>A key pseudo-command for the Control+RIGHT arrow key.</summary>
        [DispId(16)]
        public CommandID KeyNudgeRight
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.KeyNudgeRight;
            }
        }

        /// <summary>A key pseudo-command for the SHIFT+RIGHT arrow key.</summary>
        [DispId(17)]
        public CommandID KeySizeWidthIncrease
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.KeySizeWidthIncrease;
            }
        }

        /// <summary>A key pseudo-command for the SHIFT+DOWN arrow key.</summary>
        [DispId(18)]
        public CommandID KeySizeHeightIncrease
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.KeySizeHeightIncrease;
            }
        }

        /// <summary>A key pseudo-command for the SHIFT+LEFT arrow key.</summary>
        [DispId(19)]
        public CommandID KeySizeWidthDecrease
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.KeySizeWidthDecrease;
            }
        }

        /// <summary>A key pseudo-command for the SHIFT+UP arrow key.</summary>
        [DispId(20)]
        public CommandID KeySizeHeightDecrease
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.KeySizeHeightDecrease;
            }
        }

        /// <summary>A key pseudo-command for the CONTROL+SHIFT+RIGHT arrow key.</summary>
        [DispId(21)]
        public CommandID KeyNudgeWidthIncrease
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.KeyNudgeWidthIncrease;
            }
        }

        /// <summary>A key pseudo-command for the CONTROL+SHIFT+DOWN arrow key.</summary>
        [DispId(22)]
        public CommandID KeyNudgeHeightIncrease
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.KeyNudgeHeightIncrease;
            }
        }

        /// <summary>A key pseudo-command for the CONTROL+SHIFT+LEFT arrow key.</summary>
        [DispId(23)]
        public CommandID KeyNudgeWidthDecrease
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.KeyNudgeWidthDecrease;
            }
        }

        /// <summary>A key pseudo-command for the CONTROL+SHIFT+UP arrow key.</summary>
        [DispId(24)]
        public CommandID KeyNudgeHeightDecrease
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.KeyNudgeHeightDecrease;
            }
        }

        /// <summary>A key pseudo-command for the TAB key.</summary>
        [DispId(25)]
        public CommandID KeySelectNext
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.KeySelectNext;
            }
        }

        /// <summary>A key pseudo-command for the SHIFT+TAB key</summary>
        [DispId(26)]
        public CommandID KeySelectPrevious
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.KeySelectPrevious;
            }
        }

        /// <summary>A key pseudo-command for the CONTROL+T key.</summary>
        [DispId(27)]
        public CommandID KeyTabOrderSelect
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.KeyTabOrderSelect;
            }
        }

        /// <summary>A key pseudo-command for editing a components label.</summary>
        [DispId(28)]
        public CommandID EditLabel
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.EditLabel;
            }
        }

        /// <summary>A key pseudo-command for the HOME key.</summary>
        [DispId(29)]
        public CommandID KeyHome
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.KeyHome;
            }
        }

        /// <summary>A key pseudo-command for the END key.</summary>
        [DispId(30)]
        public CommandID KeyEnd
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.KeyEnd;
            }
        }

        /// <summary>A key pseudo-command for the SHIFT+HOME key.</summary>
        [DispId(31)]
        public CommandID KeyShiftHome
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.KeyShiftHome;
            }
        }

        /// <summary>A key pseudo-command for the SHIFT+END key.</summary>
        [DispId(32)]
        public CommandID KeyShiftEnd
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.KeyShiftEnd;
            }
        }

        /// <summary>A command to obtain status text for the component.</summary>
        [DispId(33)]
        public CommandID SetStatusText
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.SetStatusText;
            }
        }

        /// <summary>A command to obtain status for the geometry of a component.</summary>
        [DispId(34)]
        public CommandID SetStatusRectangle
        {
            get
            { 
                return (CommandID)System.Windows.Forms.Design.MenuCommands.SetStatusRectangle;
            }
        }

     } // Class MenuCommandsHelper
} // Namescape Windows.Forms.Design
