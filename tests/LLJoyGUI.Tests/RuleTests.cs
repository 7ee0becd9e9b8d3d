/*
 * Checks two small rules of the program: which list index stays selected after a removal, and how
 * a combination text is read and written back.
 */
using Xunit;

namespace LLJoyGUI.Tests
{
    public class RuleTests
    {
        [Fact]
        public void RemoveIndexPicksTheEntryBeforeTheRemovedOne()
        {
            Assert.Equal(-1, General.CheckRemoveIndex(1, 0));
            // Removing at index 3 of five entries leaves index 2, the entry before it, selected.
            Assert.Equal(2, General.CheckRemoveIndex(5, 3));
            Assert.Equal(2, General.CheckRemoveIndex(4, 5));
            Assert.Equal(0, General.CheckRemoveIndex(3, 0));
        }

        [Fact]
        public void CombinationTextSkipsUnknownShortNames()
        {
            var combination = new CmbSftHolder();
            // "A" is an unknown short name, so it is dropped and the known names keep their order.
            combination.ToRead("A,Button2,ShiftButton5,Page3");
            Assert.Equal("Button2,ShiftButton5,Page3", combination.ToString());
        }
    }
}
