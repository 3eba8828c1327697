/*
 * Exposes Windows Forms system metrics and user-interface settings as instance properties that
 * late-bound callers can reach by dispatch ID. Each getter reads the matching static member of
 * System.Windows.Forms.SystemInformation at the moment of the call. Nothing is cached and no state
 * is kept between reads, so a setting changed in the OS shows up on the next get. Booleans,
 * integers, strings and enums pass through unchanged. Sizes, rectangles, the menu font and the
 * power status are converted by explicit casts into VallaRel types, so callers only see the
 * library's own drawing types for those values.
 */
using System.Runtime.InteropServices;
using VallaRel.Windows.Forms;
using VallaRel.Drawing;
using VallaRel.Common;
using SWF = System.Windows.Forms;
using Rectangle = VallaRel.Drawing.Rectangle;
using Font = VallaRel.Drawing.Font;
using Point = VallaRel.Drawing.Point;

namespace VallaRel.Windows.Forms
{
    using Size = VallaRel.Drawing.Size;
    /// <summary>
    /// The class declares no fields and no constructor of its own, so every instance behaves the
    /// same. An instance is needed only because the properties are instance members rather than
    /// static ones.
    /// </summary>
    public class SystemInformation
    {
        /// <summary>
        /// Dispatch IDs run from 0 to 103 in declaration order, one per property, with no gaps or
        /// repeats. A caller that binds by number rather than by name depends on these exact
        /// values. New properties should therefore take the next free number, and existing numbers
        /// must not be shifted or reused.
        /// </summary>
        [ DispId( 0 ) ]
        public bool DragFullWindows { get { return SWF.SystemInformation.DragFullWindows; } }
        [ DispId( 1 ) ]
        public bool HighContrast { get { return SWF.SystemInformation.HighContrast; } }
        [ DispId( 2 ) ]
        public int MouseWheelScrollLines { get { return SWF.SystemInformation.MouseWheelScrollLines; } }
        [ DispId( 3 ) ]
        public Size PrimaryMonitorSize { get { return ( Size )SWF.SystemInformation.PrimaryMonitorSize; } }
        [ DispId( 4 ) ]
        public int VerticalScrollBarWidth { get { return SWF.SystemInformation.VerticalScrollBarWidth; } }
        [ DispId( 5 ) ]
        public int HorizontalScrollBarHeight { get { return SWF.SystemInformation.HorizontalScrollBarHeight; } }
        [ DispId( 6 ) ]
        public int CaptionHeight { get { return SWF.SystemInformation.CaptionHeight; } }
        [ DispId( 7 ) ]
        public Size BorderSize { get { return ( Size )SWF.SystemInformation.BorderSize; } }
        [ DispId( 8 ) ]
        public Size FixedFrameBorderSize { get { return ( Size )SWF.SystemInformation.FixedFrameBorderSize; } }
        [ DispId( 9 ) ]
        public int VerticalScrollBarThumbHeight { get { return SWF.SystemInformation.VerticalScrollBarThumbHeight; } }
        [ DispId( 10 ) ]
        public int HorizontalScrollBarThumbWidth { get { return SWF.SystemInformation.HorizontalScrollBarThumbWidth; } }
        [ DispId( 11 ) ]
        public Size IconSize { get { return ( Size )SWF.SystemInformation.IconSize; } }
        [ DispId( 12 ) ]
        public Size CursorSize { get { return ( Size )SWF.SystemInformation.CursorSize; } }
        /// <summary>
        /// The Windows Forms menu font is converted with an explicit cast to VallaRel.Drawing.Font.
        /// Because the getter reads the static property each time, every access runs the conversion
        /// again rather than handing back a kept object.
        /// </summary>
        [ DispId( 13 ) ]
        public Font MenuFont { get { return ( Font )SWF.SystemInformation.MenuFont; } }
        [ DispId( 14 ) ]
        public int MenuHeight { get { return SWF.SystemInformation.MenuHeight; } }
        /// <summary>
        /// The property type is an unqualified PowerStatus, while System.Windows.Forms is only
        /// imported under the SWF alias. So this is not the Windows Forms class of that name, and
        /// the value from SWF.SystemInformation.PowerStatus has to be cast into it.
        /// </summary>
        [ DispId( 15 ) ]
        public PowerStatus PowerStatus { get { return ( PowerStatus )SWF.SystemInformation.PowerStatus; } }
        /// <summary>
        /// Rectangle here is VallaRel.Drawing.Rectangle, through the alias at the top of the file,
        /// so the Windows Forms rectangle is cast into it. VirtualScreen further down follows the
        /// same pattern.
        /// </summary>
        [ DispId( 16 ) ]
        public Rectangle WorkingArea { get { return ( Rectangle )SWF.SystemInformation.WorkingArea; } }
        [ DispId( 17 ) ]
        public int KanjiWindowHeight { get { return SWF.SystemInformation.KanjiWindowHeight; } }
        [ DispId( 18 ) ]
        public bool MousePresent { get { return SWF.SystemInformation.MousePresent; } }
        [ DispId( 19 ) ]
        public int VerticalScrollBarArrowHeight { get { return SWF.SystemInformation.VerticalScrollBarArrowHeight; } }
        [ DispId( 20 ) ]
        public int HorizontalScrollBarArrowWidth { get { return SWF.SystemInformation.HorizontalScrollBarArrowWidth; } }
        [ DispId( 21 ) ]
        public bool DebugOS { get { return SWF.SystemInformation.DebugOS; } }
        [ DispId( 22 ) ]
        public bool MouseButtonsSwapped { get { return SWF.SystemInformation.MouseButtonsSwapped; } }
        [ DispId( 23 ) ]
        public Size MinimumWindowSize { get { return ( Size )SWF.SystemInformation.MinimumWindowSize; } }
        [ DispId( 24 ) ]
        public Size CaptionButtonSize { get { return ( Size )SWF.SystemInformation.CaptionButtonSize; } }
        [ DispId( 25 ) ]
        public Size FrameBorderSize { get { return ( Size )SWF.SystemInformation.FrameBorderSize; } }
        [ DispId( 26 ) ]
        public Size MinWindowTrackSize { get { return ( Size )SWF.SystemInformation.MinWindowTrackSize; } }
        [ DispId( 27 ) ]
        public Size DoubleClickSize { get { return ( Size )SWF.SystemInformation.DoubleClickSize; } }
        /// <summary>
        /// DoubleClickTime is a duration in milliseconds as Windows Forms reports it.
        /// MouseHoverTime, MenuShowDelay, CaretBlinkTime and ActiveWindowTrackingDelay below are
        /// likewise millisecond values, returned unscaled.
        /// </summary>
        [ DispId( 28 ) ]
        public int DoubleClickTime { get { return SWF.SystemInformation.DoubleClickTime; } }
        [ DispId( 29 ) ]
        public Size IconSpacingSize { get { return ( Size )SWF.SystemInformation.IconSpacingSize; } }
        [ DispId( 30 ) ]
        public bool RightAlignedMenus { get { return SWF.SystemInformation.RightAlignedMenus; } }
        [ DispId( 31 ) ]
        public bool PenWindows { get { return SWF.SystemInformation.PenWindows; } }
        [ DispId( 32 ) ]
        public bool DbcsEnabled { get { return SWF.SystemInformation.DbcsEnabled; } }
        /// <summary>
        /// MouseButtons here is an int count of buttons on the mouse. It is not the
        /// SWF.MouseButtons flags enum, despite sharing its name.
        /// </summary>
        [ DispId( 33 ) ]
        public int MouseButtons { get { return SWF.SystemInformation.MouseButtons; } }
        [ DispId( 34 ) ]
        public bool Secure { get { return SWF.SystemInformation.Secure; } }
        [ DispId( 35 ) ]
        public Size Border3DSize { get { return ( Size )SWF.SystemInformation.Border3DSize; } }
        [ DispId( 36 ) ]
        public Size MinimizedWindowSpacingSize { get { return ( Size )SWF.SystemInformation.MinimizedWindowSpacingSize; } }
        [ DispId( 37 ) ]
        public Size SmallIconSize { get { return ( Size )SWF.SystemInformation.SmallIconSize; } }
        [ DispId( 38 ) ]
        public int ToolWindowCaptionHeight { get { return SWF.SystemInformation.ToolWindowCaptionHeight; } }
        [ DispId( 39 ) ]
        public Size ToolWindowCaptionButtonSize { get { return ( Size )SWF.SystemInformation.ToolWindowCaptionButtonSize; } }
        [ DispId( 40 ) ]
        public Size MenuButtonSize { get { return ( Size )SWF.SystemInformation.MenuButtonSize; } }
        /// <summary>
        /// Enum-valued settings like this one are returned as the Windows Forms enum type itself,
        /// with no VallaRel counterpart, so callers receive SWF enum values directly.
        /// ArrangeDirection, BootMode, PopupMenuAlignment and ScreenOrientation are handled the
        /// same way.
        /// </summary>
        [ DispId( 41 ) ]
        public SWF.ArrangeStartingPosition ArrangeStartingPosition { get { return SWF.SystemInformation.ArrangeStartingPosition; } }
        [ DispId( 42 ) ]
        public SWF.ArrangeDirection ArrangeDirection { get { return SWF.SystemInformation.ArrangeDirection; } }
        [ DispId( 43 ) ]
        public Size MinimizedWindowSize { get { return ( Size )SWF.SystemInformation.MinimizedWindowSize; } }
        [ DispId( 44 ) ]
        public Size MaxWindowTrackSize { get { return ( Size )SWF.SystemInformation.MaxWindowTrackSize; } }
        [ DispId( 45 ) ]
        public Size PrimaryMonitorMaximizedWindowSize { get { return ( Size )SWF.SystemInformation.PrimaryMonitorMaximizedWindowSize; } }
        [ DispId( 46 ) ]
        public bool Network { get { return SWF.SystemInformation.Network; } }
        [ DispId( 47 ) ]
        public bool TerminalServerSession { get { return SWF.SystemInformation.TerminalServerSession; } }
        [ DispId( 48 ) ]
        public SWF.BootMode BootMode { get { return SWF.SystemInformation.BootMode; } }
        [ DispId( 49 ) ]
        public Size DragSize { get { return ( Size )SWF.SystemInformation.DragSize; } }
        [ DispId( 50 ) ]
        public bool ShowSounds { get { return SWF.SystemInformation.ShowSounds; } }
        [ DispId( 51 ) ]
        public Size MenuCheckSize { get { return ( Size )SWF.SystemInformation.MenuCheckSize; } }
        [ DispId( 52 ) ]
        public bool MidEastEnabled { get { return SWF.SystemInformation.MidEastEnabled; } }
        [ DispId( 53 ) ]
        public bool NativeMouseWheelSupport { get { return SWF.SystemInformation.NativeMouseWheelSupport; } }
        [ DispId( 54 ) ]
        public bool MouseWheelPresent { get { return SWF.SystemInformation.MouseWheelPresent; } }
        /// <summary>
        /// The virtual screen spans every attached display. On a multi-monitor setup its X or Y can
        /// therefore be negative, for example when a monitor sits to the left of the primary one,
        /// so callers should not assume an origin of 0,0.
        /// </summary>
        [ DispId( 55 ) ]
        public Rectangle VirtualScreen { get { return ( Rectangle )SWF.SystemInformation.VirtualScreen; } }
        [ DispId( 56 ) ]
        public int MonitorCount { get { return SWF.SystemInformation.MonitorCount; } }
        [ DispId( 57 ) ]
        public bool MonitorsSameDisplayFormat { get { return SWF.SystemInformation.MonitorsSameDisplayFormat; } }
        /// <summary>
        /// ComputerName, UserDomainName and UserName return the string Windows Forms gives back
        /// directly, with no conversion or copying in this class.
        /// </summary>
        [ DispId( 58 ) ]
        public string ComputerName { get { return SWF.SystemInformation.ComputerName; } }
        [ DispId( 59 ) ]
        public string UserDomainName { get { return SWF.SystemInformation.UserDomainName; } }
        [ DispId( 60 ) ]
        public bool UserInteractive { get { return SWF.SystemInformation.UserInteractive; } }
        [ DispId( 61 ) ]
        public string UserName { get { return SWF.SystemInformation.UserName; } }
        [ DispId( 62 ) ]
        public bool IsDropShadowEnabled { get { return SWF.SystemInformation.IsDropShadowEnabled; } }
        [ DispId( 63 ) ]
        public bool IsFlatMenuEnabled { get { return SWF.SystemInformation.IsFlatMenuEnabled; } }
        [ DispId( 64 ) ]
        public bool IsFontSmoothingEnabled { get { return SWF.SystemInformation.IsFontSmoothingEnabled; } }
        [ DispId( 65 ) ]
        public int FontSmoothingContrast { get { return SWF.SystemInformation.FontSmoothingContrast; } }
        [ DispId( 66 ) ]
        public int FontSmoothingType { get { return SWF.SystemInformation.FontSmoothingType; } }
        [ DispId( 67 ) ]
        public int IconHorizontalSpacing { get { return SWF.SystemInformation.IconHorizontalSpacing; } }
        [ DispId( 68 ) ]
        public int IconVerticalSpacing { get { return SWF.SystemInformation.IconVerticalSpacing; } }
        [ DispId( 69 ) ]
        public bool IsIconTitleWrappingEnabled { get { return SWF.SystemInformation.IsIconTitleWrappingEnabled; } }
        [ DispId( 70 ) ]
        public bool MenuAccessKeysUnderlined { get { return SWF.SystemInformation.MenuAccessKeysUnderlined; } }
        [ DispId( 71 ) ]
        public int KeyboardDelay { get { return SWF.SystemInformation.KeyboardDelay; } }
        [ DispId( 72 ) ]
        public bool IsKeyboardPreferred { get { return SWF.SystemInformation.IsKeyboardPreferred; } }
        [ DispId( 73 ) ]
        public int KeyboardSpeed { get { return SWF.SystemInformation.KeyboardSpeed; } }
        [ DispId( 74 ) ]
        public Size MouseHoverSize { get { return ( Size )SWF.SystemInformation.MouseHoverSize; } }
        [ DispId( 75 ) ]
        public int MouseHoverTime { get { return SWF.SystemInformation.MouseHoverTime; } }
        [ DispId( 76 ) ]
        public int MouseSpeed { get { return SWF.SystemInformation.MouseSpeed; } }
        [ DispId( 77 ) ]
        public bool IsSnapToDefaultEnabled { get { return SWF.SystemInformation.IsSnapToDefaultEnabled; } }
        [ DispId( 78 ) ]
        public SWF.LeftRightAlignment PopupMenuAlignment { get { return SWF.SystemInformation.PopupMenuAlignment; } }
        [ DispId( 79 ) ]
        public bool IsMenuFadeEnabled { get { return SWF.SystemInformation.IsMenuFadeEnabled; } }
        [ DispId( 80 ) ]
        public int MenuShowDelay { get { return SWF.SystemInformation.MenuShowDelay; } }
        [ DispId( 81 ) ]
        public bool IsComboBoxAnimationEnabled { get { return SWF.SystemInformation.IsComboBoxAnimationEnabled; } }
        [ DispId( 82 ) ]
        public bool IsTitleBarGradientEnabled { get { return SWF.SystemInformation.IsTitleBarGradientEnabled; } }
        [ DispId( 83 ) ]
        public bool IsHotTrackingEnabled { get { return SWF.SystemInformation.IsHotTrackingEnabled; } }
        [ DispId( 84 ) ]
        public bool IsListBoxSmoothScrollingEnabled { get { return SWF.SystemInformation.IsListBoxSmoothScrollingEnabled; } }
        [ DispId( 85 ) ]
        public bool IsMenuAnimationEnabled { get { return SWF.SystemInformation.IsMenuAnimationEnabled; } }
        [ DispId( 86 ) ]
        public bool IsSelectionFadeEnabled { get { return SWF.SystemInformation.IsSelectionFadeEnabled; } }
        [ DispId( 87 ) ]
        public bool IsToolTipAnimationEnabled { get { return SWF.SystemInformation.IsToolTipAnimationEnabled; } }
        [ DispId( 88 ) ]
        public bool UIEffectsEnabled { get { return SWF.SystemInformation.UIEffectsEnabled; } }
        [ DispId( 89 ) ]
        public bool IsActiveWindowTrackingEnabled { get { return SWF.SystemInformation.IsActiveWindowTrackingEnabled; } }
        [ DispId( 90 ) ]
        public int ActiveWindowTrackingDelay { get { return SWF.SystemInformation.ActiveWindowTrackingDelay; } }
        [ DispId( 91 ) ]
        public bool IsMinimizeRestoreAnimationEnabled { get { return SWF.SystemInformation.IsMinimizeRestoreAnimationEnabled; } }
        [ DispId( 92 ) ]
        public int BorderMultiplierFactor { get { return SWF.SystemInformation.BorderMultiplierFactor; } }
        [ DispId( 93 ) ]
        public int CaretBlinkTime { get { return SWF.SystemInformation.CaretBlinkTime; } }
        [ DispId( 94 ) ]
        public int CaretWidth { get { return SWF.SystemInformation.CaretWidth; } }
        [ DispId( 95 ) ]
        public int MouseWheelScrollDelta { get { return SWF.SystemInformation.MouseWheelScrollDelta; } }
        [ DispId( 96 ) ]
        public int VerticalFocusThickness { get { return SWF.SystemInformation.VerticalFocusThickness; } }
        [ DispId( 97 ) ]
        public int HorizontalFocusThickness { get { return SWF.SystemInformation.HorizontalFocusThickness; } }
        [ DispId( 98 ) ]
        public int VerticalResizeBorderThickness { get { return SWF.SystemInformation.VerticalResizeBorderThickness; } }
        [ DispId( 99 ) ]
        public int HorizontalResizeBorderThickness { get { return SWF.SystemInformation.HorizontalResizeBorderThickness; } }
        [ DispId( 100 ) ]
        public SWF.ScreenOrientation ScreenOrientation { get { return SWF.SystemInformation.ScreenOrientation; } }
        [ DispId( 101 ) ]
        public int SizingBorderWidth { get { return SWF.SystemInformation.SizingBorderWidth; } }
        /// <summary>
        /// SmallCaptionButtonSize and MenuBarButtonSize close the ID sequence at 102 and 103. A
        /// property added after them would take 104.
        /// </summary>
        [ DispId( 102 ) ]
        public Size SmallCaptionButtonSize { get { return ( Size )SWF.SystemInformation.SmallCaptionButtonSize; } }
        [ DispId( 103 ) ]
        public Size MenuBarButtonSize { get { return ( Size )SWF.SystemInformation.MenuBarButtonSize; } }
    }
}
