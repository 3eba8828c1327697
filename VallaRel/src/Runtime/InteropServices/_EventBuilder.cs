/*
 * Keeps a System.Runtime.InteropServices._EventBuilder for late-bound use. ClrObject conversions
 * in both directions run through ClrUtils and give null for null. The four DispId members report
 * the builder's type or hand the builder out directly, as a pointer or as a ClrObject.
 */
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices;

/// <summary>
/// Wraps a System.Runtime.InteropServices._EventBuilder, the COM view the reflection wrappers hand out.
/// </summary>
public class _EventBuilder : IClrObject
{
    private readonly System.Runtime.InteropServices._EventBuilder __EventBuilder;

    public _EventBuilder(System.Runtime.InteropServices._EventBuilder eventBuilder)
    {
        __EventBuilder = eventBuilder;
    }

    public static implicit operator _EventBuilder(ClrObject rObject) =>
        rObject == null ? null : new _EventBuilder((System.Runtime.InteropServices._EventBuilder)ClrUtils.UnwrapObject(rObject));

    public static implicit operator ClrObject(_EventBuilder eventBuilder) =>
        eventBuilder == null ? null : ClrUtils.AsClrObject(eventBuilder.__EventBuilder);

    [DispId(0)]
    public new Type GetType()
    {
        return (Type)__EventBuilder.GetType();
    }

    [DispId(1)]
    public object Unwrap()
    {
        return __EventBuilder;
    }

    [DispId(2)]
    public IntPtr AsPointer()
    {
        return ClrUtils.AsPointer(__EventBuilder);
    }

    [DispId(3)]
    public ClrObject AsClrObject()
    {
        return ClrUtils.AsClrObject(__EventBuilder);
    }
}
