/*
 * Exposes the static members of System.Security.Cryptography.CryptoConfig as instance members of
 * one stateless class. Each member passes its arguments straight to CryptoConfig. The
 * CreateFromName overloads come in pairs: the plain form returns the created object as is, and the
 * form ending in an underscore first passes it through ClrUtils.AsClrObject. Names added through
 * AddAlgorithm and AddOID are kept by CryptoConfig for the whole process, so they affect later
 * CreateFromName and MapNameToOID calls from any instance.
 */
using System;
using System.Drawing.Printing;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography
{
    public class CryptoConfigHelper
    {
        [DNA.ComProperty(PropertyMethod.Get)]
        public bool AllowOnlyFipsAlgorithms { get { return System.Security.Cryptography.CryptoConfig.AllowOnlyFipsAlgorithms; } }

        [DNA.ComMethod]
        public void AddAlgorithm(Type algorithm, StringArray names)
        {
            System.Security.Cryptography.CryptoConfig.AddAlgorithm(algorithm, names);
        }
    
        /// <summary>
        /// The framework returns null for a name with no mapping, and args go to the constructor of
        /// the type it creates.
        /// </summary>
        [DNA.ComMethod]
        public Object CreateFromName(String name, ObjectArray args)
        {
            return System.Security.Cryptography.CryptoConfig.CreateFromName(name, args);
        }

        [DNA.ComMethod]
        public ClrObject CreateFromName_(String name, ObjectArray args)
        {
            return ClrUtils.AsClrObject(System.Security.Cryptography.CryptoConfig.CreateFromName(name, args));
        }
    
        [DNA.ComMethod]
        public Object CreateFromName(String name)
        {
            return System.Security.Cryptography.CryptoConfig.CreateFromName(name);
        }

        [DNA.ComMethod]
        public ClrObject CreateFromName_(String name)
        {
            return ClrUtils.AsClrObject(System.Security.Cryptography.CryptoConfig.CreateFromName(name));
        }
    
        [DNA.ComMethod]
        public void AddOID(String oid, StringArray names)
        {
            System.Security.Cryptography.CryptoConfig.AddOID(oid, names);
        }
        
        /// <summary>
        /// Returns null when no identifier is mapped to the name.
        /// </summary>
        [DNA.ComMethod]
        public String MapNameToOID(String name)
        {
            return System.Security.Cryptography.CryptoConfig.MapNameToOID(name);
        }

        [DNA.ComMethod]
        public ByteArray EncodeOID(String str)
        {
            return System.Security.Cryptography.CryptoConfig.EncodeOID(str);
        }
    }
}
