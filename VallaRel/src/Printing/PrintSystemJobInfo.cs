/*
 * Wraps a System.Printing PrintSystemJobInfo, one job in a print queue, for the ClrObject interop
 * layer. A private field holds the wrapped job, and the constructors and implicit conversions fill
 * it. The conversions also give back the System.Printing job or a ClrObject, mapping null to null.
 * The DispId-numbered properties read job state and counters straight from the wrapped job, and
 * they return the library's wrapper types for server, queue, parent, stream and property
 * dictionary. Pause, Resume, Cancel, Restart, Commit and Refresh forward job actions, and
 * PrintJobInfoCollection.Add relies on the conversion back to the System.Printing job.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.IO;
using VallaRel.Printing.IndexedProperties;

using SP = System.Printing;

using VallaRel.Common;
namespace VallaRel.Printing
{
    public class PrintSystemJobInfo : IClrObject
    {
        /// <summary>
        /// Every property read and job action goes to this one instance.
        /// </summary>
        SP.PrintSystemJobInfo _PrintSystemJobInfo = null;

        public PrintSystemJobInfo(SP.PrintSystemJobInfo printSystemJobInfo)
        {
            _PrintSystemJobInfo = printSystemJobInfo;
        }

        /// <summary>
        /// Takes the job out of a PrintSystemObject wrapper with UnWrap and passes it to the first
        /// constructor.
        /// </summary>
        public PrintSystemJobInfo(PrintSystemObject printsystemobject) : this(printsystemobject.UnWrap<SP.PrintSystemJobInfo>()) 
        {
            
        }
        

        #region implicit constructors
        public static implicit operator PrintSystemJobInfo(SP.PrintSystemJobInfo printSystemJobInfo)
        {
            if (printSystemJobInfo != null)
            {
                return new PrintSystemJobInfo(printSystemJobInfo);
            }

            return null;
        }

        /// <summary>
        /// This conversion is used when a wrapper is passed where a System.Printing job is
        /// expected, as in PrintJobInfoCollection.Add; a null wrapper becomes a null job.
        /// </summary>
        public static implicit operator SP.PrintSystemJobInfo(PrintSystemJobInfo printSystemJobInfo)
        {
            if (printSystemJobInfo != null)
            {
                return printSystemJobInfo._PrintSystemJobInfo;
            }

            return null;
        }
        
        /// <summary>
        /// The unwrapped object is cast, so a ClrObject holding anything other than a
        /// System.Printing job raises InvalidCastException.
        /// </summary>
        public static implicit operator PrintSystemJobInfo(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new PrintSystemJobInfo((SP.PrintSystemJobInfo)rObject.UnwrapObject());
            }

            return null;
        }
        
        public static implicit operator ClrObject(PrintSystemJobInfo printSystemJobInfo)
        {
            if (printSystemJobInfo != null)
            {
                return printSystemJobInfo._PrintSystemJobInfo.AsClrObject();
            }

            return null;
        }
        #endregion

        
        /// <summary>
        /// The System.Printing server is converted to the library's PrintServer on return, so
        /// callers get a wrapper and not the raw server.
        /// </summary>
        [DispId(0)]
        public PrintServer HostingPrintServer
        {
            get { return _PrintSystemJobInfo.HostingPrintServer; }
        }
        
        [DispId(1)]
        public PrintQueue HostingPrintQueue
        {
            get { return _PrintSystemJobInfo.HostingPrintQueue; }
        }
        
        /// <summary>
        /// The setter changes the wrapped job's name; Commit is what sends that change to the print
        /// system.
        /// </summary>
        [DispId(2)]
        public string JobName
        {
            get { return _PrintSystemJobInfo.JobName; }
            set { _PrintSystemJobInfo.JobName = value; }
        }
        
        /// <summary>
        /// Each Is flag below forwards one Boolean from the wrapped job with no caching here, so it
        /// shows whatever the wrapped job last held; Refresh updates those values.
        /// </summary>
        [DispId(3)]
        public bool IsRetained
        {
            get { return _PrintSystemJobInfo.IsRetained; }
        }
        
        [DispId(4)]
        public bool IsUserInterventionRequired
        {
            get { return _PrintSystemJobInfo.IsUserInterventionRequired; }
        }
        
        [DispId(5)]
        public bool IsBlocked
        {
            get { return _PrintSystemJobInfo.IsBlocked; }
        }
        
        [DispId(6)]
        public bool IsDeleted
        {
            get { return _PrintSystemJobInfo.IsDeleted; }
        }
        
        [DispId(7)]
        public bool IsPaperOut
        {
            get { return _PrintSystemJobInfo.IsPaperOut; }
        }
        
        [DispId(8)]
        public bool IsOffline
        {
            get { return _PrintSystemJobInfo.IsOffline; }
        }
        
        [DispId(9)]
        public bool IsPrinting
        {
            get { return _PrintSystemJobInfo.IsPrinting; }
        }
        
        [DispId(10)]
        public bool IsInError
        {
            get { return _PrintSystemJobInfo.IsInError; }
        }
        
        [DispId(11)]
        public bool IsSpooling
        {
            get { return _PrintSystemJobInfo.IsSpooling; }
        }
        
        [DispId(12)]
        public bool IsRestarted
        {
            get { return _PrintSystemJobInfo.IsRestarted; }
        }
        
        [DispId(13)]
        public bool IsPrinted
        {
            get { return _PrintSystemJobInfo.IsPrinted; }
        }
        
        [DispId(14)]
        public bool IsPaused
        {
            get { return _PrintSystemJobInfo.IsPaused; }
        }
        
        [DispId(15)]
        public bool IsDeleting
        {
            get { return _PrintSystemJobInfo.IsDeleting; }
        }
        
        [DispId(16)]
        public bool IsCompleted
        {
            get { return _PrintSystemJobInfo.IsCompleted; }
        }
        
        /// <summary>
        /// Returned as the System.Printing enum itself, with no wrapper, as Priority is below.
        /// </summary>
        [DispId(17)]
        public SP.PrintJobStatus JobStatus
        {
            get { return _PrintSystemJobInfo.JobStatus; }
        }
        
        /// <summary>
        /// The integer counters and times below are passed on unchanged, with units and meanings as
        /// the System.Printing job defines them.
        /// </summary>
        [DispId(18)]
        public int TimeSinceStartedPrinting
        {
            get { return _PrintSystemJobInfo.TimeSinceStartedPrinting; }
        }
        
        [DispId(19)]
        public System.DateTime TimeJobSubmitted
        {
            get { return _PrintSystemJobInfo.TimeJobSubmitted; }
        }
        
        [DispId(20)]
        public int JobSize
        {
            get { return _PrintSystemJobInfo.JobSize; }
        }
        
        [DispId(21)]
        public int NumberOfPagesPrinted
        {
            get { return _PrintSystemJobInfo.NumberOfPagesPrinted; }
        }
        
        [DispId(22)]
        public int NumberOfPages
        {
            get { return _PrintSystemJobInfo.NumberOfPages; }
        }
        
        [DispId(23)]
        public int UntilTimeOfDay
        {
            get { return _PrintSystemJobInfo.UntilTimeOfDay; }
        }
        
        [DispId(24)]
        public int StartTimeOfDay
        {
            get { return _PrintSystemJobInfo.StartTimeOfDay; }
        }
        
        [DispId(25)]
        public int PositionInPrintQueue
        {
            get { return _PrintSystemJobInfo.PositionInPrintQueue; }
        }
        
        [DispId(26)]
        public SP.PrintJobPriority Priority
        {
            get { return _PrintSystemJobInfo.Priority; }
        }
        
        [DispId(27)]
        public string Submitter
        {
            get { return _PrintSystemJobInfo.Submitter; }
        }
        
        [DispId(28)]
        public int JobIdentifier
        {
            get { return _PrintSystemJobInfo.JobIdentifier; }
        }
        
        /// <summary>
        /// Stream here is the VallaRel.IO type, because System.IO is not imported, so the wrapped
        /// job's stream is converted on return.
        /// </summary>
        [DispId(29)]
        public Stream JobStream
        {
            get { return _PrintSystemJobInfo.JobStream; }
        }
        

        /// <summary>
        /// The System.Printing parent comes back wrapped as a PrintSystemObject.
        /// </summary>
        [DispId(30)]
        public PrintSystemObject Parent
        {
            get { return _PrintSystemJobInfo.Parent; }
        }
        
        [DispId(31)]
        public string Name
        {
            get { return _PrintSystemJobInfo.Name; }
        }
        
        /// <summary>
        /// The System.Printing dictionary is converted to the library's PrintPropertyDictionary, so
        /// its entries are reached through that wrapper.
        /// </summary>
        [DispId(32)]
        public PrintPropertyDictionary PropertiesCollection
        {
            get { return _PrintSystemJobInfo.PropertiesCollection; }
        }

        /// <summary>
        /// Pause, Resume, Cancel and Restart act on the live job through the wrapped object and
        /// return nothing; a failure surfaces as whatever exception the wrapped call throws.
        /// </summary>
        [DispId(33)]
        public void Pause()
        {
            _PrintSystemJobInfo.Pause();
        }
        
        [DispId(34)]
        public void Resume()
        {
            _PrintSystemJobInfo.Resume();
        }
        
        [DispId(35)]
        public void Cancel()
        {
            _PrintSystemJobInfo.Cancel();
        }
        
        [DispId(36)]
        public void Restart()
        {
            _PrintSystemJobInfo.Restart();
        }
        
        /// <summary>
        /// Commit writes changed properties such as JobName to the job, and Refresh reloads
        /// property values from it, so call Refresh before reading flags that may have changed.
        /// </summary>
        [DispId(37)]
        public void Commit()
        {
            _PrintSystemJobInfo.Commit();
        }
        
        [DispId(38)]
        public void Refresh()
        {
            _PrintSystemJobInfo.Refresh();
        }

        /// <summary>
        /// Disposes the wrapped job, but the wrapper keeps its reference, so later calls reach a
        /// disposed object.
        /// </summary>
        [DispId(39)]
        public void Dispose()
        {
            _PrintSystemJobInfo.Dispose();
        }

        [DispId(40)]
        public override string ToString()
        {
            return _PrintSystemJobInfo.ToString();
        }
        
        /// <summary>
        /// The argument is unwrapped first, so equality is decided by the wrapped job's Equals.
        /// </summary>
        [DispId(41)]
        public override bool Equals(object obj)
        {
            return _PrintSystemJobInfo.Equals(obj.UnwrapObject());
        }
        
        [DispId(42)]
        public bool Equals(ClrObject obj)
        {
            return _PrintSystemJobInfo.Equals(obj.UnwrapObject());
        }
        
        [DispId(43)]
        public override int GetHashCode()
        {
            return _PrintSystemJobInfo.GetHashCode();
        }
        
        /// <summary>
        /// Returns the same job seen through the PrintSystemObject wrapper; both wrappers share one
        /// System.Printing instance.
        /// </summary>
        [DispId(44)]
        public PrintSystemObject AsPrintSystemObject()
        {
            return _PrintSystemJobInfo.Wrap<PrintSystemObject>();
        }
        
        [DispId(45)]
        public IDisposable AsIDisposable()
        {
            return _PrintSystemJobInfo.Wrap<IDisposable>();
        }
        
        /// <summary>
        /// Hides object.GetType and returns the wrapped job's type; GetWrappedType returns the
        /// wrapper's own runtime type.
        /// </summary>
        [DispId(46)]
        public Type GetType()
        {
            return _PrintSystemJobInfo.GetType();
        }

        [DispId(47)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        /// <summary>
        /// Returns the field's reference, so callers work on the very object this wrapper forwards
        /// to.
        /// </summary>
        [DispId(48)]
        public object Unwrap()
        {
            return _PrintSystemJobInfo;
        }

        [DispId(49)]
        public IntPtr AsPointer()
        {
            return _PrintSystemJobInfo.AsPointer();
        }

        [DispId(50)]
        public ClrObject AsClrObject()
        {
            return _PrintSystemJobInfo.AsClrObject();
        }
    }
}
