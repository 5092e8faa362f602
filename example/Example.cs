// Inserts two relations and prints them back with the error flag and message.
#:project ../src/DLLCrossCycleRelation.csproj
using DLLCrossCycleRelation;

foreach (string phenomenonOneId in new[] { "p1", "p3" })
    BAL_CrossCycleRelation.Insert(new PAL_CrossCycleRelation { phenomenonOneId = phenomenonOneId, markerOneId = "m1", phenomenonTwoId = "p2", markerTwoId = "m2", userId = 1, updateDate = 9 });
PAL_CrossCycleRelation pobj = new PAL_CrossCycleRelation();
BAL_CrossCycleRelation.getCrossCycleData(pobj);
foreach (System.Data.DataRow row in pobj.DS.Tables[0].Rows)
    Console.WriteLine(string.Join(", ", row.ItemArray));
Console.WriteLine($"{pobj.isException} {pobj.exceptionMessage}");
