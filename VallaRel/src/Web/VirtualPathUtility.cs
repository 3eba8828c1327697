namespace VallaRel.Web
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// VallaRel wrapper for System.Web.VirtualPathUtility.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class VirtualPathUtility
    {
        /// <summary>
        /// Determines whether the specified virtual path is absolute.
        /// </summary>
        /// <param name="virtualPath">
        /// String containing the virtual path.
        /// </param>
        [DispId(0)]
        public bool IsAbsolute(string virtualPath)
        {
            // Instance methods that forward to the static System.Web.VirtualPathUtility, since COM
            // clients call members on a created object.
            return System.Web.VirtualPathUtility.IsAbsolute(virtualPath);
        }

        /// <summary>
        /// Determines whether the specified virtual path is application relative.
        /// </summary>
        /// <param name="virtualPath">
        /// String containing the virtual path.
        /// </param>
        [DispId(1)]
        public bool IsAppRelative(string virtualPath)
        {
            return System.Web.VirtualPathUtility.IsAppRelative(virtualPath);
        }

        /// <summary>
        /// Converts a virtual path to an application-relative path.
        /// </summary>
        /// <param name="virtualPath">
        /// String containing the virtual path.
        /// </param>
        [DispId(2)]
        public string ToAppRelative(string virtualPath)
        {
            // This overload resolves against the running application's path, so it needs a hosted
            // web application; the two-argument overload takes the root explicitly.
            return System.Web.VirtualPathUtility.ToAppRelative(virtualPath);
        }

        /// <summary>
        /// Changes a virtual path into an application-relative path, based on a specified path to the application root.
        /// </summary>
        /// <param name="virtualPath">
        /// String to convert.
        /// </param>
        /// <param name="applicationPath">
        /// The path to be used as the application root.
        /// </param>
        [DispId(3)]
        public string ToAppRelative(string virtualPath, string applicationPath)
        {
            return System.Web.VirtualPathUtility.ToAppRelative(virtualPath, applicationPath);
        }

        /// <summary>
        /// Converts the specified relative virtual path to an absolute path.
        /// </summary>
        /// <param name="virtualPath">
        /// String containing the virtual path.
        /// </param>
        [DispId(4)]
        public string ToAbsolute(string virtualPath)
        {
            // Relies on the current application's path, like the one-argument ToAppRelative.
            return System.Web.VirtualPathUtility.ToAbsolute(virtualPath);
        }

        /// <summary>
        /// Changes an application-relative virtual path into an absolute virtual path.
        /// </summary>
        /// <param name="virtualPath">
        /// String containing the virtual path.
        /// </param>
        /// <param name="applicationPath">
        /// The application root. A VirtualPathUtilityApplicationPath.
        /// </param>
        [DispId(5)]
        public string ToAbsolute(string virtualPath, string applicationPath)
        {
            // With applicationPath "/app", "~/a.aspx" becomes "/app/a.aspx".
            return System.Web.VirtualPathUtility.ToAbsolute(virtualPath, applicationPath);
        }

        /// <summary>
        /// Returns the file name of the file from the specified virtual path.
        /// </summary>
        /// <param name="virtualPath">
        /// String containing the  virtual path.
        /// </param>
        [DispId(6)]
        public string GetFileName(string virtualPath)
        {
            return System.Web.VirtualPathUtility.GetFileName(virtualPath);
        }

        /// <summary>
        /// Returns the directory from the specified virtual path.
        /// </summary>
        /// <param name="virtualPath">
        /// The virtual path.
        /// </param>
        [DispId(7)]
        public string GetDirectory(string virtualPath)
        {
            return System.Web.VirtualPathUtility.GetDirectory(virtualPath);
        }

        /// <summary>
        /// Returns the extension from the specified virtual path.
        /// </summary>
        /// <param name="virtualPath">
        /// The virtual path.
        /// </param>
        [DispId(8)]
        public string GetExtension(string virtualPath)
        {
            return System.Web.VirtualPathUtility.GetExtension(virtualPath);
        }

        /// <summary>
        /// Appends a slash to the end of the specified virtual path.
        /// </summary>
        /// <param name="virtualPath">
        /// String containing the  virtual path.
        /// </param>
        [DispId(9)]
        public string AppendTrailingSlash(string virtualPath)
        {
            return System.Web.VirtualPathUtility.AppendTrailingSlash(virtualPath);
        }

        /// <summary>
        /// Removes a trailing slash from the specified virtual path.
        /// </summary>
        /// <param name="virtualPath">
        /// String containing the virtual path.
        /// </param>
        [DispId(10)]
        public string RemoveTrailingSlash(string virtualPath)
        {
            return System.Web.VirtualPathUtility.RemoveTrailingSlash(virtualPath);
        }

        /// <summary>
        /// Combines a base virtual path and a relative virtual path to return a combined virtual path.
        /// </summary>
        /// <param name="basePath">
        /// The base virtual path.
        /// </param>
        /// <param name="relativePath">
        /// The relative virtual path.
        /// </param>
        [DispId(11)]
        public string Combine(string basePath, string relativePath)
        {
            // With basePath "/a/b.aspx" and relativePath "c.aspx", the last segment of the base is
            // replaced, giving "/a/c.aspx".
            return System.Web.VirtualPathUtility.Combine(basePath, relativePath);
        }

        /// <summary>
        /// Converts an absolute virtual path into one that is relative to the specified virtual path.
        /// </summary>
        /// <param name="fromPath">
        /// String containing the source path.
        /// </param>
        /// <param name="toPath">
        /// String containing the path to be made relative.
        /// </param>
        [DispId(12)]
        public string MakeRelative(string fromPath, string toPath)
        {
            // With fromPath "/a/b.aspx" and toPath "/a/c/d.aspx", the result is "c/d.aspx".
            return System.Web.VirtualPathUtility.MakeRelative(fromPath, toPath);
        }
    }
}
