/*
 * Offers the ten System.Xml.XmlWriter.Create overloads to late-bound callers. Each overload casts
 * its library-typed arguments to the matching System types, calls Create, and casts the resulting
 * writer back to the library's XmlWriter. Nothing is stored between calls, so every call yields an
 * independent writer that the caller must flush and close.
 */
using System.Text;
using System.Xml;
using VallaRel.IO;

namespace VallaRel.Xml
{
	public class XmlWriterHelper
	{
		[System.Runtime.InteropServices.DispId(0)]
		public XmlWriter Create(string outputFileName)
		{
			// Creates or overwrites the file at outputFileName using default settings.
			return (XmlWriter)System.Xml.XmlWriter.Create(outputFileName);
		}
		[System.Runtime.InteropServices.DispId(1)]
		public XmlWriter Create(string outputFileName, XmlWriterSettings settings)
		{
			// Create treats null settings as the defaults.
			return (XmlWriter)System.Xml.XmlWriter.Create(outputFileName, (System.Xml.XmlWriterSettings)settings);
		}
		[System.Runtime.InteropServices.DispId(2)]
		public XmlWriter Create(Stream output)
		{
			return (XmlWriter)System.Xml.XmlWriter.Create((System.IO.Stream)output);
		}
		[System.Runtime.InteropServices.DispId(3)]
		public XmlWriter Create(Stream output, XmlWriterSettings settings)
		{
			return (XmlWriter)System.Xml.XmlWriter.Create((System.IO.Stream)output, (System.Xml.XmlWriterSettings)settings);
		}
		[System.Runtime.InteropServices.DispId(4)]
		public XmlWriter Create(TextWriter output)
		{
			return (XmlWriter)System.Xml.XmlWriter.Create((System.IO.TextWriter)output);
		}
		[System.Runtime.InteropServices.DispId(5)]
		public XmlWriter Create(TextWriter output, XmlWriterSettings settings)
		{
			return (XmlWriter)System.Xml.XmlWriter.Create((System.IO.TextWriter)output, (System.Xml.XmlWriterSettings)settings);
		}
		[System.Runtime.InteropServices.DispId(6)]
		public XmlWriter Create(VallaRel.Text.StringBuilder output)
		{
			// Output goes into the underlying System builder, which can be read back through the
			// same library StringBuilder once the writer is flushed.
			return (XmlWriter)System.Xml.XmlWriter.Create((System.Text.StringBuilder)output);
		}
		[System.Runtime.InteropServices.DispId(7)]
		public XmlWriter Create(VallaRel.Text.StringBuilder output, XmlWriterSettings settings)
		{
			return (XmlWriter)System.Xml.XmlWriter.Create((System.Text.StringBuilder)output, (System.Xml.XmlWriterSettings)settings);
		}
		[System.Runtime.InteropServices.DispId(8)]
		public XmlWriter Create(XmlWriter output)
		{
			// Wraps an existing writer, and output passes through to it.
			return (XmlWriter)System.Xml.XmlWriter.Create((System.Xml.XmlWriter)output);
		}
		[System.Runtime.InteropServices.DispId(9)]
		public XmlWriter Create(XmlWriter output, XmlWriterSettings settings)
		{
			return (XmlWriter)System.Xml.XmlWriter.Create((System.Xml.XmlWriter)output, (System.Xml.XmlWriterSettings)settings);
		}
	}
}
