/*
 * Presents a DesignerNamespaceResolveEventArgs from System.Runtime.InteropServices.WindowsRuntime
 * to late-bound clients by holding one instance in a single field and forwarding members to it
 * under DispIds 0 to 11. Instances enter through the constructors or through implicit conversions
 * from the framework type and from ClrObject. They leave through the reverse conversions, Unwrap,
 * AsPointer and AsClrObject, each built from the held event args. NamespaceName is exposed
 * read-only, and ResolvedAssemblyFiles hands out the args' file list under a GenericCollection
 * wrapper. Equals unwraps its argument before comparing.
 */
using System;
using VallaRel;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections.Specialized;
using VallaRel.ComponentModel;
using VallaRel.Common;
using VallaRel.Data;
using VallaRel.Diagnostics;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.Net;
using VallaRel.Reflection;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices.WindowsRuntime;
using VallaRel.Runtime.Serialization;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Policy;
using VallaRel.Security.Principal;
using VallaRel.Threading.Tasks;

namespace VallaRel.Runtime.InteropServices.WindowsRuntime
{
    /// <summary>
    /// Wraps a Windows Runtime DesignerNamespaceResolveEventArgs; it can adopt one, create one from
    /// a namespace name, or unwrap an EventArgs wrapper.
    /// </summary>
    public class DesignerNamespaceResolveEventArgs
        : IClrObject
    {
        #region Constructors
        /// <summary>
        /// Only the constructors assign this field. The adopting one accepts null, after which
        /// members that call into the field throw NullReferenceException.
        /// </summary>
        private System.Runtime.InteropServices.WindowsRuntime.DesignerNamespaceResolveEventArgs _DesignerNamespaceResolveEventArgs;

        /// <summary>
        /// Adopts the instance as is; the implicit conversion from the framework type calls this
        /// only with non-null values.
        /// </summary>
        public DesignerNamespaceResolveEventArgs(System.Runtime.InteropServices.WindowsRuntime.DesignerNamespaceResolveEventArgs designerNamespaceResolveEventArgs)
        {
            this._DesignerNamespaceResolveEventArgs = designerNamespaceResolveEventArgs;
        }

        /// <summary>
        /// Builds fresh event args from the given name, which NamespaceName then returns.
        /// </summary>
        public DesignerNamespaceResolveEventArgs(string namespaceName)
        {
            this._DesignerNamespaceResolveEventArgs = new System.Runtime.InteropServices.WindowsRuntime.DesignerNamespaceResolveEventArgs((System.String)namespaceName);
        }

        /// <summary>
        /// Chains to the adopting constructor; the EventArgs wrapper must hold this event args type
        /// or the unwrap cast fails.
        /// </summary>
        public DesignerNamespaceResolveEventArgs(EventArgs eventargs)
            : this((System.Runtime.InteropServices.WindowsRuntime.DesignerNamespaceResolveEventArgs)ClrUtils.UnWrap<System.Runtime.InteropServices.WindowsRuntime.DesignerNamespaceResolveEventArgs>(eventargs))
        {
        }
        #endregion

        #region Implicit Operators
        public static implicit operator DesignerNamespaceResolveEventArgs(System.Runtime.InteropServices.WindowsRuntime.DesignerNamespaceResolveEventArgs designerNamespaceResolveEventArgs)
        {
            // Every conversion creates a new wrapper around the same event args; no wrapper is
            // reused.
            if (designerNamespaceResolveEventArgs != null) return new DesignerNamespaceResolveEventArgs(designerNamespaceResolveEventArgs);
            return null;
        }

        /// <summary>
        /// Null maps to null, so a missing wrapper passes through as a missing framework object.
        /// </summary>
        public static implicit operator System.Runtime.InteropServices.WindowsRuntime.DesignerNamespaceResolveEventArgs(DesignerNamespaceResolveEventArgs designerNamespaceResolveEventArgs)
        {
            if (designerNamespaceResolveEventArgs != null) return designerNamespaceResolveEventArgs._DesignerNamespaceResolveEventArgs;
            return null;
        }

        public static implicit operator DesignerNamespaceResolveEventArgs(ClrObject rObject)
        {
            // The unwrapped value must be this event args type or the cast throws
            // InvalidCastException; a null ClrObject yields a null wrapper.
            if (rObject != null) return new DesignerNamespaceResolveEventArgs((System.Runtime.InteropServices.WindowsRuntime.DesignerNamespaceResolveEventArgs)ClrUtils.UnwrapObject(rObject));
            return null;
            }

        public static implicit operator ClrObject(DesignerNamespaceResolveEventArgs designerNamespaceResolveEventArgs)
        {
            // Built from the inner event args, so the ClrObject does not carry this wrapper.
            if (designerNamespaceResolveEventArgs != null) return ClrUtils.AsClrObject(designerNamespaceResolveEventArgs._DesignerNamespaceResolveEventArgs);
            return null;
        }
        #endregion

        #region Properties
        [System.Runtime.InteropServices.DispId(0)]
        public string NamespaceName
        {
            get
            {
                string __val;
                // The name is returned exactly as stored on the event args; it is a plain string,
                // so it needs no wrapping.
                __val = this._DesignerNamespaceResolveEventArgs.NamespaceName;
                return __val;
            }
        }

        /// <summary>
        /// Only a getter is exposed; callers change the list through the returned wrapper rather
        /// than by replacing it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.ObjectModel.GenericCollection ResolvedAssemblyFiles
        {
            get
            {
                VallaRel.Collections.ObjectModel.GenericCollection __val;
                // The collection is wrapped, not copied, so files added through the wrapper should
                // land in the event args' own list.
                __val = ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(this._DesignerNamespaceResolveEventArgs.ResolvedAssemblyFiles);
                return __val;
            }
        }

        #region Instance Methods
        [System.Runtime.InteropServices.DispId(2)]
        public override string ToString()
        {
            string __val;
            // The text comes from the inner event args' ToString.
            __val = this._DesignerNamespaceResolveEventArgs.ToString();
            return __val;
        }

        /// <summary>
        /// Equals and GetHashCode both come from the inner event args, so the two stay consistent
        /// for wrappers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            bool __val;
            __val = this._DesignerNamespaceResolveEventArgs.Equals(ClrUtils.UnwrapObject(obj));
            return __val;
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            bool __val;
            // Applies the same unwrapped comparison under its own DispId, for clients holding a
            // ClrObject.
            __val = this._DesignerNamespaceResolveEventArgs.Equals(ClrUtils.UnwrapObject(obj));
            return __val;
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            int __val;
            // Taken from the inner event args, matching the comparison Equals makes.
            __val = this._DesignerNamespaceResolveEventArgs.GetHashCode();
            return __val;
        }

