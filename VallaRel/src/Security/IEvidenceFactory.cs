/*
 * Wraps an object implementing the framework's IEvidenceFactory interface behind dispatch IDs,
 * exposing its Evidence and the common unwrap and pointer members by forwarding each to the one
 * wrapped instance. Conversions to and from ClrObject map null to null, and the internal AsObject
 * property gives other code direct access to the raw interface.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Security.Policy;
using Evidence = VallaRel.Security.Policy.Evidence;

namespace VallaRel.Security
{
    public class IEvidenceFactory : IClrObject
    {
        private System.Security.IEvidenceFactory _IEvidenceFactory;

        public IEvidenceFactory(System.Security.IEvidenceFactory iEvidenceFactory)
        {
            _IEvidenceFactory = iEvidenceFactory;
        }

        public static implicit operator IEvidenceFactory(ClrObject rObject)
        {
            // The unwrapped object must implement the framework IEvidenceFactory, otherwise the
            // cast throws InvalidCastException.
            return rObject != null ? new IEvidenceFactory((System.Security.IEvidenceFactory)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(IEvidenceFactory iEvidenceFactory)
        {
            return iEvidenceFactory != null ? iEvidenceFactory._IEvidenceFactory.AsClrObject() : null;
        }

        internal System.Security.IEvidenceFactory AsObject
        {
            get { return _IEvidenceFactory; }
        }

        [DispId(0)]
        public Evidence Evidence
        {
            // The framework Evidence is returned through a conversion to the project's Evidence
            // type, brought in by the alias above.
            get { return _IEvidenceFactory.Evidence; }
        }

        [DispId(1)]
        public Type GetType()
        {
            return _IEvidenceFactory.GetType();
        }

        [DispId(2)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(3)]
        public object Unwrap()
        {
            return _IEvidenceFactory;
        }

        [DispId(4)]
        public IntPtr AsPointer()
        {
            return _IEvidenceFactory.AsPointer();
        }

        [DispId(5)]
        public ClrObject AsClrObject()
        {
            return _IEvidenceFactory.AsClrObject();
        }
    }
}
