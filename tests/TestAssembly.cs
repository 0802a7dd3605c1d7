using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

// Test classes share the program's static state (Global, the user settings file), so they run
// one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}

internal static class TestAssembly
{
    /// <summary>A file of tests/data/part copied into a folder of its own (readers rewrite CSV files, and the text driver reads the folder).</summary>
    internal static string Data(string part, string name)
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(dir, "data", part)))
            dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
        string target = Path.Combine(Path.GetTempPath(), part + "-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(target);
        string copy = Path.Combine(target, Path.GetFileName(name));
        File.Copy(Path.Combine(dir, "data", part, name), copy);
        return copy;
    }

    /// <summary>
    /// Under Mono, the first SOAP client made in the test host's application domain (which has no
    /// entry assembly) swaps the configuration system for System.Web's, which then finds no
    /// appSettings. It swaps only once, so one throwaway client is made here and the test
    /// domain's own configuration system is put back before any test runs.
    /// </summary>
    [ModuleInitializer]
    internal static void KeepTheTestConfiguration()
    {
        FieldInfo configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
        if (configSystem == null)
            return;
        object loaded = ConfigurationManager.AppSettings;
        object own = configSystem.GetValue(null);
        new ThrowawaySoapClient();
        configSystem.SetValue(null, own);
    }

    [System.Web.Services.WebServiceBinding(Name = "Throwaway", Namespace = "urn:throwaway")]
    private sealed class ThrowawaySoapClient : System.Web.Services.Protocols.SoapHttpClientProtocol { }
}
