/*
 * Exposes a SHA512CryptoServiceProvider to COM and script callers through a wrapper that holds one
 * underlying instance and forwards each call to it. The constructors and implicit conversions move
 * values across the wrapper boundary in both directions. Hashing runs in one of two orders: a
 * single ComputeHash call, or a run of TransformBlock calls closed by TransformFinalBlock, after
 * which Hash holds the 64-byte digest. Unwrap, the conversions and the As* methods all hand out
 * the same underlying object. Because of that, a partly fed hash or a disposed instance is seen
 * the same way through every view of it.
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
	/// Wraps a System.Security.Cryptography.SHA512CryptoServiceProvider for COM and scripting
	/// clients; every member forwards to the single wrapped instance.
	/// </summary>
	public class SHA512CryptoServiceProvider : IClrObject {
		/// <summary>
		/// This is the instance behind every member below, and no member reassigns it after
		/// construction.
		/// </summary>
		private System.Security.Cryptography.SHA512CryptoServiceProvider _SHA512CryptoServiceProvider;
		/// <summary>
		/// The reference is stored without copying, so hash state is shared with the caller; null
		/// is accepted here and fails only when a member is first used.
		/// </summary>
		public SHA512CryptoServiceProvider(System.Security.Cryptography.SHA512CryptoServiceProvider sHA512CryptoServiceProvider) {
			_SHA512CryptoServiceProvider = sHA512CryptoServiceProvider;
		}
		public SHA512CryptoServiceProvider() {
			// Creates a fresh provider owned by this wrapper. Nothing else shares its hash state
			// until Unwrap, a conversion or an As* method hands the instance out.
			_SHA512CryptoServiceProvider = new System.Security.Cryptography.SHA512CryptoServiceProvider();
		}
		/// <summary>
		/// Takes the object underlying a SHA512 wrapper as a SHA512CryptoServiceProvider; the shown
		/// code does not check its type.
		/// </summary>
		public SHA512CryptoServiceProvider(SHA512 sha512) : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Cryptography.SHA512CryptoServiceProvider>(sha512)) { }
		public static implicit operator SHA512CryptoServiceProvider(System.Security.Cryptography.SHA512CryptoServiceProvider sHA512CryptoServiceProvider) {
			// Builds a new wrapper on every conversion. Two conversions of one provider therefore
			// give two distinct wrapper objects that share hash state and compare equal through
			// Equals.
			return sHA512CryptoServiceProvider == null ? null : new SHA512CryptoServiceProvider(sHA512CryptoServiceProvider);
		}
		public static implicit operator System.Security.Cryptography.SHA512CryptoServiceProvider(SHA512CryptoServiceProvider sHA512CryptoServiceProvider) {
			// Hands back the stored reference itself, the same object Unwrap returns.
			return sHA512CryptoServiceProvider == null ? null : sHA512CryptoServiceProvider._SHA512CryptoServiceProvider;
		}
		/// <summary>
		/// The explicit cast throws InvalidCastException if the ClrObject holds a different type.
		/// </summary>
		public static implicit operator SHA512CryptoServiceProvider(ClrObject rObject) {
			return rObject == null ? null : new SHA512CryptoServiceProvider((System.Security.Cryptography.SHA512CryptoServiceProvider) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		}
		/// <summary>
		/// Null maps to null in both directions.
		/// </summary>
		public static implicit operator ClrObject(SHA512CryptoServiceProvider sHA512CryptoServiceProvider) {
			return sHA512CryptoServiceProvider == null ? null : VallaRel.Common.ClrUtils.AsClrObject(sHA512CryptoServiceProvider._SHA512CryptoServiceProvider);
		}
		/// <summary>
		/// For SHA-512 this is 512 bits, so the digest in Hash and the result of ComputeHash are 64
		/// bytes long.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public int HashSize {
			get {
				return _SHA512CryptoServiceProvider.HashSize;
			}
		}
		/// <summary>
		/// The framework returns a copy of the digest on each read, so altering the returned bytes
		/// does not change later reads; after Dispose the read throws ObjectDisposedException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public ByteArray Hash {
			get {
				// The hash is only available once hashing has been finalized by
				// TransformFinalBlock or ComputeHash.
				return (ByteArray) _SHA512CryptoServiceProvider.Hash;
			}
		}
		/// <summary>
		/// Hash algorithms report 1 for both InputBlockSize and OutputBlockSize, so a CryptoStream
		/// may pass any number of bytes in one TransformBlock call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public int InputBlockSize {
			get {
				return _SHA512CryptoServiceProvider.InputBlockSize;
			}
		}
		[System.Runtime.InteropServices.DispId(3)]
		public int OutputBlockSize {
			get {
				return _SHA512CryptoServiceProvider.OutputBlockSize;
			}
		}
		/// <summary>
		/// Both capability flags are true for hash algorithms. After TransformFinalBlock the state
		/// resets, so the same instance can go on to hash a new message.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public bool CanTransformMultipleBlocks {
			get {
				return _SHA512CryptoServiceProvider.CanTransformMultipleBlocks;
			}
		}
		[System.Runtime.InteropServices.DispId(5)]
		public bool CanReuseTransform {
			get {
				return _SHA512CryptoServiceProvider.CanReuseTransform;
			}
		}
		/// <summary>
		/// Discards any bytes already fed through TransformBlock. ComputeHash and
		/// TransformFinalBlock reset the state on their own when they finish, so this call is only
		/// needed to abandon a half-fed message.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public void Initialize() {
			_SHA512CryptoServiceProvider.Initialize();
		}
		[System.Runtime.InteropServices.DispId(7)]
		public ByteArray ComputeHash(VallaRel.IO.Stream inputStream) {
			// Reads from the stream's current position until the end of the stream, leaving the
			// stream open and not rewinding it, so a second call on the same stream hashes no
			// further data.
			return (ByteArray) _SHA512CryptoServiceProvider.ComputeHash((System.IO.Stream) inputStream);
		}
		[System.Runtime.InteropServices.DispId(8)]
		public ByteArray ComputeHash(ByteArray buffer) {
			return (ByteArray) _SHA512CryptoServiceProvider.ComputeHash((byte[]) buffer);
		}
		[System.Runtime.InteropServices.DispId(9)]
		public ByteArray ComputeHash(ByteArray buffer, int offset, int count) {
			// Hashes only the bytes from buffer[offset] through buffer[offset + count - 1]. For
			// example, offset 2 and count 3 on a 10-byte buffer hash bytes 2, 3 and 4, while a
			// range that runs past byte 9 throws ArgumentException.
			return (ByteArray) _SHA512CryptoServiceProvider.ComputeHash((byte[]) buffer, offset, count);
		}
		/// <summary>
		/// Feed chunks through TransformBlock, finish with exactly one TransformFinalBlock, then
		/// read Hash; reuse after that depends on CanReuseTransform.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public int TransformBlock(ByteArray inputBuffer, int inputOffset, int inputCount, ByteArray outputBuffer, int outputOffset) {
			// Returns inputCount. When outputBuffer is not null, the input bytes are copied there
			// unchanged, so passing null for outputBuffer feeds data without making a copy.
			return _SHA512CryptoServiceProvider.TransformBlock((byte[]) inputBuffer, inputOffset, inputCount, (byte[]) outputBuffer, outputOffset);
		}
		[System.Runtime.InteropServices.DispId(11)]
		public ByteArray TransformFinalBlock(ByteArray inputBuffer, int inputOffset, int inputCount) {
			// Returns a copy of these last input bytes, not the digest, so read Hash afterward to
			// get the 64-byte result. An inputCount of 0 is allowed and simply finishes the hash.
			return (ByteArray) _SHA512CryptoServiceProvider.TransformFinalBlock((byte[]) inputBuffer, inputOffset, inputCount);
		}
		[System.Runtime.InteropServices.DispId(12)]
		public void Dispose() {
			// Clear below ends up disposing the provider in the same way. Once either has run,
			// hashing calls through this wrapper or any As* view of the same instance fail with
			// ObjectDisposedException.
			_SHA512CryptoServiceProvider.Dispose();
		}
		[System.Runtime.InteropServices.DispId(13)]
		public void Clear() {
			_SHA512CryptoServiceProvider.Clear();
		}
		[System.Runtime.InteropServices.DispId(14)]
		public override string ToString() {
			// The provider type does not override ToString, so this yields its full type name.
			return _SHA512CryptoServiceProvider.ToString();
		}
		/// <summary>
		/// Comparison runs against the unwrapped argument, so wrappers around the same instance
		/// compare equal.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public override bool Equals(object obj) {
			// The provider keeps reference equality, so this is true only when the argument is, or
			// wraps, this very instance.
			return _SHA512CryptoServiceProvider.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(16)]
		public bool Equals(ClrObject obj) {
			return _SHA512CryptoServiceProvider.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(17)]
		public override int GetHashCode() {
			// Uses the wrapped instance's hash code to stay consistent with Equals, so wrappers
			// around one provider hash alike in dictionaries.
			return _SHA512CryptoServiceProvider.GetHashCode();
		}
		/// <summary>
		/// The As* views share this instance, so Dispose or Clear through any view affects all of
		/// them.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public SHA512 AsSHA512() {
			return VallaRel.Common.ClrUtils.Wrap<SHA512>(_SHA512CryptoServiceProvider);
		}
		[System.Runtime.InteropServices.DispId(19)]
		public IDisposable AsIDisposable() {
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_SHA512CryptoServiceProvider);
		}
		[System.Runtime.InteropServices.DispId(20)]
		public ICryptoTransform AsICryptoTransform() {
			return VallaRel.Common.ClrUtils.Wrap<ICryptoTransform>(_SHA512CryptoServiceProvider);
		}
		/// <summary>
		/// Hides object.GetType to report the wrapped type; GetWrappedType returns the wrapper's
		/// type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public Type GetType() {
			return (Type) _SHA512CryptoServiceProvider.GetType();
		}
		[System.Runtime.InteropServices.DispId(22)]
		public Type GetWrappedType() {
			return (Type) base.GetType();
		}
		[System.Runtime.InteropServices.DispId(23)]
		public object Unwrap() {
			return _SHA512CryptoServiceProvider;
		}
		[System.Runtime.InteropServices.DispId(24)]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_SHA512CryptoServiceProvider);
		}
		[System.Runtime.InteropServices.DispId(25)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_SHA512CryptoServiceProvider);
		}
	}
}
