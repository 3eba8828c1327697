/*
 * Wraps a framework System.Security.Cryptography.OidEnumerator for this library's ClrObject model
 * and COM dispatch, forwarding every member to the single enumerator held in _OidEnumerator. The
 * wrapper keeps no position of its own. MoveNext, Reset and Current all act on the shared
 * framework enumerator, so any other reference to it, including further wrappers made by the
 * implicit conversions, moves in step. The usual enumerator order applies: call MoveNext, read
 * Current only while MoveNext has returned true, and call Reset to start over.
 * OidCollection.GetEnumerator produces instances of this type.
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
    /// 数据枚举器
    /// </summary>
    /// <remarks>
    /// 数据枚举器
    /// </remarks>
        public class OidEnumerator : VallaRel.IClrObject
    {
        #region CTOR
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="oidEnumerator">Oid集合的枚举数</param>
            public  OidEnumerator(System.Security.Cryptography.OidEnumerator oidEnumerator)
        {
            // Stores the framework enumerator by reference with no null check; a null argument
            // only fails when a member is first used.
            _OidEnumerator = oidEnumerator;
        }
        #endregion CTOR
        #region INTERNAL FIELD
        /// <summary>
        /// 数据枚举器字段
        /// </summary>
        private System.Security.Cryptography.OidEnumerator _OidEnumerator;
        #endregion INTERNAL FIELD

        #region OPERATORS
        
        #region IMPLICIT CONVERSIONS
        /// <summary>
        /// 隐式转换
        /// </summary>
        /// <param name="oidEnumerator">Oid集合的枚举数</param>
        /// <returns>OidEnumerator</returns>
        public static implicit operator OidEnumerator(System.Security.Cryptography.OidEnumerator oidEnumerator)
        {
            // Null stays null; otherwise each conversion makes a new wrapper, but every such
            // wrapper drives the same framework enumerator.
            if (oidEnumerator != null)
            {
                return new OidEnumerator(oidEnumerator);
            }
            return null;
        }
        
        
        /// <summary>
        /// 隐式转换
        /// </summary>
        /// <param name="oidEnumerator">数据枚举器</param>
        /// <returns>System.Security.Cryptography.OidEnumerator</returns>
        public static implicit operator   System.Security.Cryptography.OidEnumerator(OidEnumerator oidEnumerator)
        {
            if (oidEnumerator != null)
            {
                // Returns the wrapped enumerator itself, so its position is wherever this wrapper
                // has advanced it.
                return oidEnumerator._OidEnumerator;
            }
            return null;
        }

        /// <summary>
        /// 隐式转换
        /// </summary>
        /// <param name="rObject">Clr对象</param>
        /// <returns>VallaRel.Security.Cryptography.OidEnumerator</returns>
        public static implicit operator OidEnumerator(ClrObject rObject)
        {
            if (rObject != (ClrObject) null)
            {
                // The cast throws InvalidCastException when the unwrapped object is not a
                // framework OidEnumerator.
                return new OidEnumerator((System.Security.Cryptography.OidEnumerator) ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        
        /// <summary>
        /// 隐式转换
        /// </summary>
        /// <param name="oidEnumerator">数据枚举器</param>
        /// <returns>VallaRel.Common.ClrObject</returns>
        public static implicit operator ClrObject(OidEnumerator oidEnumerator)
        {
            if (oidEnumerator != null)
            {
                // Passes the framework enumerator, not this wrapper, to ClrUtils.AsClrObject.
                return ClrUtils.AsClrObject(oidEnumerator._OidEnumerator);
            }
            return null;
        }
        
        #endregion IMPLICIT CONVERSIONS

        #endregion OPERATORS
        
        #region PROPERTIES
        
        /// <summary>
        /// 属性访问器
        /// </summary>
        /// <returns>System.Security.Cryptography.Oid</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public               Oid Current
        {
            get
            {
            
                // Reads the element at the framework enumerator's current position, which is
                // meaningful only after MoveNext has returned true.
                var __rVal = _OidEnumerator.Current;
                // The framework Oid is cast to this namespace's Oid type before it is returned.
                return (Oid)__rVal;
            }
            
            
        }
        
        #endregion PROPERTIES
        
        #region METHODS
        
        
        
        /// <summary>
        /// 方法访问器
        /// </summary>
        /// <returns>bool</returns>
        [System.Runtime.InteropServices.DispId(1)]
        public bool MoveNext()
        {
            // Advances the shared framework enumerator and returns false when no element is left
            // to move to.
            var __rVal = 
                    _OidEnumerator.MoveNext()
            ;
            return __rVal;
        }
        
        
        /// <summary>
        /// 方法访问器
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public void Reset()
        {
            
                    // Moves the shared enumerator back to before the first element, so MoveNext
                    // must be called again before Current is read.
                    _OidEnumerator.Reset();
        }        
        /// <summary>
        /// 方法访问器
        /// </summary>
        /// <returns>string</returns>
        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
            var __rVal = _OidEnumerator.ToString();
            return __rVal;
        }
        
        
        /// <summary>
        /// 方法访问器
        /// </summary>
        /// <param name="obj">指定的对象</param>
        /// <returns>bool</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public  override bool Equals(
                                object obj
            )
        {
            // Both Equals overloads unwrap the argument with ClrUtils.UnwrapObject and compare it
            // with the framework enumerator; GetHashCode below also comes from that enumerator, so
            // the two stay consistent.
            var __rVal = _OidEnumerator.Equals(
                    ClrUtils.UnwrapObject(obj)
);
            return __rVal;
        }
        
        
        /// <summary>
        /// 方法访问器
        /// </summary>
        /// <param name="obj">指定的对象</param>
        /// <returns>bool</returns>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(
                                VallaRel.ClrObject obj
            )
        {
            var __rVal = _OidEnumerator.Equals(
                    ClrUtils.UnwrapObject(obj)
);
            return __rVal;
        }
        
        
        
        /// <summary>
        /// 方法访问器
        /// </summary>
        /// <returns>int</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public  override int GetHashCode()
        {
            var __rVal = _OidEnumerator.GetHashCode();
            return __rVal;
        }
        

        /// <summary>
        /// 
        /// 类型转换 VallaRel.Collections.IEnumerator
        /// </summary>
        /// <returns>VallaRel.Collections.IEnumerator</returns>
        [System.Runtime.InteropServices.DispId(7)]
        public new VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // Passes the same framework enumerator, not this wrapper, to ClrUtils.Wrap.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_OidEnumerator);
        }       
        
        #region INTERFACE IClrObject
        /// <summary>
        /// 解除包装
        /// </summary>
        /// <returns>原始类型</returns>
        [System.Runtime.InteropServices.DispId (10)]
        public object Unwrap ()
        {
            // Returns the same enumerator reference, so enumerating through the result also moves
            // this wrapper's position.
            return _OidEnumerator;
        }
        /// <summary>
        /// 返回指针
        /// </summary>
        /// <returns>目标指针</returns>
        [System.Runtime.InteropServices.DispId (11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_OidEnumerator);
        }
        /// <summary>
        /// 返回 ClrObject 类型数据
        /// </summary>
        /// <returns>目标 ClrObject</returns>
        [System.Runtime.InteropServices.DispId (12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_OidEnumerator);
        }
        #endregion

        /// <summary>
        /// 获取当前实例在运行时的确切类型。
        /// </summary>
        /// <returns>当前实例在运行时的确切类型，如果 System.Type 是通过由 COM 创建的，则为 System.__ComObject</returns>
        [System.Runtime.InteropServices.DispId (8)]
        public new Type GetType ()
        {
            // Hidden with new, so only calls through an OidEnumerator reference get the framework
            // enumerator's type; calls through an object reference get the wrapper's type.
            return _OidEnumerator.GetType ();
        }

    #region NEW CLR METHODS
    /// <summary>
    /// 获取被包装的数据类型原始类型
    /// </summary>
    /// <returns>类型类型</returns>
    [System.Runtime.InteropServices.DispId(9)]
    public new Type GetWrappedType()
    {
        // base.GetType reaches object.GetType, so this reports the wrapper type rather than the
        // framework type that GetType returns.
        return base.GetType();
    }

    #endregion NEW STANDARD METHODS
    #endregion METHODS
    }
}
