// Part of the stand-ins for Doc2Any.exe and DRMPDF.exe (DRMPDF.csproj compiles this file too). The
// program starts them as ...\MakeSecu\NAME.exe (backslashes), and Mono then looks for their PDFsharp
// and Newtonsoft.Json in the folder the path names before its last '/', not in MakeSecu.
using System;
using System.IO;
using System.Reflection;

namespace Converters
{
    internal static class AssemblyResolver
    {
        /// <summary>Loads the assemblies the .exe uses from its own folder; call it before any of them is needed.</summary>
        public static void Register()
        {
            string folder = Path.GetDirectoryName(typeof(AssemblyResolver).Assembly.Location.Replace('\\', '/'));
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
            {
                string file = Path.Combine(folder, new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(file) ? Assembly.LoadFrom(file) : null;
            };
        }
    }
}
