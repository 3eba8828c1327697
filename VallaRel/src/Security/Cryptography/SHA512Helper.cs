/*
 * Lets COM callers, who can only reach instance members, obtain SHA-512 hashers. A caller creates
 * this helper and calls one of its Create overloads, each of which forwards to the static
 * SHA512.Create and casts the result to the SHA512 wrapper. The class holds no fields, so one
 * helper can serve any number of calls.
 */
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
	/// Stateless factory that exposes the static SHA512.Create overloads to COM clients, which
	/// cannot call static members directly.
	/// </summary>
	public class SHA512Helper {
		[System.Runtime.InteropServices.DispId(0)]
		public SHA512 Create() {
			// Returns a new instance of whatever implementation the cryptographic configuration
			// registers as the default for SHA-512.
			return (SHA512) System.Security.Cryptography.SHA512.Create();
		}
		[System.Runtime.InteropServices.DispId(1)]
		public SHA512 Create(string hashName) {
			// Looks hashName up in the cryptographic configuration. For an unknown name the
			// framework yields null, and a name that maps to a type that is not SHA512 throws
			// InvalidCastException inside SHA512.Create.
			return (SHA512) System.Security.Cryptography.SHA512.Create(hashName);
		}
	}
}
