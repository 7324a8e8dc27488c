// Stand-in for the reporting library (DevExpress XtraReports 22.2), which no registry serves: the SQL data source
// of the reports. It runs its custom queries with MySqlConnector on the connection that the host's configuration
// names.
namespace DevExpress.DataAccess.Sql
{
    using Stubs;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    public abstract class SqlQuery
    {
        public string Name { get; set; }
    }

    public class CustomSqlQuery : SqlQuery
    {
        public string Sql { get; set; }
    }

    public class SqlDataSource : Component
    {
        public SqlDataSource(IContainer container)
        {
            container.Add(this);
        }

        public string ConnectionName { get; set; }
        public string Name { get; set; }
        public List<SqlQuery> Queries { get; } = new List<SqlQuery>();
        public string ResultSchemaSerializable { get; set; }

        /// <summary>
        /// The rows of each custom query, by the query's name.
        /// </summary>
        internal Dictionary<string, List<Dictionary<string, object>>> Fill()
        {
            var connectionString = HostDatabase.ConnectionString(ConnectionName);
            return Queries.OfType<CustomSqlQuery>().ToDictionary(query => query.Name, query => HostDatabase.Query(connectionString, query.Sql));
        }
    }
}
