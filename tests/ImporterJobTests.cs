/*
 * Drives the importer's code generation without its window. Assemblies from this test build, from
 * dynamically emitted modules or from WSDL descriptions are loaded into TypeAssembly objects with
 * chosen types and members. These are wrapped as CodeUnit objects in a CodeUnits collection and
 * written to a fresh folder, and the written Pascal units are searched for expected text. Other
 * tests cover the naming helpers in General, the mapping of framework types to VallaRel wrappers,
 * registry reads through RegistryWOW6432 and the install check.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Reflection.Emit;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Win32;
using TeldaVex;
using TeldaVex.CodeDOM;
using Xunit;

namespace Tests
{
    /// <summary>The import jobs through CodeUnits and CodeUnit, joined as the main window joins them.</summary>
    public class ImporterJobTests
    {
        /// <summary>
        /// Sample.Widget lives in this test assembly, so the importer loads the tests' own sample
        /// types.
        /// </summary>
        static readonly Assembly TestsAssembly = typeof(Sample.Widget).Assembly;
        /// <summary>
        /// CodeBase is a URI, so it goes through Uri.LocalPath to get a file path. The WSDL sample
        /// is read from a Data folder next to the test assembly.
        /// </summary>
        static readonly string Wsdl = Path.Combine(Path.GetDirectoryName(new Uri(TestsAssembly.CodeBase).LocalPath), "Data", "Calculator.wsdl");

        public ImporterJobTests()
        {
            // xUnit creates a new instance for each test, so the install value is written again
            // before each one, including after a test that deletes it.
            Importer.Install();
        }

        /// <summary>The assembly with the named classes checked, with their own members (not the inherited ones).</summary>
        static TypeAssembly Load(Assembly assembly, string unitName, eLoadOption loadOption, params string[] classNames)
        {
            // FullNameOrPath starts as the assembly's full name. Callers that need a path or
            // location overwrite it afterwards.
            var ta = new TypeAssembly { Assembly = assembly, UnitName = unitName, LoadOption = loadOption, FullNameOrPath = assembly.FullName };
            // Type info must be loaded before the types can be filtered, and each type's details
            // before its members can be marked.
            ta.LoadTypeInfo();
            // Class names are matched in their prefixed form, so Sample.Widget is asked for as
            // TWidget.
            foreach (TeldaVex.TypeInfo ti in ta.TypeInfo.Where(t => classNames.Contains(t.ClassName)))
            {
                ti.Selected = true;
                ti.LoadTypeDetails();
                // Only members whose declaring type is the type itself are marked, so members
                // inherited from Object or a base class stay unselected.
                foreach (TypeDetail d in ti.Constructors.Concat(ti.Fields).Concat(ti.Properties).Concat(ti.Methods).Concat(ti.Events))
                    d.Selected = d.Member.DeclaringType == ti.Type;
            }
            return ta;
        }

        static string Write(CodeUnits units, params TypeAssembly[] assemblies)
        {
            // All assemblies of one call share this output folder, so a unit can refer to another
            // unit written beside it.
            string folder = Importer.NewFolder();
            foreach (TypeAssembly ta in assemblies)
                units.Add(new CodeUnit(units, ta, folder));
            var errors = new List<Exception>();
            // The handler is attached before generation starts. Any error reported during
            // generation fails the test once GenerateCodeAndSave returns.
            units.ImportProcess += (s, e) => { if (e.Error != null) errors.Add(e.Error); };
            units.GenerateCodeAndSave();
            Assert.Empty(errors);
            return folder;
        }

        static string WriteWsdl(string location, ClrWsdlProtocolName protocol)
        {
            // BuildAssembly turns the description at the location into an assembly for the chosen
            // protocol. Its first service supplies the unit name, which gives the Calculator file
            // names checked below.
            var wsdl = new ClrWSDL { WSDLLocation = location, ProtocolName = protocol };
            TypeAssembly ta = Load(wsdl.BuildAssembly(), wsdl.GetServices()[0], eLoadOption.WSDL, "TCalculator");
            // The import type, protocol and location replace the values from Load, so the written
            // units register the WSDL location rather than an assembly name.
            ta.ImportType = eImportType.WSDL;
            ta.SoapVersion = protocol;
            ta.FullNameOrPath = location;
            return Write(new CodeUnits(), ta);
        }

        [Fact]
        public void WsdlProxyUnitsRegisterTheLocationWithTheProtocol()
        {
            // Each protocol is written to its own folder, and the RegisterAssembly line must name
            // the matching pn constant, for example pnSoap12 for Soap12.
            foreach (var protocol in new[] { ClrWsdlProtocolName.Soap, ClrWsdlProtocolName.Soap12, ClrWsdlProtocolName.HttpGet, ClrWsdlProtocolName.HttpPost })
            {
                string folder = WriteWsdl(Wsdl, protocol);
                string unit = File.ReadAllText(Path.Combine(folder, "Calculator.pas"));
                Assert.Contains("TCalculator = Class(TClrBaseObject)", unit);
                Assert.Contains("function Add(a:", unit);
                Assert.Contains("RegisterAssembly(sC_Calculator_Asm_ID, sC_Calculator_sC_WSDLLocation, ltWSDL, pn" + protocol + ");", unit);
                Assert.Contains("sC_Calculator_sC_WSDLLocation = '" + Wsdl + "';", File.ReadAllText(Path.Combine(folder, "CalculatorConst.pas")));
            }
            // The framework's description importer knows no protocol named HttpSoap.
            Assert.Throws<ArgumentException>(() => new ClrWSDL { WSDLLocation = Wsdl, ProtocolName = ClrWsdlProtocolName.HttpSoap }.BuildAssembly());
        }

        [Fact]
        public void WsdlFromAnHttpUrl()
        {
            // Binding to port 0 lets the system pick a free port. The listener is stopped at once
            // so that HttpListener can take that port.
            var port = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            port.Start();
            string url = string.Format("http://127.0.0.1:{0}/", ((IPEndPoint)port.LocalEndpoint).Port);
            port.Stop();
            var server = new HttpListener();
            server.Prefixes.Add(url);
            server.Start();
            var requests = new List<string>();
            // The server thread calls GetContext once, so it answers only a single request with
            // the file's bytes.
            new Thread(() =>
            {
                HttpListenerContext c = server.GetContext();
                requests.Add(c.Request.Url.PathAndQuery);
                byte[] body = File.ReadAllBytes(Wsdl);
                c.Response.OutputStream.Write(body, 0, body.Length);
                c.Response.Close();
            }).Start();
            try
            {
                string folder = WriteWsdl(url + "Calculator.wsdl", ClrWsdlProtocolName.Soap);
                // The one recorded request shows that the location is fetched once, with the ?WSDL
                // query added to its path.
                Assert.Equal(new[] { "/Calculator.wsdl?WSDL" }, requests);
                Assert.Contains("sC_Calculator_sC_WSDLLocation = '" + url + "Calculator.wsdl';", File.ReadAllText(Path.Combine(folder, "CalculatorConst.pas")));
            }
            finally
            {
                server.Close();
            }
        }

        [Fact]
        public void OptionsOptimizeTypeReferencesAndExeLocation()
        {
            // A second assembly whose type returns the first one's Widget.
            AssemblyBuilder gadgets = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("Gadgets"), AssemblyBuilderAccess.Run);
            // Make is emitted to return null. Only its signature, whose return type comes from the
            // other assembly, matters to the importer.
            TypeBuilder gadget = gadgets.DefineDynamicModule("Gadgets").DefineType("Gadgets.Gadget", TypeAttributes.Public);
            ILGenerator il = gadget.DefineMethod("Make", MethodAttributes.Public, typeof(Sample.Widget), Type.EmptyTypes).GetILGenerator();
            il.Emit(System.Reflection.Emit.OpCodes.Ldnull);
            il.Emit(System.Reflection.Emit.OpCodes.Ret);
            gadget.CreateType();

            // By default Gadgets.pas declares its own bare TWidget class for the foreign return
            // type. Tests, loaded by EXE location, registers just its file name.
            string plain = Write(new CodeUnits(),
                Load(TestsAssembly, "Tests", eLoadOption.EXELocation, "TWidget"), Load(gadgets, "Gadgets", eLoadOption.GACByFullName, "TGadget"));
            string tests = File.ReadAllText(Path.Combine(plain, "Tests.pas")), gadgetUnit = File.ReadAllText(Path.Combine(plain, "Gadgets.pas"));
            Assert.Contains("property Count: Integer", tests);
            Assert.Contains("TWidget = class(TClrBaseObject);", gadgetUnit);
            Assert.Contains("sC_Tests_sC_AssemblyPath = 'Tests.dll';", File.ReadAllText(Path.Combine(plain, "TestsConst.pas")));
            Assert.Contains("RegisterAssembly(sC_Tests_Asm_ID, sC_Tests_sC_AssemblyPath, ltfileLocation);", tests);

            // With IncludeTypeReference, Gadgets.pas uses the Tests unit for TWidget instead of
            // declaring it, and Make keeps that return type. With OptimizeProcess, Tests.pas no
            // longer contains Count.
            string optimized = Write(new CodeUnits { OptimizeProcess = true, IncludeTypeReference = true },
                Load(TestsAssembly, "Tests", eLoadOption.EXELocation, "TWidget"), Load(gadgets, "Gadgets", eLoadOption.GACByFullName, "TGadget"));
            Assert.DoesNotContain("Count", File.ReadAllText(Path.Combine(optimized, "Tests.pas")));
            gadgetUnit = File.ReadAllText(Path.Combine(optimized, "Gadgets.pas"));
            Assert.Contains(", Tests", gadgetUnit);
            Assert.DoesNotContain("TWidget = class(TClrBaseObject);", gadgetUnit);
            Assert.Contains("function Make: TWidget;", gadgetUnit);
        }

        [Fact]
        public void SeparateFilesSplitsAUnitPastTenThousandMembers()
        {
            // Eleven types of 910 methods each are emitted, so the member count passes ten
            // thousand and SeparateFiles has to split the unit.
            AssemblyBuilder big = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("Big"), AssemblyBuilderAccess.Run);
            ModuleBuilder module = big.DefineDynamicModule("Big");
            for (int t = 0; t < 11; t++)
            {
                TypeBuilder type = module.DefineType("Big.Part" + t, TypeAttributes.Public);
                for (int m = 0; m < 910; m++)
                    type.DefineMethod("M" + m, MethodAttributes.Public, typeof(void), Type.EmptyTypes).GetILGenerator().Emit(System.Reflection.Emit.OpCodes.Ret);
                type.CreateType();
            }
            TypeAssembly ta = Load(big, "Big", eLoadOption.GACByFullName, Enumerable.Range(0, 11).Select(t => "TPart" + t).ToArray());

            var units = new CodeUnits { SeparateFiles = true };
            units.Add(new CodeUnit(units, ta, Importer.NewFolder()));
            // The split is checked right after AnalyseUnits, without writing any file.
            units.AnalyseUnits();
            // 10010 members: a main unit and two linked units of it (4 types, then 4 and the 3 left over).
            Assert.Equal(new[] { "Big -", "Big_C1 Big 4", "Big_C2 Big 7" }, units.List.Cast<CodeUnit>().Select(u =>
                u.ParentUnit == null ? u.UnitName + " -" : u.UnitName + " " + u.ParentUnit.UnitName + " " + u.CodeTypes.Count));
            // The main unit lists its linked units as children, in the same order in which they
            // follow it in the collection.
            Assert.Equal(units[0].ChildUnits, units.List.Cast<CodeUnit>().Skip(1));
        }

        [Fact]
        public void ArraysEventArgsAndLongTypeNamesAreWrittenAsTheyAre()
        {
            // Sample.Board has rank-2 array results, an enum array result, a generic dictionary
            // parameter, an overload of Put and a generic event.
            string folder = Write(new CodeUnits(), Load(TestsAssembly, "Tests", eLoadOption.EXELocation, "TBoard"));
            string unit = File.ReadAllText(Path.Combine(folder, "Tests.pas"));
            // A rank-2 array is indexed by two Integers, an enum's value maps back through its Values.
            Assert.Contains("TDelphiWidgetArray = array[0..1] of Integer;", unit);
            // The enum array's getter passes the indices as an Int32 array and turns the returned
            // value back into TShade through ShadeValues.
            Assert.Contains("Result := TShade(OleEnumToOrd(ShadeValues, Inherited GetValue(TClrArrayHelper.ToInt32Array(Indices))));", unit);
            // The event's args come after its sender.
            Assert.Contains("evtArg := TMovedArgs(TClrBaseObject.Create(e.EventParams.GetValue(1)));", unit);
            // A long type name written in pieces joins back to the whole name.
            string consts = Regex.Replace(File.ReadAllText(Path.Combine(folder, "TestsConst.pas")), @"'\s*\+\s*'", "");
            Assert.Contains("'" + typeof(Dictionary<string, Sample.Widget>).FullName + "';", consts);
        }

        [Fact]
        public void UseClrFrameworkMapsWrappedFrameworkTypesToTheLibrary()
        {
            AssemblyBuilder shelves = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("Shelves"), AssemblyBuilderAccess.Run);
            TypeBuilder shelf = shelves.DefineDynamicModule("Shelves").DefineType("Shelves.Shelf", TypeAttributes.Public);
            // Items returns ArrayList, a framework type that VallaRel also wraps, so the
            // UseClrFramework switch changes how the return type is written.
            ILGenerator il = shelf.DefineMethod("Items", MethodAttributes.Public, typeof(System.Collections.ArrayList), Type.EmptyTypes).GetILGenerator();
            il.Emit(System.Reflection.Emit.OpCodes.Ldnull);
            il.Emit(System.Reflection.Emit.OpCodes.Ret);
            shelf.CreateType();

            TypeAssembly ta = Load(shelves, "Shelves", eLoadOption.GACByFullName, "TShelf");
            // With the switch on, the unit uses the library's collections unit, returns the
            // _ArrayList interface and wraps the result through CoArrayList. Without it, the unit
            // declares a TArrayList class of its own.
            ta.UseClrFramework = true;
            string framework = File.ReadAllText(Path.Combine(Write(new CodeUnits(), ta), "Shelves.pas"));
            Assert.Contains("CNClrLib.Collections, ShelvesConst;", framework);
            Assert.Contains("function Items: _ArrayList;", framework);
            Assert.Contains("Result := CoArrayList.Wrap(InvokeMethod('Items'));", framework);
            Assert.DoesNotContain("TArrayList", framework);

            string plain = File.ReadAllText(Path.Combine(Write(new CodeUnits(), Load(shelves, "Shelves", eLoadOption.GACByFullName, "TShelf")), "Shelves.pas"));
            Assert.Contains("TArrayList = class(TClrBaseObject);", plain);
            Assert.Contains("function Items: TArrayList;", plain);
        }

        [Fact]
        public void GetCorLibTypeFindsTheWrappersOfEveryPart()
        {
            // The library's types read through GetTypes() on Mono, a type of each part in the build.
            var parts = new Dictionary<Type, string>
            {
                { typeof(System.Collections.ArrayList), "Collections.ArrayList" }, { typeof(List<int>), "Collections.Generic.GenericList" },
                { typeof(IDictionary<string, int>), "Collections.Generic.GenericDictionary" }, { typeof(System.Diagnostics.Process), "Diagnostics.Process" },
                { typeof(System.Transactions.TransactionScope), "Transactions.TransactionScope" }, { typeof(System.Windows.Forms.Button), "Windows.Forms.Button" },
                { typeof(System.Drawing.Pen), "Drawing.Pen" }, { typeof(System.Windows.DependencyObject), "Windows.DependencyObject" },
                { typeof(System.Xaml.XamlXmlReader), "Xaml.XamlXmlReader" }, { typeof(System.ServiceModel.ServiceHost), "ServiceModel.ServiceHost" },
                { typeof(System.IdentityModel.Tokens.SecurityToken), "IdentityModel.Tokens.SecurityToken" }, { typeof(WebClient), "Net.WebClient" },
                { typeof(System.Web.HttpUtility), "Web.HttpUtility" }, { typeof(System.Data.DataTable), "Data.DataTable" },
                { typeof(System.Xml.XmlDocument), "Xml.XmlDocument" }, { typeof(System.CodeDom.CodeTypeDeclaration), "CodeDom.CodeTypeDeclaration" },
                { typeof(System.ComponentModel.Container), "ComponentModel.Container" }, { typeof(System.Configuration.ConfigurationManager), "Configuration.ConfigurationManager" },
                { typeof(System.Security.Cryptography.SHA256Managed), "Security.Cryptography.SHA256Managed" },
                { typeof(System.DirectoryServices.DirectoryEntry), "DirectoryServices.DirectoryEntry" },
            };
            // A Dictionary's Keys and Values enumerate in matching order, so each framework type
            // is paired with its expected wrapper name prefixed with VallaRel.
            Assert.Equal(parts.Values.Select(n => "VallaRel." + n), parts.Keys.Select(t => General.GetCorLibType(t).FullName));
            // Types without a wrapper, here a primitive and a type from this test assembly, give
            // null.
            Assert.Null(General.GetCorLibType(typeof(int)));
            Assert.Null(General.GetCorLibType(typeof(Sample.Widget)));
        }

        [Fact]
        public void NamesAvoidKeywordsAndSpecialCharacters()
        {
            // A name that clashes with a keyword gains a trailing underscore in any letter case,
            // so END becomes END_. In a dotted name, the clashing last part gets it.
            Assert.Equal("type_", General.GetNonKeywordName("type"));
            Assert.Equal("END_", General.GetNonKeywordName("END"));
            Assert.Equal("System.Type_", General.GetNonKeywordName("System.Type"));
            // Characters that cannot appear in a name become underscores, and null gives an empty
            // string.
            Assert.Equal("a_b_c", General.GetNonKeywordName("a-b+c"));
            Assert.Equal("", General.GetNonKeywordName(null));

            // A rank-2 array becomes Array and a jagged one 2DimArray after the element name. A
            // trailing & for by-reference types is dropped.
            Assert.Equal("Int32Array", General.GetClassName("Int32[,]"));
            Assert.Equal("Int322DimArray", General.GetClassName("Int32[][]"));
            Assert.Equal("Widget", General.GetClassName("Widget&"));
            // Passing false as the second argument turns off the keyword suffix, so Create stays
            // as it is.
            Assert.Equal("Create_", General.GetClassName("Create"));
            Assert.Equal("Create", General.GetClassName("Create", false));

            // Unit names lose leading digits, spaces become underscores and keywords gain a
            // suffix. In Foo.Bar.V2 the last dot becomes an underscore.
            Assert.Equal("Lib", General.GetProperUnitName("42Lib"));
            Assert.Equal("My_Lib", General.GetProperUnitName("My Lib"));
            Assert.Equal("Foo.Bar_V2", General.GetProperUnitName("Foo.Bar.V2"));
            Assert.Equal("unit_", General.GetProperUnitName("unit"));
        }

        [Fact]
        public void RegistryValuesAreReadFromTheGivenHive()
        {
            const string path = @"Software\TeldaVexTests";
            // The value is written in the 32-bit registry view, the one GetRegKey32 reads.
            using (RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32).CreateSubKey(path))
                key.SetValue("RootDir", "/opt/lib");
            try
            {
                Assert.Equal("/opt/lib", RegistryWOW6432.GetRegKey32(RegHive.HKEY_CURRENT_USER, path, "RootDir"));
                // A missing value, a missing subkey and the same path under another hive each give
                // null rather than an exception.
                Assert.Null(RegistryWOW6432.GetRegKey32(RegHive.HKEY_CURRENT_USER, path, "App"));
                Assert.Null(RegistryWOW6432.GetRegKey64(RegHive.HKEY_CURRENT_USER, path + @"\None", "RootDir"));
                Assert.Null(RegistryWOW6432.GetRegKey32(RegHive.HKEY_LOCAL_MACHINE, path, "RootDir"));
            }
            finally
            {
                // Deleting the key in finally leaves no key behind when an assertion fails.
                Registry.CurrentUser.DeleteSubKeyTree(path);
            }
        }

        [Fact]
        public void TheInstallCheckRefusesWithoutTheInstallersValue()
        {
            // This is the key Importer.Install writes to, and removing its App value makes the
            // application look uninstalled.
            const string key = @"Software\VellaTro Technologies\.Net Runtime Library for Delphi\AssemblyImporter";
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(key, true))
                k.DeleteValue("App");
            try
            {
                // IsAppInstalled throws a plain Exception whose message says the application is
                // not installed.
                Assert.Contains("has not been installed", Assert.Throws<Exception>(() => DelphiInfo.IsAppInstalled()).Message);
            }
            finally
            {
                // The value is restored even if the assertion fails, so later tests still see an
                // installed application.
                Importer.Install();
            }
            // With the value back, the same check returns without throwing.
            DelphiInfo.IsAppInstalled();
        }
    }
}
