/*
 * Drives the pin-setting window through its public package list, its PinSelect combo boxes and
 * CheckPinSelect. Each test opens a shown window with Open, picks a package by name with Choose,
 * then checks pin names, positions, parents or the text read back, and the using block disposes
 * the window at the end.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The windows share one X display; one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ChipSelectionTool.Tests
{
    public class FormICPinSetTests
    {
        /// <summary>
        /// The window is shown, not just built, so its Load event has run before a test reads it;
        /// the first test expects the package list to be filled by then.
        /// </summary>
        static FormICPinSet Open()
        {
            var form = new FormICPinSet();
            form.Show();
            return form;
        }

        /// <summary>
        /// IndexOf gives -1 for a name not in the list, and SelectedIndex = -1 clears the selection
        /// rather than throwing, so a misspelled package fails later at an assertion.
        /// </summary>
        static void Choose(FormICPinSet form, string package)
        {
            form.comboBoxPackage.SelectedIndex = form.comboBoxPackage.Items.IndexOf(package);
        }

        /// <summary>
        /// Searching with true reaches nested controls; Single throws if no control or more than
        /// one has the name, so a renamed control fails here.
        /// </summary>
        static Control Find(Form form, string name)
        {
            return form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void LoadListsThe21PackagesAsLettersThenPinCount()
        {
            using (var form = Open())
            {
                Assert.Equal(21, form.comboBoxPackage.Items.Count);
                // One or more capital letters followed by digits, as in SOP8 or LQFP32.
                Assert.All(form.comboBoxPackage.Items.Cast<string>(), name => Assert.Matches("^[A-Z]+[0-9]+$", name));
            }
        }

        [Fact]
        public void AlwaysOnTopFollowsTheTick()
        {
            using (var form = Open())
            {
                var winTop = (CheckBox)Find(form, "checkBoxWinTop");
                winTop.Checked = true;
                Assert.True(form.TopMost);
                winTop.Checked = false;
                Assert.False(form.TopMost);
            }
        }

        [Fact]
        public void Sop8DrawsPinsDownTheLeftThenUpTheRight()
        {
            using (var form = Open())
            {
                Choose(form, "SOP8");
                Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "7", "8" }, form.PinSelect.Select(c => c.Name));
                // Pins 1 to 4 step down 30 pixels from 100 at x 100, then pins 5 to 8 climb back
                // at x 500, so pin 5 is level with pin 4 and pin 8 with pin 1.
                Assert.Equal(new[] { 100, 130, 160, 190, 190, 160, 130, 100 }, form.PinSelect.Select(c => c.Top));
                Assert.All(form.PinSelect.Take(4), c => Assert.Equal(100, c.Left));
                Assert.All(form.PinSelect.Skip(4), c => Assert.Equal(500, c.Left));
            }
        }

        [Theory]
        [InlineData("LQFP32", 32)]
        [InlineData("QFN20", 20)]
        public void FourSidedPackageUsesUprightBoxesOnBottomAndTop(string package, int pins)
        {
            using (var form = Open())
            {
                Choose(form, package);
                // Pins per edge: 32 / 4 = 8 for LQFP32, 20 / 4 = 5 for QFN20.
                int side = pins / 4;
                Assert.Equal(Enumerable.Range(1, pins).Select(n => n.ToString()), form.PinSelect.Select(c => c.Name));
                for (int i = 0; i < pins; i++)
                {
                    // True on the second and fourth edges; for LQFP32 that is indices 8 to 15 and
                    // 24 to 31, which must sit inside a UserControlComboBox, while the rest are
                    // bare combo boxes.
                    bool upright = (i / side) % 2 == 1;
                    Assert.Equal(upright, form.PinSelect[i].Parent is UserControlComboBox);
                }
            }
        }

        [Fact]
        public void ASecondChoiceReplacesTheFirstDrawing()
        {
            using (var form = Open())
            {
                Choose(form, "LQFP32");
                Choose(form, "SOP8");
                var panel = Find(form, "panelICPinView");
                Assert.Equal(8, form.PinSelect.Count);
                // LQFP32 adds upright boxes; after SOP8 none may be left and exactly eight combo
                // boxes sit directly in the panel.
                Assert.Empty(panel.Controls.OfType<UserControlComboBox>());
                Assert.Equal(8, panel.Controls.OfType<ComboBox>().Count());
            }
        }

        [Fact]
        public void CheckPinSelectListsChosenPinsInPinOrder()
        {
            using (var form = Open())
            {
                Choose(form, "QFN20");
                form.PinSelect[3].SelectedIndex = 0;
                // Index 0 counts as no choice, so setting it leaves the result empty.
                Assert.Equal("", form.CheckPinSelect());
                form.PinSelect[6].SelectedIndex = 2;
                form.PinSelect[1].SelectedIndex = 1;
                // Items 1 and 2 read as VCC and GND; pins come out as number:function in ascending
                // pin order, joined by commas, although pin 7 was set first.
                Assert.Equal("2:VCC,7:GND", form.CheckPinSelect());
            }
        }

        [Fact]
        public void ClosingHidesAndKeepsTheChoices()
        {
            using (var form = Open())
            {
                Choose(form, "SOP8");
                form.PinSelect[0].SelectedIndex = 1;
                // Close must only hide: the window stays undisposed and pin 1 keeps VCC.
                form.Close();
                Assert.False(form.Visible);
                Assert.False(form.IsDisposed);
                Assert.Equal("VCC", form.PinSelect[0].Text);
            }
        }
    }
}
