/*
 * Exposes a SHA512Managed, the fully managed SHA-512 implementation, to COM and script callers
 * through a forwarding wrapper around one instance. Values cross the wrapper boundary through the
 * constructors and implicit conversions, and each conversion keeps the same underlying instance. A
 * digest comes either from one ComputeHash call, or from TransformBlock calls followed by
 * TransformFinalBlock and then a read of Hash. Any view handed out by Unwrap, AsClrObject or the
 * As* methods shares that instance's hash state and its disposal.
 */
using System;
using System.Data.SqlTypes;
using System.Web;
using System.Web.UI;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Diagnostics.PerformanceData;
using System.DirectoryServices;
using System.Xml.Serialization;
using System.IO;
using System.Management;
using System.Messaging;
using System.Net.Mail;
using System.Net.Mime;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Security.Permissions;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.ServiceProcess;
using System.Speech.AudioFormat;
using System.Speech.Recognition;
using System.Speech.Synthesis;
using System.Transactions;
using System.Windows.Forms;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.Specialized;
using VallaRel.Common;
using VallaRel.Configuration.Install;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Data.SqlTypes;
using VallaRel.Data.OracleClient;
using VallaRel.Data.SqlClient;
using VallaRel.Data.Sql;
using VallaRel.DirectoryServices;
using VallaRel.DirectoryServices.AccountManagement;
using VallaRel.DirectoryServices.Protocols;
using VallaRel.Diagnostics;
using VallaRel.Diagnostics.PerformanceData;
using VallaRel.IdentityModel;
using VallaRel.IO;
using VallaRel.IO.Compression;
using VallaRel.Management;
using VallaRel.Messaging;
using VallaRel.IO.Pipes;
using VallaRel.Net;
using VallaRel.Net.Mail;
using VallaRel.Net.Sockets;
using VallaRel.Net.NetworkInformation;
using VallaRel.Net.Http;
using VallaRel.Net.Http.Headers;
using VallaRel.Security;
using VallaRel.Security.AccessControl;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Security.Cryptography.Xml;
using VallaRel.Security.Principal;
using VallaRel.Runtime.InteropServices;
using VallaRel.ServiceModel;
using VallaRel.ServiceModel.Description;
using VallaRel.ServiceProcess;

