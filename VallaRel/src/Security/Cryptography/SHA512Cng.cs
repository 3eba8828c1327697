/*
 * Wraps a System.Security.Cryptography.SHA512Cng so that late-bound callers can reach its hashing
 * members through fixed DispId values. Every member forwards to one private field and converts
 * arrays and streams to and from the VallaRel ByteArray and Stream types. The implicit conversions
 * move between the wrapper, the platform class and ClrObject, and map null to null in each
 * direction. Hashing follows the platform order: either one ComputeHash call, or TransformBlock
 * calls that end with TransformFinalBlock before Hash is read.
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
	public class SHA512Cng : IClrObject {
		/// <summary>
		/// The wrapped hasher is never reassigned after construction, so every wrapper built around
		/// the same instance shares its hashing state.
		/// </summary>
		private System.Security.Cryptography.SHA512Cng _SHA512Cng;
		/// <summary>
		/// Stores the argument as given, without copying it; members dereference it, so it must be
		/// non-null for them to work.
		/// </summary>
		public SHA512Cng(System.Security.Cryptography.SHA512Cng sHA512Cng) {
			_SHA512Cng = sHA512Cng;
		}
		public SHA512Cng() {
			_SHA512Cng = new System.Security.Cryptography.SHA512Cng();
		}
		/// <summary>
		/// Gets the platform instance from ClrUtils.UnWrap, typed to the System SHA512Cng class,
		/// and passes it to the first constructor, so both objects then share one hasher.
		/// </summary>
		public SHA512Cng(SHA512 sha512) : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Cryptography.SHA512Cng>(sha512)) { }
		public static implicit operator SHA512Cng(System.Security.Cryptography.SHA512Cng sHA512Cng) {
			return sHA512Cng == null ? null : new SHA512Cng(sHA512Cng);
		}
		public static implicit operator System.Security.Cryptography.SHA512Cng(SHA512Cng sHA512Cng) {
			return sHA512Cng == null ? null : sHA512Cng._SHA512Cng;
		}
		/// <summary>
		/// The cast throws InvalidCastException when the unwrapped object is not a System
		/// SHA512Cng; a null ClrObject returns null without unwrapping.
		/// </summary>
		public static implicit operator SHA512Cng(ClrObject rObject) {
			return rObject == null ? null : new SHA512Cng((System.Security.Cryptography.SHA512Cng) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(SHA512Cng sHA512Cng) {
			return sHA512Cng == null ? null : VallaRel.Common.ClrUtils.AsClrObject(sHA512Cng._SHA512Cng);
		}
		/// <summary>
		/// DispIds run from 0 to 25 in declaration order, and late-bound callers address members by
		/// these numbers, so renumbering a member changes what existing callers invoke.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public int HashSize {
			get {
				return _SHA512Cng.HashSize;
			}
		}
		/// <summary>
		/// Only available after ComputeHash or TransformFinalBlock has finished, and reading it
		/// earlier throws; it holds the 64-byte digest, which is HashSize of 512 divided by 8.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public ByteArray Hash {
			get {
				return (ByteArray) _SHA512Cng.Hash;
			}
		}
		[System.Runtime.InteropServices.DispId(2)]
		public int InputBlockSize {
			get {
				return _SHA512Cng.InputBlockSize;
			}
		}
		[System.Runtime.InteropServices.DispId(3)]
		public int OutputBlockSize {
			get {
				return _SHA512Cng.OutputBlockSize;
			}
		}
		[System.Runtime.InteropServices.DispId(4)]
		public bool CanTransformMultipleBlocks {
			get {
				return _SHA512Cng.CanTransformMultipleBlocks;
			}
		}
		[System.Runtime.InteropServices.DispId(5)]
		public bool CanReuseTransform {
			get {
				return _SHA512Cng.CanReuseTransform;
			}
		}
		[System.Runtime.InteropServices.DispId(6)]
		public void Initialize() {
			_SHA512Cng.Initialize();
		}
		[System.Runtime.InteropServices.DispId(7)]
		public ByteArray ComputeHash(VallaRel.IO.Stream inputStream) {
			return (ByteArray) _SHA512Cng.ComputeHash((System.IO.Stream) inputStream);
		}
		[System.Runtime.InteropServices.DispId(8)]
		public ByteArray ComputeHash(ByteArray buffer) {
			return (ByteArray) _SHA512Cng.ComputeHash((byte[]) buffer);
		}
		[System.Runtime.InteropServices.DispId(9)]
		public ByteArray ComputeHash(ByteArray buffer, int offset, int count) {
			return (ByteArray) _SHA512Cng.ComputeHash((byte[]) buffer, offset, count);
		}
		[System.Runtime.InteropServices.DispId(10)]
		public int TransformBlock(ByteArray inputBuffer, int inputOffset, int inputCount, ByteArray outputBuffer, int outputOffset) {
			return _SHA512Cng.TransformBlock((byte[]) inputBuffer, inputOffset, inputCount, (byte[]) outputBuffer, outputOffset);
		}
		[System.Runtime.InteropServices.DispId(11)]
		public ByteArray TransformFinalBlock(ByteArray inputBuffer, int inputOffset, int inputCount) {
			return (ByteArray) _SHA512Cng.TransformFinalBlock((byte[]) inputBuffer, inputOffset, inputCount);
		}
		[System.Runtime.InteropServices.DispId(12)]
		public void Dispose() {
			_SHA512Cng.Dispose();
		}
		[System.Runtime.InteropServices.DispId(13)]
		public void Clear() {
			_SHA512Cng.Clear();
		}
		[System.Runtime.InteropServices.DispId(14)]
		public override string ToString() {
			return _SHA512Cng.ToString();
		}
		[System.Runtime.InteropServices.DispId(15)]
		public override bool Equals(object obj) {
			return _SHA512Cng.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(16)]
		public bool Equals(ClrObject obj) {
			return _SHA512Cng.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(17)]
		public override int GetHashCode() {
			return _SHA512Cng.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(18)]
		public SHA512 AsSHA512() {
			return VallaRel.Common.ClrUtils.Wrap<SHA512>(_SHA512Cng);
		}
		[System.Runtime.InteropServices.DispId(19)]
		public IDisposable AsIDisposable() {
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_SHA512Cng);
		}
		[System.Runtime.InteropServices.DispId(20)]
		public ICryptoTransform AsICryptoTransform() {
			return VallaRel.Common.ClrUtils.Wrap<ICryptoTransform>(_SHA512Cng);
		}
		[System.Runtime.InteropServices.DispId(21)]
		public Type GetType() {
			return (Type) _SHA512Cng.GetType();
		}
		[System.Runtime.InteropServices.DispId(22)]
		public Type GetWrappedType() {
			return (Type) base.GetType();
		}
		[System.Runtime.InteropServices.DispId(23)]
		public object Unwrap() {
			return _SHA512Cng;
		}
		[System.Runtime.InteropServices.DispId(24)]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_SHA512Cng);
		}
		[System.Runtime.InteropServices.DispId(25)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_SHA512Cng);
		}
	}
}
