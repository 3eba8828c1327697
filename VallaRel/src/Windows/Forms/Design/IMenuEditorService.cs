using System;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;

namespace VallaRel.Windows.Forms.Design
{
    // <summary>Provides a set of methods that allow manipulation of a menu for a designer.</summary>
    public class IMenuEditorService : IClrObject
    {

        /// <summary>Contains private reference this object wraps.</summary>
        private System.Windows.Forms.Design.IMenuEditorService _IMenuEditorService;

        /// <summary>Constructor.That takes and sets reference to the System IMenuEditorService.</summary>
        public IMenuEditorService(System.Windows.Forms.Design.IMenuEditorService iMenuEditorService)
        {
            // The wrapped service is stored as given and never checked for null, so every later
            // member call depends on the caller passing a live service.
            _IMenuEditorService = iMenuEditorService;
        }

        /// <summary>Converting operator to System.Windows.Forms.Design.IMenuEditorService.</summary>
        public static implicit operator IMenuEditorService(ClrObject rObject)
        {
            if (rObject != (ClrObject) null)
            {
                // The unwrapped object must implement the Windows Forms menu editor service, or
                // the cast throws InvalidCastException. A null ClrObject maps to a null wrapper
                // rather than a wrapper around null.
                return new IMenuEditorService((System.Windows.Forms.Design.IMenuEditorService)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>Converting operator to CLR object.</summary>
        public static implicit operator ClrObject(IMenuEditorService iMenuEditorService)
        {
            if (iMenuEditorService != null)
            {
                // The ClrObject is built from the wrapped service, not from this wrapper, so a
                // round trip through ClrObject yields a fresh wrapper.
                return ClrUtils.AsClrObject(iMenuEditorService._IMenuEditorService);
            }
            return null;
        }

        /// <summary>Gets the object this object wraps.</summary>
        internal System.Windows.Forms.Design.IMenuEditorService AsObject
        {
            get
            {
                return _IMenuEditorService;
            }
        }

        /// <summary>Called to get the current menu. Assosiated with one designer.</summary>
        [DispId(0)]
        public Menu GetMenu()
        {
            return (Menu)_IMenuEditorService.GetMenu();
        }

        /// <summary>Indicates whether a menu is currently active in the designer.</summary>
        [DispId(1)]
        public bool IsActive()
        {
            return _IMenuEditorService.IsActive();
        }

        /// <summary>Sets the root menu for the designer. This may be a ContextMenu or a MainMenu.</summary>
        [DispId(2)]
        public void SetMenu(Menu menu)
        {
            _IMenuEditorService.SetMenu((System.Windows.Forms.Menu)menu);
        }

        /// <summary>Informs the designer that a menu item containing sub-menu items of its own has been selected.</summary>
        [DispId(3)]
        public void SetSelection(MenuItem item)
        {
            _IMenuEditorService.SetSelection((System.Windows.Forms.MenuItem)item);
        }

        /// <summary>Called by some implementations of the Designer class to filter keyboard input for the menu editor.</summary>
        [DispId(4)]
        public bool MessageFilter(ref Message m)
        {
            // The message is copied into the framework type before filtering and copied back
            // afterwards, so changes the filter makes to the message reach the caller through the
            // ref parameter.
            System.Windows.Forms.Message l_m = (System.Windows.Forms.Message)m;
            bool returnValue =  _IMenuEditorService.MessageFilter(ref l_m) ;
            m = (Message)l_m;
            return returnValue;
        }

        /// <summary>
        /// This hides object.GetType with a new member. Script clients calling it get the type of
        /// the wrapped service, not of this wrapper.
        /// </summary>
        [DispId(5)]
        public Type GetType()
        {
            return (Type)_IMenuEditorService.GetType();
        }

        /// <summary>
        /// base.GetType() bypasses the hiding GetType above and returns the wrapper's own type, so
        /// the names of these two members read the other way round.
        /// </summary>
        [DispId(6)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }

        /// <summary>Gets the interface wrapped by the CrossPlatform interface.</summary>
        [DispId(7)]
        public object Unwrap()
        {
            // Returns the raw framework service, so callers can reach members this wrapper does
            // not expose.
            return _IMenuEditorService;
        }

        /// <summary>For internal use only.</summary>
        [DispId(8)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IMenuEditorService);
        }

        /// <summary>For internal use only.</summary>
        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IMenuEditorService);
        }


    } // Class IMenuEditorService

} // Namescape Windows.Forms.Design
