/*
 * Exposes the framework's static Oid.FromFriendlyName and Oid.FromOidValue lookups as instance
 * methods, so COM callers can reach them through an OidHelper object. The class holds no state, so
 * any instance gives the same results.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using System.Security.Cryptography;
using System.Windows;
namespace VallaRel.Security.Cryptography
{
    /// <summary>
    /// 对象标识符(OID) 处理类
    /// </summary>
    /// <remarks>
    /// 定义处理 OID
    /// </remarks>
        public class OidHelper
    {
        #region METHODS
        
        

        /// <summary>
        /// 方法访问器
        /// </summary>
        /// <param name="friendlyName">OID 的别名</param>
        /// <param name="group">要搜索的 OID 组</param>
        /// <returns>Oid 类型处理结果</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public Oid FromFriendlyName(
                                string friendlyName
                ,                System.Security.Cryptography.OidGroup @group
         )
        {
            // Looks up the friendly name within the given OidGroup; any exception from the
            // framework lookup reaches the caller unchanged, because nothing here catches it.
            var __rVal = 
                    System.Security.Cryptography.Oid.FromFriendlyName(
                    friendlyName
                ,                @group
);
            return (Oid) __rVal;
        }
        

        /// <summary>
        /// 方法访问器
        /// </summary>
        /// <param name="oidValue">OID 的数字值</param>
        /// <param name="group">OID 组</param>
        /// <returns>Oid 类型处理结果</returns>
        [System.Runtime.InteropServices.DispId(1)]
        public Oid FromOidValue(
                                string oidValue
                ,                System.Security.Cryptography.OidGroup @group
         )
        {
            // Looks up by numeric value within the given group and otherwise works like
            // FromFriendlyName, including the cast of the result to this namespace's Oid type.
            var __rVal = 
                    System.Security.Cryptography.Oid.FromOidValue(
                    oidValue
                ,                @group
);
            return (Oid) __rVal;
        }
        #endregion METHODS
    }
}
