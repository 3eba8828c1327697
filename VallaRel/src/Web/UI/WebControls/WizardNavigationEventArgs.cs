/*
 * Wraps an ASP.NET WizardNavigationEventArgs so it can be passed around as an IClrObject, keeping
 * the framework object in one private field that every member reads through to. Instances come
 * from the constructors or from the implicit conversions out of the framework type and ClrObject,
 * and those conversions turn null into null. The reverse conversions hand back the inner object
 * itself, or pass it through ClrUtils to get a ClrObject.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Web.UI.WebControls {
    public class WizardNavigationEventArgs : IClrObject {

        /// <summary>
        /// The wrapped framework object; all properties and methods dereference it, so it must be
        /// non-null for them to work.
        /// </summary>
        private System.Web.UI.WebControls.WizardNavigationEventArgs _WizardNavigationEventArgs;

        public WizardNavigationEventArgs(System.Web.UI.WebControls.WizardNavigationEventArgs wizardNavigationEventArgs) {
            _WizardNavigationEventArgs = wizardNavigationEventArgs;
        }

        /// <summary>
        /// Builds a fresh framework args object; for example (0, 1) describes moving from the first
        /// wizard step to the second.
        /// </summary>
        public WizardNavigationEventArgs(int currentStepIndex, int nextStepIndex) {
            _WizardNavigationEventArgs = new System.Web.UI.WebControls.WizardNavigationEventArgs(currentStepIndex, nextStepIndex);
        }

        /// <summary>
        /// Unwraps a generic event-args value back to the framework type, then delegates to the
        /// wrapping constructor above.
        /// </summary>
        public WizardNavigationEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.Web.UI.WebControls.WizardNavigationEventArgs>(eventargs)) {
        }

        public static implicit operator WizardNavigationEventArgs(System.Web.UI.WebControls.WizardNavigationEventArgs wizardNavigationEventArgs) {
            if (wizardNavigationEventArgs != null) {
                return new WizardNavigationEventArgs(wizardNavigationEventArgs);
            }
            return null;
        }

        public static implicit operator System.Web.UI.WebControls.WizardNavigationEventArgs(WizardNavigationEventArgs wizardNavigationEventArgs) {
            if (wizardNavigationEventArgs != null) {
                return wizardNavigationEventArgs._WizardNavigationEventArgs;
            }
            return null;
        }

        public static implicit operator WizardNavigationEventArgs(ClrObject rObject) {
            if (rObject == (ClrObject)null) return null;
            // The cast requires the unwrapped object to be a framework WizardNavigationEventArgs.
            return new WizardNavigationEventArgs((System.Web.UI.WebControls.WizardNavigationEventArgs)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(WizardNavigationEventArgs wizardNavigationEventArgs) {
            if (wizardNavigationEventArgs != null) {
                return ClrUtils.AsClrObject(wizardNavigationEventArgs._WizardNavigationEventArgs);
            }
            return null;
        }

        /// <summary>
        /// Writes straight through to the framework object, where setting true cancels the pending
        /// step change.
        /// </summary>
        [DispId(0)]
        public bool Cancel {
            get {
                return _WizardNavigationEventArgs.Cancel;
            }
            set {
                _WizardNavigationEventArgs.Cancel = value;
            }
        }

        [DispId(1)]
        public int CurrentStepIndex {
            get {
                return _WizardNavigationEventArgs.CurrentStepIndex;
            }
        }

        [DispId(2)]
        public int NextStepIndex {
            get {
                return _WizardNavigationEventArgs.NextStepIndex;
            }
        }

        [DispId(3)]
        public override string ToString() {
            return _WizardNavigationEventArgs.ToString();
        }

        [DispId(4)]
        public override bool Equals(object obj) {
            return _WizardNavigationEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj) {
            return _WizardNavigationEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode() {
            return _WizardNavigationEventArgs.GetHashCode();
        }

        [DispId(7)]
        public EventArgs AsEventArgs() {
            return ClrUtils.Wrap<EventArgs>(_WizardNavigationEventArgs);
        }

        [DispId(8)]
        public Type GetType() {
            return _WizardNavigationEventArgs.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap() {
            return _WizardNavigationEventArgs;
        }

        [DispId(11)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_WizardNavigationEventArgs);
        }

        [DispId(12)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_WizardNavigationEventArgs);
        }
    }
}
