/*
 * Wraps a System.Printing.PrintServer so that it can be passed around as an IClrObject and reached
 * through numbered dispatch members. Each constructor creates or receives the one inner server
 * held in _PrintServer. Every property and method then forwards to that server, converting
 * VallaRel array types such as StringArray to plain arrays on the way in. Implicit operators
 * convert in both directions between the wrapper, the library type and ClrObject, mapping null to
 * null. Property setters change only the local object until Commit sends the changes to the
 * server, and Refresh reloads them from it.
 */
using VallaRel.Common;
using VallaRel.Printing.IndexedProperties;
using System;
using System.Printing;
using System.Runtime.InteropServices;
using System.Threading;

namespace VallaRel.Printing
{
    public class PrintServer : IClrObject
    {
        /// <summary>
        /// The single inner server that every member forwards to. It is assigned once in a
        /// constructor and never replaced, so after Dispose the wrapper keeps pointing at the
        /// disposed instance.
        /// </summary>
        System.Printing.PrintServer _PrintServer;

        /// <summary>
        /// Takes an existing server without creating a new one. A null argument is stored as is,
        /// and the forwarding properties and methods then throw NullReferenceException.
        /// </summary>
        public PrintServer(System.Printing.PrintServer printServer)
        {
            _PrintServer = printServer;
        }

        /// <summary>
        /// The filter names the properties the library initializes when it connects, so only the
        /// listed ones are filled from the server. The StringArray is cast to string[] before the
        /// library sees it.
        /// </summary>
        public PrintServer(string path, StringArray propertiesFilter, System.Printing.PrintSystemDesiredAccess desiredAccess)
        {
            _PrintServer = new System.Printing.PrintServer(path, (string[])propertiesFilter, desiredAccess);
        }

        /// <summary>
        /// Same as the string filter, but names the properties by enum value through
        /// PrintServerIndexedPropertyArray.
        /// </summary>
        public PrintServer(string path, PrintServerIndexedPropertyArray propertiesFilter, System.Printing.PrintSystemDesiredAccess desiredAccess)
        {
            _PrintServer = new System.Printing.PrintServer(path, (System.Printing.PrintServerIndexedProperty[])propertiesFilter, desiredAccess);
        }

        public PrintServer(string path, System.Printing.PrintSystemDesiredAccess desiredAccess)
        {
            _PrintServer = new System.Printing.PrintServer(path, desiredAccess);
        }

        /// <summary>
        /// With no path, the library opens the local print server, here with the requested access.
        /// </summary>
        public PrintServer(System.Printing.PrintSystemDesiredAccess desiredAccess)
        {
            _PrintServer = new System.Printing.PrintServer(desiredAccess);
        }

        public PrintServer(string path, StringArray propertiesFilter)
        {
            _PrintServer = new System.Printing.PrintServer(path, (string[])propertiesFilter);
        }

        public PrintServer(string path, PrintServerIndexedPropertyArray propertiesFilter)
        {
            _PrintServer = new System.Printing.PrintServer(path, (System.Printing.PrintServerIndexedProperty[])propertiesFilter);
        }

        public PrintServer(string path)
        {
            _PrintServer = new System.Printing.PrintServer(path);
        }

        public PrintServer()
        {
            _PrintServer = new System.Printing.PrintServer();
        }

        /// <summary>
        /// Chains to the wrapping constructor, so whatever UnWrap returns becomes the inner server,
        /// null included.
        /// </summary>
        public PrintServer(PrintSystemObject printsystemobject)
            : this(printsystemobject.UnWrap<System.Printing.PrintServer>())
        {
        }

        #region Implicit Operators

        /// <summary>
        /// Each conversion builds a new wrapper, so converting one server twice gives two wrappers
        /// over the same instance. GetHashCode forwards to the inner server, so such wrappers share
        /// a hash code.
        /// </summary>
        public static implicit operator PrintServer(System.Printing.PrintServer printServer)
        {
            if (printServer != null)
            {
                return new PrintServer(printServer);
            }
            return null;
        }

        /// <summary>
        /// Hands back the same inner instance, so changes or Dispose made through either reference
        /// affect both.
        /// </summary>
        public static implicit operator System.Printing.PrintServer(PrintServer printServer)
        {
            if (printServer != null)
            {
                return printServer._PrintServer;
            }
            return null;
        }

        /// <summary>
        /// The cast fails at run time when the unwrapped object is not a
        /// System.Printing.PrintServer.
        /// </summary>
        public static implicit operator PrintServer(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new PrintServer((System.Printing.PrintServer)rObject.UnwrapObject());

            }
            return null;
        }

        public static implicit operator ClrObject(PrintServer printServer)
        {
            if (printServer != null)
            {
                return printServer._PrintServer.AsClrObject();
            }
            return null;
        }
        #endregion

        /// <summary>
        /// Dispatch ids run from 0 through 41 in declaration order, one per member, with each
        /// overload getting its own id. Renumbering them changes which member a late-bound caller
        /// reaches by id.
        /// </summary>
        [DispId(0)]
        public string Name
        {
            get
            {
                return _PrintServer.Name;
            }
        }

