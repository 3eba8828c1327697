/*
 * Exposes two fixed pointer-sized values, named after registry hives, as public static fields that
 * are not readonly.
 */
using System.Security.Permissions;

namespace TeldaVex
{

    public static class RegHive
    {
        public static System.UIntPtr HKEY_LOCAL_MACHINE = new System.UIntPtr(0x80000002);

        public static System.UIntPtr HKEY_CURRENT_USER = new System.UIntPtr(0x80000001);
    }
}
