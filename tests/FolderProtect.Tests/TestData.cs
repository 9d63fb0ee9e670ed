using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FolderProtect.Tests
{
    /// <summary>
    /// Points the program-data folder at a new empty folder for one test.
    /// </summary>
    public static class TestData
    {
        public static string NewProgramDataFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "fp-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            clsGlobal.clsGlobal.g_ProgramDataProdFolder = folder;
            return folder;
        }
    }
}
