/*
 * Holds a named connection string, plus a datasource type code with its single defined constant.
 */
namespace MIBERA.Workflow.Data
{
    public class ConnectionString
    {
        public string ConnectionStringText { get; set; }

        public int DatasourceType { get; set; }

        public string Name { get; set; }
    }

    public static class DatasourceOption
    {
        public const int MSSQLServer = 1;
    }
}
