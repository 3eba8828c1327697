using System.Runtime.InteropServices;
using System;
using Drawing=System.Drawing;
using SD=System.Drawing;

namespace VallaRel.Drawing
{
    /// <summary>
    /// Instance wrapper over the static System.Drawing.SystemColors so that COM automation clients
    /// can read system colours by dispatch id. The DispIds follow declaration order from 0 to 32.
    /// Note that the order of ControlDark, ControlDarkDark, ControlLight and ControlLightLight
    /// differs from the order in SystemBrushes, where ControlLightLight is 8 and ControlDark is 10,
    /// and InactiveBorder and InactiveCaption are likewise swapped at 20 and 21. A client that
    /// shares ids across these classes therefore reaches a different colour, and any such id must
    /// stay as written in each class independently. Color is a value type, so every read returns a
    /// fresh copy of the current system value. A change in the user's theme is reflected the next
    /// time a property is read, and nothing here caches the result. The Color type here is resolved
    /// through the namespace and its imports, with an implicit conversion from
    /// System.Drawing.Color. Adding a property at the end with DispId 33 keeps existing bindings
    /// intact.
    /// </summary>
    public class SystemColors
    {
        //
        // Summary:
        //     Gets a System.Drawing.Color structure that is the color of the active window's
        //     border.
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the color of the active window's
        //     border.
        [DispId(0)]
        public Color ActiveBorder => SD.SystemColors.ActiveBorder;
        //
        // Summary:
        //     Gets the System.Drawing.Color structure that is the color of the background
        //     of the active window's title bar.
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the color of the background
        //     of the active window's title bar.
        [DispId(1)]
        public Color ActiveCaption => SD.SystemColors.ActiveCaption;
        //
        // Summary:
        //     Gets a System.Drawing.Color structure that is the color of the text in the
        //     active window's title bar.
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the color of the text in the
        //     active window's title bar.
        [DispId(2)]
        public Color ActiveCaptionText => SD.SystemColors.ActiveCaptionText;
        //
        // Summary:
        //     Gets a System.Drawing.Color structure that is the color of the application
        //     workspace. The application workspace is the area in a multiple document view
        //     that is not being occupied by documents.
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the color of the workspace.
        [DispId(3)]
        public Color AppWorkspace => SD.SystemColors.AppWorkspace;
        //
        // Summary:
        //     Gets a System.Drawing.Color structure that is the color of the face of three-dimensional
        //     display elements.
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the color of three-dimensional
        //     display elements and for dialog box backgrounds.
        [DispId(4)]
        public Color ButtonFace => SD.SystemColors.ButtonFace;
        //
        // Summary:
        //     Gets a System.Drawing.Color structure that is the highlight color of three-dimensional
        //     display elements (for edges facing the light source).
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the color that is the highlight
        //     color of three-dimensional display elements.
        [DispId(5)]
        public Color ButtonHighlight => SD.SystemColors.ButtonHighlight;
        //
        // Summary:
        //     Gets the shadow color of three-dimensional display elements (for edges facing
        //     away from the light source).
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the shadow color of three-dimensional
        //     display elements.
        [DispId(6)]
        public Color ButtonShadow => SD.SystemColors.ButtonShadow;
        //
        // Summary:
        //     Gets the face shading color on a control.
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the face shading color on
        //     a control.
        [DispId(7)]
        public Color Control => SD.SystemColors.Control;
        //
        // Summary:
        //     Gets the shadow shading color on a control.
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the shadow shading color of
        //     a control.
        [DispId(8)]
        public Color ControlDark => SD.SystemColors.ControlDark;
        //
        // Summary:
        //     Gets the dark shadow shading color on a control.
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the color that is the dark
        //     shadow shading color of a control.
        [DispId(9)]
        public Color ControlDarkDark => SD.SystemColors.ControlDarkDark;
        //
        // Summary:
        //     Gets the highlight shading color on a control.
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the highlight shading color
        //     of a control.
        [DispId(10)]
        public Color ControlLight => SD.SystemColors.ControlLight;
        //
        // Summary:
        //     Gets the light highlight shading color on a control.
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the color that is the light
        //     highlight shading color of a control.
        [DispId(11)]
        public Color ControlLightLight => SD.SystemColors.ControlLightLight;
        //
        // Summary:
        //     Gets the color of text in a control.
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the color of text in a control.
        [DispId(12)]
        public Color ControlText => SD.SystemColors.ControlText;
        //
        // Summary:
        //     Gets the color of the desktop.
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the color of the desktop.
        [DispId(13)]
        public Color Desktop => SD.SystemColors.Desktop;
        //
        // Summary:
        //     Gets the starting color of the gradient when the active title bar caption is
        //     drawn in gradients.
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the start color of the gradient
        //     in the title bar of an active window (the active window is the foreground window).
        [DispId(14)]
        public Color GradientActiveCaption => SD.SystemColors.GradientActiveCaption;
        //
        // Summary:
        //     Gets the starting color of a gradient in the inactive title bar caption.
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the start color of the gradient
        //     in the title bar of an inactive window. The inactive window must not be the
        //     foreground window.
        [DispId(15)]
        public Color GradientInactiveCaption => SD.SystemColors.GradientInactiveCaption;
        //
        // Summary:
        //     Gets the color of disabled (dimmed) text. Items in a list that are disabled
        //     are displayed in grayed text.
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the color that is the grayed
        //     text color.
        [DispId(16)]
        public Color GrayText => SD.SystemColors.GrayText;
        //
        // Summary:
        //     Gets the background color of selected items, including selected menu items
        //     and selected text.
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the background color of selected
        //     items.
        [DispId(17)]
        public Color Highlight => SD.SystemColors.Highlight;
        //
        // Summary:
        //     Gets the text color of selected items.
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the text color of selected
        //     items.
        [DispId(18)]
        public Color HighlightText => SD.SystemColors.HighlightText;
        //
        // Summary:
        //     Gets the color used to designate a hot-tracked item. Single-clicking a hot-tracked
        //     item executes the item.
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the hot track color.
        [DispId(19)]
        public Color HotTrack => SD.SystemColors.HotTrack;
        //
        // Summary:
        //     Gets the border color of a window that is not active.
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the color of an inactive window's
        //     border.
        [DispId(20)]
        public Color InactiveBorder => SD.SystemColors.InactiveBorder;
        //
        // Summary:
        //     Gets the color of an inactive window's title bar caption. The active window
        //     is the foreground window.
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the color of an inactive window's
        //     caption.
        [DispId(21)]
        public Color InactiveCaption => SD.SystemColors.InactiveCaption;
        //
        // Summary:
        //     Gets the color of an inactive window's title bar text.
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the color of an inactive window's
        //     caption.
        [DispId(22)]
        public Color InactiveCaptionText => SD.SystemColors.InactiveCaptionText;
        //
        // Summary:
        //     Gets the background color for System.Windows.Forms.ToolTip controls.
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the background color for System.Windows.Forms.ToolTip
        //     controls.
        [DispId(23)]
        public Color Info => SD.SystemColors.Info;
        //
        // Summary:
        //     Gets the color of System.Windows.Forms.ToolTip text.
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the text color of System.Windows.Forms.ToolTip
        //     controls.
        [DispId(24)]
        public Color InfoText => SD.SystemColors.InfoText;
        //
        // Summary:
        //     Gets the background color of menu items.
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the background color of menu
        //     items.
        [DispId(25)]
        public Color Menu => SD.SystemColors.Menu;
        //
        // Summary:
        //     Gets the background color of the menu bar.
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the background color of the
        //     menu bar.
        [DispId(26)]
        public Color MenuBar => SD.SystemColors.MenuBar;
        //
        // Summary:
        //     Gets the background color of a selected menu item.
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the highlight color of a menu
        //     item.
        [DispId(27)]
        public Color MenuHighlight => SD.SystemColors.MenuHighlight;
        //
        // Summary:
        //     Gets the text color of menu items.
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the color of the text of menu
        //     items.
        [DispId(28)]
        public Color MenuText => SD.SystemColors.MenuText;
        //
        // Summary:
        //     Gets the scroll bar background color.
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the background color of a
        //     scroll bar.
        [DispId(29)]
        public Color ScrollBar => SD.SystemColors.ScrollBar;
        //
        // Summary:
        //     Gets the background color of the client area of a window.
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the background color of the
        //     client area of a window.
        [DispId(30)]
        public Color Window => SD.SystemColors.Window;
        //
        // Summary:
        //     Gets the color of a window frame.
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the color of a window frame.
        [DispId(31)]
        public Color WindowFrame => SD.SystemColors.WindowFrame;
        //
        // Summary:
        //     Gets the color of the text in the client area of a window.
        //
        // Returns:
        //     A System.Drawing.Color structure that represents the color of the text in the
        //     client area of a window.
        [DispId(32)]
        public Color WindowText => SD.SystemColors.WindowText;
    }
}
