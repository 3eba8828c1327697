/*
 * Holds a System.Runtime.InteropServices._ConstructorInfo for late-bound callers. The two implicit
 * conversions move it to and from ClrObject through ClrUtils, with null mapping to null. The
 * DispId members report its type or return it raw, as a pointer or as a ClrObject.
 */
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices;

/// <summary>
/// Wraps a System.Runtime.InteropServices._ConstructorInfo, the COM view the reflection wrappers hand out.
/// </summary>
public class _ConstructorInfo : IClrObject
{
    private readonly System.Runtime.InteropServices._ConstructorInfo __ConstructorInfo;

    public _ConstructorInfo(System.Runtime.InteropServices._ConstructorInfo constructorInfo)
    {
        __ConstructorInfo = constructorInfo;
    }

    public static implicit operator _ConstructorInfo(ClrObject rObject) =>
        rObject == null ? null : new _ConstructorInfo((System.Runtime.InteropServices._ConstructorInfo)ClrUtils.UnwrapObject(rObject));

    public static implicit operator ClrObject(_ConstructorInfo constructorInfo) =>
        constructorInfo == null ? null : ClrUtils.AsClrObject(constructorInfo.__ConstructorInfo);

    [DispId(0)]
    public new Type GetType()
    {
        return (Type)__ConstructorInfo.GetType();
    }

    [DispId(1)]
    public object Unwrap()
    {
        return __ConstructorInfo;
    }

    [DispId(2)]
    public IntPtr AsPointer()
    {
        return ClrUtils.AsPointer(__ConstructorInfo);
    }

    [DispId(3)]
    public ClrObject AsClrObject()
    {
        return ClrUtils.AsClrObject(__ConstructorInfo);
    }
}
