/*
 * Wraps a System.Printing.LocalPrintServer so it can be reached through numbered dispatch members
 * and moved to and from the ClrObject form through the ClrUtils helpers. Each constructor either
 * adopts an existing server or builds a new one. Most members then pass the call through to that
 * single held instance. Results from System.Printing, such as queues and collections, come back as
 * this library's wrapper types through conversions. The implicit operators return null when given
 * null, in both directions. Property setters change the held object; Commit sends those changes to
 * the spooler and Refresh reloads them.
 */
using System;
using System.Runtime.InteropServices;
using static VallaRel.Common.ClrUtils;

namespace VallaRel.Printing
{
    /// <summary>
    /// Implements IClrObject, so it also exposes the unwrapping and conversion members at the end,
    /// next to the forwarded print server API.
    /// </summary>
    public class LocalPrintServer : IClrObject
    {
        /// <summary>
        /// The only state. Every forwarded call goes to this instance, and it is never reassigned
        /// after construction.
        /// </summary>
        System.Printing.LocalPrintServer _LocalPrintServer;

        /// <summary>
        /// Adopts the given instance as it is, with no null check. The implicit conversion from
        /// System.Printing.LocalPrintServer and the PrintServer constructor both end up here.
        /// </summary>
        public LocalPrintServer(System.Printing.LocalPrintServer localPrintServer)
        {
            _LocalPrintServer = localPrintServer;
        }

        /// <summary>
        /// Passes a property filter and access level through. The StringArray has to convert to the
        /// array type the System.Printing constructor expects for this call to compile.
        /// </summary>
        public LocalPrintServer(StringArray propertiesFilter, System.Printing.PrintSystemDesiredAccess desiredAccess)
        {
            _LocalPrintServer = new System.Printing.LocalPrintServer(propertiesFilter, desiredAccess);
        }

        /// <summary>
        /// Same as the string-filter overload, but the properties to load are chosen by indexed
        /// property values instead of names.
        /// </summary>
        public LocalPrintServer(LocalPrintServerIndexedPropertyArray propertiesFilter, System.Printing.PrintSystemDesiredAccess desiredAccess)
        {
            _LocalPrintServer = new System.Printing.LocalPrintServer(propertiesFilter, desiredAccess);
        }

        /// <summary>
        /// Opens the local server with the requested access level and no property filter.
        /// </summary>
        public LocalPrintServer(System.Printing.PrintSystemDesiredAccess desiredAccess)
        {
            _LocalPrintServer = new System.Printing.LocalPrintServer(desiredAccess);
        }

        public LocalPrintServer(StringArray propertiesFilter)
        {
            _LocalPrintServer = new System.Printing.LocalPrintServer(propertiesFilter);
        }

        public LocalPrintServer(LocalPrintServerIndexedPropertyArray propertiesFilter)
        {
            _LocalPrintServer = new System.Printing.LocalPrintServer(propertiesFilter);
        }

        /// <summary>
        /// Opens the local server with default access and no filter.
        /// </summary>
        public LocalPrintServer()
        {
            _LocalPrintServer = new System.Printing.LocalPrintServer();
        }

        /// <summary>
        /// Gets the underlying object out of a PrintServer wrapper as a
        /// System.Printing.LocalPrintServer, then hands it to the single-argument adopting
        /// constructor.
        /// </summary>
        public LocalPrintServer(PrintServer printserver) : this(printserver.UnWrap<System.Printing.LocalPrintServer>())
        {
        }

        /// <summary>
        /// A null server gives a null wrapper rather than a wrapper around null.
        /// </summary>
        public static implicit operator LocalPrintServer(System.Printing.LocalPrintServer localPrintServer)
        {
            if (localPrintServer != null) {
                return new LocalPrintServer(localPrintServer);
            }
            return null;
        }

