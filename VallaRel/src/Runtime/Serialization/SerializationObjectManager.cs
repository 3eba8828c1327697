/*
 * Lets a host that binds by dispatch ID drive a framework SerializationObjectManager through one
 * held instance. Create it with a StreamingContext or convert an existing manager. Then register
 * each object with RegisterObject, and call RaiseOnSerializedEvent last. The implicit conversions
 * turn the wrapper, the framework manager and the ClrObject handle into one another. They map null
 * to null and share the one manager instead of copying it.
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
    /// <summary>
    /// Wraps a SerializationObjectManager so a host can register objects and raise their serialized
    /// callbacks.
    /// </summary>
    public class SerializationObjectManager : IClrObject
    {
        /// <summary>
        /// The manager every call goes to. It holds the registrations, so all wrappers of one
        /// manager see the same set.
        /// </summary>
        private System.Runtime.Serialization.SerializationObjectManager _SerializationObjectManager;

        public SerializationObjectManager(System.Runtime.Serialization.SerializationObjectManager serializationObjectManager)
        {
            // Stores the reference as given, so objects registered through this wrapper are raised
            // by whoever else holds the same manager. Null is not rejected here.
            _SerializationObjectManager = serializationObjectManager;
        }

        /// <summary>
        /// The context is handed on to the objects whose callbacks the manager raises.
        /// </summary>
        public SerializationObjectManager(StreamingContext context)
        {
            _SerializationObjectManager = new System.Runtime.Serialization.SerializationObjectManager(context);
        }

        public static implicit operator SerializationObjectManager(System.Runtime.Serialization.SerializationObjectManager serializationObjectManager)
        {
            if (serializationObjectManager != null)
            {
                // Null converts to null, so a missing manager reaches the host as null and not as
                // an empty wrapper.
                return new SerializationObjectManager(serializationObjectManager);
            }
            return null;
        }

        public static implicit operator System.Runtime.Serialization.SerializationObjectManager(SerializationObjectManager serializationObjectManager)
        {
            if (serializationObjectManager != null)
            {
                // Returns the held manager itself, so registrations made through the host stay
                // visible to .NET code.
                return serializationObjectManager._SerializationObjectManager;
            }
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the handle holds any other type.
        /// </summary>
        public static implicit operator SerializationObjectManager(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new SerializationObjectManager((System.Runtime.Serialization.SerializationObjectManager)rObject.UnwrapObject());
            }
            return null;
        }

        public static implicit operator ClrObject(SerializationObjectManager serializationObjectManager)
        {
            if (serializationObjectManager != null)
            {
                // The handle is made from the inner manager, which matches what the ClrObject
                // conversion above casts back to.
                return serializationObjectManager._SerializationObjectManager.AsClrObject();
            }
            return null;
        }

        /// <summary>
        /// The object is unwrapped first so that the underlying instance is registered; registering
        /// a wrapper would raise no callbacks on the real object.
        /// </summary>
        [DispId(0)]
        public void RegisterObject(object obj)
        {
            _SerializationObjectManager.RegisterObject(obj.UnwrapObject());
        }

        /// <summary>
        /// Same as the object overload, for hosts that pass a generic handle.
        /// </summary>
        [DispId(1)]
        public void RegisterObject(ClrObject obj)
        {
            _SerializationObjectManager.RegisterObject(obj.UnwrapObject());
        }

        /// <summary>
        /// Call once all objects are registered; an object registered afterwards is not covered by
        /// this call.
        /// </summary>
        [DispId(2)]
        public void RaiseOnSerializedEvent()
        {
            // Nothing here catches exceptions, so an exception thrown by a callback propagates out
            // of this call to the host.
            _SerializationObjectManager.RaiseOnSerializedEvent();
        }

        [DispId(3)]
        public override string ToString()
        {
            // Reports the framework manager's text, not a description of this wrapper.
            return _SerializationObjectManager.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so a wrapper and its raw manager compare equal.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _SerializationObjectManager.Equals(obj.UnwrapObject());
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            // Same unwrapping comparison as the object overload, for a host that holds a generic
            // handle.
            return _SerializationObjectManager.Equals(obj.UnwrapObject());
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            // Hashes the inner manager so that objects that Equals finds equal also get equal hash
            // codes.
            return _SerializationObjectManager.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped type.
        /// </summary>
        [DispId(7)]
        public Type GetType()
        {
            return _SerializationObjectManager.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            // The object cast bypasses the hiding GetType above and yields this wrapper's class.
            // Without the cast, the call would report the framework type.
            return ((object)this).GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            // Returns the held manager as a plain object. It is the same instance that the
            // framework conversion gives.
            return _SerializationObjectManager;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return _SerializationObjectManager.AsPointer();
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            // Gives the same handle as the ClrObject conversion above, but as an instance member
            // the host can call.
            return _SerializationObjectManager.AsClrObject();
        }
    }
}
