/*
 * Wraps a System.Printing.PrintQueue so that scripting or COM callers can reach it through a class
 * whose members carry fixed DispId values. Each constructor ends by storing one System.Printing
 * queue in _PrintQueue, and nearly every member forwards to it. Casts convert arguments and
 * results between VallaRel wrapper types and their System.Printing counterparts. The implicit
 * operators move between the wrapper, the raw queue and ClrObject, and map null to null in each
 * direction. Property setters change only the wrapped object: Commit sends those changes to the
 * print server and Refresh reloads values from it, so settings written without a Commit are not
 * saved.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Printing.IndexedProperties;
using VallaRel.IO;
using PrintQueue_t = System.Printing.PrintQueue;

namespace VallaRel.Printing
{
    /// <summary>
    /// DispId values run from 0 upward in declaration order and give each member a fixed dispatch
    /// identifier. Callers that cache these numbers would call a different member if members were
    /// renumbered or inserted in the middle.
    /// </summary>
    public class PrintQueue : IClrObject
    {
        /// <summary>
        /// The single wrapped queue. Only the constructors assign it, so one wrapper always refers
        /// to one System.Printing object. Passing null to the first constructor leaves it null, and
        /// every member that reads from it then throws NullReferenceException.
        /// </summary>
        PrintQueue_t _PrintQueue = null;
        /// <summary>
        /// Stores the given reference without validating it. The implicit operators and the
        /// PrintSystemObject constructor all route through here.
        /// </summary>
        public PrintQueue(PrintQueue_t printQueue)
        {
            _PrintQueue = printQueue;
        }
        /// <summary>
        /// Opens the named queue on the given server, initializing only the properties listed in
        /// propertyFilter and requesting the access level in desiredAccess. The wrapper server and
        /// filter array are cast to their System.Printing forms before the call.
        /// </summary>
        public PrintQueue(PrintServer printServer, string printQueueName, PrintQueueIndexedPropertyArray propertyFilter, System.Printing.PrintSystemDesiredAccess desiredAccess)
        {
            _PrintQueue = new PrintQueue_t((System.Printing.PrintServer)printServer, printQueueName, (System.Printing.PrintQueueIndexedProperty[])propertyFilter, desiredAccess);
        }
        /// <summary>
        /// Same as the overload above, but the property filter is given as property names in a
        /// StringArray, which is cast to string[].
        /// </summary>
        public PrintQueue(PrintServer printServer, string printQueueName, StringArray propertyFilter, System.Printing.PrintSystemDesiredAccess desiredAccess)
        {
            _PrintQueue = new PrintQueue_t((System.Printing.PrintServer)printServer, printQueueName, (string[])propertyFilter, desiredAccess);
        }
        /// <summary>
        /// Passes the Print Schema version through unchanged alongside the requested access.
        /// </summary>
        public PrintQueue(PrintServer printServer, string printQueueName, int printSchemaVersion, System.Printing.PrintSystemDesiredAccess desiredAccess)
        {
            _PrintQueue = new PrintQueue_t((System.Printing.PrintServer)printServer, printQueueName, printSchemaVersion, desiredAccess);
        }
        /// <summary>
        /// Opens the queue with the requested access and no property filter, so the library decides
        /// which properties to load.
        /// </summary>
        public PrintQueue(PrintServer printServer, string printQueueName, System.Printing.PrintSystemDesiredAccess desiredAccess)
        {
            _PrintQueue = new PrintQueue_t((System.Printing.PrintServer)printServer, printQueueName, desiredAccess);
        }
        /// <summary>
        /// Filter without an access argument; the library's default access applies.
        /// </summary>
        public PrintQueue(PrintServer printServer, string printQueueName, PrintQueueIndexedPropertyArray propertyFilter)
        {
            _PrintQueue = new PrintQueue_t((System.Printing.PrintServer)printServer, printQueueName, (System.Printing.PrintQueueIndexedProperty[])propertyFilter);
        }
        public PrintQueue(PrintServer printServer, string printQueueName, StringArray propertyFilter)
        {
            _PrintQueue = new PrintQueue_t((System.Printing.PrintServer)printServer, printQueueName, (string[])propertyFilter);
        }
        /// <summary>
        /// Schema version without an access argument; the library's default access applies.
        /// </summary>
        public PrintQueue(PrintServer printServer, string printQueueName, int printSchemaVersion)
        {
            _PrintQueue = new PrintQueue_t((System.Printing.PrintServer)printServer, printQueueName, printSchemaVersion);
        }
        /// <summary>
        /// Minimal overload: the System.Printing constructor chooses the default access and
        /// properties.
        /// </summary>
        public PrintQueue(PrintServer printServer, string printQueueName)
        {
            _PrintQueue = new PrintQueue_t((System.Printing.PrintServer)printServer, printQueueName);
        }
        /// <summary>
        /// Accepts a base-type wrapper, such as one returned by AsPrintSystemObject.
        /// ClrUtils.UnWrap extracts the System.Printing queue from it, and the call then chains to
        /// the wrapping constructor.
        /// </summary>
        public PrintQueue(PrintSystemObject printsystemobject):this(ClrUtils.UnWrap<PrintQueue_t>(printsystemobject))
        {
        }
        /// <summary>
        /// Casting the argument to object forces a plain reference test and bypasses any ==
        /// overload. A null queue yields a null wrapper rather than a wrapper around null.
        /// </summary>
        public static implicit operator PrintQueue(PrintQueue_t printQueue)
        {
            if ((object)printQueue != null) return new PrintQueue(printQueue);
            return null;
        }
        /// <summary>
        /// Returns the stored reference itself and maps a null wrapper to null, so conversions can
        /// be chained without extra checks.
        /// </summary>
        public static implicit operator PrintQueue_t(PrintQueue printQueue)
        {
            if (printQueue != null) return printQueue._PrintQueue;
            return null;
        }
        /// <summary>
        /// Typing the null literal as ClrObject makes the comparison one between two ClrObject
        /// operands. The unwrapped value is cast to the System.Printing queue type before it is
        /// wrapped.
        /// </summary>
        public static implicit operator PrintQueue(ClrObject rObject)
        {
            if (rObject != (ClrObject)null) return new PrintQueue((PrintQueue_t)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// <summary>
        /// Takes the same route as the AsClrObject method, through ClrUtils.AsClrObject on the
        /// wrapped queue, with null mapped to null.
        /// </summary>
        public static implicit operator ClrObject(PrintQueue printQueue)
        {
            if (printQueue != null) return ClrUtils.AsClrObject(printQueue._PrintQueue);
            return null;
        }
        /// <summary>
        /// Read-write pass-through. It is the only property before QueuePrintProcessor that also
        /// has a setter.
        /// </summary>
        [DispId(0)]
        public bool InPartialTrust
        {
            get
            {
                return _PrintQueue.InPartialTrust;
            }
            set
            {
                _PrintQueue.InPartialTrust = value;
            }
        }
        [DispId(1)]
        public int ClientPrintSchemaVersion
        {
            get
            {
                return _PrintQueue.ClientPrintSchemaVersion;
            }
        }
        /// <summary>
        /// The Boolean properties from here through IsPaused are read-only. They report the wrapped
        /// object's values as last loaded; call Refresh to re-read them from the print server.
        /// </summary>
        [DispId(2)]
        public bool IsXpsDevice
        {
            get
            {
                return _PrintQueue.IsXpsDevice;
            }
        }
        [DispId(3)]
        public bool IsPublished
        {
            get
            {
                return _PrintQueue.IsPublished;
            }
        }
        [DispId(4)]
        public bool IsRawOnlyEnabled
        {
            get
            {
                return _PrintQueue.IsRawOnlyEnabled;
            }
        }
        [DispId(5)]
        public bool IsBidiEnabled
        {
            get
            {
                return _PrintQueue.IsBidiEnabled;
            }
        }
        [DispId(6)]
        public bool ScheduleCompletedJobsFirst
        {
            get
            {
                return _PrintQueue.ScheduleCompletedJobsFirst;
            }
        }
        [DispId(7)]
        public bool KeepPrintedJobs
        {
            get
            {
                return _PrintQueue.KeepPrintedJobs;
            }
        }
        [DispId(8)]
        public bool IsDevQueryEnabled
        {
            get
            {
                return _PrintQueue.IsDevQueryEnabled;
            }
        }
        [DispId(9)]
        public bool IsHidden
        {
            get
            {
                return _PrintQueue.IsHidden;
            }
        }
        [DispId(10)]
        public bool IsShared
        {
            get
            {
                return _PrintQueue.IsShared;
            }
        }
        [DispId(11)]
        public bool IsDirect
        {
            get
            {
                return _PrintQueue.IsDirect;
            }
        }
        [DispId(12)]
        public bool IsQueued
        {
            get
            {
                return _PrintQueue.IsQueued;
            }
        }
        [DispId(13)]
        public bool IsPowerSaveOn
        {
            get
            {
                return _PrintQueue.IsPowerSaveOn;
            }
        }
        [DispId(14)]
        public bool IsServerUnknown
        {
            get
            {
                return _PrintQueue.IsServerUnknown;
            }
        }
        [DispId(15)]
        public bool IsDoorOpened
        {
            get
            {
                return _PrintQueue.IsDoorOpened;
            }
        }
        [DispId(16)]
        public bool IsOutOfMemory
        {
            get
            {
                return _PrintQueue.IsOutOfMemory;
            }
        }
        [DispId(17)]
        public bool NeedUserIntervention
        {
            get
            {
                return _PrintQueue.NeedUserIntervention;
            }
        }
        [DispId(18)]
        public bool PagePunt
        {
            get
            {
                return _PrintQueue.PagePunt;
            }
        }
        [DispId(19)]
        public bool HasToner
        {
            get
            {
                return _PrintQueue.HasToner;
            }
        }
        [DispId(20)]
        public bool IsTonerLow
        {
            get
            {
                return _PrintQueue.IsTonerLow;
            }
        }
        [DispId(21)]
        public bool IsWarmingUp
        {
            get
            {
                return _PrintQueue.IsWarmingUp;
            }
        }
        [DispId(22)]
        public bool IsInitializing
        {
            get
            {
                return _PrintQueue.IsInitializing;
            }
        }
        [DispId(23)]
        public bool IsProcessing
        {
            get
            {
                return _PrintQueue.IsProcessing;
            }
        }
        [DispId(24)]
        public bool IsWaiting
        {
            get
            {
                return _PrintQueue.IsWaiting;
            }
        }
        [DispId(25)]
        public bool IsNotAvailable
        {
            get
            {
                return _PrintQueue.IsNotAvailable;
            }
        }
        [DispId(26)]
        public bool IsOutputBinFull
        {
            get
            {
                return _PrintQueue.IsOutputBinFull;
            }
        }
        [DispId(27)]
        public bool IsPrinting
        {
            get
            {
                return _PrintQueue.IsPrinting;
            }
        }
        [DispId(28)]
        public bool IsBusy
        {
            get
            {
                return _PrintQueue.IsBusy;
            }
        }
        [DispId(29)]
        public bool IsIOActive
        {
            get
            {
                return _PrintQueue.IsIOActive;
            }
        }
        [DispId(30)]
        public bool IsOffline
        {
            get
            {
                return _PrintQueue.IsOffline;
            }
        }
        [DispId(31)]
        public bool HasPaperProblem
        {
            get
            {
                return _PrintQueue.HasPaperProblem;
            }
        }
        [DispId(32)]
        public bool IsManualFeedRequired
        {
            get
            {
                return _PrintQueue.IsManualFeedRequired;
            }
        }
        [DispId(33)]
        public bool IsOutOfPaper
        {
            get
            {
                return _PrintQueue.IsOutOfPaper;
            }
        }
        [DispId(34)]
        public bool IsPaperJammed
        {
            get
            {
                return _PrintQueue.IsPaperJammed;
            }
        }
        [DispId(35)]
        public bool IsPendingDeletion
        {
            get
            {
                return _PrintQueue.IsPendingDeletion;
            }
        }
        [DispId(36)]
        public bool IsInError
        {
            get
            {
                return _PrintQueue.IsInError;
            }
        }
        [DispId(37)]
        public bool IsPaused
        {
            get
            {
                return _PrintQueue.IsPaused;
            }
        }
        /// <summary>
        /// Flag enumeration behind the attribute properties above, such as IsShared and IsHidden. A
        /// queue that is both shared and hidden has both the Shared and Hidden flags set here.
        /// </summary>
        [DispId(38)]
        public System.Printing.PrintQueueAttributes QueueAttributes
        {
            get
            {
                return _PrintQueue.QueueAttributes;
            }
        }
        /// <summary>
        /// Several states can hold at once. For example, a status of Paused combined with PaperJam
        /// makes both IsPaused and IsPaperJammed true.
        /// </summary>
        [DispId(39)]
        public System.Printing.PrintQueueStatus QueueStatus
        {
            get
            {
                return _PrintQueue.QueueStatus;
            }
        }
        [DispId(40)]
        public string FullName
        {
            get
            {
                return _PrintQueue.FullName;
            }
        }
        /// <summary>
        /// The cast turns the System.Printing server returned by the wrapped queue into the
        /// VallaRel PrintServer wrapper.
        /// </summary>
        [DispId(41)]
        public PrintServer HostingPrintServer
        {
            get
            {
                return (PrintServer)_PrintQueue.HostingPrintServer;
            }
        }
        /// <summary>
        /// The setter casts the wrapper back to System.Printing.PrintProcessor. As with the other
        /// setters, the change lives on the wrapped object until Commit saves it.
        /// </summary>
        [DispId(42)]
        public PrintProcessor QueuePrintProcessor
        {
            get
            {
                return (PrintProcessor)_PrintQueue.QueuePrintProcessor;
            }
            set
            {
                _PrintQueue.QueuePrintProcessor = (System.Printing.PrintProcessor)value;
            }
        }
        [DispId(43)]
        public PrintPort QueuePort
        {
            get
            {
                return (PrintPort)_PrintQueue.QueuePort;
            }
            set
            {
                _PrintQueue.QueuePort = (System.Printing.PrintPort)value;
            }
        }
        [DispId(44)]
        public PrintDriver QueueDriver
        {
            get
            {
                return (PrintDriver)_PrintQueue.QueueDriver;
            }
            set
            {
                _PrintQueue.QueueDriver = (System.Printing.PrintDriver)value;
            }
        }
        /// <summary>
        /// Queue-wide default job settings; UserPrintTicket below holds the current user's own
        /// preferences.
        /// </summary>
        [DispId(45)]
        public PrintTicket DefaultPrintTicket
        {
            get
            {
                return (PrintTicket)_PrintQueue.DefaultPrintTicket;
            }
            set
            {
                _PrintQueue.DefaultPrintTicket = (System.Printing.PrintTicket)value;
            }
        }
        [DispId(46)]
        public PrintTicket UserPrintTicket
        {
            get
            {
                return (PrintTicket)_PrintQueue.UserPrintTicket;
            }
            set
            {
                _PrintQueue.UserPrintTicket = (System.Printing.PrintTicket)value;
            }
        }
        [DispId(47)]
        public string SeparatorFile
        {
            set
            {
                _PrintQueue.SeparatorFile = value;
            }
            get
            {
                return _PrintQueue.SeparatorFile;
            }
        }
        /// <summary>
        /// Read-only, unlike Location, Comment and ShareName, which follow.
        /// </summary>
        [DispId(48)]
        public string Description
        {
            get
            {
                return _PrintQueue.Description;
            }
        }
        [DispId(49)]
        public string Location
        {
            set
            {
                _PrintQueue.Location = value;
            }
            get
            {
                return _PrintQueue.Location;
            }
        }
        [DispId(50)]
        public string Comment
        {
            set
            {
                _PrintQueue.Comment = value;
            }
            get
            {
                return _PrintQueue.Comment;
            }
        }
        [DispId(51)]
        public string ShareName
        {
            set
            {
                _PrintQueue.ShareName = value;
            }
            get
            {
                return _PrintQueue.ShareName;
            }
        }
        /// <summary>
        /// Job count as last loaded from the server; Refresh updates it.
        /// </summary>
        [DispId(52)]
        public int NumberOfJobs
        {
            get
            {
                return _PrintQueue.NumberOfJobs;
            }
        }
        [DispId(53)]
        public int AveragePagesPerMinute
        {
            get
            {
                return _PrintQueue.AveragePagesPerMinute;
            }
        }
        /// <summary>
        /// Measured in minutes after midnight UTC. With StartTimeOfDay set to 480 and
        /// UntilTimeOfDay set to 1020, the queue prints from 08:00 to 17:00 UTC.
        /// </summary>
        [DispId(54)]
        public int UntilTimeOfDay
        {
            set
            {
                _PrintQueue.UntilTimeOfDay = value;
            }
            get
            {
                return _PrintQueue.UntilTimeOfDay;
            }
        }
        [DispId(55)]
        public int StartTimeOfDay
        {
            set
            {
                _PrintQueue.StartTimeOfDay = value;
            }
            get
            {
                return _PrintQueue.StartTimeOfDay;
            }
        }
        /// <summary>
        /// Priority given to new jobs, as opposed to Priority below, which ranks this queue against
        /// other queues.
        /// </summary>
        [DispId(56)]
        public int DefaultPriority
        {
            set
            {
                _PrintQueue.DefaultPriority = value;
            }
            get
            {
                return _PrintQueue.DefaultPriority;
            }
        }
        /// <summary>
        /// Settable here, whereas PrintSystemObject.Name is read-only. A rename reaches the server
        /// only after Commit.
        /// </summary>
        [DispId(57)]
        public string Name
        {
            set
            {
                _PrintQueue.Name = value;
            }
            get
            {
                return _PrintQueue.Name;
            }
        }
        [DispId(58)]
        public int Priority
        {
            set
            {
                _PrintQueue.Priority = value;
            }
            get
            {
                return _PrintQueue.Priority;
            }
        }
        [DispId(59)]
        public PrintJobSettings CurrentJobSettings
        {
            get
            {
                return (PrintJobSettings)_PrintQueue.CurrentJobSettings;
            }
        }
        [DispId(60)]
        public bool PrintingIsCancelled
        {
            set
            {
                _PrintQueue.PrintingIsCancelled = value;
            }
            get
            {
                return _PrintQueue.PrintingIsCancelled;
            }
        }
        /// <summary>
        /// The cast goes through PrintSystemObject's implicit operator, which turns a null parent
        /// into a null wrapper.
        /// </summary>
        [DispId(61)]
        public PrintSystemObject Parent
        {
            get
            {
                return (PrintSystemObject)_PrintQueue.Parent;
            }
        }
        [DispId(62)]
        public PrintPropertyDictionary PropertiesCollection
        {
            get
            {
                return (PrintPropertyDictionary)_PrintQueue.PropertiesCollection;
            }
        }
        [DispId(63)]
        public PrintCapabilities GetPrintCapabilities()
        {
            return (PrintCapabilities)_PrintQueue.GetPrintCapabilities();
        }
        /// <summary>
        /// Returns only the capabilities that remain available given the settings already chosen in
        /// printTicket.
        /// </summary>
        [DispId(64)]
        public PrintCapabilities GetPrintCapabilities(PrintTicket printTicket)
        {
            return (PrintCapabilities)_PrintQueue.GetPrintCapabilities((System.Printing.PrintTicket)printTicket);
        }
        /// <summary>
        /// Returns the capabilities document as XML in a stream, converted to the VallaRel.IO
        /// MemoryStream wrapper.
        /// </summary>
        [DispId(65)]
        public MemoryStream GetPrintCapabilitiesAsXml()
        {
            return (MemoryStream)_PrintQueue.GetPrintCapabilitiesAsXml();
        }
        [DispId(66)]
        public MemoryStream GetPrintCapabilitiesAsXml(PrintTicket printTicket)
        {
            return (MemoryStream)_PrintQueue.GetPrintCapabilitiesAsXml((System.Printing.PrintTicket)printTicket);
        }
        /// <summary>
        /// Applies deltaPrintTicket's settings over basePrintTicket within the given scope and
        /// checks the result against the device. The returned ValidationResult holds the merged
        /// ticket and reports whether any settings had to change.
        /// </summary>
        [DispId(67)]
        public ValidationResult MergeAndValidatePrintTicket(PrintTicket basePrintTicket, PrintTicket deltaPrintTicket, System.Printing.PrintTicketScope scope)
        {
            return (ValidationResult)_PrintQueue.MergeAndValidatePrintTicket((System.Printing.PrintTicket)basePrintTicket, (System.Printing.PrintTicket)deltaPrintTicket, scope);
        }
        [DispId(68)]
        public ValidationResult MergeAndValidatePrintTicket(PrintTicket basePrintTicket, PrintTicket deltaPrintTicket)
        {
            return (ValidationResult)_PrintQueue.MergeAndValidatePrintTicket((System.Printing.PrintTicket)basePrintTicket, (System.Printing.PrintTicket)deltaPrintTicket);
        }
        /// <summary>
        /// Stops the queue from printing jobs until Resume is called.
        /// </summary>
        [DispId(69)]
        public void Pause()
        {
            _PrintQueue.Pause();
        }
        [DispId(70)]
        public void Resume()
        {
            _PrintQueue.Resume();
        }
        /// <summary>
        /// Submits the XPS document at documentPath as a job named jobName, with printTicket
        /// supplying its job settings.
        /// </summary>
        [DispId(71)]
        public PrintSystemJobInfo AddJob(string jobName, string documentPath, bool fastCopy, PrintTicket printTicket)
        {
            return (PrintSystemJobInfo)_PrintQueue.AddJob(jobName, documentPath, fastCopy, (System.Printing.PrintTicket)printTicket);
        }
        [DispId(72)]
        public PrintSystemJobInfo AddJob(string jobName, string documentPath, bool fastCopy)
        {
            return (PrintSystemJobInfo)_PrintQueue.AddJob(jobName, documentPath, fastCopy);
        }
        /// <summary>
        /// Creates a job with no document attached; the caller writes the content through the
        /// returned job's stream.
        /// </summary>
        [DispId(73)]
        public PrintSystemJobInfo AddJob(string jobName, PrintTicket printTicket)
        {
            return (PrintSystemJobInfo)_PrintQueue.AddJob(jobName, (System.Printing.PrintTicket)printTicket);
        }
        [DispId(74)]
        public PrintSystemJobInfo AddJob(string jobName)
        {
            return (PrintSystemJobInfo)_PrintQueue.AddJob(jobName);
        }
        /// <summary>
        /// Same as above, but the library supplies the job name.
        /// </summary>
        [DispId(75)]
        public PrintSystemJobInfo AddJob()
        {
            return (PrintSystemJobInfo)_PrintQueue.AddJob();
        }
        /// <summary>
        /// Looks up an existing job on this queue by its numeric identifier.
        /// </summary>
        [DispId(76)]
        public PrintSystemJobInfo GetJob(int jobId)
        {
            return (PrintSystemJobInfo)_PrintQueue.GetJob(jobId);
        }
        [DispId(77)]
        public PrintJobInfoCollection GetPrintJobInfoCollection()
        {
            return (PrintJobInfoCollection)_PrintQueue.GetPrintJobInfoCollection();
        }
        /// <summary>
        /// Removes all jobs from the queue.
        /// </summary>
        [DispId(78)]
        public void Purge()
        {
            _PrintQueue.Purge();
        }
        /// <summary>
        /// Writes property changes made through the setters to the print server. Without this call,
        /// those values are lost when the wrapper is discarded or refreshed.
        /// </summary>
        [DispId(79)]
        public void Commit()
        {
            _PrintQueue.Commit();
        }
        /// <summary>
        /// Reloads property values from the print server and overwrites uncommitted changes, so
        /// call Commit first when both are needed.
        /// </summary>
        [DispId(80)]
        public void Refresh()
        {
            _PrintQueue.Refresh();
        }
        /// <summary>
        /// Disposes the wrapped queue. The wrapper keeps its reference, so any later call reaches a
        /// disposed object.
        /// </summary>
        [DispId(81)]
        public void Dispose()
        {
            _PrintQueue.Dispose();
        }
        [DispId(82)]
        public override string ToString()
        {
            return _PrintQueue.ToString();
        }
        /// <summary>
        /// Unwraps obj first, so a wrapper and the raw queue both compare through the
        /// System.Printing Equals. GetHashCode below delegates the same way, which keeps hashing
        /// consistent with this comparison.
        /// </summary>
        [DispId(83)]
        public override bool Equals(object obj)
        {
            return _PrintQueue.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(84)]
        public bool Equals(ClrObject obj)
        {
            return _PrintQueue.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(85)]
        public override int GetHashCode()
        {
            return _PrintQueue.GetHashCode();
        }
        /// <summary>
        /// Produces the base-type wrapper over the wrapped queue; the PrintSystemObject constructor
        /// of this class converts it back.
        /// </summary>
        [DispId(86)]
        public PrintSystemObject AsPrintSystemObject()
        {
            return ClrUtils.Wrap<PrintSystemObject>(_PrintQueue);
        }
        [DispId(87)]
        public System.IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<System.IDisposable>(_PrintQueue);
        }
        /// <summary>
        /// Hides object.GetType and reports the wrapped queue's runtime type, converted to
        /// VallaRel.Type, rather than this wrapper's own type.
        /// </summary>
        [DispId(88)]
        public VallaRel.Type GetType()
        {
            return (System.Type)_PrintQueue.GetType();
        }
        /// <summary>
        /// Uses base.GetType, so it returns the runtime type of this wrapper object rather than of
        /// the wrapped queue; GetType above does the reverse.
        /// </summary>
        [DispId(89)]
        public System.Type GetWrappedType()
        {
            return (System.Type)base.GetType();
        }
        /// <summary>
        /// Hands back the raw System.Printing reference held by this wrapper.
        /// </summary>
        [DispId(90)]
        public object Unwrap()
        {
            return _PrintQueue;
        }
        [DispId(91)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PrintQueue);
        }
        [DispId(92)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PrintQueue);
        }
    }
}
