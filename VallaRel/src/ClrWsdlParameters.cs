/*
 * Collects the WSDL, discovery and schema sources for a web reference, together with the
 * credential, proxy and code-generation settings used to fetch them. Callers set the properties
 * and then pass paths to AddWsdlPath. It sorts each input into an existing file, a directory, a
 * semicolon-separated list or a URL, and appends the resulting entries to one shared list. Reading
 * AbsoluteWSDLPaths afterwards requires that at least one entry was added. GetWebReferenceOptions
 * builds one options object on first use and reuses it for every later call.
 */
using System;
using System.Collections.Generic;
using System.Web.Services.Description;
using System.IO;
using System.Xml.Serialization;
using VallaRel.Common;

namespace VallaRel
{

    public class ClrWsdlParameters
    {
        #region Constructors (1) 

        public ClrWsdlParameters()
        {
            this._absoluteWSDLPaths = new List<ClrWsdlAbsolutePath>();
        }

        #endregion Constructors 

        #region Constants (3) 

        public const string WsdlPathSeparator = ";";
        public const string WsdlExtensions = "*.disco|*.discomap|*.wsdl|*.xml|*.xsd";

        /// <summary>
        /// Filled only by the private AddWsdlPath, and one call can add many entries. Entries are
        /// not checked for duplicates, so adding the same path twice records it twice.
        /// </summary>
        private List<ClrWsdlAbsolutePath> _absoluteWSDLPaths;
        private WebReferenceOptions _webReferenceOptions;

        #endregion Constants 

        #region Properties (8) 

        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public ClrWsdlProtocol Protocol { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string Domain { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public string UserName { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public string Password { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public string Proxy { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public string ProxyDomain { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public string ProxyPassword { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public string ProxyUserName { get; set; }

        /// <summary>
        /// Throws before returning if nothing has been added, so a path must be added first. The
        /// list returned is the live internal one, so changes made through it persist.
        /// </summary>
        public List<ClrWsdlAbsolutePath> AbsoluteWSDLPaths { get { this.DoCheckWDSLPath(); return _absoluteWSDLPaths; } }

        #endregion Properties 

        #region Methods (5) 

        /// <summary>
        /// With an existing file, the public entry point also adds matching sibling files. Nested
        /// calls pass false so no further directory scans happen.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public void AddWsdlPath(string WsdlPath) { this.AddWsdlPath(WsdlPath, true); }

        internal WebReferenceOptions GetWebReferenceOptions()
        {
            // Created once and cached, so every caller gets, and can change, the same instance.
            if (this._webReferenceOptions == null)
            {
                this._webReferenceOptions = new WebReferenceOptions();

                this._webReferenceOptions.CodeGenerationOptions = System.Xml.Serialization.CodeGenerationOptions.GenerateProperties 
                    | System.Xml.Serialization.CodeGenerationOptions.GenerateNewAsync | System.Xml.Serialization.CodeGenerationOptions.GenerateOldAsync;
            }
            return this._webReferenceOptions;
        }

        internal void DoCheckWDSLPath()
        {
            if (this._absoluteWSDLPaths.Count == 0)
            {
                throw new System.Exception("Wsdl path has not been specified.");
            }
        }

        /// <summary>
        /// Example: given C:\ws\a.wsdl that exists, it adds that file and then every other
        /// top-level file in C:\ws matching WsdlExtensions. The recursive calls pass false, so a
        /// sibling file never triggers another directory scan.
        /// </summary>
        private void AddWsdlPath(string WsdlPath, bool includeOtherFilesInDir)
        {
            if (string.IsNullOrEmpty(WsdlPath))
            {
                throw new System.ArgumentException("WSDL File or URL has not been specified", "WsdlPath");
            }

            // Checked first, so an existing file is never split on the separator or parsed as a
            // URL.
            if (FileExists(WsdlPath))
            {
                // An existing file without an extension is rejected, while one with any extension
                // is accepted here, not only the listed ones.
                if (!Path.HasExtension(WsdlPath))
                {
                    throw new System.InvalidOperationException(string.Format("File does not have extension: {0}", WsdlPath));
                }

                this._absoluteWSDLPaths.Add(new ClrWsdlAbsolutePath { AbsolutePath = WsdlPath, WsdlPath = WsdlPath, PathType = ClrWsdlPathType.Local });

                if (includeOtherFilesInDir)
                {
                    string dir = Path.GetDirectoryName(WsdlPath);
                    // A bare file name has no directory part, so the current directory is searched
                    // instead.
                    foreach (string file in GetFiles(string.IsNullOrEmpty(dir) ? "." : dir, WsdlExtensions, SearchOption.TopDirectoryOnly))
                    {
                        // Full paths are compared ignoring case, so the starting file, already
                        // added above, is not added again even when it was given as a relative
                        // path.
                        if (!string.Equals(Path.GetFullPath(file), Path.GetFullPath(WsdlPath), StringComparison.OrdinalIgnoreCase))
                            this.AddWsdlPath(file, false);
                    }
                }
            }
            else if (Directory.Exists(WsdlPath))
            {
                // Only top-level files with a listed extension are added; a directory with none
                // adds nothing and raises no error.
                foreach (string file in GetFiles(WsdlPath, WsdlExtensions, SearchOption.TopDirectoryOnly))
                {
                    this.AddWsdlPath(file, false);
                }
            }
            else if (WsdlPath.Contains(WsdlPathSeparator))
            {
                foreach (string file in WsdlPath.Split(new string[] { WsdlPathSeparator }, System.StringSplitOptions.RemoveEmptyEntries))
                {
                    this.AddWsdlPath(file, false);
                }
            }
            else
            {
                // Anything else must parse as an absolute URI, so a relative string such as
                // "svc.wsdl" that names no existing file fails here. Any failure in the block,
                // including one while adding, is rethrown as InvalidOperationException naming the
                // path.
                Uri uri = null;
                try
                {
                    uri = new Uri(WsdlPath);
                    // IsSecured is true only for the https scheme, compared case-insensitively.
                    this._absoluteWSDLPaths.Add(new ClrWsdlAbsolutePath { AbsolutePath = uri.AbsoluteUri, WsdlPath = WsdlPath, PathType = ClrWsdlPathType.Url, IsSecured = uri.Scheme != null && uri.Scheme.Equals("https", System.StringComparison.InvariantCultureIgnoreCase) });
                }
                catch (System.Exception)
                {
                    throw new System.InvalidOperationException(string.Format("Invalid WSDL Path: {0}", WsdlPath));
                }
            }
        }

        /// <summary>
        /// A path containing '?' is read as carrying a URL query and is never treated as a file.
        /// Any exception raised by the check counts as not found.
        /// </summary>
        private static bool FileExists(string path)
        {
            if (path == null || path.Length == 0)
            {
                return false;
            }
            try
            {
                return
                    path.LastIndexOf('?') == -1 &&
                    System.IO.File.Exists(path);
            }
            catch
            {
            }
            return false;
        }

        internal static string[] GetFiles(string path, string searchPattern, SearchOption searchOption)
        {
            // Each '|'-separated pattern is searched in turn and its results are appended, so
            // WsdlExtensions runs five searches and the files come back grouped by pattern order.
            string[] searchPatterns = searchPattern.Split('|');
            List<string> files = new List<string>();
            foreach (string sp in searchPatterns)
                files.AddRange(Directory.GetFiles(path, sp, searchOption));
            return files.ToArray();
        }

        #endregion Methods 
    }
}
