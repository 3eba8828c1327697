using System;
using System.Windows;
using System.Windows.Controls;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Windows.Threading;
using T = System.Windows.Controls.GroupStyle;

namespace VallaRel.Windows.Controls {
    // Summary:
    //     Specifies the appearance of top-level groups when an System.Windows.Controls.ItemsControl
    //     is grouping.
    public class GroupStyle : VallaRel.IClrObject {
        /// <summary>
        /// The wrapped WPF GroupStyle. Every property reads and writes it directly, so changes show
        /// wherever the same instance is used.
        /// </summary>
        private T _GroupStyle = null;

        /// <summary>
        /// A null groupStyle leaves a wrapper whose members throw NullReferenceException.
        /// </summary>
        public GroupStyle(T groupStyle) {
            _GroupStyle = groupStyle;
        }

        public GroupStyle() {
            _GroupStyle = new T();
        }
        /// <summary>
        /// A null input gives null, not an empty wrapper. Each call makes a new wrapper around the
        /// same GroupStyle.
        /// </summary>
        public static implicit operator GroupStyle(T groupStyle) {
            if (groupStyle == null) {
                return null;
            } else {
                return new GroupStyle(groupStyle);
            }
        }
        public static implicit operator T(GroupStyle groupStyle) {
            if (groupStyle == null) {
                return null;
            } else {
                return groupStyle._GroupStyle;
            }
        }
        public static implicit operator GroupStyle(ClrObject rObject) {
            if (rObject == null) {
                return null;
            } else {
                // The cast throws InvalidCastException when rObject does not unwrap to a WPF
                // GroupStyle.
                return new GroupStyle(
                    (T)ClrUtils.UnwrapObject(rObject)
                        );
            }
        }
        public static implicit operator ClrObject(GroupStyle groupStyle) {
            if (groupStyle == null) {
                return null;
            } else {
                // This wraps the inner GroupStyle, not this wrapper. Converting back therefore
                // makes a new wrapper around the same instance.
                return ClrUtils.AsClrObject(groupStyle._GroupStyle);
            }
        }
        //
        // Summary:
        //     Gets or sets the template that defines the panel that controls the layout of
        //     child elements.
        //
        // Returns:
        //     An System.Windows.Controls.ItemsPanelTemplate that defines the panel that
        //     controls the layout of child elements. The default is null.
        [DispId(0)]
        public ItemsPanelTemplate Panel {
            get {
                return _GroupStyle.Panel;
            }
            // Changing group settings after grouped items have been generated may not update
            // containers that already exist.
            set {
                _GroupStyle.Panel = value;
            }
        }
        //
        // Summary:
        //     Gets or sets the style that is applied to System.Windows.Controls.GroupItem
        //     elements.
        //
        // Returns:
        //     The System.Windows.Style applied to generated System.Windows.Controls.GroupItem
        //     elements. The default is null.
        [DispId(1)]
        public Style_Windows ContainerStyle {
            get {
                return _GroupStyle.ContainerStyle;
            }
            set {
                _GroupStyle.ContainerStyle = value;
            }
        }
        //
        // Summary:
        //     Gets or sets the application-specific logic that determines which style to
        //     apply to a System.Windows.Controls.GroupItem element.
        //
        // Returns:
        //     An System.Windows.Controls.StyleSelector that provides application-specific
        //     logic that determines which style to apply to a System.Windows.Controls.GroupItem
        //     element.
        [DispId(2)]
        public StyleSelector ContainerStyleSelector {
            get {
                return _GroupStyle.ContainerStyleSelector;
            }
            set {
                _GroupStyle.ContainerStyleSelector = value;
            }
        }
        //
        // Summary:
        //     Gets or sets the System.Windows.DataTemplate that is applied to the heading
        //     for each group.
        //
        // Returns:
        //     The data template applied to the header of each group. The default is null.
        [DispId(3)]
        public DataTemplate HeaderTemplate {
            get {
                return _GroupStyle.HeaderTemplate;
            }
            set {
                _GroupStyle.HeaderTemplate = value;
            }
        }
        //
        // Summary:
        //     Gets or sets the System.Windows.Controls.DataTemplateSelector that is applied
        //     to the heading for each group.
        //
        // Returns:
        //     An System.Windows.Controls.DataTemplateSelector that provides application-specific
        //     logic that determines which System.Windows.DataTemplate to apply to the heading
        //     element for each group. The default is null.
        [DispId(4)]
        public DataTemplateSelector HeaderTemplateSelector {
            get {
                return _GroupStyle.HeaderTemplateSelector;
            }
            set {
                _GroupStyle.HeaderTemplateSelector = value;
            }
        }

        /// <summary>
        /// Used as a format string for the group header. A string that is not a valid format may
        /// throw when the header is formatted.
        /// </summary>
        [DispId(5)]
        public string HeaderStringFormat {
            get {
                return _GroupStyle.HeaderStringFormat;
            }
            set {
                _GroupStyle.HeaderStringFormat = value;
            }
        }
        //
        // Summary:
        //     Gets or sets a value that indicates whether to hide groups that contain no
        //     items.
        //
        // Returns:
        //     true if groups that contain no items are hidden; false if empty groups are
        //     shown. The default property value is false.
        [DispId(6)]
        public bool HidesIfEmpty {
            get {
                return _GroupStyle.HidesIfEmpty;
            }
            set {
                _GroupStyle.HidesIfEmpty = value;
            }
        }
        //
        // Summary:
        //     Gets or sets the interval of child elements that need to have their appearance
        //     alternated. Then, a specific style can be specified for
        //     child elements when a group level has alternating items.
        //
        // Returns:
        //     The interval at which the child elements need to have their appearance alternated.
        //     The default value is zero.
        [DispId(7)]
        public int AlternationCount {
            get {
                return _GroupStyle.AlternationCount;
            }
            // Zero turns alternation off. With a value of n, alternation indexes cycle from 0 to n
            // - 1.
            set {
                _GroupStyle.AlternationCount = value;
            }
        }
        [DispId(8)]
        public override string ToString() {
            return _GroupStyle.ToString();
        }
        [DispId(9)]
        public override bool Equals(object obj) {
            // obj is unwrapped first, so a wrapper and the raw GroupStyle it holds compare as
            // equal. Equality is the WPF object's, which is reference equality unless GroupStyle
            // overrides it.
            return _GroupStyle.Equals(ClrUtils.UnwrapObject(obj));

        }
        [DispId(10)]
        public bool Equals(ClrObject obj) {
            return _GroupStyle.Equals(ClrUtils.UnwrapObject(obj));

        }
        [DispId(11)]
        public override int GetHashCode() {
            // The hash comes from the inner object so that it matches Equals. Two wrappers around
            // one instance then hash alike.
            return _GroupStyle.GetHashCode();
        }
        [DispId(12)]
        public VallaRel.ComponentModel.INotifyPropertyChanged AsINotifyPropertyChanged() {
            T t = _GroupStyle;
            return ClrUtils.Wrap<VallaRel.ComponentModel.INotifyPropertyChanged>(t);
        }
        [DispId(13)]
        public new Type GetType() {
            // This hides object.GetType so clients see the WPF type. GetWrappedType gives the
            // wrapper type.
            return _GroupStyle.GetType();
        }
        [DispId(14)]
        public Type GetWrappedType() {
            return base.GetType();
        }
        [DispId(15)]
        public object Unwrap() {
            return (T)_GroupStyle;
        }
        [DispId(16)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(this._GroupStyle);
        }
        [DispId(17)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(this._GroupStyle);
        }
    }

}
