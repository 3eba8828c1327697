/*
 * Wraps one System.Net.NetworkInformation.TcpStatistics object as an IClrObject and exposes its
 * counters under fixed DispIds, reading each from that object on every access. Implicit operators
 * move between the wrapper, the framework object and ClrObject, mapping null to null in every
 * direction. Equality, hashing and ToString are all forwarded to the wrapped object.
 */
#pragma warning disable 0169 // remove unused field, usefull as it generates a warning.
using System;
using System.Data.Linq;
using System.Data.OleDb;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection; // for reflection.
using System.Reflection.Emit; // for code generation at run-time, generating IL.
using System.Runtime.InteropServices; // used for 'DispId'.
using System.ServiceModel;
using System.ServiceProcess;
using System.Text;           // StringBuilder
using System.Timers;
using System.Xml.Serialization;
using System.Xml.Schema;
using VallaRel.Net.NetworkInformation;
namespace VallaRel.Net.NetworkInformation
{
	public class TcpStatistics : IClrObject
	{
		System.Net.NetworkInformation.TcpStatistics _TcpStatistics;
		/// <summary>
		/// Stores the argument as given; the null-to-null mapping lives only in the conversion
		/// operators.
		/// </summary>
		public TcpStatistics(System.Net.NetworkInformation.TcpStatistics tcpStatistics)
		{
			_TcpStatistics = tcpStatistics;
		}
		public static implicit operator TcpStatistics(System.Net.NetworkInformation.TcpStatistics tcpStatistics)
		{
			if (tcpStatistics != null)
				return new TcpStatistics(tcpStatistics);
			return null;
		}
		public static implicit operator System.Net.NetworkInformation.TcpStatistics(TcpStatistics tcpStatistics)
		{
			if (tcpStatistics != null)
				return tcpStatistics._TcpStatistics;
			return null;
		}
		/// <summary>
		/// The unwrapped object is cast to the framework TcpStatistics, so a ClrObject holding
		/// anything else throws InvalidCastException.
		/// </summary>
		public static implicit operator TcpStatistics(ClrObject rObject)
		{
			if (rObject != null)
				return new TcpStatistics((System.Net.NetworkInformation.TcpStatistics)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}
		/// <summary>
		/// Wraps the inner statistics object, not this wrapper, so converting back through the
		/// operator above rebuilds an equivalent wrapper.
		/// </summary>
		public static implicit operator ClrObject(TcpStatistics tcpStatistics)
		{
			if (tcpStatistics != null)
				return VallaRel.Common.ClrUtils.AsClrObject(tcpStatistics._TcpStatistics);
			return null;
		}
		[DispId(0)]
		public long ConnectionsAccepted
		{
			get { return _TcpStatistics.ConnectionsAccepted; }
		}
		[DispId(1)]
		public long ConnectionsInitiated
		{
			get { return _TcpStatistics.ConnectionsInitiated; }
		}
		[DispId(2)]
		public long CumulativeConnections
		{
			get { return _TcpStatistics.CumulativeConnections; }
		}
		[DispId(3)]
		public long CurrentConnections
		{
			get { return _TcpStatistics.CurrentConnections; }
		}
		[DispId(4)]
		public long ErrorsReceived
		{
			get { return _TcpStatistics.ErrorsReceived; }
		}
		[DispId(5)]
		public long FailedConnectionAttempts
		{
			get { return _TcpStatistics.FailedConnectionAttempts; }
		}
		[DispId(6)]
		public long MaximumConnections
		{
			get { return _TcpStatistics.MaximumConnections; }
		}
		[DispId(7)]
		public long MaximumTransmissionTimeout
		{
			get { return _TcpStatistics.MaximumTransmissionTimeout; }
		}
		[DispId(8)]
		public long MinimumTransmissionTimeout
		{
			get { return _TcpStatistics.MinimumTransmissionTimeout; }
		}
		[DispId(9)]
		public long ResetConnections
		{
			get { return _TcpStatistics.ResetConnections; }
		}
		[DispId(10)]
		public long SegmentsReceived
		{
			get { return _TcpStatistics.SegmentsReceived; }
		}
		[DispId(11)]
		public long SegmentsResent
		{
			get { return _TcpStatistics.SegmentsResent; }
		}
		[DispId(12)]
		public long SegmentsSent
		{
			get { return _TcpStatistics.SegmentsSent; }
		}
		[DispId(13)]
		public long ResetsSent
		{
			get { return _TcpStatistics.ResetsSent; }
		}
		[DispId(14)]
		public override string ToString()
		{
			return _TcpStatistics.ToString();
		}
		/// <summary>
		/// Unwraps obj first, so the comparison is made against the underlying object rather than a
		/// ClrObject around it.
		/// </summary>
		[DispId(15)]
		public override bool Equals(object obj)
		{
			return _TcpStatistics.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(16)]
		public bool Equals(ClrObject obj)
		{
			return _TcpStatistics.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Forwarded like Equals, so two wrappers around the same statistics object give the same
		/// hash.
		/// </summary>
		[DispId(17)]
		public override int GetHashCode()
		{
			return _TcpStatistics.GetHashCode();
		}
		[DispId(18)]
		public new Type GetType()
		{
			return (Type)_TcpStatistics.GetType();
		}
		/// <summary>
		/// Returns this wrapper's own type, while GetType reports the wrapped statistics type.
		/// </summary>
		[DispId(19)]
		public new Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[DispId(20)]
		public object Unwrap()
		{
			return _TcpStatistics;
		}
		[DispId(21)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_TcpStatistics);
		}
		[DispId(22)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_TcpStatistics);
		}
	}
}
