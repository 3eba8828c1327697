/*
 * Exposes the static ResourceManager members, the two header constants and the file-based factory,
 * as instance members with fixed DispIds. The factory casts the wrapper Type argument in and the
 * returned manager back out.
 */
using System;
using System.Runtime.InteropServices;
namespace VallaRel.Resources {
using Common;
public class ResourceManagerHelper {
    [DispId(0)]
    public int MagicNumber { get { return System.Resources.ResourceManager.MagicNumber; } }
    [DispId(1)]
    public int HeaderVersionNumber { get { return System.Resources.ResourceManager.HeaderVersionNumber; } }
    [DispId(2)]
    public ResourceManager CreateFileBasedResourceManager(string baseName, string resourceDir, Type usingResourceSet) {
        return (ResourceManager)System.Resources.ResourceManager.CreateFileBasedResourceManager(baseName, resourceDir, (System.Type)usingResourceSet);
    }
}
}
