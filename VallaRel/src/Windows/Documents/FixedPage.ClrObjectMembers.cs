/*
 * Exposes the wrapped _FixedPage object through IClrObject, producing its interface views, raw
 * object, pointer and ClrObject handle from that one field, mostly via ClrUtils helpers.
 */
namespace VallaRel.Windows.Documents;

using VallaRel.Common;
using VallaRel.Windows.Markup;
using System.Runtime.InteropServices;
using System;

public partial class FixedPage : IClrObject
{
    [DispId(795)]
    public IAddChild AsIAddChild()
        => ClrUtils.Wrap<IAddChild>(_FixedPage);

    [DispId(796)]
    public IUriContext AsIUriContext()
        => ClrUtils.Wrap<IUriContext>(_FixedPage);

    [DispId(797)]
    public new VallaRel.Type GetType()
        => _FixedPage.GetType();

    /// <summary>
    /// Calls base.GetType, so it reports this wrapper's own runtime type, whereas the GetType above
    /// reports the wrapped object's type.
    /// </summary>
    [DispId(798)]
    public Type GetWrappedType()
        => base.GetType();

    [DispId(799)]
    public object Unwrap()
        => _FixedPage;

    [DispId(800)]
    public VallaRel.IntPtr AsPointer()
        => ClrUtils.AsPointer(_FixedPage);

    [DispId(801)]
    public ClrObject AsClrObject()
        => ClrUtils.AsClrObject(_FixedPage);
}
