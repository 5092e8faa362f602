/*
 * Each public method sets a fixed operation code on the object and hands it to the shared data
 * call, which fills its results.
 */
namespace DLLCrossCycleRelation
{
    public class BAL_CrossCycleRelation
    {
        public static void Insert(PAL_CrossCycleRelation pobj)
        {
            pobj.opcode = 11;
            DAL_CrossCycleRelation.returnTable(pobj);
        }

        public static void getCrossCycleData(PAL_CrossCycleRelation pobj)
        {
            pobj.opcode = 41;
            DAL_CrossCycleRelation.returnTable(pobj);
        }
    }
}
