/*
 * Starts the main window for the Gen1 programmer and checks it end to end: the pages hosted in
 * panel_home, the label on the programmer toolbar button, and the status it reaches after it
 * connects.
 */
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication_TalraVio;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void StartHostsThePagesAsksForTheProgrammerAndConnects()
        {
            var main = MainWindow.Open(MainWindow.Gen1);
            try
            {
                var pages = Ui.Find(main, "panel_home").Controls.OfType<Form>().ToList();
                Assert.Equal(13, pages.Count);
                Assert.True(pages.OfType<FormHome>().Single().Visible);
                Assert.Equal("NFC Gen1", ((ToolStripButton)Ui.Field(main, "tBtn_Prog")).Text);
                // WaitFor pumps messages so the connection's timers can run, and on timeout the
                // current status becomes the failure message.
                Assert.True(Ui.WaitFor(() => MainWindow.Status(main) == "NFC programmer is ready for operation now"), MainWindow.Status(main));
            }
            finally { MainWindow.Retire(main); }
        }
    }
}
