/*
 * Wraps a System.EnterpriseServices.Internal.Publish instance and forwards its registration,
 * cache, virtual-root, mailbox and type-library calls unchanged. Out parameters are filled by the
 * wrapped call, including those named Error. Unlike the interface wrappers, it can create its own
 * framework instance and converts implicitly both to and from the framework class as well as
 * ClrObject. Equality and hashing defer to the wrapped instance. AsIComSoapPublisher hands the
 * same held instance to ClrUtils.Wrap for an interface-typed view.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.EnterpriseServices.Internal
{
    using VallaRel;
	using VallaRel.Common;
    using VallaRel.Reflection;
    
	
	public class Publish : IClrObject 
    {
        /// <summary>
        /// The only state. One of the two constructors sets it, and nothing in this class reassigns
        /// it.
        /// </summary>
        private global::System.EnterpriseServices.Internal.Publish _Publish;

        public Publish(global::System.EnterpriseServices.Internal.Publish publish)
        {
            _Publish = publish;
        }
        
        /// <summary>
        /// Each wrapper made this way owns a new framework instance, not shared with any other
        /// wrapper.
        /// </summary>
        public Publish()
        {
            _Publish = new global::System.EnterpriseServices.Internal.Publish();
        }
		
		/// <summary>
		/// Every conversion builds a new wrapper, so converting the same framework object twice
		/// gives two distinct wrapper references around one instance.
		/// </summary>
		public static implicit operator Publish(global::System.EnterpriseServices.Internal.Publish publish) 
		{
            if (publish != null)
                return new EnterpriseServices.Internal.Publish(publish);
            else
                return null;
		}
		
		/// <summary>
		/// Returns the held instance itself, so calls on the result act on the same object this
		/// wrapper forwards to.
		/// </summary>
		public static implicit operator global::System.EnterpriseServices.Internal.Publish(Publish publish) 
		{
            if (publish != null)
                return publish._Publish;
            else
                return null;
		}

        public static implicit operator Publish(ClrObject rObject)
        {
            if (rObject != null)
                return new Publish(
                    (global::System.EnterpriseServices.Internal.Publish)ClrUtils.UnwrapObject(rObject));
            else
                return null;           
        }

        public static implicit operator ClrObject(Publish publish)
        {
            if (publish != null)
                return ClrUtils.AsClrObject(publish._Publish);
            else
                return null; 
        }
        
        /// <summary>
        /// Dispatch ids run from 0 up to 0x15 in declaration order. Late-bound callers depend on
        /// these exact numbers.
        /// </summary>
        [DispId(0x00000000)]
        public void RegisterAssembly(string AssemblyPath)
        {
           _Publish.RegisterAssembly(AssemblyPath);
        }
        
        [DispId(0x00000001)]
        public void UnRegisterAssembly(string AssemblyPath)
        {
           _Publish.UnRegisterAssembly(AssemblyPath);
        }
        
        [DispId(0x00000002)]
        public void GacInstall(string AssemblyPath)
        {
            
           _Publish.GacInstall(AssemblyPath);
        }
        
        [DispId(0x00000003)]
        public void GacRemove(string AssemblyPath)
        {
           _Publish.GacRemove(AssemblyPath);
        }
        
        [DispId(0x00000004)]
        public void GetAssemblyNameForCache(string TypeLibPath, out string CachePath)
        {
            _Publish.GetAssemblyNameForCache(TypeLibPath, out CachePath);            
        }
        
        /// <summary>
        /// The six arguments are forwarded in order. All four out values come from the wrapped
        /// call.
        /// </summary>
        [DispId(0x00000005)]
        public void CreateVirtualRoot(string Operation, string FullUrl, out string BaseUrl, out string VirtualRoot, out string PhysicalPath, out string Error)
        {
            _Publish.CreateVirtualRoot(Operation, FullUrl, out BaseUrl, out VirtualRoot, out PhysicalPath, out Error);
         }
        
        [DispId(0x00000006)]
        public void DeleteVirtualRoot(string RootWebServer, string FullUrl, out string Error)
        {
            _Publish.DeleteVirtualRoot(RootWebServer, FullUrl, out Error);
         }
        
        [DispId(0x00000007)]
        public void CreateMailBox(string RootMailServer, string MailBox, out string SmtpName, out string Domain, out string PhysicalPath, out string Error)
        {
            _Publish.CreateMailBox(RootMailServer, MailBox, out SmtpName, out Domain, out PhysicalPath, out Error);            
        }
        
        [DispId(0x00000008)]
        public void DeleteMailBox(string RootMailServer, string MailBox, out string Error)
        {
            _Publish.DeleteMailBox(RootMailServer, MailBox, out Error);            
        }
        
        [DispId(0x00000009)]
        public void ProcessServerTlb(string ProgId, string SrcTlbPath, string PhysicalPath, string Operation, out string strAssemblyName, out string TypeName, out string Error)
        {
            _Publish.ProcessServerTlb(ProgId, SrcTlbPath, PhysicalPath, Operation, out strAssemblyName, out TypeName, out Error);
        }
        
        /// <summary>
        /// The wrapped result is returned as is, with no check for null or empty.
        /// </summary>
        [DispId(0x0000000A)]
        public string GetTypeNameFromProgId(string AssemblyPath, string ProgId)
        {
            string retVal = _Publish.GetTypeNameFromProgId(AssemblyPath, ProgId);
            return retVal;
        }
        
        [DispId(0x0000000B)]
        public void ProcessClientTlb(string ProgId, string SrcTlbPath, string PhysicalPath, string VRoot, string BaseUrl, string Mode, string Transport, out string AssemblyName, out string TypeName, out string Error)
        {
            _Publish.ProcessClientTlb(ProgId, SrcTlbPath, PhysicalPath, VRoot, BaseUrl, Mode, Transport, out AssemblyName, out TypeName, out Error);
        }
        	
        [DispId(0x0000000C)]
        public override string ToString()
        {            
            return _Publish.ToString();
        }
        
        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the wrapped object's Equals
        /// compares it.
        /// </summary>
        [DispId(0x0000000D)]
        public override bool Equals(object obj)
        {            
            return _Publish.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// This overload is chosen at compile time when the argument's static type is ClrObject.
        /// </summary>
        [DispId(0x0000000E)]
        public bool Equals(ClrObject obj)
        {            
            return _Publish.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Hashing defers to the wrapped instance, matching Equals, which also defers to it.
        /// </summary>
        [DispId(0x0000000F)]
        public override int GetHashCode()
        {            
            return _Publish.GetHashCode();
        }
        
        [DispId(0x00000010)]
        public IComSoapPublisher AsIComSoapPublisher()
        {
            return ClrUtils.Wrap<IComSoapPublisher>(_Publish);
        }
        	
        [DispId(0x00000011)]
        public new VallaRel.Type GetType()
        {            
            return (Type)_Publish.GetType();
        }
        
        /// <summary>
        /// Reports the wrapper's own class, whereas GetType reports the wrapped framework type.
        /// </summary>
        [DispId(0x00000012)]
        public System.Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        
        [DispId(0x00000013)]
        public object Unwrap()
        {
            return _Publish;
        }
        
        [DispId(0x00000014)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Publish);
        }
        
        [DispId(0x00000015)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Publish);
        }
	}
}
