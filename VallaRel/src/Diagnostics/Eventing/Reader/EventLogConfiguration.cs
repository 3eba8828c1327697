using System;
using System.Collections.Generic;
using System.Diagnostics.Eventing.Reader;
using System.Reflection.Emit;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security.Principal;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Reflection;

namespace VallaRel.Diagnostics.Eventing.Reader
{
    /// <summary>
    /// Wraps a built-in event log configuration so COM and scripting clients can reach it through
    /// fixed DispIds. Every member forwards to the wrapped object, so a wrapper built around null
    /// throws on first use rather than at construction.
    /// </summary>
    public class EventLogConfiguration : IClrObject
    {
        /// <summary>
        /// The single wrapped instance. Every conversion operator and forwarding member reads it,
        /// and nothing here reassigns it after construction.
        /// </summary>
        private System.Diagnostics.Eventing.Reader.EventLogConfiguration _EventLogConfiguration = null;
        /// <summary>
        /// Stores the given instance as is without a null check. The implicit conversion is what
        /// maps null to null.
        /// </summary>
        public EventLogConfiguration(System.Diagnostics.Eventing.Reader.EventLogConfiguration eventLogConfiguration) => _EventLogConfiguration = eventLogConfiguration;
        public EventLogConfiguration(string logName) => _EventLogConfiguration = new System.Diagnostics.Eventing.Reader.EventLogConfiguration(logName);
        /// <summary>
        /// The session is converted to the built-in type through its implicit operator, so a null
        /// session wrapper reaches the built-in constructor as null.
        /// </summary>
        public EventLogConfiguration(string logName, EventLogSession session) => _EventLogConfiguration = new System.Diagnostics.Eventing.Reader.EventLogConfiguration(logName, (System.Diagnostics.Eventing.Reader.EventLogSession)session);
        /// <summary>
        /// Null maps to null so that a missing configuration stays missing for the caller instead
        /// of becoming a wrapper around nothing.
        /// </summary>
        public static implicit operator EventLogConfiguration(System.Diagnostics.Eventing.Reader.EventLogConfiguration eventLogConfiguration)
        {
            if(eventLogConfiguration != null) return new EventLogConfiguration(eventLogConfiguration);
            return null;
        }
        /// <summary>
        /// Hands back the very instance held inside, not a copy, so changes made through either
        /// side are seen by the other.
        /// </summary>
        public static implicit operator System.Diagnostics.Eventing.Reader.EventLogConfiguration(EventLogConfiguration eventLogConfiguration)
        {
            if(eventLogConfiguration != null) return eventLogConfiguration._EventLogConfiguration;
            return null;
        }
        /// <summary>
        /// A ClrObject that holds some other type fails the cast here with an InvalidCastException.
        /// </summary>
        public static implicit operator EventLogConfiguration(ClrObject rObject)
        {
            if(rObject != null) return new EventLogConfiguration((System.Diagnostics.Eventing.Reader.EventLogConfiguration)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(EventLogConfiguration eventLogConfiguration)
        {
            if(eventLogConfiguration != null) return ClrUtils.AsClrObject(eventLogConfiguration._EventLogConfiguration);
            return null;
        }
        
        ///<summary>The log name.</summary>
        [DispId(0)]
        public string                         LogName                             { get => _EventLogConfiguration.LogName; }
        ///<summary>The log type.</summary>
        [DispId(1)]
        public EventLogType                   LogType                             { get => _EventLogConfiguration.LogType; }
        ///<summary>The log isolation.</summary>
        [DispId(2)]
        public EventLogIsolation              LogIsolation                        { get => _EventLogConfiguration.LogIsolation; }
        ///<summary>Indicates whether the log is enabled for writing.</summary>
        [DispId(3)]
        public bool                           IsEnabled                           { get => _EventLogConfiguration.IsEnabled; set => _EventLogConfiguration.IsEnabled = value; }
        ///<summary>Indicates if the log is classic.</summary>
        [DispId(4)]
        public bool                           IsClassicLog                        { get => _EventLogConfiguration.IsClassicLog; }
        ///<summary>The security descriptor.</summary>
        [DispId(5)]
        public string                         SecurityDescriptor                  { get => _EventLogConfiguration.SecurityDescriptor; set => _EventLogConfiguration.SecurityDescriptor = value; }
        ///<summary>The log file path.</summary>
        [DispId(6)]
        public string                         LogFilePath                         { get => _EventLogConfiguration.LogFilePath; set => _EventLogConfiguration.LogFilePath = value; }
        ///<summary>The maximum allowable log size in bytes.</summary>
        [DispId(7)]
        public long                           MaximumSizeInBytes                  { get => _EventLogConfiguration.MaximumSizeInBytes; set => _EventLogConfiguration.MaximumSizeInBytes = value; }
        ///<summary>The log mode.</summary>
        [DispId(8)]
        public EventLogMode                   LogMode                             { get => _EventLogConfiguration.LogMode; set => _EventLogConfiguration.LogMode = value; }
        ///<summary>The name of the provider that handles the log.</summary>
        [DispId(9)]
        public string                         OwningProviderName                  { get => _EventLogConfiguration.OwningProviderName; }
        /**<summary>A collection containing the names of all providers that can also 
                    log events to the channel contained in the current 
                    EventLogConfiguration object. The collection is an 
                    IEnumerable of type string.</summary>*/
        [DispId(10)]
        public GenericIEnumerable             ProviderNames                       { get => ClrUtils.Wrap<GenericIEnumerable>(_EventLogConfiguration.ProviderNames); }
        ///<summary>The level set on the provider referenced by the ProviderName.</summary>
        [DispId(11)]
        public GenericNullable                ProviderLevel                       { get => ClrUtils.Wrap<GenericNullable>(_EventLogConfiguration.ProviderLevel); set => _EventLogConfiguration.ProviderLevel = ClrUtils.UnWrap<int?>(value); }
        ///<summary>The keywords set on the provider referenced by the ProviderName.</summary>
        [DispId(12)]
        public GenericNullable                ProviderKeywords                    { get => ClrUtils.Wrap<GenericNullable>(_EventLogConfiguration.ProviderKeywords); set => _EventLogConfiguration.ProviderKeywords = ClrUtils.UnWrap<long?>(value); }
        /**<summary>This property reflects the size of a single memory
                    buffer, in KB, used to contain events sent from the provider.</summary>*/
        [DispId(13)]
        public GenericNullable                ProviderBufferSize                  { get => ClrUtils.Wrap<GenericNullable>(_EventLogConfiguration.ProviderBufferSize); }
        /**<summary>The minimum number of memory buffers used by the
                    provider to store events.</summary>*/
        [DispId(14)]
        public GenericNullable                ProviderMinimumNumberOfBuffers      { get => ClrUtils.Wrap<GenericNullable>(_EventLogConfiguration.ProviderMinimumNumberOfBuffers); }
        /**<summary>The maximum number of memory buffers used by the
                    provider to store events.</summary>*/
        [DispId(15)]
        public GenericNullable                ProviderMaximumNumberOfBuffers      { get => ClrUtils.Wrap<GenericNullable>(_EventLogConfiguration.ProviderMaximumNumberOfBuffers); }
        /**<summary>The maximum number of milliseconds the provider can
                    hold events before they must be passed to the session
                    (and therefore to all relevant channels).</summary>*/
        [DispId(16)]
        public GenericNullable                ProviderLatency                     { get => ClrUtils.Wrap<GenericNullable>(_EventLogConfiguration.ProviderLatency); }
        ///<summary>The control GUID of the provider.</summary>
        [DispId(17)]
        public GenericNullable                ProviderControlGuid                 { get => ClrUtils.Wrap<GenericNullable>(_EventLogConfiguration.ProviderControlGuid); }
        /**<summary>Saves the changes that are made to an 
                    EventLogConfiguration object to the event log 
                    configuration file in the system.</summary>*/
        [DispId(18)]
        public void                           SaveChanges                         () => _EventLogConfiguration.SaveChanges();
        ///<summary>Releases all resources used by this EventLogConfiguration object.</summary>
        [DispId(19)]
        public void                           Dispose                             () => _EventLogConfiguration.Dispose();
        /// <summary>
        /// The DispIds from here on continue the numbering of the members above. Changing a number
        /// breaks late-bound clients that cached the old one.
        /// </summary>
        [DispId(20)]
        public override string ToString                  () => _EventLogConfiguration.ToString();
        /// <summary>
        /// The argument is unwrapped first so that a wrapper and the raw instance it holds compare
        /// as the wrapped object sees them.
        /// </summary>
        [DispId(21)]
        public override bool   Equals                    (object  obj) => _EventLogConfiguration.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(22)]
        public          bool   Equals                    (ClrObject  obj) => _EventLogConfiguration.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(23)]
        public override int    GetHashCode               () => _EventLogConfiguration.GetHashCode();
        [DispId(24)]
        public          IDisposable                           AsIDisposable               () => ClrUtils.Wrap<IDisposable>(_EventLogConfiguration);
        /// <summary>
        /// Hides object.GetType and reports the wrapped type instead. GetWrappedType below gives
        /// the type of this wrapper.
        /// </summary>
        [DispId(25)]
        public          Type GetType             () => _EventLogConfiguration.GetType();
        /// <summary>
        /// base.GetType() bypasses the hiding GetType above and returns the type of the wrapper
        /// class itself.
        /// </summary>
        [DispId(26)]
        public          Type GetWrappedType      () => base.GetType();
        [DispId(27)]
        public          object Unwrap            () => _EventLogConfiguration;
        [DispId(28)]
        public IntPtr          AsPointer       () => ClrUtils.AsPointer(_EventLogConfiguration);
        [DispId(29)]
        public ClrObject       AsClrObject() => ClrUtils.AsClrObject(_EventLogConfiguration);
    }
}