namespace VallaRel.Security.Cryptography {
	/// <summary>
	/// Wraps a System.Security.Cryptography.SHA512Managed for COM and scripting clients; every
	/// member forwards to one wrapped instance.
	/// </summary>
	public class SHA512Managed : IClrObject {
		/// <summary>
		/// This is the only state the wrapper has; every member below reads it, and nothing
		/// reassigns it after a constructor runs.
		/// </summary>
		private System.Security.Cryptography.SHA512Managed _SHA512Managed;
		/// <summary>
		/// The reference is stored, not copied, so hash state is shared; null is only detected when
		/// a member is first used.
		/// </summary>
		public SHA512Managed(System.Security.Cryptography.SHA512Managed sHA512Managed) {
			_SHA512Managed = sHA512Managed;
		}
		public SHA512Managed() {
			// The new instance belongs to this wrapper alone until a conversion, Unwrap or an As*
			// method shares it.
			_SHA512Managed = new System.Security.Cryptography.SHA512Managed();
		}
		/// <summary>
		/// Takes the object underlying a SHA512 wrapper as a SHA512Managed; the shown code does not
		/// check its type.
		/// </summary>
		public SHA512Managed(SHA512 sha512) : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Cryptography.SHA512Managed>(sha512)) { }
		public static implicit operator SHA512Managed(System.Security.Cryptography.SHA512Managed sHA512Managed) {
			// Each conversion allocates a new wrapper around the same instance, so reference
			// comparison of wrappers can differ while Equals still reports them equal.
			return sHA512Managed == null ? null : new SHA512Managed(sHA512Managed);
		}
		public static implicit operator System.Security.Cryptography.SHA512Managed(SHA512Managed sHA512Managed) {
			// Returns the stored reference, the same object Unwrap gives.
			return sHA512Managed == null ? null : sHA512Managed._SHA512Managed;
		}
		/// <summary>
		/// The explicit cast throws InvalidCastException for a ClrObject that does not hold a
		/// SHA512Managed.
		/// </summary>
		public static implicit operator SHA512Managed(ClrObject rObject) {
			return rObject == null ? null : new SHA512Managed((System.Security.Cryptography.SHA512Managed) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		}
		/// <summary>
		/// Null maps to null in both directions.
		/// </summary>
		public static implicit operator ClrObject(SHA512Managed sHA512Managed) {
			return sHA512Managed == null ? null : VallaRel.Common.ClrUtils.AsClrObject(sHA512Managed._SHA512Managed);
		}
		/// <summary>
		/// Always 512 for SHA-512, which means 64-byte digests.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public int HashSize {
			get {
				return _SHA512Managed.HashSize;
			}
		}
		/// <summary>
		/// Each read gives a fresh copy of the digest bytes. Once the instance is disposed, the
		/// read throws ObjectDisposedException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public ByteArray Hash {
			get {
				// The hash is only available after TransformFinalBlock or ComputeHash has
				// finished.
				return (ByteArray) _SHA512Managed.Hash;
			}
		}
		/// <summary>
		/// Both block sizes are 1 for hash algorithms, so input never needs to be split into
		/// fixed-size chunks.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public int InputBlockSize {
			get {
				return _SHA512Managed.InputBlockSize;
			}
		}
		[System.Runtime.InteropServices.DispId(3)]
		public int OutputBlockSize {
			get {
				return _SHA512Managed.OutputBlockSize;
			}
		}
		/// <summary>
		/// This is true, so TransformBlock accepts any count of bytes in one call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public bool CanTransformMultipleBlocks {
			get {
				return _SHA512Managed.CanTransformMultipleBlocks;
			}
		}
		/// <summary>
		/// This is true, so after TransformFinalBlock the instance starts over and can hash another
		/// message.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public bool CanReuseTransform {
			get {
				return _SHA512Managed.CanReuseTransform;
			}
		}
		[System.Runtime.InteropServices.DispId(6)]
		public void Initialize() {
			// Throws away partly fed input. Reaching a digest already resets the state, so calling
			// Initialize first is only needed when abandoning a message midway.
			_SHA512Managed.Initialize();
		}
		[System.Runtime.InteropServices.DispId(7)]
		public ByteArray ComputeHash(VallaRel.IO.Stream inputStream) {
			// Consumes the stream from its current position to its end without closing it, so
			// rewinding is up to the caller before the stream is reused.
			return (ByteArray) _SHA512Managed.ComputeHash((System.IO.Stream) inputStream);
		}
		[System.Runtime.InteropServices.DispId(8)]
		public ByteArray ComputeHash(ByteArray buffer) {
			return (ByteArray) _SHA512Managed.ComputeHash((byte[]) buffer);
		}
		[System.Runtime.InteropServices.DispId(9)]
		public ByteArray ComputeHash(ByteArray buffer, int offset, int count) {
			// Covers buffer[offset] to buffer[offset + count - 1]. For example, offset 1 and count
			// 4 on an 8-byte buffer hash bytes 1 to 4. A count of 0 gives the digest of an empty
			// message.
			return (ByteArray) _SHA512Managed.ComputeHash((byte[]) buffer, offset, count);
		}
		/// <summary>
		/// Sequence is TransformBlock for each chunk, then one TransformFinalBlock, then Hash.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public int TransformBlock(ByteArray inputBuffer, int inputOffset, int inputCount, ByteArray outputBuffer, int outputOffset) {
			// The return value is always inputCount. A non-null outputBuffer receives an unchanged
			// copy of the input, so null is the usual choice when only the hash is wanted.
			return _SHA512Managed.TransformBlock((byte[]) inputBuffer, inputOffset, inputCount, (byte[]) outputBuffer, outputOffset);
		}
		[System.Runtime.InteropServices.DispId(11)]
		public ByteArray TransformFinalBlock(ByteArray inputBuffer, int inputOffset, int inputCount) {
			// The returned bytes are a copy of the input, not the digest. The digest comes from
			// Hash after this call, and an inputCount of 0 is valid for closing a message.
			return (ByteArray) _SHA512Managed.TransformFinalBlock((byte[]) inputBuffer, inputOffset, inputCount);
		}
		[System.Runtime.InteropServices.DispId(12)]
		public void Dispose() {
			// Clear has the same effect. Afterward, any view of this instance throws
			// ObjectDisposedException on hashing calls.
			_SHA512Managed.Dispose();
		}
		[System.Runtime.InteropServices.DispId(13)]
		public void Clear() {
			_SHA512Managed.Clear();
		}
		[System.Runtime.InteropServices.DispId(14)]
		public override string ToString() {
			// SHA512Managed inherits object.ToString, so this is its type name.
			return _SHA512Managed.ToString();
		}
		/// <summary>
		/// Equality is checked on the unwrapped argument, so wrappers around one instance compare
		/// equal.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public override bool Equals(object obj) {
			// The wrapped type keeps reference equality, so only the same instance, bare or
			// wrapped, compares equal.
			return _SHA512Managed.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(16)]
		public bool Equals(ClrObject obj) {
			return _SHA512Managed.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(17)]
		public override int GetHashCode() {
			// Taken from the wrapped instance so that it agrees with Equals.
			return _SHA512Managed.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(18)]
		public SHA512 AsSHA512() {
			// The As* methods wrap this same instance under another interface, so disposing
			// through AsIDisposable also disposes what this wrapper uses.
			return VallaRel.Common.ClrUtils.Wrap<SHA512>(_SHA512Managed);
		}
		[System.Runtime.InteropServices.DispId(19)]
		public IDisposable AsIDisposable() {
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_SHA512Managed);
		}
		[System.Runtime.InteropServices.DispId(20)]
		public ICryptoTransform AsICryptoTransform() {
			return VallaRel.Common.ClrUtils.Wrap<ICryptoTransform>(_SHA512Managed);
		}
		/// <summary>
		/// Hides object.GetType and returns the wrapped type; GetWrappedType gives the wrapper's
		/// own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public Type GetType() {
			return (Type) _SHA512Managed.GetType();
		}
		[System.Runtime.InteropServices.DispId(22)]
		public Type GetWrappedType() {
			return (Type) base.GetType();
		}
		[System.Runtime.InteropServices.DispId(23)]
		public object Unwrap() {
			// This is the stored reference, identical to what the conversion to the framework type
			// returns.
			return _SHA512Managed;
		}
		[System.Runtime.InteropServices.DispId(24)]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_SHA512Managed);
		}
		[System.Runtime.InteropServices.DispId(25)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_SHA512Managed);
		}
	}
}
