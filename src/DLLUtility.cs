// Base of the data objects, and the connection named by the CROSS_CYCLE_CONNECTION variable.
using System;
using System.Data;
using System.Data.SqlClient;

namespace DLLUtility
{
    public class Utility
    {
        public int opcode { get; set; }
        public DataSet DS { get; set; }
        public bool isException { get; set; }
        public string exceptionMessage { get; set; }
    }

    public class Config
    {
        public SqlConnection con = new SqlConnection(Environment.GetEnvironmentVariable("CROSS_CYCLE_CONNECTION"));
    }
}
