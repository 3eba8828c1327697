using System;
using System.IO;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Web.Services.Description;
using System.Xml;
using System.Xml.Serialization;
namespace TeldaVex
{
    /// <summary>
    /// Builds a client proxy assembly from a WSDL document. The DispId attributes fix the member
    /// numbering for COM callers.
    /// </summary>
    public class ClrWSDL
    {

        private string[] _services;

        public ClrWSDL()
        {
        }

        [DispId(0)]
        public string WSDLLocation { get; set; }

        [DispId(1)]
        public ClrWsdlProtocolName ProtocolName { get; set; }

        [DispId(2)]
        public Assembly BuildAssembly()
        {
            return BuildAssemblyFromWSDL(WSDLLocation);
        }

        [DispId(3)]
        public string[] GetServices()
        {
            if (_services == null)
            {
                BuildAssembly();
            }
            return _services;
        }

        /// <summary>
        /// Only the http scheme counts. An https address returns false.
        /// </summary>
        static bool CheckURLValid(string source)
        {
            Uri uriResult;
            return Uri.TryCreate(source, UriKind.Absolute, out uriResult)
            && uriResult.Scheme == Uri.UriSchemeHttp;
        }
        private string AnalyzeWSDLLocation(string wsdlLocation)
        {
            // An existing local file is used as is. Anything else must parse as an absolute URI,
            // or the Uri constructor throws.
            if (CheckURLValid(wsdlLocation) == false && File.Exists(wsdlLocation))
            {
                return wsdlLocation;
            }
            System.UriBuilder builder = new System.UriBuilder(new Uri(wsdlLocation));
            builder.Query = "WSDL";

            return builder.Uri.ToString();
        }

        private Assembly BuildAssemblyFromWSDL(string webServiceUri)
        {


            webServiceUri = AnalyzeWSDLLocation(webServiceUri);
            //If the web service's URI is empty then throw
            if (string.IsNullOrEmpty(webServiceUri.ToString()) == true) { throw new Exception("Web Service Not Found"); }

            //Open a text reader to the return from the URI of the WebService via XML
            using (XmlTextReader xmlreader = new XmlTextReader(webServiceUri))
            {
                // DTDs in the downloaded document are skipped rather than processed.
                xmlreader.DtdProcessing = DtdProcessing.Ignore;

                ServiceDescriptionImporter descriptionImporter = BuildServiceDescriptionImporter(xmlreader);



                return CompileAssembly(descriptionImporter);
            }
        }

        private Assembly CompileAssembly(ServiceDescriptionImporter descriptionImporter)
        {
            //Setup a namespace for the proxy class and add the CodeNamespace obj
            CodeNamespace proxyNameSpace = new CodeNamespace();



            //The final output of the returned assembly
            CodeCompileUnit compileUnit = new CodeCompileUnit();
            // The namespace has no name, so the generated proxy types land in the global
            // namespace.
            compileUnit.Namespaces.Add(proxyNameSpace);

            //Code is only compiled when the import reports no warnings
            ServiceDescriptionImportWarnings importWarnings = descriptionImporter.Import(proxyNameSpace, compileUnit);

            // Zero means the import gave no warnings. Any warning at all is reported as invalid
            // WSDL.
            if (importWarnings == 0)
            {

                CodeDomProvider provider = CodeDomProvider.CreateProvider("CSharp");
                //Setting the Assembly Parameters

                CompilerParameters compilerParameters = new CompilerParameters(new string[] { "System.Web.Services.dll", "System.Xml.dll" });

                //Compiling it as an assembly and passing the Assembly Params and the Code Unit
                CompilerResults results = provider.CompileAssemblyFromDom(compilerParameters, compileUnit);

                foreach (CompilerError error in results.Errors)
                {
                    if (error.IsWarning)
                    {
                        continue;
                    }
                    // Only the first compiler error is reported, because the throw leaves the
                    // loop.
                    throw new Exception("Compilation Error Creating Assembly!!\r\n" + error.ErrorText);

                }

                byte[] data = File.ReadAllBytes(results.PathToAssembly);
                // The assembly is loaded from a byte copy, so the loaded assembly has no file
                // location of its own.
                return AppDomain.CurrentDomain.Load(data);
            }

            else throw new Exception("Invalid WSDL");

        }


        //Instantiate the importer, and set up the parameters
        private ServiceDescriptionImporter BuildServiceDescriptionImporter(XmlTextReader xmlreader)
        {
            if (ServiceDescription.CanRead(xmlreader) == false)
            {
                throw new Exception("Invalid Web Service Description");
            }
            else
            {
                ServiceDescription description = ServiceDescription.Read(xmlreader);
                // The service names are stored before the importer is built. A later import or
                // compile failure leaves them set.
                _services = new string[description.Services.Count];
                int idx = 0;
                for (; idx < _services.Length; idx++)
                {
                    _services[idx] = description.Services[idx].Name;
                }


                ServiceDescriptionImporter importer = new ServiceDescriptionImporter
                {
                    ProtocolName = this.ProtocolName.ToString()
                };

                //Add the actual service description as described by the ws.wsdl output
                importer.AddServiceDescription(description, null, null);

                // Set the style to client
                importer.Style = ServiceDescriptionImportStyle.Client;

                // Set the options to properties
                importer.CodeGenerationOptions = CodeGenerationOptions.GenerateProperties;


                return importer;
            }

        }
    }
}
