/*
 * Forwards an assembly to the static SwitchAttribute.GetAll and returns the attributes it finds as
 * a SwitchAttributeArray. The class has no fields, so calls share no state and need no set-up
 * order. The wrapped assembly is cast to System.Reflection.Assembly and passed to GetAll, and the
 * resulting array is wrapped by reference rather than copied.
 */
using VallaRel.Collections;
using VallaRel.Common;

using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections.Specialized;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Configuration;
using VallaRel.Configuration.Provider;
using VallaRel.Diagnostics;
using VallaRel.Diagnostics.Design;
using VallaRel.EnterpriseServices;
using VallaRel.EnterpriseServices.CompensatingResourceManager;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.IO.IsolatedStorage;
using VallaRel.Net;
using VallaRel.Net.Configuration;
using VallaRel.Net.Mime;
using VallaRel.Net.Security;
using VallaRel.Reflection;
using VallaRel.Reflection.Emit;
using VallaRel.Resources;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.ConstrainedExecution;
using VallaRel.Runtime.DurableInstancing;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices.ComTypes;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.Serialization;
using VallaRel.Security;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Security.Permissions;
using VallaRel.Security.Policy;
using VallaRel.Security.Principal;
using VallaRel.Text;
using VallaRel.Text.RegularExpressions;
using VallaRel.Threading;
using VallaRel.Timers;
using VallaRel.Web;
using VallaRel.Windows;
using VallaRel.Windows.Forms;
using VallaRel.Windows.Input;
using VallaRel.Xml;

using System.Diagnostics;

namespace VallaRel.Diagnostics {
		/// <summary>
		/// Lets COM and script clients call the static SwitchAttribute.GetAll.
		/// </summary>
		public class SwitchAttributeHelper {
				/// <summary>
				/// Because no copy is made, writes through the returned wrapper, such as SetValue
				/// or Sort, change the array GetAll produced. A null result from GetAll comes back
				/// as a null wrapper, not as a wrapper around null.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(0)]
			public SwitchAttributeArray GetAll(VallaRel.Reflection.Assembly assembly) {
				// The returned array is wrapped through the implicit conversion. GetAll throws
				// ArgumentNullException when the assembly is null.
				return System.Diagnostics.SwitchAttribute.GetAll((System.Reflection.Assembly)assembly);
			}
		}
}
