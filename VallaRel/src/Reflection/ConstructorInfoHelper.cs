/*
 * Exposes, as instance properties with COM dispatch ids 0 and 1, the two static name strings of
 * System.Reflection.ConstructorInfo: ".ctor" for instance constructors and ".cctor" for type
 * initializers.
 */
namespace VallaRel.Reflection
{
    public class ConstructorInfoHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public string ConstructorName
        {
            [System.Runtime.InteropServices.DispId(0)]
            get { return System.Reflection.ConstructorInfo.ConstructorName; }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public string TypeConstructorName
        {
            [System.Runtime.InteropServices.DispId(1)]
            get { return System.Reflection.ConstructorInfo.TypeConstructorName; }
        }
    }
}
