/*
 * Carries one relation's two phenomenon and marker ids, the editing user and the update value; the
 * data call reads these and writes results back.
 */
using DLLUtility;

namespace DLLCrossCycleRelation
{
    public class PAL_CrossCycleRelation : Utility
    {
        public int id { get; set; }
        public string phenomenonOneId { get; set; }
        public string markerOneId { get; set; }
        public string phenomenonTwoId { get; set; }
        public string markerTwoId { get; set; }

        public int userId { get; set; }
        public int updateDate { get; set; }
        public int status { get; set; }
    }
}
