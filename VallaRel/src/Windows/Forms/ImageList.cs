/*
 * Wraps one System.Windows.Forms.ImageList held in _ImageList, and every property and method
 * forwards to it. VallaRel drawing, component and remoting types are cast to their System
 * counterparts on the way in and back on the way out. Implicit operators convert between this
 * wrapper, the System list and ClrObject, and map null to null. Event members route subscriptions
 * through ClrEventCallbacks.Instance, which records each handler against the event name and the
 * wrapped list so that the matching Remove call can find it again.
 */
using VallaRel.Common;


namespace VallaRel.Windows.Forms
{
    
    public partial class ImageList: IClrObject
    {
        /// <summary>
        /// The single wrapped list, which every member reads or writes. Only the constructors
        /// assign it, so a wrapper stays bound to one list for its lifetime.
        /// </summary>
        private System.Windows.Forms.ImageList _ImageList;

        /// <summary>
        /// Wraps an existing list without copying it, so changes made through this wrapper are seen
        /// by every other holder of that list.
        /// </summary>
        public ImageList(System.Windows.Forms.ImageList imageList)     
        {
            _ImageList = imageList;
        }
        public ImageList()     
        {
            _ImageList = new System.Windows.Forms.ImageList();
            
        }
        /// <summary>
        /// The container is unwrapped to its System form first, so the new list is added to that
        /// container.
        /// </summary>
        public ImageList(VallaRel.ComponentModel.IContainer container)     
        {
            _ImageList = new System.Windows.Forms.ImageList(container.UnWrap<System.ComponentModel.IContainer>()) ;
            
        }
        /// <summary>
        /// Chains to the wrapping constructor with the component's underlying object, so no new
        /// list is created.
        /// </summary>
        public ImageList(VallaRel.ComponentModel.Component component): 
            this(component.UnWrap<System.Windows.Forms.ImageList>())
        {
        }     

        /// <summary>
        /// Each conversion builds a new wrapper, so converting the same list twice gives two
        /// distinct wrappers that share one list.
        /// </summary>
        public static implicit operator ImageList(System.Windows.Forms.ImageList imageList)
        {
            if (imageList!=null)
                return new ImageList(imageList);
            else
                return null;
        }

        public static implicit operator System.Windows.Forms.ImageList(ImageList imageList)
        {
            if (imageList != null)
                return imageList._ImageList;
            else
                return null;
        }

        /// <summary>
        /// The unwrapped object is cast to System.Windows.Forms.ImageList, so a ClrObject holding
        /// any other type makes this conversion throw InvalidCastException.
        /// </summary>
        public static implicit operator ImageList(ClrObject rObject)
        {
            if (rObject == null)
                return null;
            else
                return new ImageList((System.Windows.Forms.ImageList)rObject.UnwrapObject());
        }

        /// <summary>
        /// Calls AsClrObject on the wrapped list, not on this wrapper, so the result refers to the
        /// System list.
        /// </summary>
        public static implicit operator ClrObject(ImageList imageList)
        {
            if (imageList!=null)
                return imageList._ImageList.AsClrObject();
            else
                return null; 
        }