        /// <summary>
        /// Gives back the held instance itself, so code that takes the System.Printing type can use
        /// the wrapper directly; null stays null.
        /// </summary>
        public static implicit operator System.Printing.LocalPrintServer(LocalPrintServer localPrintServer)
        {
            if (localPrintServer != null) {
                return localPrintServer._LocalPrintServer;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast explicitly. If rObject holds anything other than a
        /// System.Printing.LocalPrintServer, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator LocalPrintServer(ClrObject rObject)
        {
            if (rObject != null) {
                return new LocalPrintServer((System.Printing.LocalPrintServer)rObject.UnwrapObject());
            }
            return null;
        }

        /// <summary>
        /// Converts the inner server rather than the wrapper, so a round trip through ClrObject
        /// builds a new wrapper around the same inner object.
        /// </summary>
        public static implicit operator ClrObject(LocalPrintServer localPrintServer)
        {
            if (localPrintServer != null) {
                return localPrintServer._LocalPrintServer.AsClrObject();
            }
            return null;
        }

        /// <summary>
        /// Every member carries a distinct DispId from 0 to 46 in declaration order. Renumbering or
        /// inserting a member in the middle changes the IDs that late-bound callers use to reach
        /// it.
        /// </summary>
        [DispId(0)]
        public PrintQueue DefaultPrintQueue {
            get {
                return _LocalPrintServer.DefaultPrintQueue;
            }
            // Like the other setters, this only changes the local object; Commit must be called to
            // make the new default queue take effect on the server.
            set {
                _LocalPrintServer.DefaultPrintQueue = value;
            }
        }
        [DispId(1)]
        public string Name {
            get {
                return _LocalPrintServer.Name;
            }
        }
        /// <summary>
        /// Read-only. The byte comes straight from the underlying server without conversion.
        /// </summary>
        [DispId(2)]
        public byte SubSystemVersion {
            get {
                return _LocalPrintServer.SubSystemVersion;
            }
        }
        [DispId(3)]
        public bool RestartJobOnPoolEnabled {
            get {
                return _LocalPrintServer.RestartJobOnPoolEnabled;
            }
            set {
                _LocalPrintServer.RestartJobOnPoolEnabled = value;
            }
        }
        [DispId(4)]
        public Int32 RestartJobOnPoolTimeout {
            get {
                return _LocalPrintServer.RestartJobOnPoolTimeout;
            }
            set {
                _LocalPrintServer.RestartJobOnPoolTimeout = value;
            }
        }
        [DispId(5)]
        public Int32 MinorVersion {
            get {
                return _LocalPrintServer.MinorVersion;
            }
        }
        [DispId(6)]
        public Int32 MajorVersion {
            get {
                return _LocalPrintServer.MajorVersion;
            }
        }
        /// <summary>
        /// The flags value chooses which kinds of print events the server logs. Changing it also
        /// needs Commit.
        /// </summary>
        [DispId(7)]
        public System.Printing.PrintServerEventLoggingTypes EventLog {
            get {
                return _LocalPrintServer.EventLog;
            }
            set {
                _LocalPrintServer.EventLog = value;
            }
        }
        [DispId(8)]
        public bool NetPopup {
            get {
                return _LocalPrintServer.NetPopup;
            }
            set {
                _LocalPrintServer.NetPopup = value;
            }
        }
        [DispId(9)]
        public bool BeepEnabled {
            get {
                return _LocalPrintServer.BeepEnabled;
            }
            set {
                _LocalPrintServer.BeepEnabled = value;
            }
        }
        /// <summary>
        /// The Default* priorities have only getters. Only SchedulerPriority and PortThreadPriority
        /// can be set.
        /// </summary>
        [DispId(10)]
        public System.Threading.ThreadPriority DefaultSchedulerPriority {
            get {
                return _LocalPrintServer.DefaultSchedulerPriority;
            }
        }
        [DispId(11)]
        public System.Threading.ThreadPriority SchedulerPriority {
            get {
                return _LocalPrintServer.SchedulerPriority;
            }
            set {
                _LocalPrintServer.SchedulerPriority = value;
            }
        }
        [DispId(12)]
        public System.Threading.ThreadPriority DefaultPortThreadPriority {
            get {
                return _LocalPrintServer.DefaultPortThreadPriority;
            }
        }
        [DispId(13)]
        public System.Threading.ThreadPriority PortThreadPriority {
            get {
                return _LocalPrintServer.PortThreadPriority;
            }
            set {
                _LocalPrintServer.PortThreadPriority = value;
            }
        }
        [DispId(14)]
        public string DefaultSpoolDirectory {
            get {
                return _LocalPrintServer.DefaultSpoolDirectory;
            }
            set {
                _LocalPrintServer.DefaultSpoolDirectory = value;
            }
        }
        /// <summary>
        /// The underlying parent object is returned as the PrintSystemObject wrapper through a
        /// conversion.
        /// </summary>
        [DispId(15)]
        public PrintSystemObject Parent {
            get {
                return _LocalPrintServer.Parent;
            }
        }
        /// <summary>
        /// Returns the server's property dictionary as the wrapper dictionary type.
        /// InstallPrintQueue accepts the same type as initial parameters.
        /// </summary>
        [DispId(16)]
        public IndexedProperties.PrintPropertyDictionary PropertiesCollection {
            get {
                return _LocalPrintServer.PropertiesCollection;
            }
        }
        /// <summary>
        /// The bool is the underlying result of connecting this machine to the shared queue named
        /// by the path.
        /// </summary>
        [DispId(17)]
        public bool ConnectToPrintQueue(string printQueuePath)
        {
            return _LocalPrintServer.ConnectToPrintQueue(printQueuePath);
        }
        [DispId(18)]
        public bool ConnectToPrintQueue(PrintQueue printer)
        {
            return _LocalPrintServer.ConnectToPrintQueue(printer);
        }
        /// <summary>
        /// Reverses ConnectToPrintQueue for the given queue object. The string overload below takes
        /// the path instead.
        /// </summary>
        [DispId(19)]
        public bool DisconnectFromPrintQueue(PrintQueue printer)
        {
            return _LocalPrintServer.DisconnectFromPrintQueue(printer);
        }
        [DispId(20)]
        public bool DisconnectFromPrintQueue(string printQueuePath)
        {
            return _LocalPrintServer.DisconnectFromPrintQueue(printQueuePath);
        }
        /// <summary>
        /// Writes every property changed through the setters above to the print server. Until this
        /// runs, those changes exist only in the held object.
        /// </summary>
        [DispId(21)]
        public void Commit()
        {
            _LocalPrintServer.Commit();
        }
        /// <summary>
        /// Reloads property values from the server, overwriting any setter changes that were not
        /// committed.
        /// </summary>
        [DispId(22)]
        public void Refresh()
        {
            _LocalPrintServer.Refresh();
        }
        /// <summary>
        /// Each InstallPrintQueue overload forwards its arguments unchanged. portNames must convert
        /// to the string array that System.Printing expects. The created queue comes back as a
        /// PrintQueue wrapper.
        /// </summary>
        [DispId(23)]
        public PrintQueue InstallPrintQueue(string printQueueName, string driverName, StringArray portNames, string printProcessorName, IndexedProperties.PrintPropertyDictionary initialParameters)
        {
            return _LocalPrintServer.InstallPrintQueue(printQueueName, driverName, portNames, printProcessorName, initialParameters);
        }
        [DispId(24)]
        public PrintQueue InstallPrintQueue(string printQueueName, string driverName, StringArray portNames, string printProcessorName, System.Printing.PrintQueueAttributes printQueueAttributes, string printQueueShareName, string printQueueComment, string printQueueLocation, string printQueueSeparatorFile, Int32 printQueuePriority, Int32 printQueueDefaultPriority)
        {
            return _LocalPrintServer.InstallPrintQueue(printQueueName, driverName, portNames, printProcessorName, printQueueAttributes, printQueueShareName, printQueueComment, printQueueLocation, printQueueSeparatorFile, printQueuePriority, printQueueDefaultPriority);
        }
        /// <summary>
        /// Puts share name, comment, location and separator file into one PrintQueueStringProperty
        /// instead of four separate strings.
        /// </summary>
        [DispId(25)]
        public PrintQueue InstallPrintQueue(string printQueueName, string driverName, StringArray portNames, string printProcessorName, System.Printing.PrintQueueAttributes printQueueAttributes, PrintQueueStringProperty printQueueProperty, Int32 printQueuePriority, Int32 printQueueDefaultPriority)
        {
            return _LocalPrintServer.InstallPrintQueue(printQueueName, driverName, portNames, printProcessorName, printQueueAttributes, printQueueProperty, printQueuePriority, printQueueDefaultPriority);
        }
        [DispId(26)]
        public PrintQueue InstallPrintQueue(string printQueueName, string driverName, StringArray portNames, string printProcessorName, System.Printing.PrintQueueAttributes printQueueAttributes)
        {
            return _LocalPrintServer.InstallPrintQueue(printQueueName, driverName, portNames, printProcessorName, printQueueAttributes);
        }
        [DispId(27)]
        public PrintQueue GetPrintQueue(string printQueueName, StringArray propertiesFilter)
        {
            return _LocalPrintServer.GetPrintQueue(printQueueName, propertiesFilter);
        }
        [DispId(28)]
        public PrintQueue GetPrintQueue(string printQueueName)
        {
            return _LocalPrintServer.GetPrintQueue(printQueueName);
        }
        /// <summary>
        /// enumerationFlag is an array of queue types that limits which queues are listed. The
        /// filter chooses which properties each returned queue has loaded.
        /// </summary>
        [DispId(29)]
        public PrintQueueCollection GetPrintQueues(StringArray propertiesFilter, EnumeratedPrintQueueTypesArray enumerationFlag)
        {
            return _LocalPrintServer.GetPrintQueues(propertiesFilter, enumerationFlag);
        }
        [DispId(30)]
        public PrintQueueCollection GetPrintQueues(PrintQueueIndexedPropertyArray propertiesFilter, EnumeratedPrintQueueTypesArray enumerationFlag)
        {
            return _LocalPrintServer.GetPrintQueues(propertiesFilter, enumerationFlag);
        }
        [DispId(31)]
        public PrintQueueCollection GetPrintQueues(EnumeratedPrintQueueTypesArray enumerationFlag)
        {
            return _LocalPrintServer.GetPrintQueues(enumerationFlag);
        }
        [DispId(32)]
        public PrintQueueCollection GetPrintQueues(StringArray propertiesFilter)
        {
            return _LocalPrintServer.GetPrintQueues(propertiesFilter);
        }
        [DispId(33)]
        public PrintQueueCollection GetPrintQueues(PrintQueueIndexedPropertyArray propertiesFilter)
        {
            return _LocalPrintServer.GetPrintQueues(propertiesFilter);
        }
        /// <summary>
        /// Lists the queues with no type or property filter.
        /// </summary>
        [DispId(34)]
        public PrintQueueCollection GetPrintQueues()
        {
            return _LocalPrintServer.GetPrintQueues();
        }
        /// <summary>
        /// Disposes the inner server. The field still refers to it afterwards, so any later
        /// forwarded call reaches a disposed object.
        /// </summary>
        [DispId(35)]
        public void Dispose()
        {
            _LocalPrintServer.Dispose();
        }
        [DispId(36)]
        public override string ToString()
        {
            return _LocalPrintServer.ToString();
        }
        /// <summary>
        /// Compares the inner server with obj after unwrapping obj, so a wrapper and the raw server
        /// it holds can compare equal.
        /// </summary>
        [DispId(37)]
        public override bool Equals(object obj)
        {
            return _LocalPrintServer.Equals(obj.UnwrapObject());
        }
        [DispId(38)]
        public bool Equals(ClrObject obj)
        {
            return _LocalPrintServer.Equals(obj.UnwrapObject());
        }
        /// <summary>
        /// Uses the inner server's hash, which matches Equals comparing inner objects.
        /// </summary>
        [DispId(39)]
        public override int GetHashCode()
        {
            return _LocalPrintServer.GetHashCode();
        }
        /// <summary>
        /// Wraps the same inner object as the PrintServer wrapper, since LocalPrintServer derives
        /// from System.Printing.PrintServer.
        /// </summary>
        [DispId(40)]
        public PrintServer AsPrintServer()
        {
            return _LocalPrintServer.Wrap<PrintServer>();
        }
        [DispId(41)]
        public IDisposable AsIDisposable()
        {
            return _LocalPrintServer.Wrap<IDisposable>();
        }
        /// <summary>
        /// Hides object.GetType and returns the runtime type of the inner server, not of this
        /// wrapper.
        /// </summary>
        [DispId(42)]
        public new Type GetType()
        {
            return _LocalPrintServer.GetType();
        }
        /// <summary>
        /// Casting to object reaches the inherited GetType, so this returns the wrapper class's own
        /// type.
        /// </summary>
        [DispId(43)]
        public Type GetWrappedType()
        {
            return ((object)this).GetType();
        }
        /// <summary>
        /// Returns the inner server as object. The implicit conversion to
        /// System.Printing.LocalPrintServer gives the same reference already typed.
        /// </summary>
        [DispId(44)]
        public object Unwrap()
        {
            return _LocalPrintServer;
        }
        [DispId(45)]
        public IntPtr AsPointer()
        {
            return _LocalPrintServer.AsPointer();
        }
        [DispId(46)]
        public ClrObject AsClrObject()
        {
            return _LocalPrintServer.AsClrObject();
        }
    }
}
