/*
 * Checks that each picture in the programmer choice dialog closes it with its own DialogResult.
 * Every test in the assembly runs one at a time.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using WindowsFormsApplication_TalraVio;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class FormHelp2Tests
    {
        // FrmMain.ProgrammerAndModel.cs maps OK to Gen1, Yes to Gen2, No to the cable and Abort to CPR30.
        [Theory]
        [InlineData("pBox_NFC_v1", DialogResult.OK)]
        [InlineData("pBox_NFC_v2", DialogResult.Yes)]
        [InlineData("pBox_CBL", DialogResult.No)]
        [InlineData("pBox_CPR30", DialogResult.Abort)]
        public void EachChoiceReturnsItsDialogResult(string picture, DialogResult expected)
        {
            using (var help = new FormHelp2())
            {
                // ShowDialog blocks in its own modal loop, so the click is set to fire only after
                // the dialog is shown.
                Ui.WhenShown(help, () => Ui.Click(Ui.Find(help, picture)));
                Assert.Equal(expected, help.ShowDialog());
            }
        }
    }
}
