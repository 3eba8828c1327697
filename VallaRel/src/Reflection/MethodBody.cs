/*
 * Wraps a System.Reflection.MethodBody, the compiled body of a method, for the VallaRel object
 * model, with COM dispatch ids on its members. The implicit conversions map null to null and
 * otherwise pass through the single private field. The properties forward to that field.
 * Collection results such as local variables and exception clauses are wrapped as GenericIList.
 */
namespace VallaRel.Reflection
{
    public class MethodBody : VallaRel.IClrObject
    {
        /// <summary>
        /// Set once by the constructor and not checked for null, so a wrapper around null throws
        /// NullReferenceException from every forwarding member.
        /// </summary>
        private System.Reflection.MethodBody _MethodBody;
        public MethodBody(System.Reflection.MethodBody methodBody)
        {
            this._MethodBody = methodBody;
        }
        public static implicit operator MethodBody(System.Reflection.MethodBody methodBody)
        {
            if ((methodBody != null))
            { return new MethodBody(methodBody); }
            else
            { return null; }
        }
        public static implicit operator System.Reflection.MethodBody(MethodBody methodBody)
        {
            if ((methodBody != null))
            { return methodBody._MethodBody; }
            else
            { return null; }
        }
        /// <summary>
        /// The unwrapped value is cast to MethodBody, so a ClrObject holding another kind of object
        /// fails with InvalidCastException.
        /// </summary>
        public static implicit operator MethodBody(VallaRel.ClrObject rObject)
        {
            if ((rObject != null))
            { return new MethodBody(((System.Reflection.MethodBody)(VallaRel.Common.ClrUtils.UnwrapObject(rObject)))); }
            else
            { return null; }
        }
        public static implicit operator VallaRel.ClrObject(MethodBody methodBody)
        {
            if ((methodBody != null))
            { return VallaRel.Common.ClrUtils.AsClrObject(methodBody._MethodBody); }
            else
            { return null; }
        }
        /// <summary>
        /// A metadata token for the signature that describes the local variables; it is a raw int
        /// that has meaning only within the module the method came from.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int LocalSignatureMetadataToken
        {
            [System.Runtime.InteropServices.DispId(0)]
            get { return this._MethodBody.LocalSignatureMetadataToken; }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.Generic.GenericIList LocalVariables
        {
            [System.Runtime.InteropServices.DispId(1)]
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(this._MethodBody.LocalVariables); }
        }
        /// <summary>
        /// The maximum number of items on the evaluation stack while the body runs, as recorded in
        /// the method header.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public int MaxStackSize
        {
            [System.Runtime.InteropServices.DispId(2)]
            get { return this._MethodBody.MaxStackSize; }
        }
        /// <summary>
        /// True when the locals are zero-initialized on entry, as the method header specifies.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public bool InitLocals
        {
            [System.Runtime.InteropServices.DispId(3)]
            get { return this._MethodBody.InitLocals; }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Collections.Generic.GenericIList ExceptionHandlingClauses
        {
            [System.Runtime.InteropServices.DispId(4)]
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(this._MethodBody.ExceptionHandlingClauses); }
        }
        /// <summary>
        /// Returns the body's IL bytes as a ByteArray, converted by a cast from the byte[] that
        /// reflection returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.ByteArray GetILAsByteArray()
        { return ((VallaRel.ByteArray)(this._MethodBody.GetILAsByteArray())); }
        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        { return this._MethodBody.ToString(); }
        /// <summary>
        /// Unwraps the argument so that wrappers, ClrObjects and raw MethodBody values compare by
        /// the underlying object; GetHashCode also forwards, so equal wrappers hash alike.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        { return this._MethodBody.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(VallaRel.ClrObject obj)
        { return this._MethodBody.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        { return this._MethodBody.GetHashCode(); }
        /// <summary>
        /// Reports the wrapped object's runtime type; GetWrappedType reports the wrapper's own
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public new VallaRel.Type GetType()
        { return ((VallaRel.Type)(this._MethodBody.GetType())); }
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Type GetWrappedType()
        { return ((VallaRel.Type)(((object)this).GetType())); }
        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        { return this._MethodBody; }
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.IntPtr AsPointer()
        { return VallaRel.Common.ClrUtils.AsPointer(this._MethodBody); }
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.ClrObject AsClrObject()
        { return VallaRel.Common.ClrUtils.AsClrObject(this._MethodBody); }
    }
}