        [DispId(1)]
        public byte SubSystemVersion
        {
            get
            {
                return _PrintServer.SubSystemVersion;
            }
        }

        /// <summary>
        /// This setter and the setters below change only the local property value. Call Commit to
        /// write the new value to the server.
        /// </summary>
        [DispId(2)]
        public bool RestartJobOnPoolEnabled
        {
            get
            {
                return _PrintServer.RestartJobOnPoolEnabled;
            }
            set
            {
                _PrintServer.RestartJobOnPoolEnabled = value;
            }
        }

        [DispId(3)]
        public int RestartJobOnPoolTimeout
        {
            get
            {
                return _PrintServer.RestartJobOnPoolTimeout;
            }
            set
            {
                _PrintServer.RestartJobOnPoolTimeout = value;
            }
        }

        [DispId(4)]
        public int MinorVersion
        {
            get
            {
                return _PrintServer.MinorVersion;
            }
        }

        [DispId(5)]
        public int MajorVersion
        {
            get
            {
                return _PrintServer.MajorVersion;
            }
        }

        [DispId(6)]
        public PrintServerEventLoggingTypes EventLog
        {
            get
            {
                return _PrintServer.EventLog;
            }
            set
            {
                _PrintServer.EventLog = value;
            }
        }

        [DispId(7)]
        public bool NetPopup
        {
            get
            {
                return _PrintServer.NetPopup;
            }
            set
            {
                _PrintServer.NetPopup = value;
            }
        }

        [DispId(8)]
        public bool BeepEnabled
        {
            get
            {
                return _PrintServer.BeepEnabled;
            }
            set
            {
                _PrintServer.BeepEnabled = value;
            }
        }

        /// <summary>
        /// The default priorities are read-only, while the current priorities declared next to them
        /// can be set.
        /// </summary>
        [DispId(9)]
        public ThreadPriority DefaultSchedulerPriority
        {
            get
            {
                return _PrintServer.DefaultSchedulerPriority;
            }
        }

        [DispId(10)]
        public ThreadPriority SchedulerPriority
        {
            get
            {
                return _PrintServer.SchedulerPriority;
            }
            set
            {
                _PrintServer.SchedulerPriority = value;
            }
        }

        [DispId(11)]
        public ThreadPriority DefaultPortThreadPriority
        {
            get
            {
                return _PrintServer.DefaultPortThreadPriority;
            }
        }

        [DispId(12)]
        public ThreadPriority PortThreadPriority
        {
            get
            {
                return _PrintServer.PortThreadPriority;
            }
            set
            {
                _PrintServer.PortThreadPriority = value;
            }
        }

        [DispId(13)]
        public string DefaultSpoolDirectory
        {
            get
            {
                return _PrintServer.DefaultSpoolDirectory;
            }
            set
            {
                _PrintServer.DefaultSpoolDirectory = value;
            }
        }

        [DispId(14)]
        public PrintSystemObject Parent
        {
            get
            {
                return _PrintServer.Parent;
            }
        }

        [DispId(15)]
        public PrintPropertyDictionary PropertiesCollection
        {
            get
            {
                return _PrintServer.PropertiesCollection;
            }
        }

        /// <summary>
        /// The initialParameters dictionary carries the queue settings in place of separate
        /// arguments. portNames is converted to string[] before the call.
        /// </summary>
        [DispId(16)]
        public PrintQueue InstallPrintQueue(string printQueueName, string driverName, StringArray portNames, string printProcessorName, PrintPropertyDictionary initialParameters)
        {
            return _PrintServer.InstallPrintQueue(printQueueName, driverName, (string[])portNames, printProcessorName, initialParameters);
        }

        /// <summary>
        /// Installs a queue with each setting passed as its own argument, including both the
        /// priority and the default priority.
        /// </summary>
        [DispId(17)]
        public PrintQueue InstallPrintQueue(string printQueueName, string driverName, StringArray portNames, string printProcessorName, PrintQueueAttributes printQueueAttributes, string printQueueShareName, string printQueueComment, string printQueueLocation, string printQueueSeparatorFile, int printQueuePriority, int printQueueDefaultPriority)
        {
            return _PrintServer.InstallPrintQueue(printQueueName, driverName, (string[])portNames, printProcessorName, printQueueAttributes, printQueueShareName, printQueueComment, printQueueLocation, printQueueSeparatorFile, printQueuePriority, printQueueDefaultPriority);
        }

        /// <summary>
        /// Takes a single PrintQueueStringProperty in place of the four separate string settings of
        /// the overload above.
        /// </summary>
        [DispId(18)]
        public PrintQueue InstallPrintQueue(string printQueueName, string driverName, StringArray portNames, string printProcessorName, PrintQueueAttributes printQueueAttributes, PrintQueueStringProperty printQueueProperty, int printQueuePriority, int printQueueDefaultPriority)
        {
            return _PrintServer.InstallPrintQueue(printQueueName, driverName, (string[])portNames, printProcessorName, printQueueAttributes, printQueueProperty, printQueuePriority, printQueueDefaultPriority);
        }

