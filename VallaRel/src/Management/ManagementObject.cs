using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Management;
using System.Collections;
using VallaRel.Common;

namespace VallaRel
{
namespace Management
{
    ///<summary>
    ///<para>[C#, C++, VB] Represents a management object from the WMI infrastructure.</para>
    ///<para>[Delphi] TManagementObject = class;</para>
    ///</summary>
    ///<remarks><para>[C#, VJ#, JScript]The <see langword="ManagementObject "/> type uses the underlying WMI infrastructure to enable you to access and manage a WMI managed object.</para>
    /// <para>[C++]The <c>ManagementObject</c> type uses the underlying WMI infrastructure to enable you to access and manage a WMI managed object.</para>
    /// <para>[Visual Basic] The <c>ManagementObject</c> type uses the underlying WMI infrastructure to enable you to access and manage a WMI managed object.</para>
    ///<para>[Delphi] The <c> TManagementObject </c> class uses the underlying WMI infrastructure to enable you to access and manage a WMI managed object.</para>
    /// </remarks>
    ///<seealso cref="T:System.Management.ManagementObject"/>
    public class ManagementObject : IClrObject
    {

        /// <summary>
        /// This is the inner library object. Every member forwards to it, and it is never
        /// reassigned after construction.
        /// </summary>
        private System.Management.ManagementObject _ManagementObject;


        public ManagementObject(System.Management.ManagementObject managementObject)
        {
            // The object is stored as given and not copied; a null argument leaves every member
            // failing on first use.
            _ManagementObject = managementObject;
        }


        public ManagementObject()
        {
            _ManagementObject = new System.Management.ManagementObject();
        }


        public ManagementObject(ManagementPath path)
        {
            _ManagementObject = new System.Management.ManagementObject(path);
        }


        public ManagementObject(string path)
        {
            _ManagementObject = new System.Management.ManagementObject(path);
        }


        public ManagementObject(ManagementPath path, ObjectGetOptions options)
        {
            _ManagementObject = new System.Management.ManagementObject(path, options);
        }


        public ManagementObject(string path, ObjectGetOptions options)
        {
            _ManagementObject = new System.Management.ManagementObject(path, options);
        }


        public ManagementObject(ManagementScope scope, ManagementPath path, ObjectGetOptions options)
        {
            _ManagementObject = new System.Management.ManagementObject(scope, path, options);
        }


        public ManagementObject(string scopeString, string pathString, ObjectGetOptions options)
        {
            _ManagementObject = new System.Management.ManagementObject(scopeString, pathString, options);
        }


        /// <summary>
        /// This chains to the wrapping constructor, so a base object from another wrapper is
        /// unwrapped to the inner library object first and nothing is copied.
        /// </summary>
        public ManagementObject(ManagementBaseObject managementbaseobject) : this(ClrUtils.UnWrap<System.Management.ManagementObject>(managementbaseobject)) 
        {
        }


        public static implicit operator ManagementObject(System.Management.ManagementObject managementObject)
        {
            // A null input gives a null wrapper, not a wrapper around null.
            if (managementObject != null)
            {
                return new ManagementObject(managementObject);
            }

            return null;
        }


        public static implicit operator System.Management.ManagementObject(ManagementObject managementObject)
        {
            // A null wrapper converts to null instead of throwing.
            if (managementObject != null)
            {
                return managementObject._ManagementObject;
            }

            return null;
        }


