/*
 * Exposes a framework SerializationInfoEnumerator to a host that binds members by dispatch ID, and
 * forwards every call to one held instance. Four implicit conversions move between the wrapper,
 * the framework enumerator and the generic ClrObject handle. Each of them maps null to null, and
 * none copies the enumerator, so the host and .NET code step through the same entries. A host
 * walks the entries by calling MoveNext and then reading Current, Name, Value or ObjectType after
 * each true result. Reset goes back to the start. The As and Unwrap members hand the same
 * underlying instance back out in other forms.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Collections;
using System.Collections.Generic;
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
    /// <summary>
    /// Wraps a SerializationInfoEnumerator for the host; the position is shared with the wrapped
    /// enumerator, so every wrapper of one instance advances together.
    /// </summary>
    public class SerializationInfoEnumerator : IClrObject
    {
        /// <summary>
        /// The single enumerator that every member forwards to. Only the constructor assigns it,
        /// and nothing here checks it for null.
        /// </summary>
        private System.Runtime.Serialization.SerializationInfoEnumerator _SerializationInfoEnumerator;

        /// <summary>
        /// Keeps the given reference without copying it, so advancing through this wrapper also
        /// moves the caller's enumerator. A null argument is accepted and fails only when a member
        /// is used.
        /// </summary>
        public SerializationInfoEnumerator(System.Runtime.Serialization.SerializationInfoEnumerator serializationInfoEnumerator)
        {
            _SerializationInfoEnumerator = serializationInfoEnumerator;
        }

        /// <summary>
        /// Lets .NET code pass a framework enumerator where the wrapper is expected. Null stays
        /// null instead of becoming a wrapper around nothing.
        /// </summary>
        public static implicit operator SerializationInfoEnumerator(System.Runtime.Serialization.SerializationInfoEnumerator serializationInfoEnumerator)
        {
            if (serializationInfoEnumerator != null)
            {
                return new SerializationInfoEnumerator(serializationInfoEnumerator);
            }
            return null;
        }

        /// <summary>
        /// Hands back the held instance itself, not a copy, so .NET code carries on from the
        /// position the host reached.
        /// </summary>
        public static implicit operator System.Runtime.Serialization.SerializationInfoEnumerator(SerializationInfoEnumerator serializationInfoEnumerator)
        {
            if (serializationInfoEnumerator != null)
            {
                return serializationInfoEnumerator._SerializationInfoEnumerator;
            }
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the handle holds any other type.
        /// </summary>
        public static implicit operator SerializationInfoEnumerator(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new SerializationInfoEnumerator((System.Runtime.Serialization.SerializationInfoEnumerator)rObject.UnwrapObject());
            }
            return null;
        }

        /// <summary>
        /// Builds the handle from the inner enumerator rather than from this wrapper, which is the
        /// kind of object the ClrObject conversion above unwraps and casts.
        /// </summary>
        public static implicit operator ClrObject(SerializationInfoEnumerator serializationInfoEnumerator)
        {
            if (serializationInfoEnumerator != null)
            {
                return serializationInfoEnumerator._SerializationInfoEnumerator.AsClrObject();
            }
            return null;
        }

        /// <summary>
        /// Current, Name, Value and ObjectType describe the entry at the present position; call
        /// MoveNext first.
        /// </summary>
        [DispId(0)]
        public SerializationEntry Current
        {
            get
            {
                // Returns the name, value and type together as one entry, the same data the
                // properties below give one at a time.
                return _SerializationInfoEnumerator.Current;
            }
        }

        [DispId(1)]
        public string Name
        {
            get
            {
                return _SerializationInfoEnumerator.Name;
            }
        }

        /// <summary>
        /// Returns the raw value; Value_ is the same entry given as a generic handle for hosts that
        /// cannot take an arbitrary object.
        /// </summary>
        [DispId(2)]
        public object Value
        {
            get
            {
                return _SerializationInfoEnumerator.Value;
            }
        }

        /// <summary>
        /// A separate name is needed because C# does not allow two properties called Value.
        /// </summary>
        [DispId(3)]
        public ClrObject Value_
        {
            get
            {
                // Each read converts the current entry's value anew, so the result follows the
                // enumerator's present position.
                return _SerializationInfoEnumerator.Value.AsClrObject();
            }
        }

        [DispId(4)]
        public Type ObjectType
        {
            get
            {
                return _SerializationInfoEnumerator.ObjectType;
            }
        }

        /// <summary>
        /// Returns false once past the last entry; the members above are then no longer valid.
        /// </summary>
        [DispId(5)]
        public bool MoveNext()
        {
            return _SerializationInfoEnumerator.MoveNext();
        }

        [DispId(6)]
        public void Reset()
        {
            // Moves back before the first entry, so MoveNext must be called again before Current
            // or the other entry members are read.
            _SerializationInfoEnumerator.Reset();
        }

        [DispId(7)]
        public override string ToString()
        {
            return _SerializationInfoEnumerator.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so a wrapper and its raw enumerator compare equal.
        /// </summary>
        [DispId(8)]
        public override bool Equals(object obj)
        {
            return _SerializationInfoEnumerator.Equals(obj.UnwrapObject());
        }

        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            // Same comparison as the object overload, for hosts that hold a generic handle
            // instead.
            return _SerializationInfoEnumerator.Equals(obj.UnwrapObject());
        }

        [DispId(10)]
        public override int GetHashCode()
        {
            // Forwards to the inner enumerator so that hash codes agree with Equals, which also
            // compares the inner instance.
            return _SerializationInfoEnumerator.GetHashCode();
        }

        [DispId(11)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // Gives the same held enumerator under the non-generic enumerator interface, so the
            // position stays shared with this wrapper.
            return _SerializationInfoEnumerator.Wrap<VallaRel.Collections.IEnumerator>();
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped type; GetWrappedType gives the wrapper's
        /// own type.
        /// </summary>
        [DispId(12)]
        public Type GetType()
        {
            return _SerializationInfoEnumerator.GetType();
        }

        [DispId(13)]
        public Type GetWrappedType()
        {
            // Calling GetType without the cast would reach the hiding member above and report the
            // framework type instead.
            return ((object)this).GetType();
        }

        [DispId(14)]
        public object Unwrap()
        {
            // Returns the held enumerator as a plain object, for callers that need the framework
            // instance.
            return _SerializationInfoEnumerator;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return _SerializationInfoEnumerator.AsPointer();
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return _SerializationInfoEnumerator.AsClrObject();
        }
    }
}
