/*
 * Checks a stacked bar column's total, each segment's share of it and its lookup by label. A
 * helper builds the columns by turning a list of values into labelled segments.
 */
using De.BradeFen.ApoCDGUILib;
using Xunit;

namespace ApoCDGUILib.Tests
{
    public class ChartModelTests
    {
        /// <summary>
        /// Labels the segments S0, S1 and so on by position, so the lookup test can address segment
        /// 1 as "s1".
        /// </summary>
        private static StackedBarColumn Column(params double[] values)
        {
            var column = new StackedBarColumn();
            for (int i = 0; i < values.Length; i++)
            {
                column.Segments.Add(new StackedBarSegment { Label = "S" + i, Value = values[i] });
            }
            return column;
        }

        [Fact]
        public void TotalIgnoresNegativeValuesAndRatioIsShareOfTotal()
        {
            // The total 40 is 30 + 10 with the -5 left out. Segment 0 then gets 30 / 40 = 0.75,
            // and the negative segment gets a ratio of 0.
            var column = Column(30, 10, -5);
            Assert.Equal(40.0, column.Total);
            Assert.Equal(0.75f, column.Ratio(column.Segments[0]));
            Assert.Equal(0f, column.Ratio(column.Segments[2]));
        }

        [Fact]
        public void EmptyColumnHasNoTotalAndZeroRatio()
        {
            var column = Column();
            Assert.Equal(0.0, column.Total);
            // With no segments the total is 0, and the ratio is 0 rather than a division by zero.
            Assert.Equal(0f, column.Ratio(new StackedBarSegment()));
        }

        [Fact]
        public void FindByLabelIgnoresCaseAndReturnsNullOnMiss()
        {
            var column = Column(1, 2);
            Assert.Same(column.Segments[1], column.FindByLabel("s1"));
            Assert.Null(column.FindByLabel("fehlt"));
        }
    }
}
