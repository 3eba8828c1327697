/*
 * Forwards three static lookups of the framework Domain class through instance methods with DispId
 * numbers, casting each result to the Domain type of the signatures.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections.Specialized;
using VallaRel.Common;
using System.DirectoryServices;
using VallaRel.DirectoryServices;
using System.ServiceModel;
using VallaRel.ServiceModel;
using VallaRel.Data;
using System.Runtime.InteropServices;
using VallaRel.Windows.Forms;
using System.Xml.Serialization;
using VallaRel.Xml;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Remoting;
using VallaRel.IO;
using VallaRel.Text;
using VallaRel.Drawing;
using VallaRel.Collections.ObjectModel;
using VallaRel.DirectoryServices.ActiveDirectory;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
public class DomainHelper
	{
	[DispId(0)]
	public Domain GetDomain(DirectoryContext context)
		{
		return (Domain)System.DirectoryServices.ActiveDirectory.Domain.GetDomain(context);
		}

	[DispId(1)]
	public Domain GetComputerDomain()
		{
		// Returns the domain the local computer is joined to, whatever the account running the
		// code.
		return (Domain)System.DirectoryServices.ActiveDirectory.Domain.GetComputerDomain();
		}

	[DispId(2)]
	public Domain GetCurrentDomain()
		{
		// Returns the domain of the current security context, which can differ from the computer's
		// own domain.
		return (Domain)System.DirectoryServices.ActiveDirectory.Domain.GetCurrentDomain();
		}
	}
}
