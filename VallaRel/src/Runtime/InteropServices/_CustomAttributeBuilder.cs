/*
 * Holds a System.Runtime.InteropServices._CustomAttributeBuilder so a COM caller can pass it
 * around. Implicit conversions to and from ClrObject go through ClrUtils, and a null on either
 * side gives null. The DispId members expose the builder's type, the builder itself, a pointer to
 * it and its ClrObject form.
 */
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices;

/// <summary>
/// Wraps a System.Runtime.InteropServices._CustomAttributeBuilder, the COM view the reflection wrappers hand out.
/// </summary>
public class _CustomAttributeBuilder : IClrObject
{
    private readonly System.Runtime.InteropServices._CustomAttributeBuilder __CustomAttributeBuilder;

    public _CustomAttributeBuilder(System.Runtime.InteropServices._CustomAttributeBuilder customAttributeBuilder)
    {
        __CustomAttributeBuilder = customAttributeBuilder;
    }

    public static implicit operator _CustomAttributeBuilder(ClrObject rObject) =>
        rObject == null ? null : new _CustomAttributeBuilder((System.Runtime.InteropServices._CustomAttributeBuilder)ClrUtils.UnwrapObject(rObject));

    public static implicit operator ClrObject(_CustomAttributeBuilder customAttributeBuilder) =>
        customAttributeBuilder == null ? null : ClrUtils.AsClrObject(customAttributeBuilder.__CustomAttributeBuilder);

    /// <summary>
    /// Late-bound IDispatch callers bind to these DispId numbers, so renumbering changes which
    /// member an existing call reaches.
    /// </summary>
    [DispId(0)]
    public new Type GetType()
    {
        return (Type)__CustomAttributeBuilder.GetType();
    }

    [DispId(1)]
    public object Unwrap()
    {
        return __CustomAttributeBuilder;
    }

    [DispId(2)]
    public IntPtr AsPointer()
    {
        return ClrUtils.AsPointer(__CustomAttributeBuilder);
    }

    [DispId(3)]
    public ClrObject AsClrObject()
    {
        return ClrUtils.AsClrObject(__CustomAttributeBuilder);
    }
}
