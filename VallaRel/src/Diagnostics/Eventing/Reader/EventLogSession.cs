using System;
using System.Collections.Generic;
using System.Diagnostics.Eventing.Reader;
using System.Reflection.Emit;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Principal;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Globalization;
using VallaRel.Reflection;

namespace VallaRel.Diagnostics.Eventing.Reader
{
    /// <summary>
    /// Wraps a built-in event log session for COM and scripting clients. Other wrappers such as
    /// EventLogConfiguration take this type and convert it back to the built-in session.
    /// </summary>
    public class EventLogSession : IClrObject
    {
        /// <summary>
        /// The single wrapped session. Dispose and CancelCurrentOperations act on it directly, so
        /// every wrapper made from the same session shares its state.
        /// </summary>
        private System.Diagnostics.Eventing.Reader.EventLogSession _EventLogSession = null;
        /// <summary>
        /// Stores the given session without a null check. Use the implicit conversion to keep null
        /// as null.
        /// </summary>
        public EventLogSession(System.Diagnostics.Eventing.Reader.EventLogSession eventLogSession) => _EventLogSession = eventLogSession;
        /// <summary>
        /// The parameterless built-in session targets the local computer.
        /// </summary>
        public EventLogSession() => _EventLogSession = new System.Diagnostics.Eventing.Reader.EventLogSession();
        public EventLogSession(string server) => _EventLogSession = new System.Diagnostics.Eventing.Reader.EventLogSession(server);
        /// <summary>
        /// The password wrapper is cast to System.Security.SecureString through its own conversion,
        /// so the built-in session receives the underlying secure string rather than this wrapper.
        /// </summary>
        public EventLogSession(string server, string domain, string user, VallaRel.Security.SecureString password, SessionAuthentication logOnType) => _EventLogSession = new System.Diagnostics.Eventing.Reader.EventLogSession(server, domain, user, (System.Security.SecureString)password, logOnType);
        /// <summary>
        /// Each conversion creates a new wrapper, so two conversions of one session give distinct
        /// wrappers whose Equals still agrees through the wrapped instance.
        /// </summary>
        public static implicit operator EventLogSession(System.Diagnostics.Eventing.Reader.EventLogSession eventLogSession)
        {
            if(eventLogSession != null) return new EventLogSession(eventLogSession);
            return null;
        }
        /// <summary>
        /// Returns the held session itself. Disposing the result also disposes the session this
        /// wrapper uses.
        /// </summary>
        public static implicit operator System.Diagnostics.Eventing.Reader.EventLogSession(EventLogSession eventLogSession)
        {
            if(eventLogSession != null) return eventLogSession._EventLogSession;
            return null;
        }
        /// <summary>
        /// Throws InvalidCastException if the ClrObject holds something other than an event log
        /// session.
        /// </summary>
        public static implicit operator EventLogSession(ClrObject rObject)
        {
            if(rObject != null) return new EventLogSession((System.Diagnostics.Eventing.Reader.EventLogSession)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(EventLogSession eventLogSession)
        {
            if(eventLogSession != null) return ClrUtils.AsClrObject(eventLogSession._EventLogSession);
            return null;
        }
        
        ///<summary>Releases all resources used by this EventLogSession object.</summary>
        [DispId(0)]
        public void                   Dispose                             () => _EventLogSession.Dispose();
        ///<summary>
        ///    <para>Cancels all operations queued by this EventLogSession object.</para> 
        /// </summary> 
        /// <remarks> 
        ///    <para>This method does not block.</para> 
        ///    <para>At least one reference to the current EventLogSession object must 
        ///        be alive when it is passed as a parameter to the 
        ///        EventLogReader class constructor.</para> 
        /// </remarks>
        [DispId(1)]
        public void                   CancelCurrentOperations             () => _EventLogSession.CancelCurrentOperations();
        ///<summary>Gets a collection of log providers on the computer that the current EventLogSession object points to.</summary>
        [DispId(2)]
        public GenericIEnumerable     GetProviderNames                    () => ClrUtils.Wrap<GenericIEnumerable>(_EventLogSession.GetProviderNames());
        /**<summary>The collection returned is an IEnumerable of type string 
                    containing each log name. Some of the log names are for 
                    private use and cannot be used with EventLogWatcher and 
                    EventLogReader, or any of the methods in this class.</summary>*/
        [DispId(3)]
        public GenericIEnumerable     GetLogNames                         () => ClrUtils.Wrap<GenericIEnumerable>(_EventLogSession.GetLogNames());
        ///<summary>Gets information for the specified log.</summary>
        [DispId(4)]
        public EventLogInformation    GetLogInformation                   (String logName,PathType pathType) => _EventLogSession.GetLogInformation(logName,pathType);
        ///<summary>Copies or moves events from a channel or log file to a destination event log file. The destination is specified by the target file parameter.</summary>
        [DispId(5)]
        public void                   ExportLog                           (String path,PathType pathType, String query,String targetFilePath) => _EventLogSession.ExportLog(path,pathType,query,targetFilePath);
        ///<summary>Copies or moves events from a channel or log file to a destination event log file. The destination is specified by the target file parameter.</summary>
        /// <remarks>
        ///    <para>This method allows the caller to specify whether to ignore queries 
        ///        that might be constructed with errors.</para> 
        ///    <para>Set the tolerateQueryErrors parameter to true if the caller needs 
        ///        subject events in the event log but does not need presentation 
        ///        information.</para> 
        ///    <para>Use this method if events with binary data are imported from 
        ///        events in a destination log file.</para> 
        /// </remarks>
        [DispId(6)]
        public void                   ExportLog                           (String path,PathType pathType, String query,String targetFilePath,Boolean tolerateQueryErrors) => _EventLogSession.ExportLog(path,pathType,query,targetFilePath,tolerateQueryErrors);
        ///<summary>Copies or moves events from a channel or log file to a destination event log file. The destination is specified by the target file parameter.</summary>
        [DispId(7)]
        public void                   ExportLogAndMessages                (String path,PathType pathType, String query,String targetFilePath) => _EventLogSession.ExportLogAndMessages(path,pathType,query,targetFilePath);
        ///<summary>Copies or moves events from a channel or log file to a destination event log file. The destination is specified by the target file parameter.</summary>
        /// <remarks>
        ///    <para>This method allows the caller to specify the culture of the source 
        ///        translations to be copied to the new location.</para> 
        ///    <para>Set the tolerateQueryErrors parameter to true if the caller needs 
        ///        subject events in the event log but does not need presentation 
        ///        information.</para> 
        ///    <para>Use this method if events with binary data are imported from 
        ///        events in a destination log file.</para> 
        /// </remarks>
        [DispId(8)]
        public void                   ExportLogAndMessages                (String path,PathType pathType,String query,String targetFilePath,Boolean tolerateQueryErrors,CultureInfo targetCultureInfo) => _EventLogSession.ExportLogAndMessages(path,pathType,query,targetFilePath,tolerateQueryErrors,(System.Globalization.CultureInfo)targetCultureInfo);
        /**<summary>Clears all events from the specified log.
        /// <remarks> 
        ///    <para>This method uses the EvtClearLog API.</para> 
        /// </remarks></summary>*/
        [DispId(9)]
        public void                   ClearLog                            (String logName) => _EventLogSession.ClearLog(logName);
        /**<summary>Clears all events from the specified log.  <remarks> 
        ///    <para>This method uses the EvtClearLog API.</para> 
        /// </remarks></summary>*/
        [DispId(10)]
        public void                   ClearLog                            (String logName,String backupPath) => _EventLogSession.ClearLog(logName,backupPath);
        /// <summary>
        /// The DispIds here continue after ClearLog. Renumbering them breaks late-bound callers.
        /// </summary>
        [DispId(11)]
        public override string ToString                  () => _EventLogSession.ToString();
        /// <summary>
        /// Unwraps the argument so that comparing with either a wrapper or the raw session gives
        /// the same answer.
        /// </summary>
        [DispId(12)]
        public override bool   Equals                    (object  obj) => _EventLogSession.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(13)]
        public          bool   Equals                    (ClrObject  obj) => _EventLogSession.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(14)]
        public override int    GetHashCode               () => _EventLogSession.GetHashCode();
        [DispId(15)]
        public          IDisposable                           AsIDisposable               () => ClrUtils.Wrap<IDisposable>(_EventLogSession);
        /// <summary>
        /// Hides object.GetType to report the wrapped session type. GetWrappedType returns this
        /// wrapper's own type.
        /// </summary>
        [DispId(16)]
        public          Type GetType             () => _EventLogSession.GetType();
        [DispId(17)]
        public          Type GetWrappedType      () => base.GetType();
        /// <summary>
        /// Gives late-bound callers the raw session for passing on to APIs that take the built-in
        /// type.
        /// </summary>
        [DispId(18)]
        public          object Unwrap            () => _EventLogSession;
        [DispId(19)]
        public IntPtr          AsPointer       () => ClrUtils.AsPointer(_EventLogSession);
        [DispId(20)]
        public ClrObject       AsClrObject() => ClrUtils.AsClrObject(_EventLogSession);
    }
}
