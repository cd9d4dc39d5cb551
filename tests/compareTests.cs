/*
 * Xunit tests that pin how compare handles numbered heading strings: blank detection, where a
 * chapter or section number is placed among existing entries (asserted as a {code, index} pair),
 * parent matching, and renumbering a child under a new parent. The tests share one compare
 * instance and the roots array, which holds ascending numbered chapters followed by one unnumbered
 * entry.
 */
using BLL;
using Xunit;

namespace BLL.Tests
{
    public class compareTests
    {
        private readonly compare c = new compare();
        private readonly string[] roots = { "2 Design", "4 Results", "6 End", "Appendix" };

        [Fact]
        public void empty_BlankAndText()
        {
            Assert.True(c.empty(null));
            Assert.True(c.empty(" \t "));
            Assert.False(c.empty(" 3 Title "));
        }

        [Theory]
        [InlineData("１ Wide", 7, 8)]
        [InlineData("0 Zero", 0, 8)]
        [InlineData("3.1 Sub", 2, 3)]
        [InlineData("1 Lead", 2, 0)]
        [InlineData("4 Again", 0, 1)]
        [InlineData("5 Mid", 1, 1)]
        [InlineData("7 Late", 1, 2)]
        public void F_Numcompare_PlacesChapter(string line, int code, int index)
        {
            Assert.Equal(new[] { code, index }, c.F_Numcompare(4, roots, line));
        }

        [Fact]
        public void F_Numcompare_NoNumberedRoot()
        {
            Assert.Equal(new[] { 2, 0 }, c.F_Numcompare(1, new[] { "Appendix" }, "3 X"));
        }

        [Fact]
        public void F_Numcompare_UnnumberedRootFirst()
        {
            Assert.Equal(new[] { 1, 0 }, c.F_Numcompare(3, new[] { "Appendix", "2 Design", "4 Results" }, "3 X"));
        }

        [Fact]
        public void F_Numcompare_DuplicateWrittenOtherwise()
        {
            Assert.Equal(new[] { 0, 1 }, c.F_Numcompare(4, roots, "04 Lead"));
        }

        [Theory]
        [InlineData(0, 2, "3.2 X", 1, 0)]
        [InlineData(3, 2, "3.0 X", 1, 0)]
        [InlineData(3, 2, "3.3 X", 0, 1)]
        [InlineData(3, 2, "3.4 X", 2, 1)]
        [InlineData(3, 2, "3.6 X", 2, 2)]
        [InlineData(2, 3, "3.1.2 X", 2, 0)]
        public void ST_Numcompare_PlacesSection(int m, int n, string number, int code, int index)
        {
            // When n is 2 the entries are two-level numbers, otherwise three-level, so the case
            // with n of 3 checks 3.1.2 against 3.1.1 and 3.1.3.
            string[] entries = n == 2 ? new[] { "3.1 A", "3.3 B", "3.5 C" } : new[] { "3.1.1 A", "3.1.3 B" };
            Assert.Equal(new[] { code, index }, c.ST_Numcompare(m, n, entries, number));
        }

        [Fact]
        public void Par_Numcompare_MatchesParent()
        {
            Assert.True(c.Par_Numcompare("3.1 X", "2.3.1 Y", 2));
            Assert.False(c.Par_Numcompare("3.2 X", "2.3.1 Y", 2));
            Assert.True(c.Par_Numcompare("3 X", "2.3 Y", 2));
        }

        [Fact]
        public void Chang_cli_Renumbers()
        {
            Assert.Equal("4.1.1", c.Chang_cli("4 Intro", "3.1.1", 1));
            Assert.Equal("4.2.5", c.Chang_cli("4.2 Sub", "3.1.5", 2));
        }
    }
}
