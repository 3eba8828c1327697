namespace VallaRel.Data.Metadata.Edm
{
    /// <summary>
    /// The COM class settings that the Edm type wrappers name through Constants, the same as their
    /// siblings' [ClassInterface(ClassInterfaceType.None)] and ComVisible(true).
    /// </summary>
    internal static class Constants
    {
        internal const System.Runtime.InteropServices.ClassInterfaceType ClassInterfaceType = System.Runtime.InteropServices.ClassInterfaceType.None;
        internal const bool ComVisible = true;
    }
}
