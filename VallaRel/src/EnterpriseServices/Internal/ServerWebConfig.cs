/*
 * Wraps a System.EnterpriseServices.Internal.ServerWebConfig instance, created fresh by the
 * parameterless constructor or supplied by the caller. Its two methods forward web configuration
 * calls and return error text through an out string. Implicit conversions link the wrapper to both
 * the framework class and ClrObject, and each maps null to null. Equals and GetHashCode defer to
 * the wrapped instance, and AsIServerWebConfig hands that same instance to ClrUtils.Wrap for an
 * interface-typed view.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.EnterpriseServices.Internal
{
    using VallaRel;
	using VallaRel.Common;
    using VallaRel.Reflection;
    
	
	public class ServerWebConfig : IClrObject 
    {
        private global::System.EnterpriseServices.Internal.ServerWebConfig _ServerWebConfig;

        public ServerWebConfig(global::System.EnterpriseServices.Internal.ServerWebConfig serverWebConfig)
        {
            _ServerWebConfig = serverWebConfig;
        }
        
        /// <summary>
        /// Each wrapper made this way has its own new framework instance.
        /// </summary>
        public ServerWebConfig()
        {
            _ServerWebConfig = new global::System.EnterpriseServices.Internal.ServerWebConfig();
        }
		
		public static implicit operator ServerWebConfig(global::System.EnterpriseServices.Internal.ServerWebConfig serverWebConfig) 
		{
            if (serverWebConfig != null)
                return new EnterpriseServices.Internal.ServerWebConfig(serverWebConfig);
            else
                return null;
		}
		
		/// <summary>
		/// Gives back the held instance, not a copy, so work done through the result is visible
		/// through this wrapper.
		/// </summary>
		public static implicit operator global::System.EnterpriseServices.Internal.ServerWebConfig(ServerWebConfig serverWebConfig) 
		{
            if (serverWebConfig != null)
                return serverWebConfig._ServerWebConfig;
            else
                return null;
		}

        public static implicit operator ServerWebConfig(ClrObject rObject)
        {
            if (rObject != null)
                return new ServerWebConfig(
                    (global::System.EnterpriseServices.Internal.ServerWebConfig)ClrUtils.UnwrapObject(rObject));
            else
                return null;           
        }

        public static implicit operator ClrObject(ServerWebConfig serverWebConfig)
        {
            if (serverWebConfig != null)
                return ClrUtils.AsClrObject(serverWebConfig._ServerWebConfig);
            else
                return null; 
        }
        
        /// <summary>
        /// The two inputs are forwarded in order. Error is assigned only by the wrapped call.
        /// </summary>
        [DispId(0x00000000)]
        public void Create(string FilePath, string FilePrefix, out string Error)
        {
            _ServerWebConfig.Create(FilePath, FilePrefix, out Error);
        }
        
        [DispId(0x00000001)]
        public void AddElement(string FilePath, string AssemblyName, string TypeName, string ProgId, string WkoMode, out string Error)
        {
             _ServerWebConfig.AddElement(FilePath, AssemblyName, TypeName, ProgId, WkoMode, out Error);
        }
        	
        [DispId(0x00000002)]
        public override string ToString()
        {            
            return _ServerWebConfig.ToString();
        }
        
        /// <summary>
        /// The argument is first passed through ClrUtils.UnwrapObject, so the wrapped object's own
        /// Equals makes the comparison.
        /// </summary>
        [DispId(0x00000003)]
        public override bool Equals(object obj)
        {            
            return _ServerWebConfig.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(0x00000004)]
        public bool Equals(ClrObject obj)
        {            
            return _ServerWebConfig.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(0x00000005)]
        public override int GetHashCode()
        {            
            return _ServerWebConfig.GetHashCode();
        }
        
        /// <summary>
        /// The interface view is built from the held instance, not from this wrapper.
        /// </summary>
        [DispId(0x00000006)]
        public IServerWebConfig AsIServerWebConfig()
        {
            return ClrUtils.Wrap<IServerWebConfig>(_ServerWebConfig);
        }
        	
        [DispId(0x00000007)]
        public new VallaRel.Type GetType()
        {            
            return (Type)_ServerWebConfig.GetType();
        }
        
        /// <summary>
        /// base.GetType() runs on the wrapper, so this gives the wrapper class rather than
        /// ServerWebConfig from the framework.
        /// </summary>
        [DispId(0x00000008)]
        public System.Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        
        [DispId(0x00000009)]
        public object Unwrap()
        {
            return _ServerWebConfig;
        }
        
        /// <summary>
        /// ClrUtils.AsPointer receives the wrapped object, so the pointer refers to it rather than
        /// to this wrapper.
        /// </summary>
        [DispId(0x0000000A)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ServerWebConfig);
        }
        
        [DispId(0x0000000B)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ServerWebConfig);
        }
	}
}
