/*
 * Supplies the strings for the xml:lang attribute as instance properties: the reserved xml prefix,
 * the local name lang, the two joined, and the namespace URI that XML Namespaces binds to the xml
 * prefix.
 */
using System.Diagnostics.CodeAnalysis;
using System.IdentityModel;
using System.IdentityModel.Claims;
using System.IdentityModel.Metadata;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.Runtime.InteropServices;
using System.Security.Cryptography.Xml;
using System.ServiceModel;
using System.ServiceModel.Security.Tokens;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using VallaRel.Xml;

namespace VallaRel.IdentityModel.Metadata
{
	public class MetadataSerializerHelper
	{

		[DispId(0)]public string LanguagePrefix
		{
			get
			{ 
				return "xml";
			}

		}

		[DispId(1)]public string LanguageLocalName
		{
			get
			{ 
				return "lang";
			}

		}

		/// <summary>
		/// Must equal LanguagePrefix, a colon and LanguageLocalName, so edit the three together.
		/// </summary>
		[DispId(2)]public string LanguageAttribute
		{
			get
			{ 
				return "xml:lang";
			}

		}

		[DispId(3)]public string LanguageNamespaceUri
		{
			get
			{ 
				return "http://www.w3.org/XML/1998/namespace";
			}

		}

	}
}
