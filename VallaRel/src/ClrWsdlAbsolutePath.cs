/*
 * Plain data holder pairing a WSDL path with an absolute path, a path type and a secured flag that
 * only code in the same assembly can set.
 */
namespace VallaRel
{
    public class ClrWsdlAbsolutePath
    {
        public string WsdlPath { set; get; }
        public string AbsolutePath { set; get; }
        public ClrWsdlPathType PathType { set; get; }
        public bool IsSecured { internal set; get; }
    }
}
