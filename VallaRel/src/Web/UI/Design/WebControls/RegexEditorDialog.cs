/*
 * Wraps a framework System.Web.UI.Design.WebControls.RegexEditorDialog, which is a Windows Forms
 * dialog, so that VallaRel code can drive it through VallaRel types. A single private field holds
 * the wrapped dialog, and every property reads or writes that instance directly. The wrapper
 * therefore keeps no state of its own, and each change shows at once on the underlying form.
 * Values cross the boundary in three ways: bools, numbers, strings and framework enums pass
 * unchanged; VallaRel counterparts of framework types go through explicit casts; and
 * interface-typed members go through ClrUtils.Wrap and ClrUtils.UnWrap. Implicit operators let
 * callers move between the wrapper, the framework dialog and ClrObject without naming a
 * constructor.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Drawing;
using VallaRel.Drawing.Drawing2D;
using VallaRel.Windows.Forms;

using System.Web.UI.Design.WebControls;

namespace VallaRel.Web.UI.Design.WebControls
{
    public partial class RegexEditorDialog : IClrObject
    {
        
        /// <summary>
        /// The dialog that every member delegates to. A constructor sets it once and no member
        /// below reassigns it, so a wrapper always stands for one dialog. If null is stored here,
        /// every property throws NullReferenceException on its first use.
        /// </summary>
        private System.Web.UI.Design.WebControls.RegexEditorDialog _RegexEditorDialog;



        /// <summary>
        /// Adopts an existing framework dialog by storing the reference, not a copy, so this
        /// wrapper and any other holder of that reference act on the same window. No null check is
        /// made here, so passing null stores null.
        /// </summary>
        public RegexEditorDialog(System.Web.UI.Design.WebControls.RegexEditorDialog regexEditorDialog)
        {
            
            this._RegexEditorDialog = regexEditorDialog;
        }

        /// <summary>
        /// Builds a brand-new framework dialog. The VallaRel site is first turned into a
        /// System.ComponentModel.ISite by ClrUtils.UnWrap, and the result is handed to the
        /// framework constructor. Each call creates a separate dialog, so two wrappers built this
        /// way never share a window.
        /// </summary>
        public RegexEditorDialog(VallaRel.ComponentModel.ISite site)
        {
            
            this._RegexEditorDialog = new System.Web.UI.Design.WebControls.RegexEditorDialog(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(site));
        }

        /// <summary>
        /// Recovers the framework dialog behind a VallaRel form and chains to the first
        /// constructor. The stored reference is the very object that the form stands for, and no
        /// new dialog is created. The form must stand for a framework RegexEditorDialog for this to
        /// work.
        /// </summary>
        public RegexEditorDialog(VallaRel.Windows.Forms.Form form) : this((System.Web.UI.Design.WebControls.RegexEditorDialog)VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.RegexEditorDialog>(form))
        {
        }


        /// <summary>
        /// Lets a framework dialog be used wherever this wrapper is expected. Null maps to null.
        /// Otherwise a fresh wrapper is built on every conversion, so converting the same dialog
        /// twice yields two distinct wrappers that compare unequal by reference even though both
        /// drive one window.
        /// </summary>
        public static implicit operator RegexEditorDialog(System.Web.UI.Design.WebControls.RegexEditorDialog regexEditorDialog)
        {
            // Casting to object makes this a plain reference comparison, so no user-defined
            // equality operator takes part in the null test.
            if ((object)regexEditorDialog != null)
                return new RegexEditorDialog(regexEditorDialog);
            // A null dialog yields a null wrapper rather than a wrapper around null, which keeps
            // later property access from failing deep inside a getter.
            return null;
        }

        /// <summary>
        /// Returns the stored reference itself, so a round trip from framework dialog to wrapper
        /// and back gives the original object. A null wrapper gives null instead of throwing.
        /// </summary>
        public static implicit operator System.Web.UI.Design.WebControls.RegexEditorDialog(RegexEditorDialog regexEditorDialog)
        {
            // Unlike the other operators, this test has no object cast, so it compares with this
            // class's own == operator, whatever that resolves to.
            if (regexEditorDialog != null)
                return regexEditorDialog._RegexEditorDialog;
            return null;
        }

        /// <summary>
        /// Converts a generic ClrObject. ClrUtils.UnwrapObject extracts the underlying object,
        /// which is then cast to the framework dialog type, so the ClrObject must hold such a
        /// dialog for the cast to succeed. As with the first operator, every call builds a new
        /// wrapper.
        /// </summary>
        public static implicit operator RegexEditorDialog(VallaRel.ClrObject rObject)
        {
            // The comparison is against a ClrObject-typed null, so the ClrObject type's own
            // equality rules decide what counts as null here.
            if (rObject != (ClrObject) null)
                return new RegexEditorDialog((System.Web.UI.Design.WebControls.RegexEditorDialog) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Passes the wrapped framework dialog, not this wrapper, to ClrUtils.AsClrObject.
        /// Converting the result back through the operator above therefore builds a new wrapper
        /// around the same dialog.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(RegexEditorDialog regexEditorDialog)
        {
            // A null wrapper returns null before the field is read, which avoids a
            // NullReferenceException on the field access.
            if ((object)regexEditorDialog != null)
                return (VallaRel.ClrObject) VallaRel.Common.ClrUtils.AsClrObject(regexEditorDialog._RegexEditorDialog);
            return null;
        }
        
            #region Class-specific properties


             /// <summary>
             /// RegularExpression is the only member in the class-specific region, and it takes
             /// DispId 0. Ids then run from 1 to 87 through the inherited properties in declaration
             /// order. COM clients using IDispatch bind to members by these numbers, so renumbering
             /// breaks callers, and a new member needs an unused id. The pattern string reaches the
             /// framework dialog with no validation or null handling in the wrapper.
             /// </summary>
             [System.Runtime.InteropServices.DispId(0)]
                public string RegularExpression { get { return _RegexEditorDialog.RegularExpression; } set { _RegexEditorDialog.RegularExpression = value; } }

#endregion

       
            #region Inherited Properties


            /// <summary>
            /// C# forbids user-defined conversions to or from interfaces, so this interface-typed
            /// member cannot use a cast as most others do. The getter wraps the framework
            /// IButtonControl with ClrUtils.Wrap, and the setter unwraps the VallaRel value with
            /// ClrUtils.UnWrap.
            /// </summary>
            [System.Runtime.InteropServices.DispId(1)]
            public VallaRel.Windows.Forms.IButtonControl AcceptButton
            {
                get
                {
                    // The cast to Form is an upcast; it only chooses which declaration the
                    // compiler binds to. For a virtual member, the dialog's own override still
                    // runs.
                    return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IButtonControl>(((System.Windows.Forms.Form) this._RegexEditorDialog).AcceptButton);
                }

                // The setter must unwrap before assigning, because the framework Form accepts only
                // its own System.Windows.Forms.IButtonControl.
                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).AcceptButton = VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.IButtonControl>(value);
                }
            }


            /// <summary>
            /// Read-only, so it has no setter. The framework Form is converted outward to the
            /// VallaRel Form type by the explicit cast.
            /// </summary>
            [System.Runtime.InteropServices.DispId(2)]
            public VallaRel.Windows.Forms.Form ActiveMdiChild
            {
                get
                {
                    return (VallaRel.Windows.Forms.Form) ((System.Windows.Forms.Form) this._RegexEditorDialog).ActiveMdiChild;
                }
            }


            /// <summary>
            /// A bool needs no conversion and passes straight to the form. The same holds for every
            /// bool, int, double, string and enum property below.
            /// </summary>
            [System.Runtime.InteropServices.DispId(3)]
            public bool AllowTransparency
            {
                get
                {
                    return ((System.Windows.Forms.Form) this._RegexEditorDialog).AllowTransparency;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).AllowTransparency = value;
                }
            }


            /// <summary>
            /// The framework getter hands back a copy of its System.Drawing.Size struct. Changing
            /// the converted value therefore never resizes anything; assign a whole new value
            /// through the setter.
            /// </summary>
            [System.Runtime.InteropServices.DispId(4)]
            public VallaRel.Drawing.Size AutoScaleBaseSize
            {
                get
                {
                    // The getter converts outward and the setter converts back with the opposite
                    // cast. If either half is changed, both directions must stay in step, or a
                    // value read and written back would differ.
                    return (VallaRel.Drawing.Size) ((System.Windows.Forms.Form) this._RegexEditorDialog).AutoScaleBaseSize;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).AutoScaleBaseSize = (System.Drawing.Size) value;
                }
            }


            /// <summary>
            /// Here the cast names ScrollableControl, the class that declares AutoScroll. Where a
            /// derived class hides a member with new instead of overriding it, the class named in
            /// the cast decides which version runs, so cast targets should not be swapped casually.
            /// </summary>
            [System.Runtime.InteropServices.DispId(5)]
            public bool AutoScroll
            {
                get
                {
                    return ((System.Windows.Forms.ScrollableControl) this._RegexEditorDialog).AutoScroll;
                }

                set
                {
                    ((System.Windows.Forms.ScrollableControl) this._RegexEditorDialog).AutoScroll = value;
                }
            }


            /// <summary>
            /// Bound through Control, the class named in the cast; since the dialog derives from
            /// Control, the upcast always succeeds.
            /// </summary>
            [System.Runtime.InteropServices.DispId(6)]
            public bool AutoSize
            {
                get
                {
                    return ((System.Windows.Forms.Control) this._RegexEditorDialog).AutoSize;
                }

                set
                {
                    ((System.Windows.Forms.Control) this._RegexEditorDialog).AutoSize = value;
                }
            }


            /// <summary>
            /// A framework enum with no VallaRel counterpart, so callers must reference
            /// System.Windows.Forms to read or set it.
            /// </summary>
            [System.Runtime.InteropServices.DispId(7)]
            public System.Windows.Forms.AutoSizeMode AutoSizeMode
            {
                get
                {
                    return ((System.Windows.Forms.Form) this._RegexEditorDialog).AutoSizeMode;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).AutoSizeMode = value;
                }
            }


            /// <summary>
            /// Bound through ContainerControl. The value decides whether leaving a child control
            /// triggers validation.
            /// </summary>
            [System.Runtime.InteropServices.DispId(8)]
            public System.Windows.Forms.AutoValidate AutoValidate
            {
                get
                {
                    return ((System.Windows.Forms.ContainerControl) this._RegexEditorDialog).AutoValidate;
                }

                set
                {
                    ((System.Windows.Forms.ContainerControl) this._RegexEditorDialog).AutoValidate = value;
                }
            }


            /// <summary>
            /// Color is a struct in the framework, so, as with Size, the converted value is a copy.
            /// Changing it has no effect until it is assigned back.
            /// </summary>
            [System.Runtime.InteropServices.DispId(9)]
            public VallaRel.Drawing.Color BackColor
            {
                get
                {
                    return (VallaRel.Drawing.Color) ((System.Windows.Forms.Control) this._RegexEditorDialog).BackColor;
                }

                set
                {
                    ((System.Windows.Forms.Control) this._RegexEditorDialog).BackColor = (System.Drawing.Color) value;
                }
            }


            /// <summary>
            /// Also passed through as a framework enum. Like the other caption settings below, it
            /// takes effect on the framework form as soon as it is set.
            /// </summary>
            [System.Runtime.InteropServices.DispId(10)]
            public System.Windows.Forms.FormBorderStyle FormBorderStyle
            {
                get
                {
                    return ((System.Windows.Forms.Form) this._RegexEditorDialog).FormBorderStyle;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).FormBorderStyle = value;
                }
            }


            /// <summary>
            /// Uses the same Wrap and UnWrap pairing as AcceptButton. In Windows Forms, pressing
            /// Escape clicks the cancel button.
            /// </summary>
            [System.Runtime.InteropServices.DispId(11)]
            public VallaRel.Windows.Forms.IButtonControl CancelButton
            {
                get
                {
                    return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IButtonControl>(((System.Windows.Forms.Form) this._RegexEditorDialog).CancelButton);
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).CancelButton = VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.IButtonControl>(value);
                }
            }


            /// <summary>
            /// Client size excludes the border and caption, so setting it also changes Size below
            /// through the framework. The reverse holds too.
            /// </summary>
            [System.Runtime.InteropServices.DispId(12)]
            public VallaRel.Drawing.Size ClientSize
            {
                get
                {
                    return (VallaRel.Drawing.Size) ((System.Windows.Forms.Form) this._RegexEditorDialog).ClientSize;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).ClientSize = (System.Drawing.Size) value;
                }
            }


            /// <summary>
            /// ControlBox, HelpButton, MinimizeBox and MaximizeBox each forward one framework flag.
            /// Setting one here never changes another in the wrapper.
            /// </summary>
            [System.Runtime.InteropServices.DispId(13)]
            public bool ControlBox
            {
                get
                {
                    return ((System.Windows.Forms.Form) this._RegexEditorDialog).ControlBox;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).ControlBox = value;
                }
            }


            /// <summary>
            /// Desktop coordinates exclude areas such as the taskbar, so this can differ from
            /// Bounds for the same window.
            /// </summary>
            [System.Runtime.InteropServices.DispId(14)]
            public VallaRel.Drawing.Rectangle DesktopBounds
            {
                get
                {
                    return (VallaRel.Drawing.Rectangle) ((System.Windows.Forms.Form) this._RegexEditorDialog).DesktopBounds;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).DesktopBounds = (System.Drawing.Rectangle) value;
                }
            }


            /// <summary>
            /// Desktop-relative position; it can differ from Location below for the same window.
            /// </summary>
            [System.Runtime.InteropServices.DispId(15)]
            public VallaRel.Drawing.Point DesktopLocation
            {
                get
                {
                    return (VallaRel.Drawing.Point) ((System.Windows.Forms.Form) this._RegexEditorDialog).DesktopLocation;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).DesktopLocation = (System.Drawing.Point) value;
                }
            }


            /// <summary>
            /// Setting a value other than None while the dialog is shown modally makes Windows
            /// Forms close it. Assigning this is therefore an action, not just a stored value.
            /// </summary>
            [System.Runtime.InteropServices.DispId(16)]
            public System.Windows.Forms.DialogResult DialogResult
            {
                get
                {
                    return ((System.Windows.Forms.Form) this._RegexEditorDialog).DialogResult;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).DialogResult = value;
                }
            }


            [System.Runtime.InteropServices.DispId(17)]
            public bool HelpButton
            {
                get
                {
                    return ((System.Windows.Forms.Form) this._RegexEditorDialog).HelpButton;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).HelpButton = value;
                }
            }


            /// <summary>
            /// The framework Icon is a class. The getter converts it to the VallaRel Icon, and the
            /// setter converts back before assignment.
            /// </summary>
            [System.Runtime.InteropServices.DispId(18)]
            public VallaRel.Drawing.Icon Icon
            {
                get
                {
                    return (VallaRel.Drawing.Icon) ((System.Windows.Forms.Form) this._RegexEditorDialog).Icon;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).Icon = (System.Drawing.Icon) value;
                }
            }


            /// <summary>
            /// Read-only: it reports whether the dialog currently has an MDI parent, which is set
            /// through MdiParent below.
            /// </summary>
            [System.Runtime.InteropServices.DispId(19)]
            public bool IsMdiChild
            {
                get
                {
                    return ((System.Windows.Forms.Form) this._RegexEditorDialog).IsMdiChild;
                }
            }


            /// <summary>
            /// Read-write, unlike IsMdiChild above.
            /// </summary>
            [System.Runtime.InteropServices.DispId(20)]
            public bool IsMdiContainer
            {
                get
                {
                    return ((System.Windows.Forms.Form) this._RegexEditorDialog).IsMdiContainer;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).IsMdiContainer = value;
                }
            }


            /// <summary>
            /// Read-only; the framework computes it, and the wrapper only relays it.
            /// </summary>
            [System.Runtime.InteropServices.DispId(21)]
            public bool IsRestrictedWindow
            {
                get
                {
                    return ((System.Windows.Forms.Form) this._RegexEditorDialog).IsRestrictedWindow;
                }
            }


            /// <summary>
            /// When true, the form receives key events before the focused child control does.
            /// </summary>
            [System.Runtime.InteropServices.DispId(22)]
            public bool KeyPreview
            {
                get
                {
                    return ((System.Windows.Forms.Form) this._RegexEditorDialog).KeyPreview;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).KeyPreview = value;
                }
            }


            /// <summary>
            /// Bound through Form. It moves the window in screen coordinates, unlike
            /// DesktopLocation above.
            /// </summary>
            [System.Runtime.InteropServices.DispId(23)]
            public VallaRel.Drawing.Point Location
            {
                get
                {
                    return (VallaRel.Drawing.Point) ((System.Windows.Forms.Form) this._RegexEditorDialog).Location;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).Location = (System.Drawing.Point) value;
                }
            }


            /// <summary>
            /// Bound through Control. In Windows Forms, a 0 by 0 maximum means no limit, and the
            /// framework keeps Size within the maximum and minimum.
            /// </summary>
            [System.Runtime.InteropServices.DispId(24)]
            public VallaRel.Drawing.Size MaximumSize
            {
                get
                {
                    return (VallaRel.Drawing.Size) ((System.Windows.Forms.Control) this._RegexEditorDialog).MaximumSize;
                }

                set
                {
                    ((System.Windows.Forms.Control) this._RegexEditorDialog).MaximumSize = (System.Drawing.Size) value;
                }
            }


            /// <summary>
            /// A framework MenuStrip converted by cast in each direction. The setter converts
            /// before the framework sees the value.
            /// </summary>
            [System.Runtime.InteropServices.DispId(25)]
            public VallaRel.Windows.Forms.MenuStrip MainMenuStrip
            {
                get
                {
                    return (VallaRel.Windows.Forms.MenuStrip) ((System.Windows.Forms.Form) this._RegexEditorDialog).MainMenuStrip;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).MainMenuStrip = (System.Windows.Forms.MenuStrip) value;
                }
            }


            /// <summary>
            /// Padding is a struct, so the converted value is a copy. Change the margin by
            /// assigning a new value.
            /// </summary>
            [System.Runtime.InteropServices.DispId(26)]
            public VallaRel.Windows.Forms.Padding Margin
            {
                get
                {
                    return (VallaRel.Windows.Forms.Padding) ((System.Windows.Forms.Form) this._RegexEditorDialog).Margin;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).Margin = (System.Windows.Forms.Padding) value;
                }
            }


            /// <summary>
            /// Uses the older MainMenu type, converted by cast each way, and is separate from
            /// MainMenuStrip above.
            /// </summary>
            [System.Runtime.InteropServices.DispId(27)]
            public VallaRel.Windows.Forms.MainMenu Menu
            {
                get
                {
                    return (VallaRel.Windows.Forms.MainMenu) ((System.Windows.Forms.Form) this._RegexEditorDialog).Menu;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).Menu = (System.Windows.Forms.MainMenu) value;
                }
            }


            /// <summary>
            /// Bound through Control. As with MaximumSize, a 0 by 0 minimum imposes no limit.
            /// </summary>
            [System.Runtime.InteropServices.DispId(28)]
            public VallaRel.Drawing.Size MinimumSize
            {
                get
                {
                    return (VallaRel.Drawing.Size) ((System.Windows.Forms.Control) this._RegexEditorDialog).MinimumSize;
                }

                set
                {
                    ((System.Windows.Forms.Control) this._RegexEditorDialog).MinimumSize = (System.Drawing.Size) value;
                }
            }


            [System.Runtime.InteropServices.DispId(29)]
            public bool MaximizeBox
            {
                get
                {
                    return ((System.Windows.Forms.Form) this._RegexEditorDialog).MaximizeBox;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).MaximizeBox = value;
                }
            }


            /// <summary>
            /// The framework builds a new Form array on each read, so the converted FormArray is a
            /// snapshot. To add or remove children, set MdiParent on each child instead.
            /// </summary>
            [System.Runtime.InteropServices.DispId(30)]
            public VallaRel.Windows.Forms.FormArray MdiChildren
            {
                get
                {
                    return (VallaRel.Windows.Forms.FormArray) ((System.Windows.Forms.Form) this._RegexEditorDialog).MdiChildren;
                }
            }


            /// <summary>
            /// Setting this makes the dialog an MDI child of the given form, and IsMdiChild then
            /// reports true.
            /// </summary>
            [System.Runtime.InteropServices.DispId(31)]
            public VallaRel.Windows.Forms.Form MdiParent
            {
                get
                {
                    return (VallaRel.Windows.Forms.Form) ((System.Windows.Forms.Form) this._RegexEditorDialog).MdiParent;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).MdiParent = (System.Windows.Forms.Form) value;
                }
            }


            /// <summary>
            /// Read-only: the framework derives it from the form's menus, and the wrapper only
            /// converts the result.
            /// </summary>
            [System.Runtime.InteropServices.DispId(32)]
            public VallaRel.Windows.Forms.MainMenu MergedMenu
            {
                get
                {
                    return (VallaRel.Windows.Forms.MainMenu) ((System.Windows.Forms.Form) this._RegexEditorDialog).MergedMenu;
                }
            }


            [System.Runtime.InteropServices.DispId(33)]
            public bool MinimizeBox
            {
                get
                {
                    return ((System.Windows.Forms.Form) this._RegexEditorDialog).MinimizeBox;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).MinimizeBox = value;
                }
            }


            /// <summary>
            /// Read-only; it reflects whether the framework dialog is currently being shown
            /// modally.
            /// </summary>
            [System.Runtime.InteropServices.DispId(34)]
            public bool Modal
            {
                get
                {
                    return ((System.Windows.Forms.Form) this._RegexEditorDialog).Modal;
                }
            }


            /// <summary>
            /// The double passes straight through. The wrapper does no range checking, so any
            /// handling of values outside 0 to 1 is left to the framework.
            /// </summary>
            [System.Runtime.InteropServices.DispId(35)]
            public double Opacity
            {
                get
                {
                    return ((System.Windows.Forms.Form) this._RegexEditorDialog).Opacity;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).Opacity = value;
                }
            }


            /// <summary>
            /// Like MdiChildren, this reads a fresh array each time, so the result is a snapshot.
            /// Ownership is changed through Owner on the owned form.
            /// </summary>
            [System.Runtime.InteropServices.DispId(36)]
            public VallaRel.Windows.Forms.FormArray OwnedForms
            {
                get
                {
                    return (VallaRel.Windows.Forms.FormArray) ((System.Windows.Forms.Form) this._RegexEditorDialog).OwnedForms;
                }
            }


            /// <summary>
            /// Converted by cast each way. A form and the forms it owns are minimized and closed
            /// together by Windows Forms.
            /// </summary>
            [System.Runtime.InteropServices.DispId(37)]
            public VallaRel.Windows.Forms.Form Owner
            {
                get
                {
                    return (VallaRel.Windows.Forms.Form) ((System.Windows.Forms.Form) this._RegexEditorDialog).Owner;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).Owner = (System.Windows.Forms.Form) value;
                }
            }


            /// <summary>
            /// Read-only: these are the bounds the window returns to when restored from a maximized
            /// or minimized state.
            /// </summary>
            [System.Runtime.InteropServices.DispId(38)]
            public VallaRel.Drawing.Rectangle RestoreBounds
            {
                get
                {
                    return (VallaRel.Drawing.Rectangle) ((System.Windows.Forms.Form) this._RegexEditorDialog).RestoreBounds;
                }
            }


            [System.Runtime.InteropServices.DispId(39)]
            public bool RightToLeftLayout
            {
                get
                {
                    return ((System.Windows.Forms.Form) this._RegexEditorDialog).RightToLeftLayout;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).RightToLeftLayout = value;
                }
            }


            [System.Runtime.InteropServices.DispId(40)]
            public bool ShowInTaskbar
            {
                get
                {
                    return ((System.Windows.Forms.Form) this._RegexEditorDialog).ShowInTaskbar;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).ShowInTaskbar = value;
                }
            }


            [System.Runtime.InteropServices.DispId(41)]
            public bool ShowIcon
            {
                get
                {
                    return ((System.Windows.Forms.Form) this._RegexEditorDialog).ShowIcon;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).ShowIcon = value;
                }
            }


            /// <summary>
            /// Outer size, including the border and caption. Compare ClientSize above.
            /// </summary>
            [System.Runtime.InteropServices.DispId(42)]
            public VallaRel.Drawing.Size Size
            {
                get
                {
                    return (VallaRel.Drawing.Size) ((System.Windows.Forms.Form) this._RegexEditorDialog).Size;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).Size = (System.Drawing.Size) value;
                }
            }


            [System.Runtime.InteropServices.DispId(43)]
            public System.Windows.Forms.SizeGripStyle SizeGripStyle
            {
                get
                {
                    return ((System.Windows.Forms.Form) this._RegexEditorDialog).SizeGripStyle;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).SizeGripStyle = value;
                }
            }


            [System.Runtime.InteropServices.DispId(44)]
            public System.Windows.Forms.FormStartPosition StartPosition
            {
                get
                {
                    return ((System.Windows.Forms.Form) this._RegexEditorDialog).StartPosition;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).StartPosition = value;
                }
            }


            /// <summary>
            /// Bound through Form, the class named in the cast.
            /// </summary>
            [System.Runtime.InteropServices.DispId(45)]
            public int TabIndex
            {
                get
                {
                    return ((System.Windows.Forms.Form) this._RegexEditorDialog).TabIndex;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).TabIndex = value;
                }
            }


            [System.Runtime.InteropServices.DispId(46)]
            public bool TabStop
            {
                get
                {
                    return ((System.Windows.Forms.Form) this._RegexEditorDialog).TabStop;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).TabStop = value;
                }
            }


            /// <summary>
            /// The caption string; null passes through to the framework unchanged.
            /// </summary>
            [System.Runtime.InteropServices.DispId(47)]
            public string Text
            {
                get
                {
                    return ((System.Windows.Forms.Form) this._RegexEditorDialog).Text;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).Text = value;
                }
            }


            /// <summary>
            /// Both TopLevel and TopMost forward one framework flag. The wrapper adds no rule
            /// between them.
            /// </summary>
            [System.Runtime.InteropServices.DispId(48)]
            public bool TopLevel
            {
                get
                {
                    return ((System.Windows.Forms.Form) this._RegexEditorDialog).TopLevel;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).TopLevel = value;
                }
            }


            [System.Runtime.InteropServices.DispId(49)]
            public bool TopMost
            {
                get
                {
                    return ((System.Windows.Forms.Form) this._RegexEditorDialog).TopMost;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).TopMost = value;
                }
            }


            /// <summary>
            /// Pixels of this color are drawn transparent. Like BackColor, the converted value is a
            /// copy.
            /// </summary>
            [System.Runtime.InteropServices.DispId(50)]
            public VallaRel.Drawing.Color TransparencyKey
            {
                get
                {
                    return (VallaRel.Drawing.Color) ((System.Windows.Forms.Form) this._RegexEditorDialog).TransparencyKey;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).TransparencyKey = (System.Drawing.Color) value;
                }
            }


            /// <summary>
            /// Minimized, maximized or normal, passed through as the framework enum.
            /// </summary>
            [System.Runtime.InteropServices.DispId(51)]
            public System.Windows.Forms.FormWindowState WindowState
            {
                get
                {
                    return ((System.Windows.Forms.Form) this._RegexEditorDialog).WindowState;
                }

                set
                {
                    ((System.Windows.Forms.Form) this._RegexEditorDialog).WindowState = value;
                }
            }


            /// <summary>
            /// The design-time scale. The scaling factor is CurrentAutoScaleDimensions divided by
            /// this value; for example, 6 by 13 designed and 12 by 26 current scale controls by 2.
            /// </summary>
            [System.Runtime.InteropServices.DispId(52)]
            public VallaRel.Drawing.SizeF AutoScaleDimensions
            {
                get
                {
                    return (VallaRel.Drawing.SizeF) ((System.Windows.Forms.ContainerControl) this._RegexEditorDialog).AutoScaleDimensions;
                }

                set
                {
                    ((System.Windows.Forms.ContainerControl) this._RegexEditorDialog).AutoScaleDimensions = (System.Drawing.SizeF) value;
                }
            }


            /// <summary>
            /// Selects what AutoScaleDimensions measures, such as font or DPI. It is bound through
            /// ContainerControl.
            /// </summary>
            [System.Runtime.InteropServices.DispId(53)]
            public System.Windows.Forms.AutoScaleMode AutoScaleMode
            {
                get
                {
                    return ((System.Windows.Forms.ContainerControl) this._RegexEditorDialog).AutoScaleMode;
                }

                set
                {
                    ((System.Windows.Forms.ContainerControl) this._RegexEditorDialog).AutoScaleMode = value;
                }
            }


            /// <summary>
            /// A framework BindingContext converted by cast each way. Child controls use it unless
            /// they set their own.
            /// </summary>
            [System.Runtime.InteropServices.DispId(54)]
            public VallaRel.Windows.Forms.BindingContext BindingContext
            {
                get
                {
                    return (VallaRel.Windows.Forms.BindingContext) ((System.Windows.Forms.Control) this._RegexEditorDialog).BindingContext;
                }

                set
                {
                    ((System.Windows.Forms.Control) this._RegexEditorDialog).BindingContext = (System.Windows.Forms.BindingContext) value;
                }
            }


            /// <summary>
            /// The setter converts to a framework Control before assignment, so focus moves to
            /// whatever the framework control is.
            /// </summary>
            [System.Runtime.InteropServices.DispId(55)]
            public VallaRel.Windows.Forms.Control ActiveControl
            {
                get
                {
                    return (VallaRel.Windows.Forms.Control) ((System.Windows.Forms.ContainerControl) this._RegexEditorDialog).ActiveControl;
                }

                set
                {
                    ((System.Windows.Forms.ContainerControl) this._RegexEditorDialog).ActiveControl = (System.Windows.Forms.Control) value;
                }
            }


            /// <summary>
            /// Read-only runtime counterpart of AutoScaleDimensions, used as the numerator in the
            /// ratio above.
            /// </summary>
            [System.Runtime.InteropServices.DispId(56)]
            public VallaRel.Drawing.SizeF CurrentAutoScaleDimensions
            {
                get
                {
                    return (VallaRel.Drawing.SizeF) ((System.Windows.Forms.ContainerControl) this._RegexEditorDialog).CurrentAutoScaleDimensions;
                }
            }


            /// <summary>
            /// Read-only: the form containing this control, converted outward.
            /// </summary>
            [System.Runtime.InteropServices.DispId(57)]
            public VallaRel.Windows.Forms.Form ParentForm
            {
                get
                {
                    return (VallaRel.Windows.Forms.Form) ((System.Windows.Forms.ContainerControl) this._RegexEditorDialog).ParentForm;
                }
            }


            /// <summary>
            /// Extra space the framework keeps around child controls when it computes the scroll
            /// range.
            /// </summary>
            [System.Runtime.InteropServices.DispId(58)]
            public VallaRel.Drawing.Size AutoScrollMargin
            {
                get
                {
                    return (VallaRel.Drawing.Size) ((System.Windows.Forms.ScrollableControl) this._RegexEditorDialog).AutoScrollMargin;
                }

                set
                {
                    ((System.Windows.Forms.ScrollableControl) this._RegexEditorDialog).AutoScrollMargin = (System.Drawing.Size) value;
                }
            }


            /// <summary>
            /// Windows Forms reports this as negative offsets: scrolling 50 pixels down reads back
            /// as Y equal to -50, while setting it takes positive values. Code that reads and
            /// writes it back must flip the signs.
            /// </summary>
            [System.Runtime.InteropServices.DispId(59)]
            public VallaRel.Drawing.Point AutoScrollPosition
            {
                get
                {
                    return (VallaRel.Drawing.Point) ((System.Windows.Forms.ScrollableControl) this._RegexEditorDialog).AutoScrollPosition;
                }

                set
                {
                    ((System.Windows.Forms.ScrollableControl) this._RegexEditorDialog).AutoScrollPosition = (System.Drawing.Point) value;
                }
            }


            /// <summary>
            /// A minimum scrollable area; together with AutoScroll it decides when scroll bars
            /// appear.
            /// </summary>
            [System.Runtime.InteropServices.DispId(60)]
            public VallaRel.Drawing.Size AutoScrollMinSize
            {
                get
                {
                    return (VallaRel.Drawing.Size) ((System.Windows.Forms.ScrollableControl) this._RegexEditorDialog).AutoScrollMinSize;
                }

                set
                {
                    ((System.Windows.Forms.ScrollableControl) this._RegexEditorDialog).AutoScrollMinSize = (System.Drawing.Size) value;
                }
            }


            /// <summary>
            /// Read-only; for a scrolling form it can extend beyond ClientRectangle.
            /// </summary>
            [System.Runtime.InteropServices.DispId(61)]
            public VallaRel.Drawing.Rectangle DisplayRectangle
            {
                get
                {
                    return (VallaRel.Drawing.Rectangle) ((System.Windows.Forms.Control) this._RegexEditorDialog).DisplayRectangle;
                }
            }


            /// <summary>
            /// Read-only: the scroll-bar settings object is replaced by no member here, only
            /// converted outward on each read. VerticalScroll below works the same way.
            /// </summary>
            [System.Runtime.InteropServices.DispId(62)]
            public VallaRel.Windows.Forms.HScrollProperties HorizontalScroll
            {
                get
                {
                    return (VallaRel.Windows.Forms.HScrollProperties) ((System.Windows.Forms.ScrollableControl) this._RegexEditorDialog).HorizontalScroll;
                }
            }


            [System.Runtime.InteropServices.DispId(63)]
            public VallaRel.Windows.Forms.VScrollProperties VerticalScroll
            {
                get
                {
                    return (VallaRel.Windows.Forms.VScrollProperties) ((System.Windows.Forms.ScrollableControl) this._RegexEditorDialog).VerticalScroll;
                }
            }


            /// <summary>
            /// Read-only as well; the edges are adjusted through the returned object, not by
            /// assigning this property.
            /// </summary>
            [System.Runtime.InteropServices.DispId(64)]
            public VallaRel.Windows.Forms.ScrollableControl_DockPaddingEdges DockPadding
            {
                get
                {
                    return (VallaRel.Windows.Forms.ScrollableControl_DockPaddingEdges) ((System.Windows.Forms.ScrollableControl) this._RegexEditorDialog).DockPadding;
                }
            }


            /// <summary>
            /// Read-only: the framework's accessibility object, converted outward.
            /// </summary>
            [System.Runtime.InteropServices.DispId(65)]
            public VallaRel.Windows.Forms.AccessibleObject AccessibilityObject
            {
                get
                {
                    return (VallaRel.Windows.Forms.AccessibleObject) ((System.Windows.Forms.Control) this._RegexEditorDialog).AccessibilityObject;
                }
            }


            /// <summary>
            /// These accessibility strings, along with AccessibleRole below, pass straight through,
            /// with null forwarded unchanged.
            /// </summary>
            [System.Runtime.InteropServices.DispId(66)]
            public string AccessibleDefaultActionDescription
            {
                get
                {
                    return ((System.Windows.Forms.Control) this._RegexEditorDialog).AccessibleDefaultActionDescription;
                }

                set
                {
                    ((System.Windows.Forms.Control) this._RegexEditorDialog).AccessibleDefaultActionDescription = value;
                }
            }


            [System.Runtime.InteropServices.DispId(67)]
            public string AccessibleDescription
            {
                get
                {
                    return ((System.Windows.Forms.Control) this._RegexEditorDialog).AccessibleDescription;
                }

                set
                {
                    ((System.Windows.Forms.Control) this._RegexEditorDialog).AccessibleDescription = value;
                }
            }


            [System.Runtime.InteropServices.DispId(68)]
            public string AccessibleName
            {
                get
                {
                    return ((System.Windows.Forms.Control) this._RegexEditorDialog).AccessibleName;
                }

                set
                {
                    ((System.Windows.Forms.Control) this._RegexEditorDialog).AccessibleName = value;
                }
            }


            [System.Runtime.InteropServices.DispId(69)]
            public System.Windows.Forms.AccessibleRole AccessibleRole
            {
                get
                {
                    return ((System.Windows.Forms.Control) this._RegexEditorDialog).AccessibleRole;
                }

                set
                {
                    ((System.Windows.Forms.Control) this._RegexEditorDialog).AccessibleRole = value;
                }
            }


            /// <summary>
            /// Whether the dialog accepts drag-and-drop, passed through as a bool.
            /// </summary>
            [System.Runtime.InteropServices.DispId(70)]
            public bool AllowDrop
            {
                get
                {
                    return ((System.Windows.Forms.Control) this._RegexEditorDialog).AllowDrop;
                }

                set
                {
                    ((System.Windows.Forms.Control) this._RegexEditorDialog).AllowDrop = value;
                }
            }


            /// <summary>
            /// A flags enum: values such as Top and Left are combined with bitwise OR before
            /// assignment.
            /// </summary>
            [System.Runtime.InteropServices.DispId(71)]
            public System.Windows.Forms.AnchorStyles Anchor
            {
                get
                {
                    return ((System.Windows.Forms.Control) this._RegexEditorDialog).Anchor;
                }

                set
                {
                    ((System.Windows.Forms.Control) this._RegexEditorDialog).Anchor = value;
                }
            }


            [System.Runtime.InteropServices.DispId(72)]
            public VallaRel.Drawing.Point AutoScrollOffset
            {
                get
                {
                    return (VallaRel.Drawing.Point) ((System.Windows.Forms.Control) this._RegexEditorDialog).AutoScrollOffset;
                }

                set
                {
                    ((System.Windows.Forms.Control) this._RegexEditorDialog).AutoScrollOffset = (System.Drawing.Point) value;
                }
            }


            /// <summary>
            /// Read-only: the framework's layout engine, converted outward on each read.
            /// </summary>
            [System.Runtime.InteropServices.DispId(73)]
            public VallaRel.Windows.Forms.Layout.LayoutEngine LayoutEngine
            {
                get
                {
                    return (VallaRel.Windows.Forms.Layout.LayoutEngine) ((System.Windows.Forms.Control) this._RegexEditorDialog).LayoutEngine;
                }
            }


            /// <summary>
            /// The framework Image converted by cast each way. BackgroundImageLayout below decides
            /// how it is drawn.
            /// </summary>
            [System.Runtime.InteropServices.DispId(74)]
            public VallaRel.Drawing.Image BackgroundImage
            {
                get
                {
                    return (VallaRel.Drawing.Image) ((System.Windows.Forms.Control) this._RegexEditorDialog).BackgroundImage;
                }

                set
                {
                    ((System.Windows.Forms.Control) this._RegexEditorDialog).BackgroundImage = (System.Drawing.Image) value;
                }
            }


            [System.Runtime.InteropServices.DispId(75)]
            public System.Windows.Forms.ImageLayout BackgroundImageLayout
            {
                get
                {
                    return ((System.Windows.Forms.Control) this._RegexEditorDialog).BackgroundImageLayout;
                }

                set
                {
                    ((System.Windows.Forms.Control) this._RegexEditorDialog).BackgroundImageLayout = value;
                }
            }


            /// <summary>
            /// Computed by the framework as Top plus Height, so Top 100 and Height 300 give 400. It
            /// is read-only; move the dialog with Location or Bounds.
            /// </summary>
            [System.Runtime.InteropServices.DispId(76)]
            public int Bottom
            {
                get
                {
                    return ((System.Windows.Forms.Control) this._RegexEditorDialog).Bottom;
                }
            }


            /// <summary>
            /// Location and size in one Rectangle; setting it updates Location, Size, Bottom and
            /// the rest together through the framework.
            /// </summary>
            [System.Runtime.InteropServices.DispId(77)]
            public VallaRel.Drawing.Rectangle Bounds
            {
                get
                {
                    return (VallaRel.Drawing.Rectangle) ((System.Windows.Forms.Control) this._RegexEditorDialog).Bounds;
                }

                set
                {
                    ((System.Windows.Forms.Control) this._RegexEditorDialog).Bounds = (System.Drawing.Rectangle) value;
                }
            }


            /// <summary>
            /// CanFocus and CanSelect are read-only and reflect framework state such as visibility
            /// and enabled.
            /// </summary>
            [System.Runtime.InteropServices.DispId(78)]
            public bool CanFocus
            {
                get
                {
                    return ((System.Windows.Forms.Control) this._RegexEditorDialog).CanFocus;
                }
            }


            [System.Runtime.InteropServices.DispId(79)]
            public bool CanSelect
            {
                get
                {
                    return ((System.Windows.Forms.Control) this._RegexEditorDialog).CanSelect;
                }
            }


            /// <summary>
            /// When set, the dialog receives mouse input even while the pointer is outside it.
            /// </summary>
            [System.Runtime.InteropServices.DispId(80)]
            public bool Capture
            {
                get
                {
                    return ((System.Windows.Forms.Control) this._RegexEditorDialog).Capture;
                }

                set
                {
                    ((System.Windows.Forms.Control) this._RegexEditorDialog).Capture = value;
                }
            }


            /// <summary>
            /// Decides whether entering this control triggers validation on the control being left.
            /// </summary>
            [System.Runtime.InteropServices.DispId(81)]
            public bool CausesValidation
            {
                get
                {
                    return ((System.Windows.Forms.Control) this._RegexEditorDialog).CausesValidation;
                }

                set
                {
                    ((System.Windows.Forms.Control) this._RegexEditorDialog).CausesValidation = value;
                }
            }


            /// <summary>
            /// Read-only: it always starts at 0,0 and has the dimensions of ClientSize.
            /// </summary>
            [System.Runtime.InteropServices.DispId(82)]
            public VallaRel.Drawing.Rectangle ClientRectangle
            {
                get
                {
                    return (VallaRel.Drawing.Rectangle) ((System.Windows.Forms.Control) this._RegexEditorDialog).ClientRectangle;
                }
            }


            /// <summary>
            /// Read-only: the framework takes this from the assembly of the control's type, not
            /// from the dialog's state.
            /// </summary>
            [System.Runtime.InteropServices.DispId(83)]
            public string CompanyName
            {
                get
                {
                    return ((System.Windows.Forms.Control) this._RegexEditorDialog).CompanyName;
                }
            }


            [System.Runtime.InteropServices.DispId(84)]
            public bool ContainsFocus
            {
                get
                {
                    return ((System.Windows.Forms.Control) this._RegexEditorDialog).ContainsFocus;
                }
            }


            /// <summary>
            /// The older ContextMenu type; ContextMenuStrip below is separate, and both are
            /// converted by cast each way.
            /// </summary>
            [System.Runtime.InteropServices.DispId(85)]
            public VallaRel.Windows.Forms.ContextMenu ContextMenu
            {
                get
                {
                    return (VallaRel.Windows.Forms.ContextMenu) ((System.Windows.Forms.Control) this._RegexEditorDialog).ContextMenu;
                }

                set
                {
                    ((System.Windows.Forms.Control) this._RegexEditorDialog).ContextMenu = (System.Windows.Forms.ContextMenu) value;
                }
            }


            [System.Runtime.InteropServices.DispId(86)]
            public VallaRel.Windows.Forms.ContextMenuStrip ContextMenuStrip
            {
                get
                {
                    return (VallaRel.Windows.Forms.ContextMenuStrip) ((System.Windows.Forms.Control) this._RegexEditorDialog).ContextMenuStrip;
                }

                set
                {
                    ((System.Windows.Forms.Control) this._RegexEditorDialog).ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip) value;
                }
            }


            /// <summary>
            /// Read-only property: the collection cannot be replaced, only read. It is converted
            /// outward on each access, and children are changed through the returned collection.
            /// </summary>
            [System.Runtime.InteropServices.DispId(87)]
            public VallaRel.Windows.Forms.Control_ControlCollection Controls
            {
                get
                {
                    return (VallaRel.Windows.Forms.Control_ControlCollection) ((System.Windows.Forms.Control) this._RegexEditorDialog).Controls;
                }
            }

 #endregion
    }
}
