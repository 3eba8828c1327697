using SD=System.Drawing;
using System.Drawing;
using System.Runtime.InteropServices;
using System;

namespace VallaRel.Drawing
{
    /// <summary>
    /// Wraps the static System.Drawing.SystemFonts for COM automation clients. Each property reads
    /// through on every call, and System.Drawing may build a new Font object for each read, so a
    /// caller that takes many fonts holds GDI+ handles until they are disposed or collected. Here
    /// Font is System.Drawing.Font itself, because System.Drawing is imported directly, so no
    /// conversion takes place between the two. The properties run from DispId 0 to 7 and
    /// GetFontByName is 8.
    /// </summary>
    public class SystemFonts
    {
        // Properties
        //
        // Summary:
        //     Gets the System-defined System.Drawing.Font object used to display text in
        //     the title bars of windows.
        //
        // Returns:
        //     A System.Drawing.Font that represents the font currently used in window captions.
        [DispId(0)]
        public Font CaptionFont => SD.SystemFonts.CaptionFont;
        //
        // Summary:
        //     Gets the System-defined System.Drawing.Font object used to display text in
        //     the title bars of small windows, such as tool windows.
        //
        // Returns:
        //     A System.Drawing.Font that represents the font currently used in small window
        //     captions.
        [DispId(1)]
        public Font SmallCaptionFont => SD.SystemFonts.SmallCaptionFont;
        //
        // Summary:
        //     Gets the System-defined System.Drawing.Font object used to display text in
        //     menus.
        //
        // Returns:
        //     A System.Drawing.Font that represents the font currently used in menus.
        [DispId(2)]
        public Font MenuFont => SD.SystemFonts.MenuFont;
        //
        // Summary:
        //     Gets the System-defined System.Drawing.Font object used to display text in
        //     the status bar.
        //
        // Returns:
        //     A System.Drawing.Font that represents the font currently used in status bars.
        [DispId(3)]
        public Font StatusFont => SD.SystemFonts.StatusFont;
        //
        // Summary:
        //     Gets the System-defined System.Drawing.Font object used to display text in
        //     message boxes.
        //
        // Returns:
        //     A System.Drawing.Font that represents the font currently used in message boxes.
        [DispId(4)]
        public Font MessageBoxFont => SD.SystemFonts.MessageBoxFont;
        //
        // Summary:
        //     Gets the System-defined System.Drawing.Font object that is used to display
        //     text in the title bars of icons.
        //
        // Returns:
        //     A System.Drawing.Font that represents the font currently used in icon captions.
        [DispId(5)]
        public Font IconTitleFont => SD.SystemFonts.IconTitleFont;
        //
        // Summary:
        //     Gets the default font. This is a System-defined System.Drawing.Font object.
        //
        // Returns:
        //     A System.Drawing.Font that represents the default font.
        [DispId(6)]
        public Font DefaultFont => SD.SystemFonts.DefaultFont;
        //
        // Summary:
        //     Gets a font that can be used on a dialog box. This is a System-defined System.Drawing.Font
        //     object.
        //
        // Returns:
        //     A System.Drawing.Font that represents the font currently used in forms and dialog
        //     boxes.
        [DispId(7)]
        public Font DialogFont => SD.SystemFonts.DialogFont;

        // Methods
        //
        // Summary:
        //     Gets the font assigned for the specified System-defined name.
        //
        // Parameters:
        //   systemFontName:
        //     The System-defined name of the font. Valid names are "CaptionFont", "SmallCaptionFont",
        //     "MenuFont", "StatusFont", "MessageBoxFont", "IconTitleFont", and "DialogFont".
        //     The specified names are casesensitive.
        //
        // Returns:
        //     A System.Drawing.Font that represents the font assigned to the System-defined
        //     object.
        //
        // Exceptions:
        //   T:System.ArgumentException:
        //     The System-defined font does not exist.
        [DispId(8)]
        public Font GetFontByName(string systemFontName) => SD.SystemFonts.GetFontByName(systemFontName);
    }

}
