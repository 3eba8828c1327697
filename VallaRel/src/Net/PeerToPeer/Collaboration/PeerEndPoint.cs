/*
 * Wraps a System.Net.PeerToPeer.Collaboration.PeerEndPoint, a named IP endpoint, behind
 * IClrObject. A constructor either adopts an existing framework endpoint or builds a new one from
 * nothing, from an IP endpoint, or from an IP endpoint plus a name. The result goes into one
 * private field that the members read and write through. Name, EndPoint and SynchronizingObject
 * are read-write pass-throughs that convert types at the boundary. NameChanged subscriptions are
 * not C# events: they are calls into the shared ClrEventCallbacks registry, keyed by the event
 * name and the wrapped endpoint, in a pointer-based and a delegate-based Add/Remove pair.
 */
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Net.PeerToPeer.Collaboration;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using System;
using System.ComponentModel;
using System.Net;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security.Permissions;
namespace VallaRel.Net.PeerToPeer.Collaboration
{
    public class PeerEndPoint : IClrObject
    {
        /// <summary>
        /// The outbound conversion returns this same object, so a wrapper and the framework
        /// endpoint taken from it share state: setting Name through either one is visible through
        /// the other.
        /// </summary>
        private System.Net.PeerToPeer.Collaboration.PeerEndPoint _PeerEndPoint;
        public PeerEndPoint(System.Net.PeerToPeer.Collaboration.PeerEndPoint peerEndPoint)
        {
            _PeerEndPoint = peerEndPoint;
        }
        public PeerEndPoint()
        {
            // Builds a fresh framework endpoint with default Name and EndPoint, to be filled in
            // later through the setters.
            _PeerEndPoint = new System.Net.PeerToPeer.Collaboration.PeerEndPoint();
        }
        public PeerEndPoint(IPEndPoint endPoint)
        {
            // The IPEndPoint argument is cast to System.Net.IPEndPoint before the framework
            // constructor sees it; the EndPoint setter uses the same cast.
            _PeerEndPoint = new System.Net.PeerToPeer.Collaboration.PeerEndPoint((System.Net.IPEndPoint)endPoint);
        }
        public PeerEndPoint(IPEndPoint endPoint, string endPointName)
        {
            _PeerEndPoint = new System.Net.PeerToPeer.Collaboration.PeerEndPoint((System.Net.IPEndPoint)endPoint, endPointName);
        }
        /// <summary>
        /// Null maps to null. Any other value gets a new wrapper per conversion, so wrapper
        /// identity cannot stand in for endpoint identity; use Equals.
        /// </summary>
        public static implicit operator PeerEndPoint(System.Net.PeerToPeer.Collaboration.PeerEndPoint peerEndPoint)
        {
            if (peerEndPoint != null)
                return new PeerEndPoint(peerEndPoint);
            return null;
        }
        public static implicit operator System.Net.PeerToPeer.Collaboration.PeerEndPoint(PeerEndPoint peerEndPoint)
        {
            if (peerEndPoint != null)
                return peerEndPoint._PeerEndPoint;
            return null;
        } //From PeerEndPoint To PeerEndPoint .Net
        public static implicit operator PeerEndPoint(ClrObject rObject)
        {
            // The unwrapped object is cast to the framework endpoint type, and any other type
            // throws InvalidCastException.
            if (rObject != null)
                return new PeerEndPoint((System.Net.PeerToPeer.Collaboration.PeerEndPoint)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(PeerEndPoint peerEndPoint)
        {
            if (peerEndPoint != null)
                return ClrUtils.AsClrObject(peerEndPoint._PeerEndPoint);
            return null;
        } //From PeerEndPoint To ClrObject Rudimentary
        //Properties
        [System.Runtime.InteropServices.DispId(0)]
        public string Name
        {
            get { return _PeerEndPoint.Name; }
            // Writes straight to the wrapped endpoint, which is where the NameChanged callbacks
            // registered below are attached.
            set { _PeerEndPoint.Name = value; }
        }//String
        [System.Runtime.InteropServices.DispId(1)]
        public IPEndPoint EndPoint
        {
            get { return (IPEndPoint)_PeerEndPoint.EndPoint; }
            set { _PeerEndPoint.EndPoint = (System.Net.IPEndPoint)value; }
        }//IPEndPoint
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.ComponentModel.ISynchronizeInvoke SynchronizingObject
        {
            // The getter wraps and the setter unwraps through ClrUtils, so the framework endpoint
            // is handed the System.ComponentModel interface, not this layer's wrapper.
            get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_PeerEndPoint.SynchronizingObject); }
            set { _PeerEndPoint.SynchronizingObject = ClrUtils.UnWrap<System.ComponentModel.ISynchronizeInvoke>(value); }
        }//ISynchronizeInvoke
        [DispId(3)]
        public void Add_NameChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers the owner object and function pointer with ClrEventCallbacks.Instance
            // under the name "NameChanged". The target is the wrapped endpoint, not this wrapper,
            // so registrations made through different wrappers of one endpoint reach the same
            // event source.
            ClrEventCallbacks.Instance.RegisterEventCallBack("NameChanged", _PeerEndPoint, DelphiObject, FunctionPointer);
        }
        [DispId(4)]
        public void Remove_NameChanged(IntPtr FunctionPointer)
        {
            // Only the function pointer and the wrapped endpoint identify the entry to drop. Pass
            // the same pointer that was given to Add_NameChanged.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("NameChanged", _PeerEndPoint, FunctionPointer);
        }
        [DispId(5)]
        public void Add_NameChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The delegate-based registration takes a managed delegate in place of a raw function
            // pointer. Remove it with the delegate-based Remove_NameChanged below.
            ClrEventCallbacks.Instance.RegisterEventCallBack("NameChanged", _PeerEndPoint, DelphiObject, ADelegate);
        }
        [DispId(6)]
        public void Remove_NameChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("NameChanged", _PeerEndPoint, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(7)]
        public System.Boolean Equals(PeerEndPoint other)
        {
            // The cast runs this class's implicit operator, so a null other becomes a null
            // framework endpoint before the framework comparison runs.
            return _PeerEndPoint.Equals((System.Net.PeerToPeer.Collaboration.PeerEndPoint)other);
        } //Boolean Method
        [System.Runtime.InteropServices.DispId(8)]
        public override System.Boolean Equals(object obj)
        {
            // The argument is unwrapped through ClrUtils before the comparison, so another wrapper
            // around an equal endpoint compares equal. GetHashCode forwards the same way.
            return _PeerEndPoint.Equals(ClrUtils.UnwrapObject(obj));
        } //Boolean Method
        [System.Runtime.InteropServices.DispId(9)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _PeerEndPoint.Equals(ClrUtils.UnwrapObject(obj));
        } //Boolean Method
        [System.Runtime.InteropServices.DispId(10)]
        public override int GetHashCode()
        {
            return _PeerEndPoint.GetHashCode();
        } //int Method
        [System.Runtime.InteropServices.DispId(11)]
        public override string ToString()
        {
            return _PeerEndPoint.ToString();
        } //string Method
        [System.Runtime.InteropServices.DispId(12)]
        public void Dispose()
        {
            // Disposes the wrapped endpoint, but the field stays assigned. Later calls on this
            // wrapper still reach the disposed framework object.
            _PeerEndPoint.Dispose();
        } //Procedure
        [System.Runtime.InteropServices.DispId(13)]
        public IDisposable AsIDisposable()
        {
            // This and AsISerializable return the same endpoint seen through interface wrapper
            // types.
            return ClrUtils.Wrap<IDisposable>(_PeerEndPoint);
        } //ClrInterface Method
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_PeerEndPoint);
        } //ClrInterface Method
        [System.Runtime.InteropServices.DispId(15)]
        public Type GetType()
        {
            return (Type)_PeerEndPoint.GetType();
        }//Type .Net
        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType()
        {
            // Gives this wrapper class's own runtime type, while GetType above gives the wrapped
            // framework type.
            return (Type)base.GetType();
        } //Type Delphi
        [System.Runtime.InteropServices.DispId(17)]
        public object Unwrap()
        {
            return _PeerEndPoint;
        } //Returns The Wrapped .Net Object. For Internal Use Only.
        [System.Runtime.InteropServices.DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PeerEndPoint);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PeerEndPoint);
        }
    }
}
