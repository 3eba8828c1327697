/*
 * Exposes a ToBase64Transform to COM and script callers through a wrapper that forwards every
 * member to one instance. The transform turns raw bytes into the ASCII bytes of Base64 text. Full
 * 3-byte groups go through TransformBlock one at a time, and the leftover bytes go through
 * TransformFinalBlock, which adds the '=' padding. The block-size and capability properties let a
 * CryptoStream drive this order itself. Unwrap and the As* methods share the same instance, so
 * disposal through one view affects all of them.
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
	/// Wraps a System.Security.Cryptography.ToBase64Transform for COM and scripting clients;
	/// encoding works in 3-byte input blocks, each producing 4 output characters.
	/// </summary>
	public class ToBase64Transform : IClrObject {
		/// <summary>
		/// This is the single instance every member forwards to; it is never reassigned after
		/// construction.
		/// </summary>
		private System.Security.Cryptography.ToBase64Transform _ToBase64Transform;
		/// <summary>
		/// The instance is stored, not copied, so it is shared with the caller.
		/// </summary>
		public ToBase64Transform(System.Security.Cryptography.ToBase64Transform toBase64Transform) {
			_ToBase64Transform = toBase64Transform;
		}
		public ToBase64Transform() {
			// Creates a transform used only by this wrapper until it is handed out.
			_ToBase64Transform = new System.Security.Cryptography.ToBase64Transform();
		}
		public static implicit operator ToBase64Transform(System.Security.Cryptography.ToBase64Transform toBase64Transform) {
			// Allocates a new wrapper for each conversion; all such wrappers share the one
			// transform.
			return toBase64Transform == null ? null : new ToBase64Transform(toBase64Transform);
		}
		public static implicit operator System.Security.Cryptography.ToBase64Transform(ToBase64Transform toBase64Transform) {
			// Returns the stored reference, the same object Unwrap gives.
			return toBase64Transform == null ? null : toBase64Transform._ToBase64Transform;
		}
		/// <summary>
		/// The explicit cast throws InvalidCastException if the ClrObject holds another type.
		/// </summary>
		public static implicit operator ToBase64Transform(ClrObject rObject) {
			return rObject == null ? null : new ToBase64Transform((System.Security.Cryptography.ToBase64Transform) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(ToBase64Transform toBase64Transform) {
			return toBase64Transform == null ? null : VallaRel.Common.ClrUtils.AsClrObject(toBase64Transform._ToBase64Transform);
		}
		/// <summary>
		/// This is 3, the number of input bytes that make one group of Base64 output.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public int InputBlockSize {
			get {
				return _ToBase64Transform.InputBlockSize;
			}
		}
		/// <summary>
		/// This is 4, the number of ASCII bytes produced for each 3-byte input group.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public int OutputBlockSize {
			get {
				return _ToBase64Transform.OutputBlockSize;
			}
		}
		/// <summary>
		/// This is false, so a CryptoStream calls TransformBlock separately for each 3-byte group
		/// instead of passing a longer run.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public bool CanTransformMultipleBlocks {
			get {
				return _ToBase64Transform.CanTransformMultipleBlocks;
			}
		}
		/// <summary>
		/// This is true, so the same transform can encode another message after
		/// TransformFinalBlock.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public bool CanReuseTransform {
			get {
				return _ToBase64Transform.CanReuseTransform;
			}
		}
		/// <summary>
		/// Each call encodes one 3-byte block into 4 bytes at outputOffset, so outputBuffer needs 4
		/// free bytes there; for example, 6 input bytes take two calls and produce 8 bytes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public int TransformBlock(ByteArray inputBuffer, int inputOffset, int inputCount, ByteArray outputBuffer, int outputOffset) {
			return _ToBase64Transform.TransformBlock((byte[]) inputBuffer, inputOffset, inputCount, (byte[]) outputBuffer, outputOffset);
		}
		/// <summary>
		/// Encodes the final 0 to 2 bytes with padding; for example, 1 byte becomes 4 output bytes
		/// ending in two '=' characters.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public ByteArray TransformFinalBlock(ByteArray inputBuffer, int inputOffset, int inputCount) {
			// An inputCount of 0 returns an empty array, which closes an input whose length is a
			// multiple of 3. For example, 5 input bytes take one TransformBlock for bytes 0 to 2,
			// giving 4 bytes, then this call with offset 3 and count 2, giving 4 more bytes that
			// end in one '='.
			return (ByteArray) _ToBase64Transform.TransformFinalBlock((byte[]) inputBuffer, inputOffset, inputCount);
		}
		[System.Runtime.InteropServices.DispId(6)]
		public void Dispose() {
			// After this, calls on the transform through this wrapper or any As* view throw
			// ObjectDisposedException.
			_ToBase64Transform.Dispose();
		}
		[System.Runtime.InteropServices.DispId(7)]
		public void Clear() {
			// This has the same effect as Dispose.
			_ToBase64Transform.Clear();
		}
		[System.Runtime.InteropServices.DispId(8)]
		public override string ToString() {
			return _ToBase64Transform.ToString();
		}
		/// <summary>
		/// Equality is checked on the unwrapped argument.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public override bool Equals(object obj) {
			// The transform type keeps reference equality, so this is true only for the same
			// instance, bare or wrapped.
			return _ToBase64Transform.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(10)]
		public bool Equals(ClrObject obj) {
			return _ToBase64Transform.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(11)]
		public override int GetHashCode() {
			// Taken from the wrapped transform so that it agrees with Equals.
			return _ToBase64Transform.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(12)]
		public ICryptoTransform AsICryptoTransform() {
			// Both As* methods wrap this same transform, so disposing through AsIDisposable ends
			// its use here too.
			return VallaRel.Common.ClrUtils.Wrap<ICryptoTransform>(_ToBase64Transform);
		}
		[System.Runtime.InteropServices.DispId(13)]
		public IDisposable AsIDisposable() {
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_ToBase64Transform);
		}
		/// <summary>
		/// Hides object.GetType to report the wrapped type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public Type GetType() {
			return (Type) _ToBase64Transform.GetType();
		}
		[System.Runtime.InteropServices.DispId(15)]
		public Type GetWrappedType() {
			return (Type) base.GetType();
		}
		[System.Runtime.InteropServices.DispId(16)]
		public object Unwrap() {
			// This is the stored reference, identical to what the conversion to the framework type
			// returns.
			return _ToBase64Transform;
		}
		[System.Runtime.InteropServices.DispId(17)]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_ToBase64Transform);
		}
		[System.Runtime.InteropServices.DispId(18)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_ToBase64Transform);
		}
	}
}