        public static implicit operator ManagementObject(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast fails when the unwrapped object is not a
                // System.Management.ManagementObject, so only ClrObject handles that wrap one
                // convert cleanly.
                return new ManagementObject((System.Management.ManagementObject)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }


        public static implicit operator ClrObject(ManagementObject managementObject)
        {
            // A null wrapper gives a null ClrObject.
            if (managementObject != null)
            {
                return ClrUtils.AsClrObject(managementObject._ManagementObject);
            }

            return null;
        }

        #region Properties 


        ///<summary>
        ///<para>[C#, C++, Visual Basic] Gets or sets the management scope.</para>
        ///<para>[Delphi] Gets or sets the management scope.</para>
        ///</summary>
        ///<value>
        ///<para>[C#, C++, Visual Basic] The management scope ( namespace ) in which the object exists or is to be created.</para>
        ///<para>[Delphi] The management scope ( namespace ) in which the object exists or is to be created.</para>
        ///</value>
        ///<remarks>
        ///<para>[C#, C++, Visual Basic] If the scope is not explicitly specified, WMI resolves the object's path according to the default rules used by <see cref="P:System.Management.ManagementScope.Path"/> .</para>
        ///<para>[Delphi] If the scope is not explicitly specified, WMI resolves the object's path according to the default rules used by <see cref="P:System.Management.ManagementScope.Path"/> .</para>
        ///</remarks>
        ///<seealso cref="T:System.Management.ManagementScope"/>
        [System.Runtime.InteropServices.DispId(0)]
        public ManagementScope Scope
        {
            get
            {
                // The library scope is returned through a cast to the wrapper type.
                return  (ManagementScope) _ManagementObject.Scope;
            }

            set
            {
                // The wrapper is converted back to the library scope before assignment.
                _ManagementObject.Scope = (System.Management.ManagementScope) value;
            }
        }

        

        ///<summary>
        ///<para>[C#, C++, Visual Basic] Gets or sets the management path for this management object.</para>
        ///<para>[Delphi] Gets or sets the management path for this management object.</para>
        ///</summary>
        ///<value>
        ///<para>[C#, C++, Visual Basic] A <see cref="P:System.Management.ManagementObject.Path"/> representing a path for this management object.</para>
        ///<para>[Delphi] A <see cref="P:System.Management.ManagementObject.Path"/> representing a path for this management object.</para>
        ///</value>
        ///<seealso cref="T:System.Management.ManagementPath"/>
        [System.Runtime.InteropServices.DispId(1)]
        public ManagementPath Path
        {
            get
            {
                return  (ManagementPath) _ManagementObject.Path;
            }

            set
            {
                // The path wrapper is converted to the library path before assignment.
                _ManagementObject.Path = (System.Management.ManagementPath) value;
            }
        }

        

        ///<summary>
        ///<para>[C#, C++, Visual Basic] Gets or sets options used when getting this management object.</para>
        ///<para>[Delphi] Gets or sets options used when getting this management object.</para>
        ///</summary>
        ///<value>
        ///<para>[C#, C++, Visual Basic] An <see cref="T:System.Management.ObjectGetOptions"/> object representing options used when getting this management object.</para>
        ///<para>[Delphi] An <see cref="T:System.Management.ObjectGetOptions"/> object representing options used when getting this management object.</para>
        ///</value>
        ///<remarks>
        ///<para>[C#, C++, Visual Basic] The options specified here are used, for example, by the <c>Get</c> and <c>Put</c> methods.</para>
        ///<para>[Delphi] The options specified here are used, for example, by the <c>Get</c> and <c>Put</c> methods.</para>
        ///</remarks>
        ///<seealso cref="T:System.Management.ObjectGetOptions"/>
        [System.Runtime.InteropServices.DispId(2)]
        public ObjectGetOptions Options
        {
            get
            {
                return  (ObjectGetOptions) _ManagementObject.Options;
            }

            set
            {
                // The options wrapper is converted to library options before assignment.
                _ManagementObject.Options = (System.Management.ObjectGetOptions) value;
            }
        }

        

        ///<summary>
        ///<para>[C#, C++, Visual Basic] Gets the path for the class this object is an instance of.</para>
        ///<para>[Delphi] Gets the path for the class this object is an instance of.</para>
        ///</summary>
        ///<value>
        ///<para>[C#, C++, Visual Basic] A <see cref="P:System.Management.ManagementObject.ClassPath"/> representing the object's class path.</para>
        ///<para>[Delphi] A <see cref="P:System.Management.ManagementObject.ClassPath"/> representing the object's class path.</para>
        ///</value>
        ///<seealso cref="T:System.Management.ManagementPath"/>
        [System.Runtime.InteropServices.DispId(3)]
        public ManagementPath ClassPath
        {
            get
            {
                return  (ManagementPath) _ManagementObject.ClassPath;
            }
        }

        

        ///<summary>
        ///<para>[C#, C++, Visual Basic] Gets the collection of property values for this managed object instance.</para>
        ///<para>[Delphi] Gets the collection of property values for this managed object instance.</para>
        ///</summary>
        ///<value>
        ///<para>[C#, C++, Visual Basic] A <see cref="P:System.Management.ManagementPath.Properties"/> object representing the collection of management object property values.</para>
        ///<para>[Delphi] A <see cref="P:System.Management.ManagementPath.Properties"/> object representing the collection of management object property values.</para>
        ///</value>
        ///<remarks>
        ///<para>[C#, C++, Visual Basic] The <see langword="Properties "/> property is useful when you do not know in advance the schema of a management object. You can enumerate the collection or use the property names to get and set values for each property.</para>
        ///<para>[Delphi] The <see langword="Properties "/> property is useful when you do not know in advance the schema of a management object. You can enumerate the collection or use the property names to get and set values for each property.</para>
        ///</remarks>
        ///<seealso cref="T:System.Management.ManagementPath.Properties"/>
        [System.Runtime.InteropServices.DispId(4)]
        public PropertyDataCollection Properties
        {
            get
            {
                return  (PropertyDataCollection) _ManagementObject.Properties;
            }
        }

        

        ///<summary>
        ///<para>[C#, C++, Visual Basic] Gets the collection of system property values for this managed object.</para>
        ///<para>[Delphi] Gets the collection of system property values for this managed object.</para>
        ///</summary>
        ///<value>
        ///<para>[C#, C++, Visual Basic] A <see cref="P:System.Management.ManagementPath.SystemProperties"/> object representing the collection of system property values.</para>
        ///<para>[Delphi] A <see cref="P:System.Management.ManagementPath.SystemProperties"/> object representing the collection of system property values.</para>
        ///</value>
        ///<seealso cref="T:System.Management.ManagementPath.SystemProperties"/>
        [System.Runtime.InteropServices.DispId(5)]
        public PropertyDataCollection SystemProperties
        {
            get
            {
                return  (PropertyDataCollection) _ManagementObject.SystemProperties;
            }
        }

        

        ///<summary>
        ///<para>[C#, C++, Visual Basic] Gets the qualifier values for this management object.</para>
        ///<para>[Delphi] Gets the qualifier values for this management object.</para>
        ///</summary>
        ///<value>
        ///<para>[C#, C++, Visual Basic] A <see cref="P:System.Management.ManagementObject.Qualifiers"/> representing the collection of qualifier values.</para>
        ///<para>[Delphi] A <see cref="P:System.Management.ManagementObject.Qualifiers"/> representing the collection of qualifier values.</para>
        ///</value>
        ///<seealso cref="T:System.Management.QualifierDataCollection"/>
        [System.Runtime.InteropServices.DispId(6)]
        public QualifierDataCollection Qualifiers
        {
            get
            {
                return  (QualifierDataCollection) _ManagementObject.Qualifiers;
            }
        }

        

        ///<summary>
        ///<para>[C#, C++, Visual Basic] Gets the value of a property specified by this management object.</para>
        ///<para>[Delphi] Gets the value of a property specified by this management object.</para>
        ///</summary>
        ///<param name='propertyName'>
        ///<para>[C#, C++, Visual Basic] Name of the property.</para>
        ///<para>[Delphi] Name of the property.</para>
        ///</param>
        ///<value>
        ///<para>[C#, C++, Visual Basic] Value of the specified property.</para>
        ///<para>[Delphi] Value of the specified property.</para>
        ///</value>
        ///<remarks>
        ///<para>[C#, C++, Visual Basic] This could be a system or user-defined property.</para>
        ///<para>[Delphi] This could be a system or user-defined property.</para>
        ///</remarks>
        [System.Runtime.InteropServices.DispId(7)]
        public object this[string propertyName] 
        {
            

            get
            {
                // The value is returned as the library gives it, without wrapping.
                return  _ManagementObject[propertyName];
            }
        
            set
            {
                // Unlike SetPropertyValue, the indexer passes value through without unwrapping it.
                _ManagementObject[propertyName] = value;
            }
        }

        ///<summary>
        ///<para>[C#, C++, Visual Basic] Gets or sets the site of the component.</para>
        ///<para>[Delphi] Gets or sets the site of the component.</para>
        ///</summary>
        ///<value>
        ///<para>[C#, C++, Visual Basic] An <see cref="T:System.ComponentModel.ISite"/> representing the site.</para>
        ///<para>[Delphi] An <see cref="T:System.ComponentModel.ISite"/> representing the site.</para>
        ///</value>
        ///<seealso cref="T:System.ComponentModel.ISite"/>
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.ComponentModel.ISite Site
        {
                
            get
            {
                // The library site is wrapped for native callers.
                return  ClrUtils.Wrap< VallaRel.ComponentModel.ISite>(_ManagementObject.Site);
            }
            
            set
            {
                // The wrapped site is unwrapped before it is assigned to the library component.
                _ManagementObject.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }


        ///<summary>
        ///<para>[C#, C++, Visual Basic] Gets the container for the component.</para>
        ///<para>[Delphi] Gets the container for the component.</para>
        ///</summary>
        ///<value>
        ///<para>[C#, C++, Visual Basic] An <see cref="T:System.ComponentModel.IContainer"/> representing the container for the component.</para>
        ///<para>[Delphi] An <see cref="T:System.ComponentModel.IContainer"/> representing the container for the component.</para>
        ///</value>
        ///<seealso cref="T:System.ComponentModel.IContainer"/>
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.ComponentModel.IContainer Container
        {
            get
            {
                // The container is wrapped the same way as Site.
                return  ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_ManagementObject.Container);
            }
        }
        #endregion

        #region Events
        [System.Runtime.InteropServices.DispId(10)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                // Each call subscribes a new lambda that forwards to Event, so adding the same
                // handler twice makes it run twice on disposal.
                _ManagementObject.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ManagementObject, Event, (sender, e) => { Event(sender, (EventArgs) e); });
            }
        }


