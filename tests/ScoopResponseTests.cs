/*
 * xUnit facts feed scoop-style text to ScoopResponse.parseToList and check the keys and valueList
 * it returns: a two-row table, text with a preamble followed by two tables, and a warning line
 * with no table.
 */
using Xunit;

namespace ScoopTools
{
    public class ScoopResponseTests
    {
        [Fact]
        public void parseToListCutsScoopListIntoKeysAndRows()
        {
            var resp = string.Join("\r\n",
                "Name        Version       Source Updated             Info",
                "----        -------       ------ -------             ----",
                "7zip        18.06         main   2020/3/5 12:32:00   7-Zip is a file archiver",
                "aardio      2020.01.1.23  extras 2020/3/5 12:32:00   Tiny IDE",
                "");
            var ret = ScoopResponse.parseToList(resp);
            Assert.Equal(new[] { "Name", "Version", "Source", "Updated", "Info" }, ret.keys);
            Assert.Equal(2, ret.valueList.Count);
            // The expected Updated cell keeps its inner space ("2020/3/5 12:32:00"), so a parser
            // that split rows on whitespace would fail here.
            Assert.Equal(new[] { "7zip", "18.06", "main", "2020/3/5 12:32:00", "7-Zip is a file archiver" }, ret.valueList[0]);
            Assert.Equal(new[] { "aardio", "2020.01.1.23", "extras", "2020/3/5 12:32:00", "Tiny IDE" }, ret.valueList[1]);
        }

        [Fact]
        public void parseToListReadsOnlyTheFirstTable()
        {
            var resp = string.Join("\r\n",
                "Results from local buckets...",
                "",
                "Name        Version    Source Binaries",
                "----        -------    ------ --------",
                "7zip        18.06      main",
                "",
                "Name   Source",
                "----   ------",
                "curl   main");
            var ret = ScoopResponse.parseToList(resp);
            Assert.Equal(new[] { "Name", "Version", "Source", "Binaries" }, ret.keys);
            // The row stops before the Binaries column yet still yields four cells, with "" for
            // the missing one, and the later curl table is not read.
            Assert.Equal(new[] { "7zip", "18.06", "main", "" }, Assert.Single(ret.valueList));

            // Text without any header gives an empty valueList.
            Assert.Empty(ScoopResponse.parseToList("WARN  No bucket found.\r\n").valueList);
        }
    }
}
