using System;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZaldeTro.Tests
{
    /// <summary>The test database that test.sh creates from db/schema.sql.</summary>
    static class TestDb
    {
        public static string ConStr
        {
            get { return Environment.GetEnvironmentVariable("ZALDETRO_TEST_DB"); }
        }

        /// <summary>Points the program at the test database, as fMain does after login (the reports read the two settings).</summary>
        public static void Use()
        {
            Data.ConStr = ConStr;
            Properties.Settings.Default.WoodConnectionString = ConStr;
            Properties.Settings.Default.WoodkConnectionString = ConStr;
        }

        public static object Scalar(string sql, params object[] args)
        {
            using (var con = new NpgsqlConnection(ConStr))
            using (var cmd = new NpgsqlCommand(sql, con))
            {
                for (int i = 0; i < args.Length; i++)
                    cmd.Parameters.AddWithValue("p" + i, args[i] ?? DBNull.Value);
                con.Open();
                return cmd.ExecuteScalar();
            }
        }
    }
}
