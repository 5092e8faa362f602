// Inserts a relation, then prints all with the error flag and message.
#:project ../src/DLLCrossCycleRelation.csproj
using DLLCrossCycleRelation;

BAL_CrossCycleRelation.Insert(new PAL_CrossCycleRelation { phenomenonOneId = "p1", markerOneId = "m1", phenomenonTwoId = "p2", markerTwoId = "m2", userId = 1, updateDate = 9 });
PAL_CrossCycleRelation pobj = new PAL_CrossCycleRelation();
BAL_CrossCycleRelation.getCrossCycleData(pobj);
foreach (System.Data.DataRow row in pobj.DS.Tables[0].Rows)
    Console.WriteLine(string.Join(", ", row.ItemArray));
Console.WriteLine($"{pobj.isException} {pobj.exceptionMessage}");
