/*
 * Wraps a System.Runtime.InteropServices._EnumBuilder for COM. It converts implicitly to and from
 * ClrObject via ClrUtils, turning null into null. Through the DispId members it returns the
 * builder's type, the builder, a pointer or a ClrObject.
 */
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices;

/// <summary>
/// Wraps a System.Runtime.InteropServices._EnumBuilder, the COM view the reflection wrappers hand out.
/// </summary>
public class _EnumBuilder : IClrObject
{
    private readonly System.Runtime.InteropServices._EnumBuilder __EnumBuilder;

    public _EnumBuilder(System.Runtime.InteropServices._EnumBuilder enumBuilder)
    {
        __EnumBuilder = enumBuilder;
    }

    public static implicit operator _EnumBuilder(ClrObject rObject) =>
        rObject == null ? null : new _EnumBuilder((System.Runtime.InteropServices._EnumBuilder)ClrUtils.UnwrapObject(rObject));

    public static implicit operator ClrObject(_EnumBuilder enumBuilder) =>
        enumBuilder == null ? null : ClrUtils.AsClrObject(enumBuilder.__EnumBuilder);

    [DispId(0)]
    public new Type GetType()
    {
        // Declared new rather than override, so a caller holding this wrapper as object gets the
        // wrapper's own type, not the builder's.
        return (Type)__EnumBuilder.GetType();
    }

    [DispId(1)]
    public object Unwrap()
    {
        return __EnumBuilder;
    }

    [DispId(2)]
    public IntPtr AsPointer()
    {
        return ClrUtils.AsPointer(__EnumBuilder);
    }

    [DispId(3)]
    public ClrObject AsClrObject()
    {
        return ClrUtils.AsClrObject(__EnumBuilder);
    }
}
