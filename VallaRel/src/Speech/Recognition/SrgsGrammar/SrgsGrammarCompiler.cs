using System.Dynamic;
using System.Runtime.InteropServices;
using System.Speech.Recognition;
using System.Speech.Recognition.SrgsGrammar;

namespace VallaRel.Speech.Recognition.SrgsGrammar
{
  /// <summary>
  /// .Net entensions to the SrgsGrammarCompiler compiler class.
  /// </summary>
  public class SrgsGrammarCompiler
  {
  /// <summary>
  /// Compiles the SRGS document file at the provided path into a binary grammar and writes it to the provided Stream.
  /// </summary>
  /// <param name="inputPath">The path of the SRGS document to compile.</param>
  /// <param name="outputStream">The provided stream that receives the compiled grammar.</param>
    [DispId(0)]
    public void Compile(string inputPath, VallaRel.IO.Stream outputStream)
    {
      // The wrapper stream must convert to a writable System.IO.Stream. Nothing in this method
      // resets its position, and it does not close the stream.
      System.Speech.Recognition.SrgsGrammar.SrgsGrammarCompiler.Compile(inputPath, (System.IO.Stream)outputStream);
    }
	
	/// <summary>
	/// Compiles the provided SrgsDocument object into a binary grammar and writes it to the provided Stream.
	/// </summary>
	/// <param name="srgsGrammar">The provided SrgsDocument object.</param>
	/// <param name="outputStream">The provided stream that receives the compiled grammar.</param>
    [DispId(1)]
    public void Compile(SrgsDocument srgsGrammar, VallaRel.IO.Stream outputStream)
    {
      // The document is converted to the System.Speech type before compiling. The grammar must be
      // valid, or compilation throws.
      System.Speech.Recognition.SrgsGrammar.SrgsGrammarCompiler.Compile((System.Speech.Recognition.SrgsGrammar.SrgsDocument)srgsGrammar, (System.IO.Stream)outputStream);
    }
	
	/// <summary>
	/// Compiles the SRGS document read by the provided XmlReader into a binary grammar and writes it to the provided Stream.
	/// </summary>
	/// <param name="reader">The XmlReader that reads the SRGS document.</param>
	/// <param name="outputStream">The provided stream that receives the compiled grammar.</param>
    [DispId(2)]
    public void Compile(VallaRel.Xml.XmlReader reader, VallaRel.IO.Stream outputStream)
    {
      // The reader is consumed from its current position. The caller still owns and disposes both
      // the reader and the stream.
      System.Speech.Recognition.SrgsGrammar.SrgsGrammarCompiler.Compile((System.Xml.XmlReader)reader, (System.IO.Stream)outputStream);
    }
	
	/// <summary>
    /// Compiles a managed assembly based on the SRGS grammar documents at the specified paths.
	/// </summary>
	/// <param name="inputPaths">Auray of path strings for grammars to use when building the assembly.</param>
	/// <param name="outputPath">The path to the language model assembly that this method produces.
	///  - or -
	///  Use null to create the language model assembly in memory.</param>
	/// <param name="referencedAssemblies">The array of strings that identify additional assemblies to reference when compiling the language model assembly.
	/// 
	///  The System.reflection.Assembly class represents an assembly, which is a reusable, versionable, self-describing building block of a common language runtime application. For more information about assemblies, see Assemblies in .NET.</param>
	/// <param name="keyFile">The file that contains the key pair to use to sign the language model assembly.
	///  - or -
	///  Use null to prevent signing the language model assembly.</param>
	[DispId(3)]
	public void CompileClassLibrary(StringArray inputPaths, string outputPath, StringArray referencedAssemblies, string keyFile)
	{
		// The StringArray values are converted to plain string arrays for the System.Speech call.
		// A null outputPath builds the assembly in memory, and a null keyFile leaves it unsigned.
		System.Speech.Recognition.SrgsGrammar.SrgsGrammarCompiler.CompileClassLibrary((string[])inputPaths, outputPath, (string[])referencedAssemblies, keyFile);
	}
	
	/// <summary>
    /// Compiles a managed assembly based on a specified SRGS grammar document.
	/// </summary>
	/// <param name="srgsGrammar">An SRGS grammar document that defines the grammar.</param>
	/// <param name="outputPath">The path to the language model assembly that this method produces.
	///  - or -
	///  Use null to create the language model assembly in memory.</param>
	/// <param name="referencedAssemblies">The array of strings that identify additional assemblies to reference when compiling the language model assembly.
	/// 
	///  The System.reflection.Assembly class represents an assembly, which is a reusable, versionable, self-describing building block of a common language runtime application. For more information about assemblies, see Assemblies in .NET.</param>
	/// <param name="keyFile">The file that contains the key pair to use to sign the language model assembly.
	///  - or -
	///  Use null to prevent signing the language model assembly.</param>
	[DispId(4)]
	public void CompileClassLibrary(SrgsDocument srgsGrammar, string outputPath, StringArray referencedAssemblies, string keyFile)
	{
		// The same null rules for outputPath and keyFile apply here.
		System.Speech.Recognition.SrgsGrammar.SrgsGrammarCompiler.CompileClassLibrary((System.Speech.Recognition.SrgsGrammar.SrgsDocument)srgsGrammar, outputPath, (string[])referencedAssemblies, keyFile);
	}
	
	/// <summary>
    /// Compiles a managed assembly based on a specified SRGS grammar document that has been defined as an XmlReader.
	/// </summary>
	/// <param name="reader">An XmlReader that contains an SRGS document that defines the grammar.</param>
	/// <param name="outputPath">The path to the language model assembly that this method produces.
	///  - or -
	///  Use null to create the language model assembly in memory.</param>
	/// <param name="referencedAssemblies">The array of strings that identify additional assemblies to reference when compiling the language model assembly.
	/// 
	///  The System.reflection.Assembly class represents an assembly, which is a reusable, versionable, self-describing building block of a common language runtime application. For more information about assemblies, see Assemblies in .NET.</param>
	/// <param name="keyFile">The file that contains the key pair to use to sign the language model assembly.
	///  - or -
	///  Use null to prevent signing the language model assembly.</param>
	[DispId(5)]
	public void CompileClassLibrary(VallaRel.Xml.XmlReader reader, string outputPath, StringArray referencedAssemblies, string keyFile)
	{
		// The reader is read in this call. The caller keeps ownership of it and disposes it.
		System.Speech.Recognition.SrgsGrammar.SrgsGrammarCompiler.CompileClassLibrary((System.Xml.XmlReader)reader, outputPath, (string[])referencedAssemblies, keyFile);
	}
	}
}
