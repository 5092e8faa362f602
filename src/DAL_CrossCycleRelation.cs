/*
 * Sends the object's operation code, relation fields, user and update value to one stored
 * procedure, fills a fresh data set with its result rows, then copies the procedure's output error
 * flag and message onto the same object.
 */
using System;
using System.Data;
using DLLUtility;
using System.Data.SqlClient;

namespace DLLCrossCycleRelation
{
    public class DAL_CrossCycleRelation
    {
        public static void returnTable(PAL_CrossCycleRelation pobj)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("proc_crossCycleRelation", new Config().con);
                cmd.CommandType = CommandType.StoredProcedure;

                // The opcode is not set here; callers set it first, and it is passed through
                // unchanged.
                cmd.Parameters.AddWithValue("@opcode", pobj.opcode);
                cmd.Parameters.AddWithValue("@id", pobj.id);
                cmd.Parameters.AddWithValue("@phenomenonOneId", pobj.phenomenonOneId);
                cmd.Parameters.AddWithValue("@markerOneId", pobj.markerOneId);
                cmd.Parameters.AddWithValue("@phenomenonTwoId", pobj.phenomenonTwoId);
                cmd.Parameters.AddWithValue("@markerTwoId", pobj.markerTwoId);
                cmd.Parameters.AddWithValue("@userId", pobj.userId);
                cmd.Parameters.AddWithValue("@updateDate", pobj.updateDate);

                cmd.Parameters.Add("@isException", SqlDbType.Bit);
                cmd.Parameters["@isException"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@exceptionMessage", SqlDbType.VarChar, 500);
                cmd.Parameters["@exceptionMessage"].Direction = ParameterDirection.Output;

                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                // A new data set replaces any earlier one, so results from a previous call on the
                // same object are dropped.
                pobj.DS = new DataSet();
                sda.Fill(pobj.DS);
                // Output values are only filled once Fill has read and closed the results, so they
                // are read here and not before.
                pobj.isException = Convert.ToBoolean(cmd.Parameters["@isException"].Value.ToString());
                pobj.exceptionMessage = cmd.Parameters["@exceptionMessage"].Value.ToString();
            }
            catch (Exception ex)
            {
                pobj.isException = true;
                pobj.exceptionMessage = ex.Message;
            }
        }
    }
}
