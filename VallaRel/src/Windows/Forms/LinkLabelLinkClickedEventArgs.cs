/*
 * Wraps a WinForms LinkLabelLinkClickedEventArgs so VallaRel code can read which link was clicked
 * and with which mouse button. The wrapper holds one inner instance, and every member delegates to
 * it. Implicit operators convert between the wrapper, the WinForms type and ClrObject, and map
 * null to null in each direction. The Link property returns LinkLabel_Link wrappers through that
 * class's own conversion operators.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ClrObject = VallaRel.ClrObject;

namespace VallaRel.Windows.Forms
{
    public class LinkLabelLinkClickedEventArgs : VallaRel.IClrObject
    {    
        /// <summary>
        /// The single wrapped instance; only the constructors assign it, and every property and
        /// method below reads it.
        /// </summary>
        private System.Windows.Forms.LinkLabelLinkClickedEventArgs _LinkLabelLinkClickedEventArgs;
        
        public LinkLabelLinkClickedEventArgs(System.Windows.Forms.LinkLabelLinkClickedEventArgs linkLabelLinkClickedEventArgs)
        {
            _LinkLabelLinkClickedEventArgs = linkLabelLinkClickedEventArgs;
        }

        /// <summary>
        /// The wrapper argument is turned into a WinForms Link by LinkLabel_Link's implicit
        /// operator before the WinForms constructor runs.
        /// </summary>
        public LinkLabelLinkClickedEventArgs(LinkLabel_Link link)
        {
            _LinkLabelLinkClickedEventArgs = new System.Windows.Forms.LinkLabelLinkClickedEventArgs((System.Windows.Forms.LinkLabel.Link)link);
        }

        public LinkLabelLinkClickedEventArgs(LinkLabel_Link link, System.Windows.Forms.MouseButtons button)
        {
            _LinkLabelLinkClickedEventArgs = new System.Windows.Forms.LinkLabelLinkClickedEventArgs((System.Windows.Forms.LinkLabel.Link)link, button);
        }

        /// <summary>
        /// Chains to the first constructor after ClrUtils.UnWrap extracts the WinForms event args
        /// from the given EventArgs value.
        /// </summary>
        public LinkLabelLinkClickedEventArgs(EventArgs eventargs)
                : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.LinkLabelLinkClickedEventArgs>(eventargs))
        {
        }
        
        /// <summary>
        /// A null argument yields null rather than a wrapper around null; each non-null conversion
        /// builds a new wrapper, so wrappers are never reused.
        /// </summary>
        public static implicit operator LinkLabelLinkClickedEventArgs(System.Windows.Forms.LinkLabelLinkClickedEventArgs linkLabelLinkClickedEventArgs)
        {
            if (linkLabelLinkClickedEventArgs != null)
            {
                return new LinkLabelLinkClickedEventArgs(linkLabelLinkClickedEventArgs);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator System.Windows.Forms.LinkLabelLinkClickedEventArgs(LinkLabelLinkClickedEventArgs linkLabelLinkClickedEventArgs)
        {
            if (linkLabelLinkClickedEventArgs != null)
            {
                return linkLabelLinkClickedEventArgs._LinkLabelLinkClickedEventArgs;
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// The unwrapped object is cast explicitly, so a non-null result of any other type throws
        /// InvalidCastException here.
        /// </summary>
        public static implicit operator LinkLabelLinkClickedEventArgs(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new LinkLabelLinkClickedEventArgs((System.Windows.Forms.LinkLabelLinkClickedEventArgs)(VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
            }
            else
            {
                return null;
            }
        }
        
        public static implicit operator ClrObject(LinkLabelLinkClickedEventArgs linkLabelLinkClickedEventArgs)
        {
            if (linkLabelLinkClickedEventArgs != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(linkLabelLinkClickedEventArgs._LinkLabelLinkClickedEventArgs);
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// DispId gives each member a fixed dispatch id for late-bound COM callers, numbered in
        /// declaration order; changing a number changes the id those callers must use.
        /// </summary>
        [DispId(0)]
        public System.Windows.Forms.MouseButtons Button
        {
            get
            {
                return _LinkLabelLinkClickedEventArgs.Button;
            }
        }
        
        [DispId(1)]
        public LinkLabel_Link Link
        {
            get
            {
                // Goes through LinkLabel_Link's implicit operator, so each read returns a fresh
                // wrapper, or null when the event carries no link.
                return (LinkLabel_Link)_LinkLabelLinkClickedEventArgs.Link;
            }
        }
        
        [DispId(2)]
        public override string ToString()
        {
            // Object's ToString reports this wrapper's own type name, not anything from the
            // wrapped event args.
            return base.ToString();
        }
        
        [DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is first passed through ClrUtils.UnwrapObject, and the inner instance's
            // Equals decides the result.
            return _LinkLabelLinkClickedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _LinkLabelLinkClickedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(5)]
        public override int GetHashCode()
        {
            // Taken from the inner instance, so two wrappers around the same event args have the
            // same hash code.
            return _LinkLabelLinkClickedEventArgs.GetHashCode();
        }
        
        [DispId(6)]
        public EventArgs AsEventArgs()
        {
            return VallaRel.Common.ClrUtils.Wrap<EventArgs>(_LinkLabelLinkClickedEventArgs);
        }
        
        [DispId(7)]
        public new Type GetType()
        {
            return (Type)_LinkLabelLinkClickedEventArgs.GetType();
        }
        
        [DispId(8)]
        public Type GetWrappedType()
        {
            // Returns the type of this wrapper class itself, the opposite of GetType above.
            return (Type)base.GetType();
        }
        
        [DispId(9)]
        public object Unwrap()
        {
            return _LinkLabelLinkClickedEventArgs;
        }
        
        [DispId(10)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_LinkLabelLinkClickedEventArgs);
        }
        
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_LinkLabelLinkClickedEventArgs);
        }
    }
}