        /// <summary>
        /// Late-bound callers reach members by these DispIds, which run consecutively from 0 to 43.
        /// Renumbering them changes which member an existing caller invokes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Windows.Forms.ColorDepth ColorDepth
        {
            get
            {
                return _ImageList.ColorDepth;
            }
            set
            {
                _ImageList.ColorDepth = (System.Windows.Forms.ColorDepth) value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public System.IntPtr Handle
        {
            get
            {
                return (System.IntPtr) _ImageList.Handle;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool HandleCreated
        {
            get
            {
                return _ImageList.HandleCreated;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Windows.Forms.ImageList_ImageCollection Images
        {
            get
            {
                return (VallaRel.Windows.Forms.ImageList_ImageCollection) _ImageList.Images;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Drawing.Size ImageSize
        {
            get
            {
                return (VallaRel.Drawing.Size) _ImageList.ImageSize;
            }
            set
            {
                _ImageList.ImageSize = (System.Drawing.Size) value;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Windows.Forms.ImageListStreamer ImageStream
        {
            get
            {
                return (VallaRel.Windows.Forms.ImageListStreamer) _ImageList.ImageStream;
            }
            set
            {
                _ImageList.ImageStream = (System.Windows.Forms.ImageListStreamer) value;
            }
        }

        /// <summary>
        /// Tag and Tag_ read and write the same underlying Tag. This one passes the object as it
        /// is, while Tag_ converts it to and from ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public object Tag
        {
            get
            {
                return _ImageList.Tag;
            }
            set
            {
                _ImageList.Tag = value;
            }
        }

        /// <summary>
        /// The getter converts whatever Tag holds through AsClrObject. The setter stores the result
        /// of UnwrapObject, not the ClrObject itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject Tag_
        {
            get
            {
                return _ImageList.Tag.AsClrObject();
            }
            set
            {
                _ImageList.Tag = value.UnwrapObject();
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Drawing.Color TransparentColor
        {
            get
            {
                return (VallaRel.Drawing.Color) _ImageList.TransparentColor;
            }
            set
            {
                _ImageList.TransparentColor = (System.Drawing.Color) value;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.ComponentModel.ISite Site
        {
            get
            {
                return _ImageList.Site.Wrap<VallaRel.ComponentModel.ISite>();
            }
            set
            {
                _ImageList.Site = value.UnWrap<System.ComponentModel.ISite>();
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.ComponentModel.IContainer Container
        {
            get
            {
                return _ImageList.Container.Wrap<VallaRel.ComponentModel.IContainer>();
            }
        }

        /// <summary>
        /// RecreateHandle has three Add/Remove pairs: a managed EventHandler, an object pointer
        /// plus a function pointer, and an object pointer plus a Delegate. KeepHandler records the
        /// adapting lambda and returns the delegate that is subscribed. Removal needs that same
        /// delegate back, because a fresh lambda would not compare equal on -=. A null handler
        /// subscribes nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void Add_RecreateHandle(System.EventHandler Event)
        {
            
            if (Event != null)
                _ImageList.RecreateHandle += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RecreateHandle", _ImageList, Event, (sender, e) => Event((System.Object) sender, (System.EventArgs) e));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public void Remove_RecreateHandle(System.EventHandler Event)
        {
            
            // ClrEventCallbacks hands back the delegate that Add_RecreateHandle subscribed for this
            // handler, so this detaches it.
            if (Event != null)
                _ImageList.RecreateHandle -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RecreateHandle", _ImageList, Event, (sender, e) => Event((System.Object) sender, (System.EventArgs) e));
        }

        /// <summary>
        /// The event is not touched here. ClrEventCallbacks registers the function pointer for
        /// RecreateHandle on the wrapped list, together with the DelphiObject pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Add_RecreateHandle(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RecreateHandle",_ImageList, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Only the function pointer is passed, so the event name, the wrapped list and that
        /// pointer identify the registration to drop.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public void Remove_RecreateHandle(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RecreateHandle", _ImageList, FunctionPointer);
        }

        /// <summary>
        /// Works like the pointer overload, but the callback is a Delegate, and
        /// Remove_RecreateHandle(Delegate) must be given that same delegate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void Add_RecreateHandle(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RecreateHandle",_ImageList, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void Remove_RecreateHandle(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RecreateHandle", _ImageList, ADelegate);
        }

        /// <summary>
        /// Follows the Add_RecreateHandle pattern. The "Disposed" name string is the same here and
        /// in each Remove_Disposed overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public void Add_Disposed(System.EventHandler Event)
        {
            
            if (Event != null)
                _ImageList.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ImageList, Event, (sender, e) => Event((System.Object) sender, (System.EventArgs) e));
        }

        [System.Runtime.InteropServices.DispId(18)]
        public void Remove_Disposed(System.EventHandler Event)
        {
            
            // ClrEventCallbacks hands back the delegate that Add_Disposed subscribed for this
            // handler, so this detaches it.
            if (Event != null)
                _ImageList.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ImageList, Event, (sender, e) => Event((System.Object) sender, (System.EventArgs) e));
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Add_Disposed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed",_ImageList, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public void Remove_Disposed(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ImageList, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void Add_Disposed(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed",_ImageList, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public void Remove_Disposed(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ImageList, ADelegate);
        }

        /// <summary>
        /// index selects an image from Images. The image is drawn at its ImageSize, with its
        /// top-left corner at pt.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public void Draw(VallaRel.Drawing.Graphics g, VallaRel.Drawing.Point pt, int index)
        {
            _ImageList.Draw((System.Drawing.Graphics) g, (System.Drawing.Point) pt, index);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public void Draw(VallaRel.Drawing.Graphics g, int x, int y, int index)
        {
            _ImageList.Draw((System.Drawing.Graphics) g, (System.Int32) x, (System.Int32) y, index);
        }

        /// <summary>
        /// Unlike the other two overloads, this one stretches the image to width by height. For
        /// example, an image with an ImageSize of 16 by 16 drawn at width 32 and height 32 appears
        /// twice as large.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public void Draw(VallaRel.Drawing.Graphics g, int x, int y, int width, int height, int index)
        {
            _ImageList.Draw((System.Drawing.Graphics) g, (System.Int32) x, (System.Int32) y, (System.Int32) width, (System.Int32) height, (System.Int32) index);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public override string ToString()
        {
            return _ImageList.ToString();
        }

        /// <summary>
        /// Disposes the wrapped list, which raises Disposed for the handlers registered above. This
        /// wrapper keeps its reference, so later calls reach a disposed list.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public void Dispose()
        {
            _ImageList.Dispose();
        }

        /// <summary>
        /// Each underscore variant of the lifetime methods calls the same list method as its plain
        /// twin, then converts the result through AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public object GetLifetimeService()
        {
            return _ImageList.GetLifetimeService();
        
        }

        [System.Runtime.InteropServices.DispId(29)]
        public ClrObject GetLifetimeService_()
        {
            return _ImageList.GetLifetimeService().AsClrObject();
        }

        [System.Runtime.InteropServices.DispId(30)]
        public object InitializeLifetimeService()
        {
            return _ImageList.InitializeLifetimeService(); 
        
        }

        [System.Runtime.InteropServices.DispId(31)]
        public ClrObject InitializeLifetimeService_()
        {
            return _ImageList.InitializeLifetimeService().AsClrObject();
        }

        [System.Runtime.InteropServices.DispId(32)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(System.Type requestedType)
        {
            return (VallaRel.Runtime.Remoting.ObjRef) _ImageList.CreateObjRef((System.Type) requestedType);
        }

        /// <summary>
        /// obj is unwrapped first, so the result comes from the wrapped list's Equals applied to
        /// the unwrapped value. GetHashCode also forwards to the list, which keeps the two
        /// consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public override bool Equals(object obj)
        {
            return _ImageList.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(34)]
        public bool Equals(ClrObject obj)
        {
            return _ImageList.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(35)]
        public override int GetHashCode()
        {
            return _ImageList.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(36)]
        public VallaRel.ComponentModel.Component AsComponent()
        {
            return _ImageList.Wrap<VallaRel.ComponentModel.Component>();
        }

        [System.Runtime.InteropServices.DispId(37)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return _ImageList.Wrap<VallaRel.ComponentModel.IComponent>();
        }

        [System.Runtime.InteropServices.DispId(38)]
        public System.IDisposable AsIDisposable()
        {
            return _ImageList.Wrap<System.IDisposable>(); 
        }

        /// <summary>
        /// Returns the runtime type of the wrapped list, converted to VallaRel.Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public VallaRel.Type GetType()
        {
            return (System.Type) _ImageList.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType called on the wrapper, so this returns
        /// VallaRel.Windows.Forms.ImageList, not the System type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public System.Type GetWrappedType() 
        { 
            return (System.Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispId(41)]
        public object Unwrap()
        {
            return _ImageList;
        }

        [System.Runtime.InteropServices.DispId(42)]
        public VallaRel.IntPtr AsPointer() 
        { 
            return _ImageList.AsPointer(); 
        }

        [System.Runtime.InteropServices.DispId(43)]
        public ClrObject AsClrObject() 
        { 
            return _ImageList.AsClrObject();
             
        }
    }
}
