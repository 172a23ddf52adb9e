/*
 * Feeds RCI lines through RCIInMessage.FromRCILine into an RCICoordinateSet and checks what the
 * set accepts. One index must gather all twelve named coordinates before the set counts as
 * Complete. Lines for another index, with an unknown name, or without a user message are refused
 * without writing any value.
 */
using MiteVex.LaserTools.ProfileScanner.TrumpfRCI;
using Xunit;

namespace Tests.ProfileScannerTrumpfRCI
{
    // The machine's NCUserMessage telegram lines, one coordinate each, are gathered into one
    // coordinate set per index, as the RCI connection does with each file it reads.
    public class RciCoordinateTests
    {
        /// <summary>
        /// Wraps the message text in a fixed user-message line; the text after the last ^ is read
        /// as the message's TimeStamp.
        /// </summary>
        private static RCIInMessage Line(string text)
        {
            return RCIInMessage.FromRCILine("        N+0000000000          $$NCUserMessage$$^" + text + "^13.12.2026-12:00:05");
        }

        [Fact]
        public void TwelveUserMessagesOfOneIndexCompleteTheSet()
        {
            // The value for name i is i·1.5 − 3, so P2X gets −3 and P3C2, at i = 11, gets 13.5;
            // InvariantCulture writes a decimal point on every machine.
            string[] names = { "P2X", "P2Y", "P2Z", "P2B", "P2C1", "P2C2", "P3X", "P3Y", "P3Z", "P3B", "P3C1", "P3C2" };
            var set = new RCICoordinateSet();
            for (int i = 0; i < names.Length; i++)
            {
                // Complete is checked before each add, so it may only turn true after the twelfth
                // name.
                Assert.False(set.Complete);
                Assert.True(set.AddMessage(Line("I:7 " + names[i] + ":" + (i * 1.5 - 3).ToString(System.Globalization.CultureInfo.InvariantCulture)), out string error), error);
            }

            Assert.True(set.Complete);
            Assert.Equal(7, set.Index);
            Assert.Equal(-3.0, set.Values[0]);
            Assert.Equal(13.5, set.Values[11]);
            Assert.Equal(new System.DateTime(2026, 12, 13, 12, 0, 5), Line("I:7 P2X:1").TimeStamp);
        }

        [Fact]
        public void MessagesOfAnotherIndexOrNotForCoordinatesAreNotTaken()
        {
            var set = new RCICoordinateSet();
            Assert.True(set.AddMessage(Line("I:7 P2X:1.25"), out string error));

            Assert.False(set.AddMessage(Line("I:8 P2Y:2"), out error));
            Assert.Equal("Index I does not match.", error);
            Assert.False(set.AddMessage(Line("I:7 Q9:2"), out error));
            Assert.Equal("Unknown coordinate \"Q9\".", error);

            // A line that is not a user message is refused with an empty error instead of an error
            // text.
            var other = RCIInMessage.FromRCILine("SRC9CONNL+0000000000          ");
            Assert.False(set.AddMessage(other, out error));
            Assert.Equal(string.Empty, error);
            Assert.Equal(1.25, set.Values[0]);
            // Slot 1 is still NaN because the refused P2Y message wrote nothing; only P2X's 1.25
            // was taken.
            Assert.True(double.IsNaN(set.Values[1]));
        }

        // A coordinate written with a decimal comma is the same value as with a decimal point.
        [Fact]
        public void CommaDecimalCoordinateIsReadAsDecimal()
        {
            var set = new RCICoordinateSet();
            Assert.True(set.AddMessage(Line("I:7 P2X:1,25"), out string error), error);

            Assert.Equal(1.25, set.Values[0]);
        }
    }
}
