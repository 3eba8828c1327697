/*
 * Wraps a framework System.Security.Cryptography.OidCollection so it can be used through this
 * library's ClrObject model and by COM clients through the DispId-numbered members. Every member
 * forwards to the single collection held in _OidCollection. That collection is shared by reference
 * with whoever supplied it, so additions made here are visible to that owner. Implicit conversions
 * move between the wrapper, the framework collection and ClrObject, and each one maps null to
 * null. Elements read through the indexers are cast to this namespace's Oid type, GetEnumerator
 * hands back an OidEnumerator wrapper, and CopyTo writes into the array held by an OidArray.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Windows;
namespace VallaRel.Security.Cryptography
{
    /// <summary>
    /// 数据集合
    /// </summary>
    /// <remarks>
    /// 数据集合
    /// </remarks>
        public class OidCollection : VallaRel.IClrObject
    {
        #region CTOR
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="oidCollection">目标Oid集合</param>
            public  OidCollection(System.Security.Cryptography.OidCollection oidCollection)
        {
            // Keeps the caller's collection by reference, without a copy or a null check; a null
            // argument leaves a wrapper whose members throw NullReferenceException on first use.
            _OidCollection = oidCollection;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public  OidCollection()
        {
            // Starts from a new, empty framework collection, so Count is 0 until Add is called.
            _OidCollection = new System.Security.Cryptography.OidCollection();
        }
        #endregion CTOR
        #region INTERNAL FIELD
        /// <summary>
        /// 数据集合字段
        /// </summary>
        private System.Security.Cryptography.OidCollection _OidCollection;
        #endregion INTERNAL FIELD

        #region OPERATORS
        
        #region IMPLICIT CONVERSIONS
        /// <summary>
        /// 隐式转换
        /// </summary>
        /// <param name="oidCollection">Oid集合</param>
        /// <returns>OidCollection</returns>
        public static implicit operator OidCollection(System.Security.Cryptography.OidCollection oidCollection)
        {
            // Null maps to null, so a missing framework collection never becomes a wrapper around
            // null; each non-null conversion allocates a new wrapper over the same collection.
            if (oidCollection != null)
            {
                return new OidCollection(oidCollection);
            }
            return null;
        }
        
        
        /// <summary>
        /// 隐式转换
        /// </summary>
        /// <param name="oidCollection">Oid集合</param>
        /// <returns>System.Security.Cryptography.OidCollection</returns>
        public static implicit operator   System.Security.Cryptography.OidCollection(OidCollection oidCollection)
        {
            if (oidCollection != null)
            {
                // Returns the wrapped instance itself, not a copy, so changes made through either
                // side are seen by both.
                return oidCollection._OidCollection;
            }
            return null;
        }

        /// <summary>
        /// 隐式转换
        /// </summary>
        /// <param name="rObject">Clr对象</param>
        /// <returns>VallaRel.Security.Cryptography.OidCollection</returns>
        public static implicit operator OidCollection(ClrObject rObject)
        {
            if (rObject != (ClrObject) null)
            {
                // The explicit cast throws InvalidCastException if the unwrapped object is not a
                // framework OidCollection.
                return new OidCollection((System.Security.Cryptography.OidCollection) ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        
        /// <summary>
        /// 隐式转换
        /// </summary>
        /// <param name="oidCollection">Oid集合</param>
        /// <returns>VallaRel.Common.ClrObject</returns>
        public static implicit operator ClrObject(OidCollection oidCollection)
        {
            if (oidCollection != null)
            {
                // Passes the framework collection, not this wrapper, to ClrUtils.AsClrObject.
                return ClrUtils.AsClrObject(oidCollection._OidCollection);
            }
            return null;
        }
        
        #endregion IMPLICIT CONVERSIONS

        #endregion OPERATORS
        
        #region PROPERTIES
        
        /// <summary>
        /// 属性访问器
        /// </summary>
        /// <param name="index">索引号</param>
        /// <returns>object</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public                Oid this[int index]
        {
            get
            {
            
                // Indexing is zero-based, and an out-of-range index fails inside the framework
                // collection; the framework Oid it returns is then cast to this namespace's Oid
                // type.
                return (Oid)
                   
                _OidCollection[index];
            }
            
            
        }
        
        /// <summary>
        /// 属性访问器
        /// </summary>
        /// <param name="oid">指定的Oid</param>
        /// <returns>System.Security.Cryptography.Oid</returns>
        [System.Runtime.InteropServices.DispId(1)]
        public                Oid this[string oid]
        {
            get
            {
            
                // Lookup by string is left entirely to the framework collection's string indexer,
                // and its result goes through the same cast as the integer indexer.
                return (Oid)
                   
                _OidCollection[oid];
            }
            
            
        }
        
        
        /// <summary>
        /// 属性访问器
        /// </summary>
        /// <returns>int</returns>
        [System.Runtime.InteropServices.DispId(2)]
        public int Count
        {
            get
            {
            
                var __rVal = _OidCollection.Count;
                return __rVal;
            }
            
            
        }
        /// <summary>
        /// 属性访问器
        /// </summary>
        /// <returns>bool</returns>
        [System.Runtime.InteropServices.DispId(3)]
        public bool IsSynchronized
        {
            get
            {
            
                var __rVal = _OidCollection.IsSynchronized;
                return __rVal;
            }
            
            
        }
        
        
        /// <summary>
        /// 属性访问器
        /// </summary>
        /// <returns>object</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public object SyncRoot
        {
            get
            {
            
                var __rVal = _OidCollection.SyncRoot;
                return __rVal;
            }
            
            
        }
        

/// <summary>
/// 获取 SyncRoot 中的值
/// </summary>
[System.Runtime.InteropServices.DispId(5)]
public ClrObject SyncRoot_
{
    get
    {
    
        // SyncRoot and SyncRoot_ return the same framework lock object; SyncRoot_ only passes it
        // through ClrUtils.AsClrObject for callers that work with ClrObject values.
        return ClrUtils.AsClrObject(_OidCollection.SyncRoot);
    }
}
        #endregion PROPERTIES
        
        #region METHODS
        
        
        
        
        

        /// <summary>
        /// 方法访问器
        /// </summary>
        /// <param name="oid">指定的Oid</param>
        /// <returns>int</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public int Add(
                                Oid oid
            )
        {
            // The Oid argument is cast back to the framework type and added to the shared
            // framework collection; the index that the framework Add reports is returned
            // unchanged.
            var __rVal = 
                    _OidCollection.Add((System.Security.Cryptography.Oid)oid)
            ;
            return __rVal;
        }
        /// <summary>
        /// 方法访问器
        /// </summary>
        /// <returns>System.Security.Cryptography.OidEnumerator</returns>
        [System.Runtime.InteropServices.DispId(7)]
        public new OidEnumerator GetEnumerator()
        {
            // The framework enumerator is returned as this namespace's OidEnumerator through that
            // type's implicit conversion, which wraps it, or gives null if the framework returned
            // null.
            var __rVal = 
                    _OidCollection.GetEnumerator()
            ;
            return __rVal;
        }
        

        /// <summary>
        /// 方法访问器
        /// </summary>
        /// <param name="array">目标数组 (从 Oid 数组接收元素)。 System.Security.Cryptography.Oid.System.Security.Cryptography.Oid 数组必须从零开始</param>
        /// <param name="index">array 中开始复制的位置（从零开始）</param>
        [System.Runtime.InteropServices.DispId(8)]
        public void CopyTo(
                                VallaRel.Security.Cryptography.OidArray array
                ,                int index
         )
        {
            // The OidArray goes through its implicit operator, which yields its own underlying
            // array rather than a copy, so the elements land directly in the caller's OidArray; a
            // null OidArray becomes a null array.
            _OidCollection.CopyTo(
                    (System.Security.Cryptography.Oid[])array
                ,                index
);
        }
        /// <summary>
        /// 方法访问器
        /// </summary>
        /// <returns>string</returns>
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            var __rVal = _OidCollection.ToString();
            return __rVal;
        }
        
        
        /// <summary>
        /// 方法访问器
        /// </summary>
        /// <param name="obj">指定的对象</param>
        /// <returns>bool</returns>
        [System.Runtime.InteropServices.DispId(10)]
        public  override bool Equals(
                                object obj
            )
        {
            // Both Equals overloads unwrap the argument with ClrUtils.UnwrapObject and compare the
            // result with the framework collection, so the comparison is made against the wrapped
            // object rather than this wrapper.
            var __rVal = _OidCollection.Equals(
                    ClrUtils.UnwrapObject(obj)
);
            return __rVal;
        }
        
        
        /// <summary>
        /// 方法访问器
        /// </summary>
        /// <param name="obj">指定的对象</param>
        /// <returns>bool</returns>
        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(
                                VallaRel.ClrObject obj
            )
        {
            var __rVal = _OidCollection.Equals(
                    ClrUtils.UnwrapObject(obj)
);
            return __rVal;
        }
        
        
        
        /// <summary>
        /// 方法访问器
        /// </summary>
        /// <returns>int</returns>
        [System.Runtime.InteropServices.DispId(12)]
        public  override int GetHashCode()
        {
            // The hash code also comes from the framework collection, which keeps it consistent
            // with Equals, since Equals compares against that same object.
            var __rVal = _OidCollection.GetHashCode();
            return __rVal;
        }
        
        
        
        #region INTERFACE IClrObject
        /// <summary>
        /// 解除包装
        /// </summary>
        /// <returns>原始类型</returns>
        [System.Runtime.InteropServices.DispId (17)]
        public object Unwrap ()
        {
            // Returns the same reference held in _OidCollection, so callers of Unwrap share the
            // collection with this wrapper.
            return _OidCollection;
        }
        /// <summary>
        /// 返回指针
        /// </summary>
        /// <returns>目标指针</returns>
        [System.Runtime.InteropServices.DispId (18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_OidCollection);
        }
        /// <summary>
        /// 返回 ClrObject 类型数据
        /// </summary>
        /// <returns>目标 ClrObject</returns>
        [System.Runtime.InteropServices.DispId (19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_OidCollection);
        }
        #endregion

        /// <summary>
        /// 
        /// 类型转换 VallaRel.Collections.ICollection
        /// </summary>
        /// <returns>VallaRel.Collections.ICollection</returns>
        [System.Runtime.InteropServices.DispId(13)]
        public new VallaRel.Collections.ICollection AsICollection()
        {
            // This method and AsIEnumerable hand the framework collection, not this wrapper, to
            // ClrUtils.Wrap.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_OidCollection);
        }
        
        
        /// <summary>
        /// 
        /// 类型转换 VallaRel.Collections.IEnumerable
        /// </summary>
        /// <returns>VallaRel.Collections.IEnumerable</returns>
        [System.Runtime.InteropServices.DispId(14)]
        public new VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_OidCollection);
        }       
        
        /// <summary>
        /// 获取当前实例在运行时的确切类型。
        /// </summary>
        /// <returns>当前实例在运行时的确切类型，如果 System.Type 是通过由 COM 创建的，则为 System.__ComObject</returns>
        [System.Runtime.InteropServices.DispId (15)]
        public new Type GetType ()
        {
            // Because this hides object.GetType with new, it reports the framework collection's
            // type only when called through an OidCollection reference; called through an object
            // reference, it returns the wrapper's own type.
            return _OidCollection.GetType ();
        }

    #region NEW CLR METHODS
    /// <summary>
    /// 获取被包装的数据类型原始类型
    /// </summary>
    /// <returns>类型类型</returns>
    [System.Runtime.InteropServices.DispId(16)]
    public new Type GetWrappedType()
    {
        // base.GetType reaches object.GetType, so this reports the wrapper type, which is the
        // reverse of what GetType above returns.
        return base.GetType();
    }

    #endregion NEW STANDARD METHODS
    #endregion METHODS
    }
}
