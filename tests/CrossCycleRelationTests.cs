// Each job through BAL_CrossCycleRelation.
using System.Data;
using DLLCrossCycleRelation;
using Xunit;

/// <summary>
/// Drives BAL_CrossCycleRelation's Insert and getCrossCycleData, reading results and error state
/// back from the same PAL_CrossCycleRelation object. Rows from earlier runs stay in the table, so
/// each test checks only rows it can identify or compare.
/// </summary>
public class CrossCycleRelationTests
{
    static PAL_CrossCycleRelation Relation(string phenomenonOneId) => new PAL_CrossCycleRelation
    {
        phenomenonOneId = phenomenonOneId, markerOneId = "m1", phenomenonTwoId = "p2", markerTwoId = "m2", userId = 7, updateDate = 9
    };

    [Fact]
    public void InsertStoresTheRelation()
    {
        // A fresh id lets the inserted row be picked out among older rows.
        string phenomenonOneId = System.Guid.NewGuid().ToString("N");
        PAL_CrossCycleRelation pobj = Relation(phenomenonOneId);
        BAL_CrossCycleRelation.Insert(pobj);
        BAL_CrossCycleRelation.getCrossCycleData(pobj);
        DataRow row = Assert.Single(pobj.DS.Tables[0].Select($"phenomenonOneId = '{phenomenonOneId}'"));
        // Skips the first two columns and expects the remaining ones in this order.
        Assert.Equal("m1 p2 m2 7 9", string.Join(" ", row.ItemArray[2..]));
    }

    [Fact]
    public void GetCrossCycleDataReturnsEveryRelationAndReplacesEarlierResults()
    {
        BAL_CrossCycleRelation.Insert(Relation("a"));
        BAL_CrossCycleRelation.Insert(Relation("b"));
        PAL_CrossCycleRelation pobj = new PAL_CrossCycleRelation();
        BAL_CrossCycleRelation.getCrossCycleData(pobj);
        int count = pobj.DS.Tables[0].Rows.Count;
        // A second fill on the same object keeps the count, so results are replaced, not appended.
        BAL_CrossCycleRelation.getCrossCycleData(pobj);
        Assert.False(pobj.isException);
        Assert.True(count > 1);
        Assert.Equal(count, pobj.DS.Tables[0].Rows.Count);
    }

    [Fact]
    public void InsertWithABadPhenomenonReportsTheDatabaseError()
    {
        // Null and a 51-character id should each fail in the database, reported through the flag
        // and message.
        foreach (string phenomenonOneId in new[] { null, new string('p', 51) })
        {
            PAL_CrossCycleRelation pobj = Relation(phenomenonOneId);
            BAL_CrossCycleRelation.Insert(pobj);
            Assert.True(pobj.isException);
            Assert.Contains("phenomenonOneId", pobj.exceptionMessage);
        }
    }
}
