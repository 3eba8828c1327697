/*
 * Wraps a System.Web.ProcessInfo in one field and forwards each property and method to it. The
 * wrapper is built around an existing instance, from all seven values, or empty. SetAll later
 * overwrites those seven values on the shared inner object, so every wrapper and raw reference to
 * that object sees the change. Implicit conversions map null to null and otherwise move between
 * the wrapper, the raw object and ClrObject.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.Web
{
	/// <summary>
	/// IClrwrapped version of System.Web.ProcessInfo
	/// </summary>
	public class ProcessInfo : IClrObject
	{


        /// <summary>
        /// Shared with whoever supplied or received it: the first constructor, Unwrap and the
        /// implicit conversion all pass the reference along without copying.
        /// </summary>
        private System.Web.ProcessInfo _ProcessInfo;

        public ProcessInfo(System.Web.ProcessInfo processInfo)
        {
            _ProcessInfo = processInfo;
        }
        public ProcessInfo(System.DateTime startTime, TimeSpan age, System.Int32 processID, System.Int32 requestCount, System.Web.ProcessStatus status, System.Web.ProcessShutdownReason shutdownReason, System.Int32 peakMemoryUsed)
        {
            _ProcessInfo = new System.Web.ProcessInfo(startTime, age, processID, requestCount, status, shutdownReason, peakMemoryUsed);
        }
        public ProcessInfo()
        {
            // Values stay at whatever the parameterless System.Web.ProcessInfo constructor gives
            // until SetAll is called.
            _ProcessInfo = new System.Web.ProcessInfo();
        }

        public static implicit operator ProcessInfo(System.Web.ProcessInfo processInfo)
        {
            if (processInfo == null) return null;
            return new ProcessInfo(processInfo);
        }
        public static implicit operator System.Web.ProcessInfo(ProcessInfo processInfo)
        {
            if (processInfo == null) return null;
            return processInfo._ProcessInfo;
        }
        public static implicit operator ProcessInfo(ClrObject rObject)
        {
            if (rObject == (ClrObject)null) return null;
            // The cast throws InvalidCastException when the ClrObject does not unwrap to a
            // System.Web.ProcessInfo.
            return new ProcessInfo((System.Web.ProcessInfo)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(ProcessInfo processInfo)
        {
            if (processInfo == null) return null;
            // Passes the inner object, not the wrapper, to AsClrObject.
            return processInfo._ProcessInfo.AsClrObject();
        }


        // PROPERTY	: System.DateTime StartTime
        [DispId(000)]
        public System.DateTime StartTime
        {
            get
            { 
                return _ProcessInfo.StartTime;
            }

        }

        // PROPERTY	: TimeSpan Age
        [DispId(001)]
        public TimeSpan Age
        {
            get
            { 
                return (TimeSpan)_ProcessInfo.Age;
            }

        }

        // PROPERTY	: System.Int32 ProcessID
        [DispId(002)]
        public int ProcessID
        {
            get
            { 
                return _ProcessInfo.ProcessID;
            }

        }

        // PROPERTY	: System.Int32 RequestCount
        [DispId(003)]
        public int RequestCount
        {
            get
            { 
                return _ProcessInfo.RequestCount;
            }

        }

        // PROPERTY	: System.Web.ProcessStatus Status
        [DispId(004)]
        public System.Web.ProcessStatus Status
        {
            get
            { 
                return _ProcessInfo.Status;
            }

        }

        // PROPERTY	: System.Web.ProcessShutdownReason ShutdownReason
        [DispId(005)]
        public System.Web.ProcessShutdownReason ShutdownReason
        {
            get
            { 
                return _ProcessInfo.ShutdownReason;
            }

        }

        // PROPERTY	: System.Int32 PeakMemoryUsed
        [DispId(006)]
        public int PeakMemoryUsed
        {
            get
            { 
                return _ProcessInfo.PeakMemoryUsed;
            }

        }

        [DispId(007)]
        public void SetAll(System.DateTime startTime, TimeSpan age, System.Int32 processID, System.Int32 requestCount, System.Web.ProcessStatus status, System.Web.ProcessShutdownReason shutdownReason, System.Int32 peakMemoryUsed)
        {
            // Writes into the inner object in place rather than creating a new one, so the
            // read-only properties above return the new values on their next read.
            _ProcessInfo.SetAll(startTime, age, processID, requestCount, status, shutdownReason, peakMemoryUsed);
        }	

        [DispId(008)]
        public override string ToString()
        {
            return _ProcessInfo.ToString();
        }	

        [DispId(009)]
        public override bool Equals(System.Object obj)
        {
            // Unwraps the argument so either a wrapper or a raw ProcessInfo can be passed, then
            // calls Equals on the inner object.
            return _ProcessInfo.Equals(ClrUtils.UnwrapObject(obj));
        }	

        [DispId(010)]
        public bool Equals(ClrObject obj)
        {
            return _ProcessInfo.Equals(ClrUtils.UnwrapObject(obj));
        }	

        [DispId(011)]
        public override int GetHashCode()
        {
            // Forwards to the inner object, so hash codes stay consistent with the forwarded
            // Equals.
            return _ProcessInfo.GetHashCode();
        }	

        [DispId(012)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the inner object's type, while GetWrappedType
            // reports the wrapper's own class.
            return _ProcessInfo.GetType();
        }	

        [DispId(013)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(014)]
        public object Unwrap()
        {
            return _ProcessInfo;
        }

        [DispId(015)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ProcessInfo);
        }

        [DispId(016)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ProcessInfo);
        }
   }
}
