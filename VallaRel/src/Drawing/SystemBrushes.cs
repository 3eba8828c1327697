using System.Runtime.InteropServices;
using System;
using Drawing=System.Drawing;
using SD=System.Drawing;

namespace VallaRel.Drawing
{
    public class SystemBrushes
    {
        //
        // Summary:
        //     Gets a system-defined System.Drawing.Brush object that is the color of the
        //     active window's border.
        //
        // Returns:
        //     A System.Drawing.Brush that represents the color of the active window's border.
        [DispId(0)]
        public Brush ActiveBorder => SD.SystemBrushes.ActiveBorder;
        //
        // Summary:
        //     Gets a system-defined System.Drawing.Brush object that is the color of the
        //     background of the active window's title bar.
        //
        // Returns:
        //     A System.Drawing.Brush that represents the color of the background of the
        //     active window's title bar.
        [DispId(1)]
        public Brush ActiveCaption => SD.SystemBrushes.ActiveCaption;
        //
        // Summary:
        //     Gets a system-defined System.Drawing.Brush object that is the color of the
        //     text in the active window's title bar.
        //
        // Returns:
        //     A System.Drawing.Brush that represents the color of the text in the active window's
        //     title bar.
        [DispId(2)]
        public Brush ActiveCaptionText => SD.SystemBrushes.ActiveCaptionText;
        //
        // Summary:
        //     Gets a system-defined System.Drawing.Brush object that is the color of the
        //     application workspace. The application workspace is the area in a multiple-document
        //     view that is not being occupied by documents.
        //
        // Returns:
        //     A System.Drawing.Brush that represents the color of the workspace.
        [DispId(3)]
        public Brush AppWorkspace => SD.SystemBrushes.AppWorkspace;
        //
        // Summary:
        //     Gets a system-defined System.Drawing.Brush object that is the color of the
        //     face of three-dimensional display elements.
        //
        // Returns:
        //     A System.Drawing.Brush that represents the color of three-dimensional display
        //     elements and for dialog box backgrounds.
        [DispId(4)]
        public Brush ButtonFace => SD.SystemBrushes.ButtonFace;
        //
        // Summary:
        //     Gets a system-defined System.Drawing.Brush object that is the color that is
        //     the highlight color of three-dimensional display elements (for edges that face
        //     the light source).
        //
        // Returns:
        //     A System.Drawing.Brush that represents the highlight color of three-dimensional
        //     display elements.
        [DispId(5)]
        public Brush ButtonHighlight => SD.SystemBrushes.ButtonHighlight;
        //
        // Summary:
        //     Gets a system-defined System.Drawing.Brush object that is the shadow color
        //     of three-dimensional display elements (for edges that face away from the light
        //     source).
        //
        // Returns:
        //     A System.Drawing.Brush that represents the shadow color of three-dimensional
        //     display elements.
        [DispId(6)]
        public Brush ButtonShadow => SD.SystemBrushes.ButtonShadow;
        //
        // Summary:
        //     Gets a system-defined System.Drawing.Brush object that is the face shading
        //     color on a control.
        //
        // Returns:
        //     A System.Drawing.Brush that represents the face color of a control.
        [DispId(7)]
        public Brush Control => SD.SystemBrushes.Control;
        //
        // Summary:
        //     Gets the control-light-light color. This is a system-defined System.Drawing.Brush
        //     object.
        //
        // Returns:
        //     A System.Drawing.Brush that represents the control-light-light color.
        [DispId(8)]
        public Brush ControlLightLight => SD.SystemBrushes.ControlLightLight;
        //
        // Summary:
        //     Gets the control-light color. This is a system-defined System.Drawing.Brush
        //     object.
        //
        // Returns:
        //     A System.Drawing.Brush that represents the control-light color.
        [DispId(9)]
        public Brush ControlLight => SD.SystemBrushes.ControlLight;
        //
        // Summary:
        //     Gets a system-defined System.Drawing.Brush object that is the shadow shading
        //     color on a control.
        //
        // Returns:
        //     A System.Drawing.Brush that represents the shadow color of a control.
        [DispId(10)]
        public Brush ControlDark => SD.SystemBrushes.ControlDark;
        //
        // Summary:
        //     Gets the control-dark-dark color. This is a system-defined System.Drawing.Brush
        //     object.
        //
        // Returns:
        //     A System.Drawing.Brush that represents the control-dark-dark color.
        [DispId(11)]
        public Brush ControlDarkDark => SD.SystemBrushes.ControlDarkDark;
        //
        // Summary:
        //     Gets a system-defined System.Drawing.Brush object that is the color of text
        //     in a control.
        //
        // Returns:
        //     A System.Drawing.Brush that represents the color of text in a control.
        [DispId(12)]
        public Brush ControlText => SD.SystemBrushes.ControlText;
        //
        // Summary:
        //     Gets a system-defined System.Drawing.Brush object that is the color of the
        //     desktop.
        //
        // Returns:
        //     A System.Drawing.Brush that represents the color of the desktop.
        [DispId(13)]
        public Brush Desktop => SD.SystemBrushes.Desktop;
        //
        // Summary:
        //     Gets a system-defined System.Drawing.Brush object that is the starting gradient
        //     color of an active window's title bar.
        //
        // Returns:
        //     A System.Drawing.Brush that represents the starting color of a gradient in
        //     the title bar of the active window (the active window is the foremost window).
        [DispId(14)]
        public Brush GradientActiveCaption => SD.SystemBrushes.GradientActiveCaption;
        //
        // Summary:
        //     Gets a system-defined System.Drawing.Brush object that is the starting color
        //     of a gradient in an inactive window's title bar.
        //
        // Returns:
        //     A System.Drawing.Brush that represents the start color of the the gradient
        //     in the title bar of an inactive window (an inactive window must not be the
        //     foreground window).
        [DispId(15)]
        public Brush GradientInactiveCaption => SD.SystemBrushes.GradientInactiveCaption;
        //
        // Summary:
        //     Gets a system-defined System.Drawing.Brush object that is the color of dimmed
        //     text. Items in a list that are disabled are displayed in dimmed text.
        //
        // Returns:
        //     A System.Drawing.Brush that represents the color of dimmed text.
        [DispId(16)]
        public Brush GrayText => SD.SystemBrushes.GrayText;
        //
        // Summary:
        //     Gets a system-defined System.Drawing.Brush object that is the background color
        //     of selected items. This includes selected menu items as well as selected text.
        //
        // Returns:
        //     A System.Drawing.Brush that represents the background color of selected items.
        [DispId(17)]
        public Brush Highlight => SD.SystemBrushes.Highlight;
        //
        // Summary:
        //     Gets a system-defined System.Drawing.Brush object that is the text color of
        //     selected items.
        //
        // Returns:
        //     A System.Drawing.Brush that represents the text color of selected items.
        [DispId(18)]
        public Brush HighlightText => SD.SystemBrushes.HighlightText;
        //
        // Summary:
        //     Gets a system-defined System.Drawing.Brush object that is the color used to
        //     designate a hot-tracked item. Single-clicking a hot-tracked item executes the
        //     item.
        //
        // Returns:
        //     A System.Drawing.Brush that represents the color used to designate a hot-tracked
        //     item.
        [DispId(19)]
        public Brush HotTrack => SD.SystemBrushes.HotTrack;
        //
        // Summary:
        //     Gets a system-defined System.Drawing.Brush object that is the color of an inactive
        //     window's title bar caption.
        //
        // Returns:
        //     A System.Drawing.Brush that represents the color of an inactive window's title
        //     bar caption.
        [DispId(20)]
        public Brush InactiveCaption => SD.SystemBrushes.InactiveCaption;
        //
        // Summary:
        //     Gets a system-defined System.Drawing.Brush object that is the border color
        //     of a window that is not active.
        //
        // Returns:
        //     A System.Drawing.Brush that represents the color of an inactive window's border.
        [DispId(21)]
        public Brush InactiveBorder => SD.SystemBrushes.InactiveBorder;
        //
        // Summary:
        //     Gets a system-defined System.Drawing.Brush object that is the color of an inactive
        //     window's title bar text.
        //
        // Returns:
        //     A System.Drawing.Brush that represents the color of an inactive window's caption
        //     text.
        [DispId(22)]
        public Brush InactiveCaptionText => SD.SystemBrushes.InactiveCaptionText;
        //
        // Summary:
        //     Gets a system-defined System.Drawing.Brush object that is the backbround color
        //     for ToolTip controls.
        //
        // Returns:
        //     A System.Drawing.Brush that represents the ToolTip background color.
        [DispId(23)]
        public Brush Info => SD.SystemBrushes.Info;
        //
        // Summary:
        //     Gets a system-defined System.Drawing.Brush object that is the color of ToolTip
        //     text.
        //
        // Returns:
        //     A System.Drawing.Brush that represents the color of ToolTip text.
        [DispId(24)]
        public Brush InfoText => SD.SystemBrushes.InfoText;
        //
        // Summary:
        //     Gets a system-defined System.Drawing.Brush object that is the background color
        //     of menu items.
        //
        // Returns:
        //     A System.Drawing.Brush that represents the background color of menu items.
        [DispId(25)]
        public Brush Menu => SD.SystemBrushes.Menu;
        //
        // Summary:
        //     Gets a system-defined System.Drawing.Brush object that is the background color
        //     of the menu item text in a menu.
        //
        // Returns:
        //     A System.Drawing.Brush that represents the menu bar background color.
        [DispId(26)]
        public Brush MenuBar => SD.SystemBrushes.MenuBar;
        //
        // Summary:
        //     Gets a system-defined System.Drawing.Brush object that is the background color
        //     of a selected menu item.
        //
        // Returns:
        //     A System.Drawing.Brush that represents the background color of a selected menu
        //     item.
        [DispId(27)]
        public Brush MenuHighlight => SD.SystemBrushes.MenuHighlight;
        //
        // Summary:
        //     Gets a system-defined System.Drawing.Brush object that is the text color of
        //     menu items.
        //
        // Returns:
        //     A System.Drawing.Brush that represents the text color of menu items.
        [DispId(28)]
        public Brush MenuText => SD.SystemBrushes.MenuText;
        //
        // Summary:
        //     Gets a system-defined System.Drawing.Brush object that is the background color
        //     of scroll bars.
        //
        // Returns:
        //     A System.Drawing.Brush that represents the background color of scroll bars.
        [DispId(29)]
        public Brush ScrollBar => SD.SystemBrushes.ScrollBar;
        //
        // Summary:
        //     Gets a system-defined System.Drawing.Brush object that is the background color
        //     in the client area of a window.
        //
        // Returns:
        //     A System.Drawing.Brush that represents the color of the background of the client
        //     area of a window.
        [DispId(30)]
        public Brush Window => SD.SystemBrushes.Window;
        //
        // Summary:
        //     Gets a system-defined System.Drawing.Brush object that is the color of a window
        //     frame.
        //
        // Returns:
        //     A System.Drawing.Brush that represents the color of a window frame.
        [DispId(31)]
        public Brush WindowFrame => SD.SystemBrushes.WindowFrame;
        //
        // Summary:
        //     Gets a system-defined System.Drawing.Brush object that is the color of the
        //     text in the client area of a window.
        //
        // Returns:
        //     A System.Drawing.Brush that represents the color of the text in the client
        //     area of a window.
        [DispId(32)]
        public Brush WindowText => SD.SystemBrushes.WindowText;
        //
        // Summary:
        //     Creates a System.Drawing.SolidBrush that matches the named system color.
        //
        // Parameters:
        //   c:
        //     A member of the System.Drawing.KnownColor enumeration.
        //
        // Returns:
        //     A System.Drawing.SolidBrush that matches the named system color.
        [DispId(33)]
        public Brush FromSystemColor(Color c) => SD.SystemBrushes.FromSystemColor(c);
    }
}
