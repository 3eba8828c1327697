/*
 * Wraps a System.Security.Cryptography.SignatureDescription so late-bound callers can read and set
 * its four algorithm names and create the objects those names select. Each member forwards to one
 * private field, and the implicit conversions move between the wrapper, the platform class and
 * ClrObject, mapping null to null. The names must be set, either directly or from a
 * SecurityElement, before CreateDigest, CreateFormatter or CreateDeformatter is called, because
 * those methods build their results from the current names.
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
	public class SignatureDescription : IClrObject {
		/// <summary>
		/// The name setters change this instance in place, so every wrapper around the same
		/// instance sees the new values.
		/// </summary>
		private System.Security.Cryptography.SignatureDescription _SignatureDescription;
		public SignatureDescription(System.Security.Cryptography.SignatureDescription signatureDescription) {
			_SignatureDescription = signatureDescription;
		}
		public SignatureDescription() {
			_SignatureDescription = new System.Security.Cryptography.SignatureDescription();
		}
		/// <summary>
		/// Fills the four names from the child elements of the given security element; the platform
		/// constructor throws ArgumentNullException when it receives null.
		/// </summary>
		public SignatureDescription(SecurityElement el) {
			_SignatureDescription = new System.Security.Cryptography.SignatureDescription((System.Security.SecurityElement) el);
		}
		public static implicit operator SignatureDescription(System.Security.Cryptography.SignatureDescription signatureDescription) {
			return signatureDescription == null ? null : new SignatureDescription(signatureDescription);
		}
		public static implicit operator System.Security.Cryptography.SignatureDescription(SignatureDescription signatureDescription) {
			return signatureDescription == null ? null : signatureDescription._SignatureDescription;
		}
		/// <summary>
		/// The cast throws InvalidCastException when the unwrapped object is not a System
		/// SignatureDescription; a null ClrObject returns null.
		/// </summary>
		public static implicit operator SignatureDescription(ClrObject rObject) {
			return rObject == null ? null : new SignatureDescription((System.Security.Cryptography.SignatureDescription) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(SignatureDescription signatureDescription) {
			return signatureDescription == null ? null : VallaRel.Common.ClrUtils.AsClrObject(signatureDescription._SignatureDescription);
		}
		/// <summary>
		/// Each name is stored as given without being checked, so a bad name only shows up when a
		/// Create method uses it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string KeyAlgorithm {
			get {
				return _SignatureDescription.KeyAlgorithm;
			}
			set {
				_SignatureDescription.KeyAlgorithm = value;
			}
		}
		[System.Runtime.InteropServices.DispId(1)]
		public string DigestAlgorithm {
			get {
				return _SignatureDescription.DigestAlgorithm;
			}
			set {
				_SignatureDescription.DigestAlgorithm = value;
			}
		}
		[System.Runtime.InteropServices.DispId(2)]
		public string FormatterAlgorithm {
			get {
				return _SignatureDescription.FormatterAlgorithm;
			}
			set {
				_SignatureDescription.FormatterAlgorithm = value;
			}
		}
		[System.Runtime.InteropServices.DispId(3)]
		public string DeformatterAlgorithm {
			get {
				return _SignatureDescription.DeformatterAlgorithm;
			}
			set {
				_SignatureDescription.DeformatterAlgorithm = value;
			}
		}
		[System.Runtime.InteropServices.DispId(4)]
		public AsymmetricSignatureDeformatter CreateDeformatter(AsymmetricAlgorithm key) {
			return (AsymmetricSignatureDeformatter) _SignatureDescription.CreateDeformatter((System.Security.Cryptography.AsymmetricAlgorithm) key);
		}
		[System.Runtime.InteropServices.DispId(5)]
		public AsymmetricSignatureFormatter CreateFormatter(AsymmetricAlgorithm key) {
			return (AsymmetricSignatureFormatter) _SignatureDescription.CreateFormatter((System.Security.Cryptography.AsymmetricAlgorithm) key);
		}
		[System.Runtime.InteropServices.DispId(6)]
		public HashAlgorithm CreateDigest() {
			return (HashAlgorithm) _SignatureDescription.CreateDigest();
		}
		[System.Runtime.InteropServices.DispId(7)]
		public override string ToString() {
			return _SignatureDescription.ToString();
		}
		[System.Runtime.InteropServices.DispId(8)]
		public override bool Equals(object obj) {
			return _SignatureDescription.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(9)]
		public bool Equals(ClrObject obj) {
			return _SignatureDescription.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(10)]
		public override int GetHashCode() {
			return _SignatureDescription.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(11)]
		public Type GetType() {
			return (Type) _SignatureDescription.GetType();
		}
		[System.Runtime.InteropServices.DispId(12)]
		public Type GetWrappedType() {
			return (Type) base.GetType();
		}
		[System.Runtime.InteropServices.DispId(13)]
		public object Unwrap() {
			return _SignatureDescription;
		}
		[System.Runtime.InteropServices.DispId(14)]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_SignatureDescription);
		}
		[System.Runtime.InteropServices.DispId(15)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_SignatureDescription);
		}
	}
}
