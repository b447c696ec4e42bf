/*
 * Feeds point sequences to MouseGesture and checks the arrow strings, with the default Interval of
 * 30 and Strict of 3 and with changed values.
 */
using System.Drawing;
using Xunit;

namespace MemoEditor.Tests
{
    public class MouseGestureTests
    {
        private static string Read(MouseGesture mg, params int[] xy)
        {
            // Start comes first so each read begins clean, and the first point only records the
            // start.
            mg.Start();
            for (int i = 0; i < xy.Length; i += 2)
            {
                mg.Moving(new Point(xy[i], xy[i + 1]));
            }
            return mg.ToString();
        }

        [Fact]
        public void AStraightDragGivesOneArrowPerDirection()
        {
            MouseGesture mg = new MouseGesture();
            Assert.Equal("↑", Read(mg, 0, 100, 0, 60));
            Assert.Equal("←", Read(mg, 100, 0, 60, 0));
        }

        [Fact]
        public void ATurnAddsTheNewDirection()
        {
            // 40 down from (0,0) to (0,40), then 40 right to (40,40), gives ↓→.
            Assert.Equal("↓→", Read(new MouseGesture(), 0, 0, 0, 40, 40, 40));
        }

        [Fact]
        public void ARepeatedDirectionCountsOnce()
        {
            // Three 40-pixel moves right add → only once.
            Assert.Equal("→", Read(new MouseGesture(), 0, 0, 40, 0, 80, 0, 120, 0));
        }

        [Fact]
        public void ADiagonalThatStrictRejectsAddsNothingButMovesTheRecordedPoint()
        {
            MouseGesture mg = new MouseGesture();
            mg.Strict = 10;
            // 40 across and 32 down differ by less than Strict, and the next move, read from (40, 32),
            // is shorter than Interval.
            Assert.Equal("", Read(mg, 0, 0, 40, 32, 40, 50));
        }

        [Fact]
        public void AMoveShorterThanIntervalIsNotReadAndStartForgetsTheArrows()
        {
            MouseGesture mg = new MouseGesture();
            mg.Interval = 50;
            // A move of 49 stays under Interval 50. In the second read, the move to x=50 is
            // measured from (0,0), since the 49 move never replaced the recorded point.
            Assert.Equal("", Read(mg, 0, 0, 49, 0));
            Assert.Equal("→", Read(mg, 0, 0, 49, 0, 50, 0));
            mg.Start();
            Assert.Equal("", mg.ToString());
        }
    }
}
