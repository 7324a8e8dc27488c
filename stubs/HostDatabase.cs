// Shared by the stand-ins in stubs/: reads a connection string of the host's configuration and runs SQL on it.
namespace Stubs
{
    using MySqlConnector;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text.Json;

    static class HostDatabase
    {
        /// <summary>
        /// The connection string of that name in the ConnectionStrings section of appsettings.json in the
        /// program's base directory.
        /// </summary>
        public static string ConnectionString(string name)
        {
            var path = Path.Combine(AppContext.BaseDirectory, "appsettings.json");
            using var settings = JsonDocument.Parse(File.ReadAllText(path));
            if (settings.RootElement.TryGetProperty("ConnectionStrings", out var section) && section.TryGetProperty(name, out var value))
            {
                return value.GetString();
            }
            throw new InvalidOperationException($"No connection string '{name}' in {path}.");
        }

        /// <summary>
        /// The rows of a query, each as column name to value (DBNull for NULL).
        /// </summary>
        public static List<Dictionary<string, object>> Query(string connectionString, string sql, params (string Name, object Value)[] parameters)
        {
            using var connection = new MySqlConnection(connectionString);
            connection.Open();
            using var command = new MySqlCommand(sql, connection);
            foreach (var (name, value) in parameters)
            {
                command.Parameters.AddWithValue(name, value);
            }
            using var reader = command.ExecuteReader();
            var rows = new List<Dictionary<string, object>>();
            while (reader.Read())
            {
                var row = new Dictionary<string, object>();
                for (var i = 0; i < reader.FieldCount; i++)
                {
                    row[reader.GetName(i)] = reader.GetValue(i);
                }
                rows.Add(row);
            }
            return rows;
        }
    }
}
