/*
 * Tests for the configuration wrappers. The first reads appSettings inside a new AppDomain that is
 * pointed at a temporary config file, and the second attaches and detaches a settings change
 * handler. The third indexes a settings attribute dictionary by a wrapped type key, and the last
 * checks what two config host wrappers pass on to the framework host. A RealProxy-based fake host
 * records the write context and callback of every call it gets, and a nested
 * ApplicationSettingsBase subclass supplies one user-scoped setting with a default.
 */
using System;
using System.IO;
using VallaRel.Configuration;
using Xunit;

namespace Tests
{
    public class ConfigurationTests
    {
        [Fact]
        public void AppSettingsComeFromTheConfigFileOfTheDomain()
        {
            // A GUID in the name keeps runs from sharing a file, and the finally block deletes it.
            string config = Path.Combine(Path.GetTempPath(), "cfg-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(config, "<?xml version=\"1.0\"?><configuration><appSettings>" +
                "<add key=\"greeting\" value=\"hello\"/><add key=\"count\" value=\"3\"/></appSettings></configuration>");
            // ApplicationBase is the current base directory so the new domain can load this
            // assembly to run the callback, and ConfigurationFile makes the temp file that
            // domain's configuration.
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config };
            AppDomain domain = AppDomain.CreateDomain("config", null, setup);
            try
            {
                // ReadAppSettings runs inside the new domain, so its result comes back through
                // domain data; "hello|3|2" is the greeting value, the count value and the two keys
                // in the section.
                domain.DoCallBack(ReadAppSettings);
                Assert.Equal("hello|3|2", domain.GetData("result"));
            }
            finally
            {
                // Runs even when the assertion fails, so neither the domain nor the temp file
                // outlives the test.
                AppDomain.Unload(domain);
                File.Delete(config);
            }
        }

        [Fact]
        public void SettingsChangeHandlersRunUntilTheyAreRemoved()
        {
            var prefs = new Prefs();
            var settings = new ApplicationSettingsBase(prefs);
            int calls = 0;
            // The handler is the VallaRel delegate type, not the framework one, so the wrapper has
            // to translate it on both Add and Remove.
            VallaRel.ComponentModel.PropertyChangedEventHandler onChange = (sender, e) => calls++;
            settings.Add_PropertyChanged(onChange);
            // The default is "a", so setting "b" is a change and raises one event; after removal,
            // setting "c" must not, leaving calls at 1.
            prefs.Name = "b";
            settings.Remove_PropertyChanged(onChange);
            prefs.Name = "c";
            Assert.Equal(1, calls);
        }

        [Fact]
        public void SettingsAttributeIndexerFindsTheEntryAddedUnderAWrapperKey()
        {
            var attributes = new SettingsAttributeDictionary();
            // The same wrapper instance is used to add and to look up, and the result must be the
            // framework attribute itself, not a wrapper.
            var key = new VallaRel.ClrObject(typeof(System.Configuration.UserScopedSettingAttribute));
            attributes.Add(key, new VallaRel.ClrObject(new System.Configuration.UserScopedSettingAttribute()));
            Assert.IsType<System.Configuration.UserScopedSettingAttribute>(attributes[key]);
        }

        [Fact]
        public void ConfigHostsGetTheUnwrappedWriteContextAndStopTheCallbackTheyStarted()
        {
            var fake = new FakeHost();
            // Every call on this proxy goes to FakeHost.Invoke, which records its arguments.
            var host = (System.Configuration.Internal.IInternalConfigHost)fake.GetTransparentProxy();
            var marker = new object();
            VallaRel.Configuration.Internal.StreamChangeCallback callback = name => { };

            var wrapped = new VallaRel.Configuration.Internal.IInternalConfigHost(host);
            // A wrapped marker and a null are both sent so the test can see that the wrapper
            // unwraps the one and passes the other on as null.
            VallaRel.ClrObject context = new VallaRel.ClrObject(marker), none = null;
            wrapped.OpenStreamForWrite("app.config", null, ref context);
            wrapped.OpenStreamForWrite("app.config", null, ref none);
            wrapped.StartMonitoringStreamForChanges("app.config", callback);
            wrapped.StopMonitoringStreamForChanges("app.config", callback);

            // This exercises the same calls through the DelegatingConfigHost wrapper, whose inner
            // framework host forwards to the fake through its Host property.
            var delegating = new VallaRel.Configuration.Internal.DelegatingConfigHost(new Delegating(host));
            context = new VallaRel.ClrObject(marker);
            none = null;
            delegating.OpenStreamForWrite("app.config", null, ref context);
            delegating.OpenStreamForWrite("app.config", null, ref none);
            delegating.StartMonitoringStreamForChanges("app.config", callback);
            delegating.StopMonitoringStreamForChanges("app.config", callback);

            // The expected value per wrapper is marker then null: the host sees the unwrapped
            // object, never the ClrObject.
            Assert.Equal(new[] { marker, null, marker, null }, fake.Contexts);
            Assert.Equal(4, fake.Callbacks.Count);
            // Start and stop of one wrapper must hand over equal callbacks, or the host could not
            // match the stop to the monitoring it started.
            Assert.Equal(fake.Callbacks[0], fake.Callbacks[1]);
            Assert.Equal(fake.Callbacks[2], fake.Callbacks[3]);
        }

        class Delegating : System.Configuration.Internal.DelegatingConfigHost
        {
            /// <summary>
            /// Host is set here because the framework base class exposes it only to subclasses.
            /// </summary>
            public Delegating(System.Configuration.Internal.IInternalConfigHost host) { Host = host; }
        }

        /// <summary>A config host that records the write contexts and monitoring callbacks it is handed.</summary>
        class FakeHost : System.Runtime.Remoting.Proxies.RealProxy
        {
            /// <summary>
            /// Args[2] of OpenStreamForWrite is its ref write context.
            /// </summary>
            public readonly System.Collections.Generic.List<object> Contexts = new System.Collections.Generic.List<object>();
            /// <summary>
            /// Args[1] of both StartMonitoringStreamForChanges and StopMonitoringStreamForChanges
            /// is the callback.
            /// </summary>
            public readonly System.Collections.Generic.List<object> Callbacks = new System.Collections.Generic.List<object>();

            public FakeHost() : base(typeof(System.Configuration.Internal.IInternalConfigHost)) { }

            public override System.Runtime.Remoting.Messaging.IMessage Invoke(System.Runtime.Remoting.Messaging.IMessage msg)
            {
                var call = (System.Runtime.Remoting.Messaging.IMethodCallMessage)msg;
                if (call.MethodName == "OpenStreamForWrite")
                    Contexts.Add(call.Args[2]);
                else if (call.MethodName.EndsWith("MonitoringStreamForChanges"))
                    Callbacks.Add(call.Args[1]);
                // Returns null as the result and echoes the arguments back, so ref parameters come
                // out unchanged.
                return new System.Runtime.Remoting.Messaging.ReturnMessage(null, call.Args, call.ArgCount, call.LogicalCallContext, call);
            }
        }

        class Prefs : System.Configuration.ApplicationSettingsBase
        {
            /// <summary>
            /// The default value "a" is what the first read sees, so the first assignment counts as
            /// a change.
            /// </summary>
            [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("a")]
            public string Name { get { return (string)this["Name"]; } set { this["Name"] = value; } }
        }

        static void ReadAppSettings()
        {
            // Runs in the created domain, so AppSettings comes from that domain's configuration
            // file.
            var settings = new ConfigurationManager().AppSettings;
            AppDomain.CurrentDomain.SetData("result", settings["greeting"] + "|" + settings["count"] + "|" + settings.Count);
        }
    }
}
