using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.Reflection;

namespace VallaRel.VisualBasic.ApplicationServices {
    public class AssemblyInfo : IClrObject {
        private Microsoft.VisualBasic.ApplicationServices.AssemblyInfo _AssemblyInfo;

        public AssemblyInfo(Microsoft.VisualBasic.ApplicationServices.AssemblyInfo assemblyInfo) {
            _AssemblyInfo = assemblyInfo;
        }

        public AssemblyInfo(Assembly currentAssembly) {
            _AssemblyInfo = new Microsoft.VisualBasic.ApplicationServices.AssemblyInfo(currentAssembly);
        }

        #region Implicit Cast Operators

        public static implicit operator AssemblyInfo(Microsoft.VisualBasic.ApplicationServices.AssemblyInfo assemblyInfo) {
            return (assemblyInfo == null ? null : new AssemblyInfo(assemblyInfo));
        }

        public static implicit operator Microsoft.VisualBasic.ApplicationServices.AssemblyInfo(AssemblyInfo assemblyInfo) {
            return (assemblyInfo == null ? null : assemblyInfo._AssemblyInfo);
        }

        public static implicit operator AssemblyInfo(ClrObject rObject) {
            return (rObject == null ? null : new AssemblyInfo((Microsoft.VisualBasic.ApplicationServices.AssemblyInfo) ClrUtils.UnwrapObject(rObject)));
        }

        public static implicit operator ClrObject(AssemblyInfo assemblyInfo) {
            return (assemblyInfo == null ? null : ClrUtils.AsClrObject(assemblyInfo._AssemblyInfo));
        }

        #endregion

        [DispId(0)]
        public string Description {
            get {
                return _AssemblyInfo.Description;
            }
        }

        [DispId(1)]
        public string CompanyName {
            get {
                return _AssemblyInfo.CompanyName;
            }
        }

        [DispId(2)]
        public string Title {
            get {
                return _AssemblyInfo.Title;
            }
        }

        [DispId(3)]
        public string Copyright {
            get {
                return _AssemblyInfo.Copyright;
            }
        }

        [DispId(4)]
        public string Trademark {
            get {
                return _AssemblyInfo.Trademark;
            }
        }
        
        [DispId(5)]
        public string ProductName {
            get {
                return _AssemblyInfo.ProductName;
            }
        }

        [DispId(6)]
        public Version Version {
            get {
                return _AssemblyInfo.Version;
            }
        }

        [DispId(7)]
        public string AssemblyName {
            get {
                return _AssemblyInfo.AssemblyName;
            }
        }

        [DispId(8)]
        public string DirectoryPath {
            get {
                return _AssemblyInfo.DirectoryPath;
            }
        }

        [DispId(9)]
        public GenericReadOnlyCollection LoadedAssemblies {
            get {
                return ClrUtils.Wrap<GenericReadOnlyCollection>(_AssemblyInfo.LoadedAssemblies);
            }
        }

        [DispId(10)]
        public string StackTrace {
            get {
                return _AssemblyInfo.StackTrace;
            }
        }

        [DispId(11)]
        public long WorkingSet {
            get {
                return _AssemblyInfo.WorkingSet;
            }
        }

        [DispId(12)]
        public override string ToString() {
            return _AssemblyInfo.ToString();
        }

        [DispId(13)]
        public override bool Equals(object obj) {
            return _AssemblyInfo.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj) {
            return _AssemblyInfo.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode() {
            return _AssemblyInfo.GetHashCode();
        }

        [DispId(16)]
        public Type GetType() {
            return _AssemblyInfo.GetType();
        }

        [DispId(17)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [DispId(18)]
        public object Unwrap() {
            return _AssemblyInfo;
        }

        [DispId(19)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_AssemblyInfo);
        }

        [DispId(20)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_AssemblyInfo);
        }
    }
}
