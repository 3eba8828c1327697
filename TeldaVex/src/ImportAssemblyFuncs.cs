/*
 * Two EventArgs carriers for import progress. ImportProcessEventArg gives the count and position
 * among assemblies, the import kind and assembly name, plus an Error that the constructor leaves
 * null. DetailsImportProcessEventArg gives the count and position among types with a description,
 * plus a Cancelled flag that starts false. All their properties have public setters.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Web.Services.Description;
using System.Xml.Serialization;
using System.IO.Compression;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Services.Discovery;
using TeldaVex.Properties;

namespace TeldaVex
{
    public class ImportProcessEventArg : EventArgs
    {
        public ImportProcessEventArg(int totalAssemblies, int currenctAssembly, ImportType importType, string assemblyName)
        {
            this.TotalAssemblies = totalAssemblies;
            this.CurrentAssembly = currenctAssembly;
            this.ImportType = importType;
            this.AssemblyName = assemblyName;
        }

        public int TotalAssemblies { get; set; }

        public int CurrentAssembly { get; set; }

        public ImportType ImportType { get; set; }

        public string AssemblyName { get; set; }

        /// <summary>
        /// Not set by the constructor, so it stays null until code assigns it.
        /// </summary>
        public Exception Error { get; set; }



    }


    public class DetailsImportProcessEventArg : EventArgs
    {
        public DetailsImportProcessEventArg(int totalTypes, int currenctType, string processDescrption)
        {
            this.TotalTypes = totalTypes;
            this.CurrentType = currenctType;
            this.ProcessDescription = processDescrption;
        }


        /// <summary>
        /// Starts false and is not set by the constructor; handlers can set it because the setter
        /// is public.
        /// </summary>
        public bool Cancelled { get; set; }

        public int TotalTypes { get; set; }

        public int CurrentType { get; set; }

        public string ProcessDescription { get; set; }


    }


}
