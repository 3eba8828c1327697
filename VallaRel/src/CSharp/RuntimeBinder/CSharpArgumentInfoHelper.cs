/*
 * Creates argument info through the Microsoft CSharpArgumentInfo.Create factory, and the returned
 * instance becomes this library's wrapper through the implicit operator on CSharpArgumentInfo.
 */
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.InteropServices;

namespace VallaRel.CSharp.RuntimeBinder
{
    [
        ClassInterface(ClassInterfaceType.None)
    ]
    public class CSharpArgumentInfoHelper
    {
        #region Public methods 

        [DispId(0)]
        public CSharpArgumentInfo Create(CSharpArgumentInfoFlags flags, string name)
        {
            return Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(flags, name);
        }

        #endregion
    }
}
