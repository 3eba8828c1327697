/*
 * Wraps the Windows Forms QueryAccessibilityHelpEventArgs so an IClrObject caller can answer a
 * request for accessibility help. The three string properties are read-write and pass straight
 * through to the wrapped instance. A handler can therefore fill in a help namespace, help text and
 * keyword that the raiser then reads back. Construction can adopt an existing native object, start
 * an empty one, or supply all three strings at once, and implicit conversions swap between the
 * wrapper, the native object and ClrObject.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using ForTypes = System.Windows.Forms;
namespace VallaRel.Windows.Forms {
    public class QueryAccessibilityHelpEventArgs : IClrObject {
        private ForTypes::QueryAccessibilityHelpEventArgs _QueryAccessibilityHelpEventArgs;
        public QueryAccessibilityHelpEventArgs(ForTypes::QueryAccessibilityHelpEventArgs queryAccessibilityHelpEventArgs) {
            this._QueryAccessibilityHelpEventArgs = queryAccessibilityHelpEventArgs;
        }
        /// <summary>
        /// Starts a native event with none of the three help values supplied, leaving them for a
        /// handler to set.
        /// </summary>
        public QueryAccessibilityHelpEventArgs() {
            this._QueryAccessibilityHelpEventArgs = new ForTypes::QueryAccessibilityHelpEventArgs();
        }
        /// <summary>
        /// Arguments go in the order namespace, help string, keyword; swapping two strings still
        /// compiles but fills the wrong properties.
        /// </summary>
        public QueryAccessibilityHelpEventArgs(string helpNamespace, string helpString, string helpKeyword) {
            this._QueryAccessibilityHelpEventArgs = new ForTypes::QueryAccessibilityHelpEventArgs(helpNamespace, helpString, helpKeyword);
        }
        /// <summary>
        /// Rebuilds the typed wrapper from a general EventArgs wrapper by way of UnWrap.
        /// </summary>
        public QueryAccessibilityHelpEventArgs(EventArgs eventargs) : this(eventargs.UnWrap<ForTypes::QueryAccessibilityHelpEventArgs>()) { }
        /// <summary>
        /// A null native object becomes a null wrapper, so this path never yields a wrapper around
        /// null.
        /// </summary>
        public static implicit operator QueryAccessibilityHelpEventArgs(ForTypes::QueryAccessibilityHelpEventArgs queryAccessibilityHelpEventArgs) {
            return queryAccessibilityHelpEventArgs != null ? new QueryAccessibilityHelpEventArgs(queryAccessibilityHelpEventArgs) : null;
        }
        public static implicit operator ForTypes::QueryAccessibilityHelpEventArgs(QueryAccessibilityHelpEventArgs queryAccessibilityHelpEventArgs) {
            return queryAccessibilityHelpEventArgs != null ? queryAccessibilityHelpEventArgs._QueryAccessibilityHelpEventArgs : null;
        }
        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped value is not the expected type.
        /// </summary>
        public static implicit operator QueryAccessibilityHelpEventArgs(ClrObject rObject) {
            return rObject != null ? new QueryAccessibilityHelpEventArgs((ForTypes::QueryAccessibilityHelpEventArgs)(rObject.UnwrapObject())) : null;
        }
        public static implicit operator ClrObject(QueryAccessibilityHelpEventArgs queryAccessibilityHelpEventArgs) {
            return queryAccessibilityHelpEventArgs != null ? ClrUtils.AsClrObject(queryAccessibilityHelpEventArgs._QueryAccessibilityHelpEventArgs) : null;
        }
        /// <summary>
        /// Each setter writes into the wrapped object, so values set by a handler are visible to
        /// whoever raised the event.
        /// </summary>
        [DispId(0)]
        public string HelpNamespace {
            get {
                return this._QueryAccessibilityHelpEventArgs.HelpNamespace;
            }
            set {
                this._QueryAccessibilityHelpEventArgs.HelpNamespace = value;
            }
        }
        [DispId(1)]
        public string HelpString {
            get {
                return this._QueryAccessibilityHelpEventArgs.HelpString;
            }
            set {
                this._QueryAccessibilityHelpEventArgs.HelpString = value;
            }
        }
        [DispId(2)]
        public string HelpKeyword {
            get {
                return this._QueryAccessibilityHelpEventArgs.HelpKeyword;
            }
            set {
                this._QueryAccessibilityHelpEventArgs.HelpKeyword = value;
            }
        }
        [DispId(3)]
        public override string ToString() {
            return this._QueryAccessibilityHelpEventArgs.ToString();
        }
        /// <summary>
        /// Equality is left to the wrapped object's Equals, applied to the argument after
        /// UnwrapObject.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj) {
            return this._QueryAccessibilityHelpEventArgs.Equals(obj.UnwrapObject());
        }
        [DispId(5)]
        public bool Equals(ClrObject obj) {
            return this._QueryAccessibilityHelpEventArgs.Equals(obj.UnwrapObject());
        }
        [DispId(6)]
        public override int GetHashCode() {
            return this._QueryAccessibilityHelpEventArgs.GetHashCode();
        }
        [DispId(7)]
        public EventArgs AsEventArgs() {
            return this._QueryAccessibilityHelpEventArgs.Wrap<EventArgs>();
        }
        /// <summary>
        /// Reports the wrapped type, while GetWrappedType returns this class.
        /// </summary>
        [DispId(8)]
        public Type GetType() {
            return this._QueryAccessibilityHelpEventArgs.GetType();
        }
        [DispId(9)]
        public Type GetWrappedType() {
            return base.GetType();
        }
        /// <summary>
        /// Returns the same native instance the properties act on, so changes made through either
        /// are shared.
        /// </summary>
        [DispId(10)]
        public object Unwrap() {
            return this._QueryAccessibilityHelpEventArgs;
        }
        [DispId(11)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(this._QueryAccessibilityHelpEventArgs);
        }
        [DispId(12)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(this._QueryAccessibilityHelpEventArgs);
        }
    }
}
