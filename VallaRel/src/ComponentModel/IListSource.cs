/*
 * Wraps a System.ComponentModel.IListSource so its members can be reached by dispatch ID, with
 * implicit conversions to and from ClrObject through ClrUtils. Every member forwards to the one
 * stored source, and GetList rewraps its result as the VallaRel list type.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Data;

namespace VallaRel.ComponentModel
{
    public class IListSource : IClrObject
    {
        private System.ComponentModel.IListSource _IListSource;

        public IListSource(System.ComponentModel.IListSource iListSource)
        {
            _IListSource = iListSource;
        }

        public static implicit operator IListSource(ClrObject rObject)
        {
            // A null ClrObject gives a null wrapper; otherwise the unwrapped value is cast, which
            // throws if it lacks the framework interface.
            return rObject == null ? null : new IListSource((System.ComponentModel.IListSource) ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(IListSource iListSource)
        {
            return iListSource == null ? null : ClrUtils.AsClrObject(iListSource._IListSource);
        }

        internal System.ComponentModel.IListSource AsObject { get { return _IListSource; } }

        [DispId(0)]
        public bool ContainsListCollection
        {
            get
            {
                return _IListSource.ContainsListCollection;
            }
        }

        [DispId(1)]
        public VallaRel.Collections.IList GetList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_IListSource.GetList());
        }

        [DispId(2)]
        public Type GetType()
        {
            // Gives the stored source's runtime type, hiding object.GetType for callers using this
            // class.
            return _IListSource.GetType();
        }

        [DispId(3)]
        public Type GetWrappedType()
        {
            // Goes through object.GetType, so this yields the wrapper's own runtime type.
            return base.GetType();
        }

        [DispId(4)]
        public object Unwrap()
        {
            // Hands back the stored reference itself, as AsObject does.
            return _IListSource; 
        }    

        [DispId(5)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IListSource);
        }  
    
        [DispId(6)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IListSource);
        }
    }
}