        [DispId(19)]
        public PrintQueue InstallPrintQueue(string printQueueName, string driverName, StringArray portNames, string printProcessorName, PrintQueueAttributes printQueueAttributes)
        {
            return _PrintServer.InstallPrintQueue(printQueueName, driverName, (string[])portNames, printProcessorName, printQueueAttributes);
        }

        /// <summary>
        /// The filter limits which properties of the returned queue are initialized.
        /// </summary>
        [DispId(20)]
        public PrintQueue GetPrintQueue(string printQueueName, StringArray propertiesFilter)
        {
            return _PrintServer.GetPrintQueue(printQueueName, (string[])propertiesFilter);
        }

        [DispId(21)]
        public PrintQueue GetPrintQueue(string printQueueName)
        {
            return _PrintServer.GetPrintQueue(printQueueName);
        }

        /// <summary>
        /// The enum array is converted to EnumeratedPrintQueueTypes[] and selects which kinds of
        /// queues are listed. The string filter limits which properties each queue gets initialized
        /// with.
        /// </summary>
        [DispId(22)]
        public PrintQueueCollection GetPrintQueues(StringArray propertiesFilter, EnumeratedPrintQueueTypesArray enumerationFlag)
        {
            return _PrintServer.GetPrintQueues((string[])propertiesFilter, (EnumeratedPrintQueueTypes[])enumerationFlag);
        }

        [DispId(23)]
        public PrintQueueCollection GetPrintQueues(PrintQueueIndexedPropertyArray propertiesFilter, EnumeratedPrintQueueTypesArray enumerationFlag)
        {
            return _PrintServer.GetPrintQueues((PrintQueueIndexedProperty[])propertiesFilter, (EnumeratedPrintQueueTypes[])enumerationFlag);
        }

        [DispId(24)]
        public PrintQueueCollection GetPrintQueues(EnumeratedPrintQueueTypesArray enumerationFlag)
        {
            return _PrintServer.GetPrintQueues((EnumeratedPrintQueueTypes[])enumerationFlag);
        }

        [DispId(25)]
        public PrintQueueCollection GetPrintQueues(StringArray propertiesFilter)
        {
            return _PrintServer.GetPrintQueues((string[])propertiesFilter);
        }

        [DispId(26)]
        public PrintQueueCollection GetPrintQueues(PrintQueueIndexedPropertyArray propertiesFilter)
        {
            return _PrintServer.GetPrintQueues((PrintQueueIndexedProperty[])propertiesFilter);
        }

        [DispId(27)]
        public PrintQueueCollection GetPrintQueues()
        {
            return _PrintServer.GetPrintQueues();
        }

        /// <summary>
        /// Sends the pending property changes made through the setters to the server.
        /// </summary>
        [DispId(28)]
        public void Commit()
        {
            _PrintServer.Commit();
        }

        /// <summary>
        /// Reloads the properties from the server, so any changes not yet committed are replaced by
        /// the server's values.
        /// </summary>
        [DispId(29)]
        public void Refresh()
        {
            _PrintServer.Refresh();
        }

        /// <summary>
        /// Disposes the inner server. Other wrappers, or raw references obtained through the
        /// implicit operators, may hold that same instance.
        /// </summary>
        [DispId(30)]
        public void Dispose()
        {
            _PrintServer.Dispose();
        }

        [DispId(31)]
        public override string ToString()
        {
            return _PrintServer.ToString();
        }

        /// <summary>
        /// Unwraps the argument first, so the library's Equals compares the inner server with the
        /// unwrapped object rather than with the wrapper itself.
        /// </summary>
        [DispId(32)]
        public override bool Equals(object obj)
        {
            return _PrintServer.Equals(obj.UnwrapObject());
        }

        [DispId(33)]
        public bool Equals(ClrObject obj)
        {
            return _PrintServer.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Uses the inner server's hash so that it pairs with the forwarded Equals.
        /// </summary>
        [DispId(34)]
        public override int GetHashCode()
        {
            return _PrintServer.GetHashCode();
        }

        [DispId(35)]
        public PrintSystemObject AsPrintSystemObject()
        {
            return _PrintServer.Wrap<PrintSystemObject>();
        }

        [DispId(36)]
        public IDisposable AsIDisposable()
        {
            return _PrintServer.Wrap<IDisposable>();
        }

        /// <summary>
        /// Hides object.GetType and reports the inner server's type. GetWrappedType below reports
        /// this wrapper class's own runtime type.
        /// </summary>
        [DispId(37)]
        public new Type GetType()
        {
            return _PrintServer.GetType();
        }

        [DispId(38)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the inner server itself, the same reference that the implicit conversion to
        /// System.Printing.PrintServer gives.
        /// </summary>
        [DispId(39)]
        public object Unwrap()
        {
            return _PrintServer;
        }

        [DispId(40)]
        public IntPtr AsPointer()
        {
            return _PrintServer.AsPointer();
        }

        [DispId(41)]
        public ClrObject AsClrObject()
        {
            return _PrintServer.AsClrObject();
        }
    }
}
