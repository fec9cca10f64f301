using System;
using System.IO;
using Microsoft.Data.Sqlite;
using TN.ComLib.DB;
using Xunit;

// The tests share the static DBAccess.ConnectionString, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MELVARA.Tests
{
    /// <summary>
    /// Each test gets a fresh database made from the shipped schema.
    /// </summary>
    public abstract class DbTest : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), "melvara-test-" + Guid.NewGuid() + ".db");

        protected DbTest()
        {
            DBAccess.ConnectionString = "Data Source=" + file;
            DBAccess.Update(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql")));
        }

        public void Dispose()
        {
            SqliteConnection.ClearAllPools();
            File.Delete(file);
        }
    }
}