        [System.Runtime.InteropServices.DispId(11)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                // ClrEventCallbacks hands back the delegate that Add_Disposed subscribed for this
                // handler, so this detaches it.
                _ManagementObject.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ManagementObject, Event, (sender, e) => { Event(sender, (EventArgs) e); });
            }
        }


        [System.Runtime.InteropServices.DispId(12)]
        public void Add_Disposed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // This overload serves native callers. The event name string must match the event name
            // on the wrapped object, and the callback is tied to DelphiObject and FunctionPointer
            // for later removal.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ManagementObject, DelphiObject, FunctionPointer);
        }


        [System.Runtime.InteropServices.DispId(13)]
        public void Remove_Disposed(System.IntPtr FunctionPointer)
        {
            // The callback is found again by the same event name, the same wrapped object and
            // FunctionPointer, so the pointer must be the one passed to the matching Add_Disposed.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ManagementObject, FunctionPointer);
        }


        [System.Runtime.InteropServices.DispId(14)]
        public void Add_Disposed(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // This is the delegate form of the native registration. It is removed by passing the
            // same delegate to Remove_Disposed.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ManagementObject, DelphiObject, ADelegate);
        }


        [System.Runtime.InteropServices.DispId(15)]
        public void Remove_Disposed(System.Delegate ADelegate)
        {
            // Removal is keyed on the same event name, the same wrapped object and the same
            // delegate instance used at registration.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ManagementObject, ADelegate);
        }
        #endregion

        #region Methods
        ///<summary>
        ///<para>[C#, C++, Visual Basic] Releases all resources used by this <see cref="T:System.ComponentModel.Component"/>.</para>
        ///<para>[Delphi] Releases all resources used by this <see cref="T:System.ComponentModel.Component"/>.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Dispose() 
        {
            _ManagementObject.Dispose();
        }


        ///<summary>
        ///<para>[C#, C++, Visual Basic] Re-binds to WMI and retrieves all properties from the WMI object to populate the current instance.</para>
        ///<para>[Delphi] Re-binds to WMI and retrieves all properties from the WMI object to populate the current instance.</para>
        ///</summary>
        ///<remarks>
        ///<para>[C#, C++, Visual Basic] The operation of this method is synchronous, hence will block until the operation completes.</para>
        ///<para>[Delphi] The operation of this method is synchronous, hence will block until the operation completes.</para>
        ///</remarks>
        [System.Runtime.InteropServices.DispId(17)]
        public void Get() 
        {
            _ManagementObject.Get();
        }


        ///<overload>Re-binds to WMI and retrieves all properties from the WMI object to populate the current instance.</overload>
        ///<summary>
        ///<para>[C#, C++, Visual Basic] Re-binds to WMI and retrieves all properties from the WMI object to populate the current instance.</para>
        ///<para>[Delphi] Re-binds to WMI and retrieves all properties from the WMI object to populate the current instance.</para>
        ///</summary>
        ///<param name='watcher'>
        ///<para>[C#, C++, Visual Basic] An <see cref="T:System.Management.ManagementOperationObserver"/> object to handle events related to this operation.</para>
        ///<para>[Delphi] An <see cref="T:System.Management.ManagementOperationObserver"/> object to handle events related to this operation.</para>
        ///</param>
        ///<remarks>
        ///<para>[C#, C++, Visual Basic] The operation specified here is asynchronous, events pertaining to the progress of the operation are delivered to the provided watcher.</para>
        ///<para>[Delphi] The operation specified here is asynchronous, events pertaining to the progress of the operation are delivered to the provided watcher.</para>
        ///</remarks>
        ///<seealso cref="T:System.Management.ManagementOperationObserver"/>
        [System.Runtime.InteropServices.DispId(18)]
        public void Get(ManagementOperationObserver watcher) 
        {
            _ManagementObject.Get(watcher);
        }


        [System.Runtime.InteropServices.DispId(19)]
        public ManagementObjectCollection GetRelated() 
        {
            return  (ManagementObjectCollection) _ManagementObject.GetRelated();
        }


        [System.Runtime.InteropServices.DispId(20)]
        public ManagementObjectCollection GetRelated(string relatedClass) 
        {
            return  (ManagementObjectCollection) _ManagementObject.GetRelated(relatedClass);
        }


        [System.Runtime.InteropServices.DispId(21)]
        public ManagementObjectCollection GetRelated(string relatedClass, string relationshipClass, string relationshipQualifier, string relatedQualifier, string relatedRole, string thisRole, bool classDefinitionsOnly, EnumerationOptions options) 
        {
            return  (ManagementObjectCollection) _ManagementObject.GetRelated(relatedClass, relationshipClass, relationshipQualifier, relatedQualifier, relatedRole, thisRole, classDefinitionsOnly, options);
        }


        ///<overload>Retrieves instances of managed objects or instances of managed object classes.</overload>
        [System.Runtime.InteropServices.DispId(22)]
        public void GetRelated(ManagementOperationObserver watcher) 
        {
            _ManagementObject.GetRelated(watcher);
        }


        [System.Runtime.InteropServices.DispId(23)]
        public void GetRelated(ManagementOperationObserver watcher, string relatedClass) 
        {
            _ManagementObject.GetRelated(watcher, relatedClass);
        }


        [System.Runtime.InteropServices.DispId(24)]
        public void GetRelated(ManagementOperationObserver watcher, string relatedClass, string relationshipClass, string relationshipQualifier, string relatedQualifier, string relatedRole, string thisRole, bool classDefinitionsOnly, EnumerationOptions options) 
        {
            _ManagementObject.GetRelated(watcher, relatedClass, relationshipClass, relationshipQualifier, relatedQualifier, relatedRole, thisRole, classDefinitionsOnly, options);
        }


        ///<overload>Enumerates related objects.</overload>
        [System.Runtime.InteropServices.DispId(25)]
        public ManagementObjectCollection GetRelationships() 
        {
            return  (ManagementObjectCollection) _ManagementObject.GetRelationships();
        }


        [System.Runtime.InteropServices.DispId(26)]
        public ManagementObjectCollection GetRelationships(string relationshipClass) 
        {
            return  (ManagementObjectCollection) _ManagementObject.GetRelationships(relationshipClass);
        }


        [System.Runtime.InteropServices.DispId(27)]
        public ManagementObjectCollection GetRelationships(string relationshipClass, string relationshipQualifier, string thisRole, bool classDefinitionsOnly, EnumerationOptions options) 
        {
            return  (ManagementObjectCollection) _ManagementObject.GetRelationships(relationshipClass, relationshipQualifier, thisRole, classDefinitionsOnly, options);
        }


        [System.Runtime.InteropServices.DispId(28)]
        public void GetRelationships(ManagementOperationObserver watcher) 
        {
            _ManagementObject.GetRelationships(watcher);
        }


        [System.Runtime.InteropServices.DispId(29)]
        public void GetRelationships(ManagementOperationObserver watcher, string relationshipClass) 
        {
            _ManagementObject.GetRelationships(watcher, relationshipClass);
        }


        [System.Runtime.InteropServices.DispId(30)]
        public void GetRelationships(ManagementOperationObserver watcher, string relationshipClass, string relationshipQualifier, string thisRole, bool classDefinitionsOnly, EnumerationOptions options) 
        {
            _ManagementObject.GetRelationships(watcher, relationshipClass, relationshipQualifier, thisRole, classDefinitionsOnly, options);
        }


        ///<overload>Commits changes made to the properties of this object to the database. If this object represents an existing management object, its properties are updated. Otherwise, a new management object is created.</overload>
        [System.Runtime.InteropServices.DispId(31)]
        public ManagementPath Put() 
        {
            return  (ManagementPath) _ManagementObject.Put();
        }


        ///<summary>
        ///<para>[C#, C++, Visual Basic] Commits changes made to the properties of this object to the database. If this object represents an existing management object, its properties are updated. Otherwise, a new management object is created.</para>
        ///<para>[Delphi] Commits changes made to the properties of this object to the database. If this object represents an existing management object, its properties are updated. Otherwise, a new management object is created.</para>
        ///</summary>
        ///<param name='options'>
        ///<para>[C#, C++, Visual Basic] A <see cref="T:System.Management.PutOptions"/> object to specify operation options.</para>
        ///<para>[Delphi] A <see cref="T:System.Management.PutOptions"/> object to specify operation options.</para>
        ///</param>
        ///<value>
        ///<para>[C#, C++, Visual Basic] The resultant path of the committed object.</para>
        ///<para>[Delphi] The resultant path of the committed object.</para>
        ///</value>
        ///<remarks>
        ///<para>[C#, C++, Visual Basic] The operation of this method is synchronous, hence will block until the operation completes.</para>
        ///<para>[Delphi] The operation of this method is synchronous, hence will block until the operation completes.</para>
        ///</remarks>
        ///<seealso cref="T:System.Management.PutOptions"/>
        [System.Runtime.InteropServices.DispId(32)]
        public ManagementPath Put(PutOptions options) 
        {
            return  (ManagementPath) _ManagementObject.Put(options);
        }


        ///<summary>
        ///<para>[C#, C++, Visual Basic] Commits changes made to the properties of this object to the database.</para>
        ///<para>[Delphi] Commits changes made to the properties of this object to the database.</para>
        ///</summary>
        ///<param name='watcher'>
        ///<para>[C#, C++, Visual Basic] An <see cref="T:System.Management.ManagementOperationObserver"/> object to handle events related to this operation.</para>
        ///<para>[Delphi] An <see cref="T:System.Management.ManagementOperationObserver"/> object to handle events related to this operation.</para>
        ///</param>
        ///<remarks>
        ///<para>[C#, C++, Visual Basic] The operation specified here is asynchronous, events pertaining to the progress of the operation are delivered to the provided watcher.</para>
        ///<para>[Delphi] The operation specified here is asynchronous, events pertaining to the progress of the operation are delivered to the provided watcher.</para>
        ///</remarks>
        ///<seealso cref="T:System.Management.ManagementOperationObserver"/>
        [System.Runtime.InteropServices.DispId(33)]
        public void Put(ManagementOperationObserver watcher) 
        {
            _ManagementObject.Put(watcher);
        }


        [System.Runtime.InteropServices.DispId(34)]
        public void Put(ManagementOperationObserver watcher, PutOptions options) 
        {
            _ManagementObject.Put(watcher, options);
        }


        ///<overload>Saves the object using the specified path.</overload>
        [System.Runtime.InteropServices.DispId(35)]
        public ManagementPath CopyTo(ManagementPath path) 
        {
            return  (ManagementPath) _ManagementObject.CopyTo(path);
        }


        [System.Runtime.InteropServices.DispId(36)]
        public ManagementPath CopyTo(string path) 
        {
            return  (ManagementPath) _ManagementObject.CopyTo(path);
        }


        [System.Runtime.InteropServices.DispId(37)]
        public ManagementPath CopyTo(string path, PutOptions options) 
        {
            return  (ManagementPath) _ManagementObject.CopyTo(path, options);
        }


        ///<summary>
        ///<para>[C#, C++, Visual Basic] Saves the object using the specified path and options.</para>
        ///<para>[Delphi] Saves the object using the specified path and options.</para>
        ///</summary>
        ///<param name='path'>
        ///<para>[C#, C++, Visual Basic] A <see cref="P:System.Management.ManagementObject.Path"/> representing the path where to save this management object.</para>
        ///<para>[Delphi] A <see cref="P:System.Management.ManagementObject.Path"/> representing the path where to save this management object.</para>
        ///</param>
        ///<param name='options'>
        ///<para>[C#, C++, Visual Basic] A <see cref="T:System.Management.PutOptions"/> object to specify operation options.</para>
        ///<para>[Delphi] A <see cref="T:System.Management.PutOptions"/> object to specify operation options.</para>
        ///</param>
        ///<value>
        ///<para>[C#, C++, Visual Basic] The resultant path of the committed object.</para>
        ///<para>[Delphi] The resultant path of the committed object.</para>
        ///</value>
        ///<remarks>
        ///<para>[C#, C++, Visual Basic] The operation of this method is synchronous, hence will block until the operation completes.</para>
        ///<para>[Delphi] The operation of this method is synchronous, hence will block until the operation completes.</para>
        ///</remarks>
        ///<seealso cref="T:System.Management.PutOptions"/>
        [System.Runtime.InteropServices.DispId(38)]
        public ManagementPath CopyTo(ManagementPath path, PutOptions options) 
        {
            return  (ManagementPath) _ManagementObject.CopyTo(path, options);
        }


        [System.Runtime.InteropServices.DispId(39)]
        public void CopyTo(ManagementOperationObserver watcher, ManagementPath path) 
        {
            _ManagementObject.CopyTo(watcher, path);
        }


        ///<summary>
        ///<para>[C#, C++, Visual Basic] Saves the object to the specified path.</para>
        ///<para>[Delphi] Saves the object to the specified path.</para>
        ///</summary>
        ///<param name='watcher'>
        ///<para>[C#, C++, Visual Basic] An <see cref="T:System.Management.ManagementOperationObserver"/> object to handle events related to this operation.</para>
        ///<para>[Delphi] An <see cref="T:System.Management.ManagementOperationObserver"/> object to handle events related to this operation.</para>
        ///</param>
        ///<param name='path'>
        ///<para>[C#, C++, Visual Basic] A string containing the path to save the object.</para>
        ///<para>[Delphi] A string containing the path to save the object.</para>
        ///</param>
        ///<remarks>
        ///<para>[C#, C++, Visual Basic] The operation specified here is asynchronous, events pertaining to the progress of the operation are delivered to the provided watcher.</para>
        ///<para>[Delphi] The operation specified here is asynchronous, events pertaining to the progress of the operation are delivered to the provided watcher.</para>
        ///</remarks>
        ///<seealso cref="T:System.Management.ManagementOperationObserver"/>
        [System.Runtime.InteropServices.DispId(40)]
        public void CopyTo(ManagementOperationObserver watcher, string path) 
        {
            _ManagementObject.CopyTo(watcher, path);
        }


        [System.Runtime.InteropServices.DispId(41)]
        public void CopyTo(ManagementOperationObserver watcher, string path, PutOptions options) 
        {
            _ManagementObject.CopyTo(watcher, path, options);
        }


        [System.Runtime.InteropServices.DispId(42)]
        public void CopyTo(ManagementOperationObserver watcher, ManagementPath path, PutOptions options) 
        {
            _ManagementObject.CopyTo(watcher, path, options);
        }


        [System.Runtime.InteropServices.DispId(43)]
        public void Delete() 
        {
            _ManagementObject.Delete();
        }


        ///<summary>
        ///<para>[C#, C++, Visual Basic] Deletes this management object.</para>
        ///<para>[Delphi] Deletes this management object.</para>
        ///</summary>
        ///<param name='options'>
        ///<para>[C#, C++, Visual Basic] A <see cref="T:System.Management.DeleteOptions"/> object to specify options on this operation.</para>
        ///<para>[Delphi] A <see cref="T:System.Management.DeleteOptions"/> object to specify options on this operation.</para>
        ///</param>
        ///<remarks>
        ///<para>[C#, C++, Visual Basic] The operation of this method is synchronous, hence will block until the operation completes.</para>
        ///<para>[Delphi] The operation of this method is synchronous, hence will block until the operation completes.</para>
        ///</remarks>
        ///<seealso cref="T:System.Management.DeleteOptions"/>
        [System.Runtime.InteropServices.DispId(44)]
        public void Delete(DeleteOptions options) 
        {
            _ManagementObject.Delete(options);
        }


        ///<summary>
        ///<para>[C#, C++, Visual Basic] Deletes this management object.</para>
        ///<para>[Delphi] Deletes this management object.</para>
        ///</summary>
        ///<param name='watcher'>
        ///<para>[C#, C++, Visual Basic] An <see cref="T:System.Management.ManagementOperationObserver"/> object to handle events related to this operation.</para>
        ///<para>[Delphi] An <see cref="T:System.Management.ManagementOperationObserver"/> object to handle events related to this operation.</para>
        ///</param>
        ///<remarks>
        ///<para>[C#, C++, Visual Basic] The operation specified here is asynchronous, events pertaining to the progress of the operation are delivered to the provided watcher.</para>
        ///<para>[Delphi] The operation specified here is asynchronous, events pertaining to the progress of the operation are delivered to the provided watcher.</para>
        ///</remarks>
        ///<seealso cref="T:System.Management.ManagementOperationObserver"/>
        [System.Runtime.InteropServices.DispId(45)]
        public void Delete(ManagementOperationObserver watcher) 
        {
            _ManagementObject.Delete(watcher);
        }


        [System.Runtime.InteropServices.DispId(46)]
        public void Delete(ManagementOperationObserver watcher, DeleteOptions options) 
        {
            _ManagementObject.Delete(watcher, options);
        }


        ///<overload>Invokes a method.</overload>
        [System.Runtime.InteropServices.DispId(47)]
        public object InvokeMethod(string methodName, ObjectArray args) 
        {
            // args goes straight to the library call; any out values come back through the same
            // array.
            return  _ManagementObject.InvokeMethod(methodName, args);
        }


        [System.Runtime.InteropServices.DispId(48)]
        public ClrObject InvokeMethod_(string methodName, ObjectArray args) 
        {
            // The "_" variants return the result as a ClrObject handle for callers that cannot
            // take a raw object.
            return ClrUtils.AsClrObject(_ManagementObject.InvokeMethod(methodName, args));
        }


        [System.Runtime.InteropServices.DispId(49)]
        public void InvokeMethod(ManagementOperationObserver watcher, string methodName, ObjectArray args) 
        {
            // This asynchronous overload returns at once; results reach the watcher.
            _ManagementObject.InvokeMethod(watcher, methodName, args);
        }


        ///<overload>Invokes the method on this management object.</overload>
        [System.Runtime.InteropServices.DispId(50)]
        public ManagementBaseObject InvokeMethod(string methodName, ManagementBaseObject inParameters, InvokeMethodOptions options) 
        {
            // The wrapper for inParameters is converted to the library type before the call, and
            // the result is wrapped back.
            return  (ManagementBaseObject) _ManagementObject.InvokeMethod(methodName, (System.Management.ManagementBaseObject) inParameters, options);
        }


        ///<summary>
        ///<para>[C#, C++, Visual Basic] Invokes the method on this management object.</para>
        ///<para>[Delphi] Invokes the method on this management object.</para>
        ///</summary>
        ///<param name='watcher'>
        ///<para>[C#, C++, Visual Basic] An <see cref="T:System.Management.ManagementOperationObserver"/> object to handle events related to this operation.</para>
        ///<para>[Delphi] An <see cref="T:System.Management.ManagementOperationObserver"/> object to handle events related to this operation.</para>
        ///</param>
        ///<param name='methodName'>
        ///<para>[C#, C++, Visual Basic] The name of the method to invoke.</para>
        ///<para>[Delphi] The name of the method to invoke.</para>
        ///</param>
        ///<param name='inParameters'>
        ///<para>[C#, C++, Visual Basic] A <see cref="T:System.Management.ManagementBaseObject"/> representing the input parameters to the invocation. These parameters are commonly obtained using the <see cref="M:System.Management.ManagementObject.GetMethodParameters(System.String)"/> method on the object that declares this method.</para>
        ///<para>[Delphi] A <see cref="T:System.Management.ManagementBaseObject"/> representing the input parameters to the invocation. These parameters are commonly obtained using the <see cref="M:System.Management.ManagementObject.GetMethodParameters(System.String)"/> method on the object that declares this</para>
        ///</param>
        ///<param name='options'>
        ///<para>[C#, C++, Visual Basic] An <see cref="T:System.Management.InvokeMethodOptions"/> object representing options for the operation.</para>
        ///<para>[Delphi] An <see cref="T:System.Management.InvokeMethodOptions"/> object representing options for the operation.</para>
        ///</param>
        ///<remarks>
        ///<para>[C#, C++, Visual Basic] The operation specified here is asynchronous, events pertaining to the progress of the operation are delivered to the provided watcher.</para>
        ///<para>[Delphi] The operation specified here is asynchronous, events pertaining to the progress of the operation are delivered to the provided watcher.</para>
        ///</remarks>
        ///<seealso cref="T:System.Management.InvokeMethodOptions"/>
        ///<seealso cref="T:System.Management.ManagementBaseObject"/>
        ///<seealso cref="T:System.Management.ManagementOperationObserver"/>
        [System.Runtime.InteropServices.DispId(51)]
        public void InvokeMethod(ManagementOperationObserver watcher, string methodName, ManagementBaseObject inParameters, InvokeMethodOptions options) 
        {
            // inParameters is converted to the library base object; completion and results arrive
            // through the watcher.
            _ManagementObject.InvokeMethod(watcher, methodName, (System.Management.ManagementBaseObject) inParameters, options);
        }


        ///<summary>
        ///<para>[C#, C++, Visual Basic] Returns a <see cref="T:System.Management.ManagementBaseObject"/> instance that can be used as an input parameter object to a methods provided by the class or by an instance of the class.</para>
        ///<para>[Delphi] Returns a <see cref="T:System.Management.ManagementBaseObject"/> instance that can be used as an input parameter object to a methods provided by the class or by an instance of the class.</para>
        ///</summary>
        ///<param name='methodName'>
        ///<para>[C#, C++, Visual Basic] The name of the method for which the input parameters object is to be returned.</para>
        ///<para>[Delphi] The name of the method for which the input parameters object is to be returned.</para>
        ///</param>
        ///<returns>
        ///<para>[C#, C++, Visual Basic] A <see cref="T:System.Management.ManagementBaseObject"/> that can be used as an input parameter object to a methods provided by the class or by an instance of the class.</para>
        ///<para>[Delphi] A <see cref="T:System.Management.ManagementBaseObject"/> that can be used as an input parameter object to a methods provided by the class or by an instance of the class.</para>
        ///</returns>
        ///<exception cref="T:System.ArgumentNullException">
        ///	<para>[C#, C++, Visual Basic]  <paramref name="methodName"/> is <see langword="null"/>.</para>
        ///	<para>[Delphi]  <paramref name="methodName"/> is <see langword="null"/>.</para>
        ///</exception>
        ///<exception cref="T:System.ArgumentException">
        ///	<para>[C#, C++, Visual Basic]  <paramref name="methodName"/> is either an empty string, contains only blank characters, or contains invalid characters.</para>
        ///	<para>[Delphi]  <paramref name="methodName"/> is either an empty string, contains only blank characters, or contains invalid characters.</para>
        ///</exception>
        ///<exception cref="T:System.Management.ManagementException">
        ///	<para>[C#, C++, Visual Basic] <paramref name="methodName"/> is not a valid method in this class.</para>
        ///	<para>[Delphi] <paramref name="methodName"/> is not a valid method in this class.</para>
        ///</exception>
        ///<remarks>
        ///<para>[C#, C++, Visual Basic]  To invoke a method on a class, you must obtain the input parameters for that method from WMI, update the desired parameters in the method input parameter object, and then invoke the method on the target class using the <see cref="M:System.Management.ManagementObject.InvokeMethod(System.String,System.Object[])"/> method. The <c>GetMethodParameters( <c>methodName</c> </c> method obtains the input parameter object for the <c> <c>methodName</c> </c> .</para>
        ///<para>[Delphi]  To invoke a method on a class, you must obtain the input parameters for that method from WMI, update the desired parameters in the method input parameter object, and then invoke the method on the target class using the <see cref="M:System.Management.ManagementObject.InvokeMethod(System.String,System.Object[])"/> method. The <c>GetMethodParameters( <c>methodName</c> </c> method obtains the input parameter object for the <c> <c>methodName</c> </c> .</para>
        ///</remarks>
        [System.Runtime.InteropServices.DispId(52)]
        public ManagementBaseObject GetMethodParameters(string methodName) 
        {
            return  (ManagementBaseObject) _ManagementObject.GetMethodParameters(methodName);
        }


        [System.Runtime.InteropServices.DispId(53)]
        public object Clone() 
        {
            // This returns the library's clone unwrapped; use Clone_ for a ClrObject handle.
            return  _ManagementObject.Clone();
        }

        [System.Runtime.InteropServices.DispId(54)]
        public ClrObject Clone_() 
        {
            // The clone is wrapped as a ClrObject for native callers.
            return ClrUtils.AsClrObject(_ManagementObject.Clone());
        }

        [System.Runtime.InteropServices.DispId(55)]
        public override string ToString() 
        {
            return _ManagementObject.ToString();
        }


        [System.Runtime.InteropServices.DispId(56)]
        public object GetPropertyValue(string propertyName) 
        {
            return  _ManagementObject.GetPropertyValue(propertyName);
        }


        [System.Runtime.InteropServices.DispId(57)]
        public ClrObject GetPropertyValue_(string propertyName) 
        {
            // This is the same lookup as GetPropertyValue, with the result wrapped as a ClrObject.
            return ClrUtils.AsClrObject(_ManagementObject.GetPropertyValue(propertyName));
        }


        [System.Runtime.InteropServices.DispId(58)]
        public object GetQualifierValue(string qualifierName) 
        {
            return  _ManagementObject.GetQualifierValue(qualifierName);
        }


        [System.Runtime.InteropServices.DispId(59)]
        public ClrObject GetQualifierValue_(string qualifierName) 
        {
            // This is the same lookup as GetQualifierValue, with the result wrapped as a
            // ClrObject.
            return ClrUtils.AsClrObject(_ManagementObject.GetQualifierValue(qualifierName));
        }


        [System.Runtime.InteropServices.DispId(60)]
        public void SetQualifierValue(string qualifierName, object qualifierValue) 
        {
            // Unwrapping keeps wrapper instances from being stored as qualifier values; WMI
            // receives the underlying object.
            _ManagementObject.SetQualifierValue(qualifierName, ClrUtils.UnwrapObject(qualifierValue));
        }

        [System.Runtime.InteropServices.DispId(61)]
        public void SetQualifierValue(string qualifierName, ClrObject qualifierValue) 
        {
            // This is the ClrObject overload; its value is unwrapped the same way as the object
            // overload above.
            _ManagementObject.SetQualifierValue(qualifierName, ClrUtils.UnwrapObject(qualifierValue));
        }


        [System.Runtime.InteropServices.DispId(62)]
        public object GetPropertyQualifierValue(string propertyName, string qualifierName) 
        {
            return  _ManagementObject.GetPropertyQualifierValue(propertyName, qualifierName);
        }


        [System.Runtime.InteropServices.DispId(63)]
        public ClrObject GetPropertyQualifierValue_(string propertyName, string qualifierName) 
        {
            // This is the same lookup as GetPropertyQualifierValue, with the result wrapped.
            return ClrUtils.AsClrObject(_ManagementObject.GetPropertyQualifierValue(propertyName, qualifierName));
        }


        [System.Runtime.InteropServices.DispId(64)]
        public void SetPropertyQualifierValue(string propertyName, string qualifierName, object qualifierValue) 
        {
            // The value is unwrapped before WMI stores it on the property qualifier.
            _ManagementObject.SetPropertyQualifierValue(propertyName, qualifierName, ClrUtils.UnwrapObject(qualifierValue));
        }
        
        [System.Runtime.InteropServices.DispId(65)]
        public void SetPropertyQualifierValue(string propertyName, string qualifierName, ClrObject qualifierValue) 
        {
            _ManagementObject.SetPropertyQualifierValue(propertyName, qualifierName, ClrUtils.UnwrapObject(qualifierValue));
        }


        [System.Runtime.InteropServices.DispId(66)]
        public string GetText(System.Management.TextFormat format) 
        {
            return  _ManagementObject.GetText(format);
        }

        
        [System.Runtime.InteropServices.DispId(67)]
        public override  bool Equals(Object obj) 
        {
            // obj is unwrapped first, so comparing against another wrapper or ClrObject compares
            // the inner objects; equality follows the wrapped object's own Equals.
            return  _ManagementObject.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(68)]
        public bool Equals(ClrObject obj) 
        {
            return  _ManagementObject.Equals(ClrUtils.UnwrapObject(obj));
        }




        [System.Runtime.InteropServices.DispId(69)]
        public override  int GetHashCode() 
        {
            // The hash comes from the inner object, so it stays consistent with Equals, which also
            // defers to the inner object.
            return  _ManagementObject.GetHashCode();
        }


        [System.Runtime.InteropServices.DispId(70)]
        public bool CompareTo(ManagementBaseObject otherObject, System.Management.ComparisonSettings settings) 
        {
            // otherObject is converted to the library base type so the comparison runs between
            // inner WMI objects.
            return  _ManagementObject.CompareTo((System.Management.ManagementBaseObject) otherObject, settings);
        }


        [System.Runtime.InteropServices.DispId(71)]
        public void SetPropertyValue(string propertyName, object propertyValue) 
        {
            // Wrapped values are unwrapped so that WMI receives the plain object rather than the
            // wrapper.
            _ManagementObject.SetPropertyValue(propertyName, ClrUtils.UnwrapObject(propertyValue));
        }

        [System.Runtime.InteropServices.DispId(72)]
        public void SetPropertyValue(string propertyName, ClrObject propertyValue) 
        {
            // This overload lets native callers pass a ClrObject handle; it is unwrapped the same
            // way as the object overload.
            _ManagementObject.SetPropertyValue(propertyName, ClrUtils.UnwrapObject(propertyValue));
        }


        [System.Runtime.InteropServices.DispId(73)]
        public object GetLifetimeService() 
        {
            return  _ManagementObject.GetLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(74)]
        public ClrObject GetLifetimeService_() 
        {
            // This is the same call as GetLifetimeService, with the result wrapped as a ClrObject.
            return ClrUtils.AsClrObject(_ManagementObject.GetLifetimeService());
        }


        [System.Runtime.InteropServices.DispId(75)]
        public object InitializeLifetimeService() 
        {
            return  _ManagementObject.InitializeLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(76)]
        public ClrObject InitializeLifetimeService_() 
        {
            // This is the same call as InitializeLifetimeService, with the result wrapped.
            return ClrUtils.AsClrObject(_ManagementObject.InitializeLifetimeService());
        }


        [System.Runtime.InteropServices.DispId(77)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) 
        {
            return  (VallaRel.Runtime.Remoting.ObjRef) _ManagementObject.CreateObjRef(requestedType);
        }


        [System.Runtime.InteropServices.DispId(78)]
        public ManagementBaseObject AsManagementBaseObject() 
        {
            // The same inner object is viewed through the base type wrapper; no new WMI object is
            // created.
            return ClrUtils.Wrap<ManagementBaseObject>(_ManagementObject);
        }


        [System.Runtime.InteropServices.DispId(79)]
        public VallaRel.ComponentModel.IComponent AsIComponent() 
        {
            // The inner object is wrapped as its component interface.
            return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ManagementObject);
        }


        [System.Runtime.InteropServices.DispId(80)]
        public IDisposable AsIDisposable() 
        {
            return ClrUtils.Wrap<IDisposable>(_ManagementObject);
        }


        [System.Runtime.InteropServices.DispId(81)]
        public ICloneable AsICloneable() 
        {
            return ClrUtils.Wrap<ICloneable>(_ManagementObject);
        }


        [System.Runtime.InteropServices.DispId(82)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() 
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_ManagementObject);
        }


        [System.Runtime.InteropServices.DispId(83)]
        public Type GetType() 
        {
            // This hides object.GetType so that COM and Delphi callers see the wrapped library
            // type instead of the wrapper type.
            return  (Type) _ManagementObject.GetType();
        }


        [System.Runtime.InteropServices.DispId(84)]
        public Type GetWrappedType() 
        {
            // base.GetType() reports this wrapper's own type, while GetType above reports the type
            // of the wrapped object.
            return  (Type) base.GetType();
        }


        [System.Runtime.InteropServices.DispId(85)]
        public object Unwrap() 
        {
            // This returns the inner library object itself.
            return  _ManagementObject;
        }


        [System.Runtime.InteropServices.DispId(86)]
        public VallaRel.IntPtr  AsPointer() 
        {
            // This returns a native pointer to the inner object, not to this wrapper.
            return ClrUtils.AsPointer(_ManagementObject);
        }


        [System.Runtime.InteropServices.DispId(87)]
        public ClrObject AsClrObject() 
        {
            // This hands the inner object to native code as a ClrObject.
            return ClrUtils.AsClrObject(_ManagementObject);
        }
        #endregion


    } // ManagementObject


    ///<summary>
    ///<para>[C#, C++, Visual Basic] Represents the collection of methods on a management object.</para>
    ///<para>[Delphi] Represents the collection of methods on a management object.</para>
    ///</summary>
    public class MethodDataCollection : IClrObject
    {

        /// <summary>
        /// This is the inner library collection that every member forwards to.
        /// </summary>
        private System.Management.MethodDataCollection _MethodDataCollection;


        public MethodDataCollection(System.Management.MethodDataCollection methodDataCollection)
        {
            // The collection is stored as given; a null argument makes every member fail on first
            // use.
            _MethodDataCollection = methodDataCollection;
        }


        public static implicit operator MethodDataCollection(System.Management.MethodDataCollection methodDataCollection)
        {
            // A null input gives a null wrapper.
            if (methodDataCollection != null)
            {
                return new MethodDataCollection(methodDataCollection);
            }

            return null;
        }


        public static implicit operator System.Management.MethodDataCollection(MethodDataCollection methodDataCollection)
        {
            // A null wrapper converts to null.
            if (methodDataCollection != null)
            {
                return methodDataCollection._MethodDataCollection;
            }

            return null;
        }


        public static implicit operator MethodDataCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast fails when the unwrapped object is not a
                // System.Management.MethodDataCollection.
                return new MethodDataCollection((System.Management.MethodDataCollection)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }


        public static implicit operator ClrObject(MethodDataCollection methodDataCollection)
        {
            if (methodDataCollection != null)
            {
                // The inner collection is exposed as a ClrObject handle; a null wrapper gives
                // null.
                return ClrUtils.AsClrObject(methodDataCollection._MethodDataCollection);
            }

            return null;
        }

        #region Properties 

        ///<summary>
        ///<para>[C#, C++, Visual Basic] Count of elements in the collection.</para>
        ///<para>[Delphi] Count of elements in the collection.</para>
        ///</summary>
        ///<value>
        ///<para>[C#, C++, Visual Basic] An <see cref="T:System.Int32"/> representing the number of items in the collection.</para>
        ///<para>[Delphi] An <see cref="T:System.Int32"/> representing the number of items in the collection.</para>
        ///</value>
        [System.Runtime.InteropServices.DispId(0)]
        public int Count
        {
            get
            {
                return  _MethodDataCollection.Count;
            }
        }

        

        ///<summary>
        ///<para>[C#, C++, Visual Basic] Gets a value indicating whether the object is synchronized.</para>
        ///<para>[Delphi] Gets a value indicating whether the object is synchronized.</para>
        ///</summary>
        ///<value>
        ///<para>[C#, C++, Visual Basic] A <see cref="P:System.Management.MethodDataCollection.IsSynchronized"/> indicating whether the object is synchronized.</para>
        ///<para>[Delphi] A <see cref="P:System.Management.MethodDataCollection.IsSynchronized"/> indicating whether the object is synchronized.</para>
        ///</value>
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsSynchronized
        {
            get
            {
                return  _MethodDataCollection.IsSynchronized;
            }
        }

        

        ///<summary>
        ///<para>[C#, C++, Visual Basic] Gets an object that can be used to synchronize access to the collection.</para>
        ///<para>[Delphi] Gets an object that can be used to synchronize access to the collection.</para>
        ///</summary>
        ///<value>
        ///<para>[C#, C++, Visual Basic] An <see cref="T:System.Object"/> representing the object that can be used to synchronize access to the <see cref="T:System.Collections.ICollection"/>.</para>
        ///<para>[Delphi] An <see cref="T:System.Object"/> representing the object that can be used to synchronize access to the <see cref="T:System.Collections.ICollection"/>.</para>
        ///</value>
        [System.Runtime.InteropServices.DispId(2)]
        public object SyncRoot
        {
            get
            {
                return  _MethodDataCollection.SyncRoot;
            }
        }


        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject SyncRoot_
        {
                
            get
            {
                // This is SyncRoot wrapped as a ClrObject for native callers.
                return ClrUtils.AsClrObject(_MethodDataCollection.SyncRoot);
            }
        }


        ///<summary>
        ///<para>[C#, C++, Visual Basic] Gets the method by the method name.</para>
        ///<para>[Delphi] Gets the method by the method name.</para>
        ///</summary>
        ///<param name='methodName'>
        ///<para>[C#, C++, Visual Basic] The name of the method.</para>
        ///<para>[Delphi] The name of the method.</para>
        ///</param>
        ///<value>
        ///<para>[C#, C++, Visual Basic] The <see cref="T:System.Management.MethodData"/> corresponding to the method name.</para>
        ///<para>[Delphi] The <see cref="T:System.Management.MethodData"/> corresponding to the method name.</para>
        ///</value>
        [System.Runtime.InteropServices.DispId(4)]
        public MethodData this[string methodName] 
        {
            get
            {
                return  (MethodData) _MethodDataCollection[methodName];
            }
        }

        #endregion

        #region Methods
        ///<summary>
        ///<para>[C#, C++, Visual Basic] Copies items from the collection into the given array.</para>
        ///<para>[Delphi] Copies items from the collection into the given array.</para>
        ///</summary>
        ///<param name='array'>
        ///<para>[C#, C++, Visual Basic] Output Array containing collection items.</para>
        ///<para>[Delphi] Output Array containing collection items.</para>
        ///</param>
        ///<param name='index'>
        ///<para>[C#, C++, Visual Basic] Start copying to Output array from this index position.</para>
        ///<para>[Delphi] Start copying to Output array from this index position.</para>
        ///</param>
        [System.Runtime.InteropServices.DispId(5)]
        public void CopyTo(Array array, int index) 
        {
            _MethodDataCollection.CopyTo(array, index);
        }


        ///<summary>
        ///<para>[C#, C++, Visual Basic] Copies items from the collection into the given array.</para>
        ///<para>[Delphi] Copies items from the collection into the given array.</para>
        ///</summary>
        ///<param name='methodArray'>
        ///<para>[C#, C++, Visual Basic] Output Array containing collection items.</para>
        ///<para>[Delphi] Output Array containing collection items.</para>
        ///</param>
        ///<param name='index'>
        ///<para>[C#, C++, Visual Basic] Start copying to Output array from this index position.</para>
        ///<para>[Delphi] Start copying to Output array from this index position.</para>
        ///</param>
        [System.Runtime.InteropServices.DispId(6)]
        public void CopyTo(MethodDataArray methodArray, int index) 
        {
            // The array is passed to the library overload through the MethodDataArray conversion.
            _MethodDataCollection.CopyTo(methodArray, index);
        }


        ///<summary>
        ///<para>[C#, C++, Visual Basic] Implementation for Enumerable.</para>
        ///<para>[Delphi] Implementation for Enumerable.</para>
        ///</summary>
        ///<returns>
        ///<para>[C#, C++, Visual Basic] An <see cref="T:System.Collections.IEnumerator"/> object for the underlying collection.</para>
        ///<para>[Delphi] An <see cref="T:System.Collections.IEnumerator"/> object for the underlying collection.</para>
        ///</returns>
        [System.Runtime.InteropServices.DispId(7)]
        public MethodDataCollection_MethodDataEnumerator GetEnumerator() 
        {
            // The library enumerator is converted to the wrapper enumerator type by a cast.
            return  (MethodDataCollection_MethodDataEnumerator) _MethodDataCollection.GetEnumerator();
        }


        ///<summary>
        ///<para>[C#, C++, Visual Basic] Deletes the method from the management object.</para>
        ///<para>[Delphi] Deletes the method from the management object.</para>
        ///</summary>
        ///<param name='methodName'>
        ///<para>[C#, C++, Visual Basic] The name of the method to delete.</para>
        ///<para>[Delphi] The name of the method to delete.</para>
        ///</param>
        ///<remarks>
        ///<para>[C#, C++, Visual Basic] For a method inherited from a base class, this operation removes the redefinition for the class, not for the overall hierarchy.</para>
        ///<para>[Delphi] For a method inherited from a base class, this operation removes the redefinition for the class, not for the overall hierarchy.</para>
        ///</remarks>
        [System.Runtime.InteropServices.DispId(8)]
        public void Remove(string methodName) 
        {
            _MethodDataCollection.Remove(methodName);
        }


        ///<overload>Creates a method within the management object.</overload>
        [System.Runtime.InteropServices.DispId(9)]
        public void Add(string methodName) 
        {
            _MethodDataCollection.Add(methodName);
        }


        ///<summary>
        ///<para>[C#, C++, Visual Basic] Creates a method within the management object.</para>
        ///<para>[Delphi] Creates a method within the management object.</para>
        ///</summary>
        ///<param name='methodName'>
        ///<para>[C#, C++, Visual Basic] The name of the new method.</para>
        ///<para>[Delphi] The name of the new method.</para>
        ///</param>
        ///<param name='inParameters'>
        ///<para>[C#, C++, Visual Basic] A <see cref="T:System.Management.ManagementBaseObject"/> representing the method's input parameters.</para>
        ///<para>[Delphi] A <see cref="T:System.Management.ManagementBaseObject"/> representing the method's input parameters.</para>
        ///</param>
        ///<param name='outParameters'>
        ///<para>[C#, C++, Visual Basic] A <see cref="T:System.Management.ManagementBaseObject"/> representing the method's output parameters.</para>
        ///<para>[Delphi] A <see cref="T:System.Management.ManagementBaseObject"/> representing the method's output parameters.</para>
        ///</param>
        ///<remarks>
        ///<para>[C#, C++, Visual Basic] If the method already exists in the class, this operation overrides the method for this class.</para>
        ///<para>[Delphi] If the method already exists in the class, this operation overrides the method for this class.</para>
        ///</remarks>
        ///<seealso cref="T:System.Management.ManagementBaseObject"/>
        [System.Runtime.InteropServices.DispId(10)]
        public void Add(string methodName, ManagementBaseObject inParameters, ManagementBaseObject outParameters) 
        {
            // Both parameter wrappers are converted to library objects before the method is added.
            _MethodDataCollection.Add(methodName, (System.Management.ManagementBaseObject) inParameters, (System.Management.ManagementBaseObject) outParameters);
        }


        ///<summary>
        ///<para>[C#, C++, Visual Basic] Returns a string that represents the current object.</para>
        ///<para>[Delphi] Returns a string that represents the current object.</para>
        ///</summary>
        ///<returns>
        ///<para>[C#, C++, Visual Basic] A <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.</para>
        ///<para>[Delphi] A <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.</para>
        ///</returns>
        [System.Runtime.InteropServices.DispId(11)]
        public override string ToString() 
        {
            return  _MethodDataCollection.ToString();
        }


        
        [System.Runtime.InteropServices.DispId(12)]
        public override  bool Equals(Object obj) 
        {
            // Unwrapping lets a wrapper and its inner collection compare by the inner instance.
            return  _MethodDataCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject obj) 
        {
            return  _MethodDataCollection.Equals(ClrUtils.UnwrapObject(obj));
        }




        [System.Runtime.InteropServices.DispId(14)]
        public override  int GetHashCode() 
        {
            // The hash comes from the inner collection to match Equals.
            return  _MethodDataCollection.GetHashCode();
        }


        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Collections.ICollection AsICollection() 
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_MethodDataCollection);
        }


        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() 
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_MethodDataCollection);
        }


        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType() 
        {
            // This hides object.GetType and reports the wrapped collection's type.
            return  (Type) _MethodDataCollection.GetType();
        }


        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType() 
        {
            // This reports the wrapper's own type, not the collection's type.
            return  (Type) base.GetType();
        }


        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap() 
        {
            // This returns the inner library collection itself.
            return  _MethodDataCollection;
        }


        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.IntPtr  AsPointer() 
        {
            // This returns a pointer to the inner collection.
            return ClrUtils.AsPointer(_MethodDataCollection);
        }


        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject() 
        {
            return ClrUtils.AsClrObject(_MethodDataCollection);
        }
        #endregion


    } // MethodDataCollection




} // Management
}      // VallaRel
