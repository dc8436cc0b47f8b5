/*
 * Checks ReadDist1Table on its own, with no connection: a good table is taken and its path kept in
 * Dist1TableName, a file with a line that is not a number fails and clears the name, and an empty
 * name succeeds and turns the table off.
 */
using System.IO;
using Xunit;

namespace WinCanTG09.Tests
{
    public class clsDistanceTableTests
    {
        //--------------------------------------------------
        // J10: reading the distance table

        [Fact]
        public void ReadDist1Table_TakesATable_RejectsABadFile_EmptyNameTurnsItOff()
        {
            BRARANO.WinCanTG09.WinCanTG09 TG09 = new BRARANO.WinCanTG09.WinCanTG09();
            string sTable = Path.GetFullPath("dist1-table.csv");
            string sBad = Path.GetFullPath("dist1-bad.csv");
            // Pulses per turn, then the distance at 1, 2, 3 turns; either decimal separator.
            File.WriteAllLines(sTable, new[] { "100", "1,5", "3.0", "4,5" });
            File.WriteAllLines(sBad, new[] { "100", "1,5", "three" });

            Assert.True(TG09.ReadDist1Table(sTable));
            Assert.Equal(sTable, TG09.Dist1TableName);

            Assert.False(TG09.ReadDist1Table(sBad));
            Assert.Equal("", TG09.Dist1TableName);

            Assert.True(TG09.ReadDist1Table(sTable));
            Assert.True(TG09.ReadDist1Table(""));
            Assert.Equal("", TG09.Dist1TableName);
        }
    }
}
