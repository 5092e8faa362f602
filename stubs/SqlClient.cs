// Stand-in for System.Data.SqlClient: only the members src/ calls, over MySqlConnector and MariaDB.
using MySqlConnector;

namespace System.Data.SqlClient
{
    public class SqlConnection(string connectionString)
    {
        public readonly MySqlConnection connection = new(connectionString);
    }

    public class SqlCommand(string commandText, SqlConnection connection)
    {
        public readonly MySqlCommand command = new(commandText, connection.connection);
        public CommandType CommandType { set => command.CommandType = value; }
        public MySqlParameterCollection Parameters => command.Parameters;
    }

    public static class SqlParameterCollectionExtensions
    {
        // A bit output comes back as a bool only as MySqlDbType.Bool.
        public static MySqlParameter Add(this MySqlParameterCollection parameters, string name, SqlDbType type, int size = 0) =>
            parameters.Add(name, Enum.Parse<MySqlDbType>(type == SqlDbType.Bit ? "Bool" : type.ToString()), size);
    }

    public class SqlDataAdapter(SqlCommand command)
    {
        public int Fill(DataSet dataSet) => new MySqlDataAdapter(command.command).Fill(dataSet);
    }
}
