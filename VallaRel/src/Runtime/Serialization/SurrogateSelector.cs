/*
 * Wraps a framework SurrogateSelector so that its surrogate registry can be used through VallaRel
 * types and numbered dispatch members. The wrapper keeps one framework selector and forwards every
 * call to it. VallaRel surrogate and selector arguments are unwrapped into their framework
 * interfaces on the way in, and results are wrapped on the way out. Implicit operators convert to
 * and from the framework type and ClrObject, mapping null to null. Surrogates registered with
 * AddSurrogate are later found by GetSurrogate for the same type and context, and ChainSelector
 * links further selectors that GetSurrogate also searches.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics.Eventing;
using System.Diagnostics.Eventing.Reader;
using System.Diagnostics.PerformanceData;
using System.Drawing.Design;
using System.IO.Compression;
using System.IO.Log;
using System.IO.MemoryMappedFiles;
using System.IO.Packaging;
using System.IO.Pipes;
using System.IO.Ports;
using System.IO.IsolatedStorage;
using System.Media;
using System.Messaging;
using System.Numerics;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using System.Security;
using System.ServiceProcess;
using System.Speech.Recognition;
using System.Speech.Synthesis;
using System.Transactions;
using System.Windows.Forms;
using System.Web.Security;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Configuration;
using VallaRel.Data;
using VallaRel.Data.Linq;
using VallaRel.Data.Sql;
using VallaRel.Diagnostics;
using VallaRel.Diagnostics.Eventing;
using VallaRel.Diagnostics.Eventing.Reader;
using VallaRel.Diagnostics.PerformanceData;
using VallaRel.Drawing;
using VallaRel.Drawing.Design;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.IO.Compression;
using VallaRel.IO.Log;
using VallaRel.IO.MemoryMappedFiles;
using VallaRel.IO.Pipes;
using VallaRel.IO.Ports;
using VallaRel.IO.IsolatedStorage;
using VallaRel.Media;
using VallaRel.Messaging;
using VallaRel.Net;
using VallaRel.Numerics;
using VallaRel.Reflection;
using VallaRel.Resources;
using VallaRel.Runtime;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Versioning;
using VallaRel.Security;
using VallaRel.ServiceProcess;
using VallaRel.Speech.Recognition;
using VallaRel.Speech.Synthesis;
using VallaRel.Text;
using VallaRel.Text.RegularExpressions;
using VallaRel.Threading;
using VallaRel.Transactions;
using VallaRel.Web.Configuration;
using VallaRel.Web.Security;
using VallaRel.Windows.Forms;
using VallaRel.Xml;

namespace VallaRel.Runtime.Serialization
{
    public class SurrogateSelector : IClrObject
    {
        /// <summary>
        /// The framework selector that holds the registered surrogates and the chain; it is
        /// assigned only in the constructors.
        /// </summary>
        private System.Runtime.Serialization.SurrogateSelector _SurrogateSelector;

        public SurrogateSelector(System.Runtime.Serialization.SurrogateSelector surrogateSelector)
        {
            // Kept as given with no null check, so the forwarding members need a non-null
            // selector.
            _SurrogateSelector = surrogateSelector;
        }

        public SurrogateSelector()
        {
            _SurrogateSelector = new System.Runtime.Serialization.SurrogateSelector();
        }

        public static implicit operator SurrogateSelector(System.Runtime.Serialization.SurrogateSelector surrogateSelector)
        {
            if (surrogateSelector != null)
            {
                // Each conversion creates a new wrapper, while the registry itself stays in the
                // shared framework selector.
                return new SurrogateSelector(surrogateSelector);
            }
            return null;
        }

        public static implicit operator System.Runtime.Serialization.SurrogateSelector(SurrogateSelector surrogateSelector)
        {
            if (surrogateSelector != null)
            {
                // Returns the stored selector itself, so surrogates added through the wrapper are
                // present on the result.
                return surrogateSelector._SurrogateSelector;
            }
            return null;
        }

        public static implicit operator SurrogateSelector(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the object inside rObject is not a
                // framework SurrogateSelector.
                return new SurrogateSelector((System.Runtime.Serialization.SurrogateSelector)rObject.UnwrapObject());
            }
            return null;
        }

        public static implicit operator ClrObject(SurrogateSelector surrogateSelector)
        {
            if (surrogateSelector != null)
            {
                return surrogateSelector._SurrogateSelector.AsClrObject();
            }
            return null;
        }

        /// <summary>
        /// Dispatch identifiers run from 0 to 14 in member order.
        /// </summary>
        [DispId(0)]
        public void AddSurrogate(Type type, StreamingContext context, ISerializationSurrogate surrogate)
        {
            // The surrogate is unwrapped to the framework interface before registration. The
            // framework keys the entry by type and context and throws ArgumentNullException when
            // the type or unwrapped surrogate is null, and ArgumentException when that pair is
            // already registered.
            _SurrogateSelector.AddSurrogate(type, context, surrogate.UnWrap<System.Runtime.Serialization.ISerializationSurrogate>());
        }

        [DispId(1)]
        public void ChainSelector(ISurrogateSelector selector)
        {
            // The selector is unwrapped and linked into the framework chain, which later lookups
            // search after this selector's own entries.
            _SurrogateSelector.ChainSelector(selector.UnWrap<System.Runtime.Serialization.ISurrogateSelector>());
        }

        [DispId(2)]
        public ISurrogateSelector GetNextSelector()
        {
            // Wraps whatever the framework reports as the next selector in the chain.
            return _SurrogateSelector.GetNextSelector().Wrap<ISurrogateSelector>();
        }

        [DispId(3)]
        public ISerializationSurrogate GetSurrogate(Type type, StreamingContext context, out ISurrogateSelector selector)
        {
            // The out parameter must be assigned on every path, so it starts at its default before
            // the call.
            selector = VallaRel.Common.ClrUtils.GetDefault<ISurrogateSelector>();
            // A separate local of the framework interface type is needed because an out argument
            // must match the parameter's type exactly.
            System.Runtime.Serialization.ISurrogateSelector selector_Nested1 = VallaRel.Common.ClrUtils.GetDefault<System.Runtime.Serialization.ISurrogateSelector>();
            // The framework looks in this selector first and then along the chain, and sets
            // selector_Nested1 to the selector where the surrogate was found.
            var surrogate = _SurrogateSelector.GetSurrogate(type, context, out selector_Nested1);
            // A null result stays null instead of being wrapped, so callers can test for a missing
            // surrogate with a null check.
            var returnToCaller = surrogate == null ? null : new ISerializationSurrogate(surrogate);
            // The out value is wrapped after the call, with no null check here.
            selector = selector_Nested1.Wrap<ISurrogateSelector>();
            return returnToCaller;
        }

        [DispId(4)]
        public void RemoveSurrogate(Type type, StreamingContext context)
        {
            // Removes the entry for the exact type and context pair from this selector only,
            // leaving chained selectors untouched.
            _SurrogateSelector.RemoveSurrogate(type, context);
        }

        [DispId(5)]
        public override string ToString()
        {
            return _SurrogateSelector.ToString();
        }

        [DispId(6)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument so the framework selector is compared with the raw object;
            // SurrogateSelector does not override Equals, so this is reference equality.
            return _SurrogateSelector.Equals(obj.UnwrapObject());
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _SurrogateSelector.Equals(obj.UnwrapObject());
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return _SurrogateSelector.GetHashCode();
        }

        [DispId(9)]
        public ISurrogateSelector AsISurrogateSelector()
        {
            // Returns the same framework selector wrapped as the ISurrogateSelector view.
            return _SurrogateSelector.Wrap<ISurrogateSelector>();
        }

        [DispId(10)]
        public Type GetType()
        {
            // Reports the framework selector's type, while GetWrappedType casts to object to reach
            // object.GetType and reports this wrapper's type.
            return _SurrogateSelector.GetType();
        }

        [DispId(11)]
        public Type GetWrappedType()
        {
            return ((object)this).GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            // Returns the stored selector itself, which gives direct access to its registry.
            return _SurrogateSelector;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return _SurrogateSelector.AsPointer();
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return _SurrogateSelector.AsClrObject();
        }
    }
}
