using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VALLATO.Tests
{
    /// <summary>
    /// Points the program's database (|DataDirectory|VALLATO.db in its config) at a new temporary
    /// folder before the first session; every test of the run shares that database.
    /// </summary>
    public static class TestDatabase
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "vallato-tests-" + Guid.NewGuid().ToString("N"));

        static TestDatabase()
        {
            Directory.CreateDirectory(Folder);
            AppDomain.CurrentDomain.SetData("DataDirectory", Folder);
        }

        public static void Use()
        {
        }
    }
}
