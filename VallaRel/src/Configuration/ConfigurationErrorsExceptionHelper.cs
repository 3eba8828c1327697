/*
 * Gives late-bound callers the four static location helpers of
 * System.Configuration.ConfigurationErrorsException as instance methods. Each overload passes its
 * XmlNode or XmlReader on to the framework and returns the line number or file name it reports.
 * The class keeps no state of its own.
 */
using System.Configuration;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Xml;

namespace VallaRel.Configuration {
	public class ConfigurationErrorsExceptionHelper {
		[System.Runtime.InteropServices.DispId(0)]
		public int GetLineNumber(XmlNode node) {
			return System.Configuration.ConfigurationErrorsException.GetLineNumber(node);
		}
		[System.Runtime.InteropServices.DispId(1)]
		public string GetFilename(XmlNode node) {
			return System.Configuration.ConfigurationErrorsException.GetFilename(node);
		}
		[System.Runtime.InteropServices.DispId(2)]
		public int GetLineNumber(XmlReader reader) {
			return System.Configuration.ConfigurationErrorsException.GetLineNumber(reader);
		}
		[System.Runtime.InteropServices.DispId(3)]
		public string GetFilename(XmlReader reader) {
			return System.Configuration.ConfigurationErrorsException.GetFilename(reader);
		}
	}
}
