/*
 * Exposes the static lookup methods of the framework DomainController class as instance methods
 * with DispId numbers, so a caller needs an instance of this class to reach them. Each method
 * forwards its arguments unchanged and casts the framework result to the DomainController or
 * DomainControllerCollection type of its signature.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections.Specialized;
using VallaRel.Common;
using VallaRel.DirectoryServices;
using System.DirectoryServices;
using VallaRel.DirectoryServices.ActiveDirectory;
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
public class DomainControllerHelper
	{
	[DispId(0)]
	public DomainController GetDomainController(DirectoryContext context)
		{
		// The context must name a single server (DirectoryServer context type), and the framework
		// rejects other context types with ArgumentException.
		return (DomainController)System.DirectoryServices.ActiveDirectory.DomainController.GetDomainController(context);
		}

	[DispId(1)]
	public DomainController FindOne(DirectoryContext context)
		{
		// Locates one domain controller in the domain that the context names, throwing
		// ActiveDirectoryObjectNotFoundException when none is found; the overloads below narrow
		// the search to a site or pass LocatorOptions flags.
		return (DomainController)System.DirectoryServices.ActiveDirectory.DomainController.FindOne(context);
		}

	[DispId(2)]
	public DomainController FindOne(DirectoryContext context, string siteName)
		{
		return (DomainController)System.DirectoryServices.ActiveDirectory.DomainController.FindOne(context, siteName);
		}

	[DispId(3)]
	public DomainController FindOne(DirectoryContext context, System.DirectoryServices.ActiveDirectory.LocatorOptions flag)
		{
		return (DomainController)System.DirectoryServices.ActiveDirectory.DomainController.FindOne(context, flag);
		}

	[DispId(4)]
	public DomainController FindOne(DirectoryContext context, string siteName, System.DirectoryServices.ActiveDirectory.LocatorOptions flag)
		{
		return (DomainController)System.DirectoryServices.ActiveDirectory.DomainController.FindOne(context, siteName, flag);
		}

	[DispId(5)]
	public DomainControllerCollection FindAll(DirectoryContext context)
		{
		// Returns every controller found in the whole domain, or with siteName only those in that
		// site.
		return (DomainControllerCollection)System.DirectoryServices.ActiveDirectory.DomainController.FindAll(context);
		}

	[DispId(6)]
	public DomainControllerCollection FindAll(DirectoryContext context, string siteName)
		{
		return (DomainControllerCollection)System.DirectoryServices.ActiveDirectory.DomainController.FindAll(context, siteName);
		}
	}
}
