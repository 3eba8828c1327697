using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.DirectoryServices.ActiveDirectory;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    [Guid("50EBFD13-458D-45F8-BCFE-B89228D4A228")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComSourceInterfaces(typeof(IClrObject))]
    [ComDefaultInterface(typeof(IClrObject))]
    [ComVisible(true)]
#if SIMPLEREF
        [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FOleAutomation)]
#else
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation)]
#endif
    public class ReplicationConnection : IClrObject
    {
        private global::System.DirectoryServices.ActiveDirectory.ReplicationConnection _ReplicationConnection;

        public ReplicationConnection(global::System.DirectoryServices.ActiveDirectory.ReplicationConnection replicationConnection)
        {
            _ReplicationConnection = replicationConnection;
        }

        public ReplicationConnection(DirectoryContext context, string name, DirectoryServer sourceServer)
        {
            _ReplicationConnection = new global::System.DirectoryServices.ActiveDirectory.ReplicationConnection(context, name, sourceServer);
        }

        public ReplicationConnection(DirectoryContext context, string name, DirectoryServer sourceServer, ActiveDirectorySchedule schedule)
        {
            _ReplicationConnection = new global::System.DirectoryServices.ActiveDirectory.ReplicationConnection(context, name, sourceServer, schedule);
        }

        public ReplicationConnection(DirectoryContext context, string name, DirectoryServer sourceServer, global::System.DirectoryServices.ActiveDirectory.ActiveDirectoryTransportType transport)
        {
            _ReplicationConnection = new global::System.DirectoryServices.ActiveDirectory.ReplicationConnection(context, name, sourceServer, transport);
        }

        public ReplicationConnection(DirectoryContext context, string name, DirectoryServer sourceServer, ActiveDirectorySchedule schedule, global::System.DirectoryServices.ActiveDirectory.ActiveDirectoryTransportType transport)
        {
            _ReplicationConnection = new global::System.DirectoryServices.ActiveDirectory.ReplicationConnection(context, name, sourceServer, schedule, transport);
        }

        public static implicit operator ReplicationConnection(global::System.DirectoryServices.ActiveDirectory.ReplicationConnection replicationConnection)
        {
            if (replicationConnection != null)
            {
                return new ReplicationConnection(replicationConnection);
            }
            return null;
        }
        public static implicit operator global::System.DirectoryServices.ActiveDirectory.ReplicationConnection(ReplicationConnection replicationConnection)
        {
            if (replicationConnection != null)
            {
                return replicationConnection._ReplicationConnection;
            }
            return null;
        }

        public static implicit operator ReplicationConnection(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ReplicationConnection((global::System.DirectoryServices.ActiveDirectory.ReplicationConnection)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(ReplicationConnection replicationConnection)
        {
            if (replicationConnection != null)
            {
                return ClrUtils.AsClrObject(replicationConnection._ReplicationConnection);
            }
            return null;
        }

        [DispId(0)]
        public string Name
        {
            get
            {
                return _ReplicationConnection.Name;
            }
        }

        [DispId(1)]
        public string SourceServer
        {
            get
            {
                return _ReplicationConnection.SourceServer;
            }
        }

        [DispId(2)]
        public string DestinationServer
        {
            get
            {
                return _ReplicationConnection.DestinationServer;
            }
        }

        [DispId(3)]
        public bool Enabled
        {
            get
            {
                return _ReplicationConnection.Enabled;
            }
            set
            {
                _ReplicationConnection.Enabled = value;
            }
        }

        [DispId(4)]
        public global::System.DirectoryServices.ActiveDirectory.ActiveDirectoryTransportType TransportType
        {
            get
            {
                return _ReplicationConnection.TransportType;
            }
        }

        [DispId(5)]
        public bool GeneratedByKcc
        {
            get
            {
                return _ReplicationConnection.GeneratedByKcc;
            }
            set
            {
                _ReplicationConnection.GeneratedByKcc = value;
            }
        }

        [DispId(6)]
        public bool ReciprocalReplicationEnabled
        {
            get
            {
                return _ReplicationConnection.ReciprocalReplicationEnabled;
            }
            set
            {
                _ReplicationConnection.ReciprocalReplicationEnabled = value;
            }
        }

        [DispId(7)]
        public global::System.DirectoryServices.ActiveDirectory.NotificationStatus ChangeNotificationStatus
        {
            get
            {
                return _ReplicationConnection.ChangeNotificationStatus;
            }
            set
            {
                _ReplicationConnection.ChangeNotificationStatus = value;
            }
        }

        [DispId(8)]
        public bool DataCompressionEnabled
        {
            get
            {
                return _ReplicationConnection.DataCompressionEnabled;
            }
            set
            {
                _ReplicationConnection.DataCompressionEnabled = value;
            }
        }

        [DispId(9)]
        public bool ReplicationScheduleOwnedByUser
        {
            get
            {
                return _ReplicationConnection.ReplicationScheduleOwnedByUser;
            }
            set
            {
                _ReplicationConnection.ReplicationScheduleOwnedByUser = value;
            }
        }

        [DispId(10)]
        public global::System.DirectoryServices.ActiveDirectory.ReplicationSpan ReplicationSpan
        {
            get
            {
                return _ReplicationConnection.ReplicationSpan;
            }
        }

        [DispId(11)]
        public ActiveDirectorySchedule ReplicationSchedule
        {
            get
            {
                return _ReplicationConnection.ReplicationSchedule;
            }
            set
            {
                _ReplicationConnection.ReplicationSchedule = value;
            }
        }

        [DispId(12)]
        public void Dispose()
        {
            _ReplicationConnection.Dispose();
        }

        [DispId(13)]
        public void Delete()
        {
            _ReplicationConnection.Delete();
        }

        [DispId(14)]
        public void Save()
        {
            _ReplicationConnection.Save();
        }

        [DispId(15)]
        public override string ToString()
        {
            return _ReplicationConnection.ToString();
        }

        [DispId(16)]
        public DirectoryEntry GetDirectoryEntry()
        {
            return _ReplicationConnection.GetDirectoryEntry();
        }

        [DispId(17)]
        public override bool Equals(object obj)
        {
            return _ReplicationConnection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(18)]
        public bool Equals(ClrObject obj)
        {
            return _ReplicationConnection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(19)]
        public override int GetHashCode()
        {
            return _ReplicationConnection.GetHashCode();
        }

        [DispId(20)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_ReplicationConnection);
        }

        [DispId(21)]
        public new Type GetType()
        {
            return _ReplicationConnection.GetType();
        }

        [DispId(22)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(23)]
        public object Unwrap()
        {
            return _ReplicationConnection;
        }

        [DispId(24)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ReplicationConnection);
        }

        [DispId(25)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ReplicationConnection);
        }

    }
}
