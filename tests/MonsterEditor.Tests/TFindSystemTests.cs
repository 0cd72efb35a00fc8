using System.Collections.Generic;
using Xunit;
using static MonsterEditor.bor_FMain;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MonsterEditor.Tests
{
    public class TFindSystemTests
    {
        [Fact]
        public void FindNextFindsNameInOneColumn()
        {
            var list = new List<BoR_FileInfo>();
            foreach (string name in new[] { "Bull", "Orc", "Goblin" })
            {
                var row = new BoR_FileInfo();
                for (int k = 0; k < 28; k++) row[k] = (k == 2) ? name : "1";
                list.Add(row);
            }
            TFindSystem.Find_NullValues();
            int column = 2, rowIndex = 0;
            Assert.Equal(3, TFindSystem.Find_Next(list, false, false, false, ref column, ref rowIndex, "orc"));
            Assert.Equal(1, rowIndex);
        }
    }
}
