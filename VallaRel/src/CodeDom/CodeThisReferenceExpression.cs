/*
 * Exposes a System.CodeDom.CodeThisReferenceExpression, which stands for a reference to the
 * current instance, to COM clients through one held instance. The node carries no data of its own.
 * Apart from conversions, comparison and type queries, the only forwarded property is UserData.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.CodeDom
{
    [
    Guid(NetGuids.ClrCodeDom.CodeThisReferenceExpression.ClassInterface),
    ClassInterface(ClassInterfaceType.None),
    ProgId(NetGuids.ClrCodeDom.CodeThisReferenceExpression.ProgId)
    ]
    public class CodeThisReferenceExpression : IClrObject
    {
        /// <summary>
        /// Only the constructors assign this field, so each wrapper stays bound to one underlying
        /// expression for its lifetime.
        /// </summary>
        System.CodeDom.CodeThisReferenceExpression _CodeThisReferenceExpression;

        public CodeThisReferenceExpression(System.CodeDom.CodeThisReferenceExpression codeThisReferenceExpression) { _CodeThisReferenceExpression = codeThisReferenceExpression; }
        /// <summary>
        /// The node has no settable members, so a freshly created one is complete as soon as it is
        /// built.
        /// </summary>
        public CodeThisReferenceExpression() { _CodeThisReferenceExpression = new System.CodeDom.CodeThisReferenceExpression(); }
        /// <summary>
        /// Narrows a CodeExpression wrapper to this type via ClrUtils.UnWrap and the storing
        /// constructor.
        /// </summary>
        public CodeThisReferenceExpression(CodeExpression codeexpression) : this(ClrUtils.UnWrap<System.CodeDom.CodeThisReferenceExpression>(codeexpression)) { }

        public static implicit operator CodeThisReferenceExpression(System.CodeDom.CodeThisReferenceExpression codeThisReferenceExpression) { return codeThisReferenceExpression == null ? null : new CodeThisReferenceExpression(codeThisReferenceExpression); }
        public static implicit operator System.CodeDom.CodeThisReferenceExpression(CodeThisReferenceExpression codeThisReferenceExpression) { return codeThisReferenceExpression == null ? null : codeThisReferenceExpression._CodeThisReferenceExpression; }
        /// <summary>
        /// The result of ClrUtils.UnwrapObject is cast explicitly, so a ClrObject holding some
        /// other type throws InvalidCastException here, while a null result yields a wrapper around
        /// null.
        /// </summary>
        public static implicit operator CodeThisReferenceExpression(ClrObject rObject) { return (rObject == null) ? null : new CodeThisReferenceExpression((System.CodeDom.CodeThisReferenceExpression)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(CodeThisReferenceExpression codeThisReferenceExpression) { return ((object)codeThisReferenceExpression == null) ? null : ClrUtils.AsClrObject(codeThisReferenceExpression._CodeThisReferenceExpression); }

        [DispId(0)]
        public IDictionary UserData { get { return ClrUtils.Wrap<IDictionary>(_CodeThisReferenceExpression.UserData); } }
        [DispId(1)]
        public override string ToString() { return _CodeThisReferenceExpression.ToString(); }
        [DispId(2)]
        public override bool Equals(Object obj) { return _CodeThisReferenceExpression.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(3)]
        public bool Equals(ClrObject obj) { return _CodeThisReferenceExpression.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Forwards to the held object so the hash agrees with Equals, which also compares against
        /// the held object.
        /// </summary>
        [DispId(4)]
        public override int GetHashCode() { return _CodeThisReferenceExpression.GetHashCode(); }
        /// <summary>
        /// Wraps the same held object as a general CodeExpression through ClrUtils.Wrap, for
        /// callers that take any expression.
        /// </summary>
        [DispId(5)]
        public CodeExpression AsCodeExpression() { return ClrUtils.Wrap<CodeExpression>(_CodeThisReferenceExpression); }
        [DispId(6)]
        public new Type GetType() { return _CodeThisReferenceExpression.GetType(); }
        [DispId(7)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(8)]
        public Object Unwrap() { return _CodeThisReferenceExpression; }
        [DispId(9)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_CodeThisReferenceExpression); }
        [DispId(10)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_CodeThisReferenceExpression); }
    }
}
