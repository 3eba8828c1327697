/*
 * Exposes the framework ComEventsHelper as instance methods with dispatch IDs, so late-bound
 * callers can attach and detach handlers for COM events on a runtime callable wrapper. The class
 * keeps no state. Each call unwraps the rcw through ClrUtils.UnwrapObject, converts iid and d to
 * their framework types, and forwards to the static framework method.
 */
using System;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.Collections;
using VallaRel.Threading;
using VallaRel.Diagnostics;
using VallaRel.Diagnostics.Contracts;
using VallaRel.Threading.Tasks;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Runtime.Versioning;
using VallaRel.Text;
using VallaRel.Security.Policy;
using VallaRel.Reflection.Emit;
using VallaRel.Collections.Generic;
using VallaRel.Windows;
using VallaRel.Media;
using VallaRel.Configuration;
using VallaRel.Xml;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Permissions;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime;
using VallaRel.Runtime.ConstrainedExecution;
using VallaRel.Runtime.Remoting;
using VallaRel.Text.RegularExpressions;
using VallaRel.Security;
using VallaRel.Runtime.Remoting.Channels;
using VallaRel.Net;
using VallaRel.Common;
using VallaRel.Linq;
using VallaRel.Linq.Expressions;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Serialization.Formatters;
using VallaRel.Security.Principal;
using VallaRel.IdentityModel.Selectors;
using VallaRel.Drawing.Drawing2D;
using VallaRel.Runtime.Remoting.Activation;
using VallaRel.Collections.Concurrent;
using VallaRel.IdentityModel.Services;
using VallaRel.Xml.XPath;
using VallaRel.Net.Sockets;
using VallaRel.Reflection.Context;
using VallaRel.Diagnostics.Eventing.Reader;
using VallaRel.Diagnostics.Tracing;
using VallaRel.Collections.Specialized;
using VallaRel.ComponentModel;
using VallaRel.Diagnostics.CodeAnalysis;
using VallaRel.Xml.Serialization;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.InteropServices
{ 
    public class ComEventsHelper
    {
        /// <summary>
        /// Adds d as the handler for the event whose dispatch ID is dispid on the source interface
        /// identified by iid; the two overloads differ only in taking the rcw as object or as
        /// ClrObject.
        /// </summary>
        [DispId(0)]
        public void Combine(object rcw, Guid iid, int dispid, Delegate d)
        {
            System.Runtime.InteropServices.ComEventsHelper.Combine(VallaRel.Common.ClrUtils.UnwrapObject(rcw), (System.Guid)iid, dispid, (System.Delegate)d);
        }
        
        [DispId(1)]
        public void Combine(ClrObject rcw, Guid iid, int dispid, Delegate d)
        {
            System.Runtime.InteropServices.ComEventsHelper.Combine(VallaRel.Common.ClrUtils.UnwrapObject(rcw), (System.Guid)iid, dispid, (System.Delegate)d);
        }
        
        /// <summary>
        /// Takes the same four values as Combine, so a handler must be removed with the iid and
        /// dispid it was added under; the framework delegate returned is converted back to
        /// VallaRel.Delegate.
        /// </summary>
        [DispId(2)]
        public Delegate Remove(object rcw, Guid iid, int dispid, Delegate d)
        {
            return (VallaRel.Delegate)System.Runtime.InteropServices.ComEventsHelper.Remove(VallaRel.Common.ClrUtils.UnwrapObject(rcw), (System.Guid)iid, dispid, (System.Delegate)d);
        }
        
        [DispId(3)]
        public Delegate Remove(ClrObject rcw, Guid iid, int dispid, Delegate d)
        {
            return (VallaRel.Delegate)System.Runtime.InteropServices.ComEventsHelper.Remove(VallaRel.Common.ClrUtils.UnwrapObject(rcw), (System.Guid)iid, dispid, (System.Delegate)d);
        }
    }
}