        [System.Runtime.InteropServices.DispId(6)]
        public EventArgs AsEventArgs()
        {
            EventArgs __val;
            // Wraps the same inner instance as EventArgs; no new event args object is created.
            __val = ClrUtils.Wrap<EventArgs>(this._DesignerNamespaceResolveEventArgs);
            return __val;
        }
        #endregion
        #endregion

        #region Methods
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetType()
        {
            VallaRel.Type __val;
            // Gives the runtime class of the held event args, while GetWrappedType gives this
            // wrapper's class.
            __val = (VallaRel.Type)this._DesignerNamespaceResolveEventArgs.GetType();
            return __val;
        }

        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Type GetWrappedType()
        {
            // base.GetType calls object.GetType and bypasses the hiding GetType above.
            return ((Type)base.GetType());
        }

        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap()
        {
            // Returns the held event args itself, not a copy, so changes to its file list are seen
            // through this wrapper too.
            return this._DesignerNamespaceResolveEventArgs;
        }

        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer()
        {
            // The pointer comes from the inner event args, not from the wrapper.
            return ClrUtils.AsPointer(this._DesignerNamespaceResolveEventArgs);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject()
        {
            // For a non-null wrapper, this matches the implicit ClrObject conversion.
            return ClrUtils.AsClrObject(this._DesignerNamespaceResolveEventArgs);
        }
        #endregion
    }
}
