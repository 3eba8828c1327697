/*
 * Puts a System.Runtime.InteropServices._FieldBuilder behind a COM-visible wrapper. Implicit
 * conversions to and from ClrObject use ClrUtils, and null converts to null. The DispId members
 * give the builder's type, the builder, a pointer to it, or its ClrObject form.
 */
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices;

/// <summary>
/// Wraps a System.Runtime.InteropServices._FieldBuilder, the COM view the reflection wrappers hand out.
/// </summary>
public class _FieldBuilder : IClrObject
{
    private readonly System.Runtime.InteropServices._FieldBuilder __FieldBuilder;

    public _FieldBuilder(System.Runtime.InteropServices._FieldBuilder fieldBuilder)
    {
        __FieldBuilder = fieldBuilder;
    }

    public static implicit operator _FieldBuilder(ClrObject rObject) =>
        rObject == null ? null : new _FieldBuilder((System.Runtime.InteropServices._FieldBuilder)ClrUtils.UnwrapObject(rObject));

    /// <summary>
    /// A null wrapper becomes a null ClrObject; otherwise the result is built from the held
    /// builder, the same way AsClrObject below builds it.
    /// </summary>
    public static implicit operator ClrObject(_FieldBuilder fieldBuilder) =>
        fieldBuilder == null ? null : ClrUtils.AsClrObject(fieldBuilder.__FieldBuilder);

    [DispId(0)]
    public new Type GetType()
    {
        return (Type)__FieldBuilder.GetType();
    }

    [DispId(1)]
    public object Unwrap()
    {
        return __FieldBuilder;
    }

    [DispId(2)]
    public IntPtr AsPointer()
    {
        return ClrUtils.AsPointer(__FieldBuilder);
    }

    [DispId(3)]
    public ClrObject AsClrObject()
    {
        return ClrUtils.AsClrObject(__FieldBuilder);
    }
}
