/*
 * Exposes a byte viewer control to late-bound COM callers by forwarding each call to the instance
 * held in _ByteViewer. Arguments that may arrive wrapped are unwrapped through ClrUtils before
 * they reach that instance. Results that callers need as ClrObject go through
 * ClrUtils.AsClrObject. The As methods hand back the same inner instance under one of its
 * base-class or interface wrapper types, and Unwrap returns the raw instance.
 */
namespace VallaRel.ComponentModel.Design
{
    using System;
    using System.Runtime.InteropServices;
    using VallaRel.ComponentModel;
    using VallaRel.ComponentModel.Design;
    using VallaRel.Windows.Forms;
    using VallaRel.Runtime.Remoting;
    using VallaRel.Common;

    public partial class ByteViewer : IClrObject
    {
        /// <summary>
        /// Dispatch ids here run from 596 to 619 without gaps and must stay unique within the
        /// class, because late-bound COM clients can call members by id instead of by name.
        /// </summary>
        [DispId(596)]
        public void Update(){_ByteViewer.Update();}
        [DispId(597)]
        public void ResetImeMode(){_ByteViewer.ResetImeMode();}
        [DispId(598)]
        public void Dispose(){_ByteViewer.Dispose();}
        [DispId(599)]
        public object GetLifetimeService(){return _ByteViewer.GetLifetimeService();}
        /// <summary>
        /// Returns the same lease object as GetLifetimeService, converted for callers that work
        /// with ClrObject instead of plain object.
        /// </summary>
        [DispId(600)]
        public ClrObject GetLifetimeService_(){return VallaRel.Common.ClrUtils.AsClrObject(_ByteViewer.GetLifetimeService());}
        [DispId(601)]
        public object InitializeLifetimeService(){return _ByteViewer.InitializeLifetimeService();}
        [DispId(602)]
        public ClrObject InitializeLifetimeService_(){return VallaRel.Common.ClrUtils.AsClrObject(_ByteViewer.InitializeLifetimeService());}
        [DispId(603)]
        public ObjRef CreateObjRef(Type requestedType){return _ByteViewer.CreateObjRef(requestedType);}
        /// <summary>
        /// The argument is unwrapped first, so comparing against another wrapper compares the two
        /// inner instances. GetHashCode also forwards to the inner instance, so equal wrappers hash
        /// alike.
        /// </summary>
        [DispId(604)]
        public override bool Equals(object obj){return _ByteViewer.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));}
        [DispId(605)]
        public bool Equals(ClrObject obj){return _ByteViewer.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));}
        [DispId(606)]
        public override int GetHashCode(){return _ByteViewer.GetHashCode();}
        [DispId(607)]
        public TableLayoutPanel AsTableLayoutPanel(){return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.TableLayoutPanel>(_ByteViewer);}
        [DispId(608)]
        public System.ComponentModel.IComponent AsIComponent(){return VallaRel.Common.ClrUtils.Wrap<System.ComponentModel.IComponent>(_ByteViewer);}
        [DispId(609)]
        public System.IDisposable AsIDisposable(){return VallaRel.Common.ClrUtils.Wrap<System.IDisposable>(_ByteViewer);}
        [DispId(610)]
        public IDropTarget AsIDropTarget(){return VallaRel.Common.ClrUtils.Wrap<IDropTarget>(_ByteViewer);}
        [DispId(611)]
        public System.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke(){return VallaRel.Common.ClrUtils.Wrap<System.ComponentModel.ISynchronizeInvoke>(_ByteViewer);}
        [DispId(612)]
        public IWin32Window AsIWin32Window(){return VallaRel.Common.ClrUtils.Wrap<IWin32Window>(_ByteViewer);}
        [DispId(613)]
        public IBindableComponent AsIBindableComponent(){return VallaRel.Common.ClrUtils.Wrap<IBindableComponent>(_ByteViewer);}
        [DispId(614)]
        public System.ComponentModel.IExtenderProvider AsIExtenderProvider(){return VallaRel.Common.ClrUtils.Wrap<System.ComponentModel.IExtenderProvider>(_ByteViewer);}
        /// <summary>
        /// Reports the type of the inner instance, while GetWrappedType below reports the type of
        /// this wrapper itself.
        /// </summary>
        [DispId(615)]
        public VallaRel.Type GetType(){return _ByteViewer.GetType();}
        [DispId(616)]
        public Type GetWrappedType(){ return base.GetType();}
        [DispId(617)]
        public object Unwrap(){return _ByteViewer;}

        /// <summary>
        /// Both conversions below act on the inner instance, not on this wrapper.
        /// </summary>
        [DispId(618)]
        public VallaRel.IntPtr AsPointer(){return VallaRel.Common.ClrUtils.AsPointer(_ByteViewer);}
        [DispId(619)]
        public VallaRel.ClrObject AsClrObject(){return VallaRel.Common.ClrUtils.AsClrObject(_ByteViewer);}
    }
}
