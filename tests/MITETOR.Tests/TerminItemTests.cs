/*
 * Checks that TerminItem.Clone copies the item together with its course-leader list and the list's
 * items, so changes made to the copy leave the original untouched.
 */
using k3Projects.eMailClient.Modules;
using Xunit;

namespace MITETOR.Tests
{
    public class TerminItemTests
    {
        [Fact]
        public void CloneIsADeepCopy()
        {
            var original = new TerminItem { TerminName = "Termin", Datum = "01.02.2027", Wochentag = "Montag" };
            original.kursleiterItems.Add(new KursleiterItem { KursleiterName = "Meier", kursleiterReferenzTNID = 7 });

            var copy = (TerminItem)original.Clone();
            copy.TerminName = "anders";
            copy.kursleiterItems[0].KursleiterName = "Schulz";
            copy.kursleiterItems.Add(new KursleiterItem());

            // The original keeps its name, its single leader and that leader's name, while the
            // copy keeps the copied reference number.
            Assert.Equal("Termin", original.TerminName);
            Assert.Single(original.kursleiterItems);
            Assert.Equal("Meier", original.kursleiterItems[0].KursleiterName);
            Assert.Equal(7, copy.kursleiterItems[0].kursleiterReferenzTNID);
        }
    }
}
