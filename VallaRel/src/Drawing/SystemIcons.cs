using System.Runtime.InteropServices;
using System;
using Drawing=System.Drawing;
using SD=System.Drawing;

namespace VallaRel.Drawing
{
    /// <summary>
    /// GetFontByName forwards the name unchanged, and the names are case-sensitive. A null name or
    /// an unrecognised name is handled entirely by System.Drawing, which documents an argument
    /// exception for a missing font.
    /// </summary>
    public class SystemIcons
    {
        //
        // Summary:
        //     Gets an icon that contains the default application icon. This Icon object is System-defined.
        //
        // Returns:
        //     An System.Drawing.Icon that represents the default application icon.
        [DispId(0)]
        public Icon Application => SD.SystemIcons.Application;
        //
        // Summary:
        //     Gets an icon that contains the Asterisk. This Icon object is System-defined.
        //
        // Returns:
        //     An System.Drawing.Icon that represents the Asterisk.
        [DispId(1)]
        public Icon Asterisk => SD.SystemIcons.Asterisk;
        //
        // Summary:
        //     Gets an icon that contains the Error. This Icon object is System-defined.
        //
        // Returns:
        //     An System.Drawing.Icon that represents the Error.
        [DispId(2)]
        public Icon Error => SD.SystemIcons.Error;
        //
        // Summary:
        //     Gets an icon that contains the Exclamation. This Icon object is System-defined.
        //
        // Returns:
        //     An System.Drawing.Icon that represents the Exclamation.
        [DispId(3)]
        public Icon Exclamation => SD.SystemIcons.Exclamation;
        //
        // Summary:
        //     Gets an icon that contains the Hand. This Icon object is System-defined.
        //
        // Returns:
        //     An System.Drawing.Icon that represents the Hand.
        [DispId(4)]
        public Icon Hand => SD.SystemIcons.Hand;
        //
        // Summary:
        //     Gets an icon that contains the Information. This Icon object is System-defined.
        //
        // Returns:
        //     An System.Drawing.Icon that represents the Information.
        [DispId(5)]
        public Icon Information => SD.SystemIcons.Information;
        //
        // Summary:
        //     Gets an icon that contains a System-defined icon with a question mark. This
        //     Icon object is System-defined.
        //
        // Returns:
        //     An System.Drawing.Icon object.
        [DispId(6)]
        public Icon Question => SD.SystemIcons.Question;
        //
        // Summary:
        //     Gets an icon that contains the Warning icon. This Icon object is System-defined.
        //
        // Returns:
        //     An System.Drawing.Icon that represents the Warning.
        [DispId(7)]
        public Icon Warning => SD.SystemIcons.Warning;
        //
        // Summary:
        //     Gets an icon that contains the Windows logo. This Icon object is System-defined.
        //
        // Returns:
        //     An System.Drawing.Icon that represents the Windows logo.
        [DispId(8)]
        public Icon WinLogo => SD.SystemIcons.WinLogo;
        //
        // Summary:
        //     Gets an icon containing the Windows shield. This icon may not be available
        //     on all platforms.
        //
        // Returns:
        //     An System.Drawing.Icon containing the Windows shield.
        //
        // Exceptions:
        //   T:System.PlatformNotSupportedException:
        //     The underlying platform isn't Windows Vista or higher.
        [DispId(9)]
        public Icon Shield => SD.SystemIcons.Shield;
    }
}
