using System.Runtime.InteropServices;
using Drawing=System.Drawing;
using SD=System.Drawing;

namespace VallaRel.Drawing
{
    /// <summary>
    /// Exposes the static System.Drawing.SystemPens to COM automation clients. The DispIds are not
    /// in declaration order here: ControlText is 8 even though it is declared after
    /// ControlLightLight, and ControlDark through ControlLightLight take 9 to 12. Clients bind by
    /// id, so moving a member in the source is harmless, but changing an id is not. The ids also do
    /// not line up with SystemBrushes for the Control family, where ControlLightLight is 8, so code
    /// that maps between the two classes cannot reuse the numbers. The pens from the properties are
    /// shared system pens owned by System.Drawing and must not be disposed or have their properties
    /// changed by a caller, since System.Drawing protects system pens against change and every
    /// later reader sees the same object. FromSystemColor, at DispId 33, forwards a Color, and a
    /// colour that is not a system colour is rejected by System.Drawing with an argument exception.
    /// </summary>
    public class SystemPens
    {
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the color of the active window's border.
        //
        // Returns:
        //     A System.Drawing.Pen that is the color of the active window's border.
        [DispId(0)]
        public Pen ActiveBorder => SD.SystemPens.ActiveBorder;
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the color of the background of the active
        //     window's title bar.
        //
        // Returns:
        //     A System.Drawing.Pen that represents the color of the background of the active
        //     window's title bar.
        [DispId(1)]
        public Pen ActiveCaption => SD.SystemPens.ActiveCaption;
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the color of the text in the active window's
        //     title bar.
        //
        // Returns:
        //     A System.Drawing.Pen that represents the color of the text in the active window's
        //     title bar.
        [DispId(2)]
        public Pen ActiveCaptionText => SD.SystemPens.ActiveCaptionText;
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the color of the application workspace. The
        //     application workspace is the area in a multiple-document view that is not being
        //     occupied by documents.
        //
        // Returns:
        //     A System.Drawing.Pen that represents the color of the workspace.
        [DispId(3)]
        public Pen AppWorkspace => SD.SystemPens.AppWorkspace;
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the face color of three-dimensional display
        //     elements.
        //
        // Returns:
        //     A System.Drawing.Pen that is the color of three-dimensional display elements
        //     and for dialog box backgrounds.
        [DispId(4)]
        public Pen ButtonFace => SD.SystemPens.ButtonFace;
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the highlight color of three-dimensional
        //     display elements (for edges that face the light source).
        //
        // Returns:
        //     A System.Drawing.Pen that represents the highlight color of three-dimensional
        //     display elements.
        [DispId(5)]
        public Pen ButtonHighlight => SD.SystemPens.ButtonHighlight;
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the shadow color of three-dimensional display
        //     elements (for edges that face away from the light source).
        //
        // Returns:
        //     A System.Drawing.Pen that represents the shadow color of three-dimensional
        //     display elements.
        [DispId(6)]
        public Pen ButtonShadow => SD.SystemPens.ButtonShadow;
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the face shading color on a control.
        //
        // Returns:
        //     A System.Drawing.Pen that represents the face color of a control.
        [DispId(7)]
        public Pen Control => SD.SystemPens.Control;
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the shadow shading color of a control.
        //
        // Returns:
        //     A System.Drawing.Pen that represents the shadow color of a control.
        [DispId(9)]
        public Pen ControlDark => SD.SystemPens.ControlDark;
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the dark shadow shading color on a control.
        //
        // Returns:
        //     A System.Drawing.Pen that represents the color that is the dark shadow shading
        //     color of a control.
        [DispId(10)]
        public Pen ControlDarkDark => SD.SystemPens.ControlDarkDark;
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the highlight shading color of a control.
        //
        // Returns:
        //     A System.Drawing.Pen that represents the highlight shading color of a control.
        [DispId(11)]
        public Pen ControlLight => SD.SystemPens.ControlLight;
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the light highlight shading color of a control.
        //
        // Returns:
        //     A System.Drawing.Pen that represents the color that is the light highlight
        //     shading color of a control.
        [DispId(12)]
        public Pen ControlLightLight => SD.SystemPens.ControlLightLight;
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the color of text in a control.
        //
        // Returns:
        //     A System.Drawing.Pen that represents the color of text in a control.
        [DispId(8)]
        public Pen ControlText => SD.SystemPens.ControlText;
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the color of the desktop.
        //
        // Returns:
        //     A System.Drawing.Pen that represents the color of the desktop.
        [DispId(13)]
        public Pen Desktop => SD.SystemPens.Desktop;
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the start color of the gradient in the active
        //     window's title bar. The active window is the foreground window.
        //
        // Returns:
        //     A System.Drawing.Pen that is the start color of the gradient in the title bar
        //     of an active window.
        [DispId(14)]
        public Pen GradientActiveCaption => SD.SystemPens.GradientActiveCaption;
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the start color of the gradient in an inactive
        //     window's title bar.
        //
        // Returns:
        //     A System.Drawing.Pen that represents the start color of the gradient in the
        //     title bar of an inactive window (an inactive window must not be the foreground
        //     window).
        [DispId(15)]
        public Pen GradientInactiveCaption => SD.SystemPens.GradientInactiveCaption;
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the color of disabled text. Items in a list
        //     that are disabled are displayed in dimmed text.
        //
        // Returns:
        //     A System.Drawing.Pen that represents the color of dimmed text.
        [DispId(16)]
        public Pen GrayText => SD.SystemPens.GrayText;
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the background color of selected items, including
        //     selected menu items and selected text.
        //
        // Returns:
        //     A System.Drawing.Pen that represents the background color of selected items.
        [DispId(17)]
        public Pen Highlight => SD.SystemPens.Highlight;
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the text color of selected items.
        //
        // Returns:
        //     A System.Drawing.Pen that represents the text color of selected items.
        [DispId(18)]
        public Pen HighlightText => SD.SystemPens.HighlightText;
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the color used to designate a hot-tracked
        //     item; single-clicking a hot-tracked item executes the item.
        //
        // Returns:
        //     A System.Drawing.Pen that represents the color used to designate a hot-tracked
        //     item.
        [DispId(19)]
        public Pen HotTrack => SD.SystemPens.HotTrack;
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the border color of a window that is not
        //     active.
        //
        // Returns:
        //     A System.Drawing.Pen that represents the color of an inactive window's border.
        [DispId(20)]
        public Pen InactiveBorder => SD.SystemPens.InactiveBorder;
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the color of an inactive window's title bar
        //     caption.
        //
        // Returns:
        //     A System.Drawing.Pen that represents the color of an inactive window's caption.
        [DispId(21)]
        public Pen InactiveCaption => SD.SystemPens.InactiveCaption;
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the color of an inactive window's title bar
        //     caption text.
        //
        // Returns:
        //     A System.Drawing.Pen that represents the color of an inactive window's caption
        //     text.
        [DispId(22)]
        public Pen InactiveCaptionText => SD.SystemPens.InactiveCaptionText;
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the background color for ToolTip controls.
        //
        // Returns:
        //     A System.Drawing.Pen that represents the background color of pop-up text.
        [DispId(23)]
        public Pen Info => SD.SystemPens.Info;
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the color of pop-up text.
        //
        // Returns:
        //     A System.Drawing.Pen that represents the color of pop-up text.
        [DispId(24)]
        public Pen InfoText => SD.SystemPens.InfoText;
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the background color of menu items.
        //
        // Returns:
        //     A System.Drawing.Pen that represents the background color of menu items.
        [DispId(25)]
        public Pen Menu => SD.SystemPens.Menu;
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the background color of the menu item text
        //     in a menu.
        //
        // Returns:
        //     A System.Drawing.Pen that represents the menu bar background color.
        [DispId(26)]
        public Pen MenuBar => SD.SystemPens.MenuBar;
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the background color of a selected menu item.
        //
        // Returns:
        //     A System.Drawing.Pen that represents the background color of a selected menu
        //     item.
        [DispId(27)]
        public Pen MenuHighlight => SD.SystemPens.MenuHighlight;
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the color of menu items.
        //
        // Returns:
        //     A System.Drawing.Pen that represents the color of the text of menu items.
        [DispId(28)]
        public Pen MenuText => SD.SystemPens.MenuText;
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the background color of scroll bars.
        //
        // Returns:
        //     A System.Drawing.Pen that represents the background color of scroll bars.
        [DispId(29)]
        public Pen ScrollBar => SD.SystemPens.ScrollBar;
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the background color in the client area of
        //     a window.
        //
        // Returns:
        //     A System.Drawing.Pen that represents the color of the background of the client
        //     area of a window.
        [DispId(30)]
        public Pen Window => SD.SystemPens.Window;
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the color of a window frame.
        //
        // Returns:
        //     A System.Drawing.Pen that represents the color of a window frame.
        [DispId(31)]
        public Pen WindowFrame => SD.SystemPens.WindowFrame;
        //
        // Summary:
        //     Gets a System.Drawing.Pen that is the color of the text in the client area
        //     of a window.
        //
        // Returns:
        //     A System.Drawing.Pen that represents the color of the text in the client area
        //     of a window.
        [DispId(32)]
        public Pen WindowText => SD.SystemPens.WindowText;
        //
        // Summary:
        //     Creates a System.Drawing.Pen that matches the named system color.
        //
        // Parameters:
        //   c:
        //     A member of the System.Drawing.KnownColor enumeration.
        //
        // Returns:
        //     A System.Drawing.Pen that matches the named system color.
        [DispId(33)]
        public Pen FromSystemColor(Color c) => SD.SystemPens.FromSystemColor(c);
    }
}
