/*
 * Checks reading and writing the driver's NFC tag through each programmer by pressing FrmMain's
 * toolbar buttons and watching the status label, while the tests seed and inspect
 * SimulatedDriver.Tag directly. The tag is addressed in 4-byte blocks; Area lays out 32-byte areas
 * of 8 blocks with a checksum byte at the end, so a test can set up a known driver before reading.
 * Pages flattens what the home, timer, OTP and CLO pages hold into one string, so a single
 * comparison checks a whole read. Each test opens its window with MainWindow.Open and retires it
 * in finally.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using WindowsFormsApplication_TalraVio;
using Xunit;

namespace Tests
{
    /// <summary>The NFC jobs (Gen1, Gen2, CPR30) driven through FrmMain's toolbar as a user would.</summary>
    public class NfcJobTests
    {
        /// <summary>
        /// Gen1 and CPR30 report Ready once connected; Gen2 reports its own text with a version, so
        /// WaitConnected treats it apart.
        /// </summary>
        const string ReadOk = "Read LED driver parameters OK", WriteOk = "Parameters set up and verify OK",
            Ready = "NFC programmer is ready for operation now";

        static ToolStripButton Button(FrmMain main, string name) => (ToolStripButton)Ui.Field(main, name);

        /// <summary>
        /// Fails with the button name when it is hidden or disabled, because a button the user
        /// could not press would otherwise hide a wrong window state.
        /// </summary>
        static void Press(FrmMain main, string name)
        {
            Assert.True(Button(main, name).Visible && Button(main, name).Enabled, name + " is hidden or disabled");
            Button(main, name).PerformClick();
        }

        static void WaitStatus(FrmMain main, string status) =>
            Assert.True(Ui.WaitFor(() => MainWindow.Status(main) == status), MainWindow.Status(main));

        /// <summary>
        /// Idle means both Read and Write are enabled again; during a job at least one of them is
        /// not.
        /// </summary>
        static void WaitIdle(FrmMain main) =>
            Assert.True(Ui.WaitFor(() => Button(main, "tBtn_Read").Enabled && Button(main, "tBtn_Write").Enabled), MainWindow.Status(main));

        /// <summary>
        /// Gen2 matches on the prefix only, so any reported version counts as connected.
        /// </summary>
        static void WaitConnected(FrmMain main, string programmer) =>
            Assert.True(Ui.WaitFor(() => programmer == MainWindow.Gen2 ? MainWindow.Status(main).StartsWith("NFC Programmer Gen2  V") : MainWindow.Status(main) == Ready));

        /// <summary>Picks the programmer through tBtn_Prog and waits for the connection.</summary>
        static void Choose(FrmMain main, string programmer)
        {
            // The answers must be queued before tBtn_Prog is pressed, because the choice and the
            // Gen2 COM port dialogs are modal.
            Ui.Answer<FormHelp2>(help => Ui.Click(Ui.Find(help, programmer)));
            if (programmer == MainWindow.Gen2)
                Ui.Answer<PrgNfcV2cfg>(cfg => { Ui.Find(cfg, "cBox_COM").Text = "/dev/ttyS0"; Ui.Click(Ui.Find(cfg, "bt_OK")); });
            Press(main, "tBtn_Prog");
            WaitConnected(main, programmer);
        }

        /// <summary>Reads the driver until the status says so, then stops the read with a second press.</summary>
        static void Read(FrmMain main)
        {
            Press(main, "tBtn_Read");
            WaitStatus(main, ReadOk);
            // A second press of Read ends a read that would otherwise keep going.
            Press(main, "tBtn_Read");
            WaitIdle(main);
        }

        /// <summary>Writes a 32-byte tag area: the data, 0xFF after it, byte 31 the checksum.</summary>
        static void Area(int block, params int[] data)
        {
            // Unused bytes are 0xFF; the data overwrites the front, and byte 31 gets the CRC of
            // bytes 0 to 30.
            byte[] area = Enumerable.Repeat((byte)0xFF, 32).ToArray();
            for (int i = 0; i < data.Length; i++) area[i] = (byte)data[i];
            area[31] = new CheckSum.CRC().GetChecksum(area, 0, 31);
            // Block numbers count 4-byte blocks, so area 32 starts at tag byte 128.
            area.CopyTo(SimulatedDriver.Tag, block * 4);
        }

        /// <summary>
        /// Splits each value into a big-endian byte pair, for example 800 into 0x03, 0x20; -1
        /// shifts to -1 and masks to 0xFF, so it becomes FF FF once cast to bytes.
        /// </summary>
        static int[] Words(params int[] words) => words.SelectMany(w => new[] { w >> 8, w & 0xFF }).ToArray();

        /// <summary>
        /// Reads back the big-endian 16-bit word at a byte offset inside a block, the inverse of
        /// Words.
        /// </summary>
        static int TagWord(int block, int offset) => SimulatedDriver.Tag[block * 4 + offset] << 8 | SimulatedDriver.Tag[block * 4 + offset + 1];

        /// <summary>
        /// The default driver with a timer program (mode 11), thermal protection and constant lumen
        /// on its tag: set 800 mA; levels 100/50/75/25/50/100 % for 1/2/1/3/1 h, fade 60 s;
        /// OTP 90/70/60 degrees, 40 %; CLO 80..96 % over 1..20 kh, then 100 %.
        /// </summary>
        static void TimerOtpCloTag()
        {
            // Area 32: set current 800, mode byte 11, then level and seconds pairs where 1024 is
            // 100 %, 512 is 50 %, 768 is 75 % and 256 is 25 %, so 3600 s is 1 h; the last word is
            // the fade, 60 s.
            Area(32, Words(800).Concat(new[] { 11, 0xFF }).Concat(Words(1024, 3600, 512, 7200, 768, 3600, 256, 10800, 512, 3600, 1024, 60)).ToArray());
            // Area 40: OTP words are the page values times 10, with 700 at offset 4 for 70, 900 at
            // offset 6 for 90 and 600 at offset 16 for 60; the byte 40 is the 40 % level.
            Area(40, Words(-1, -1, 700, 900, -1, -1, -1, -1).Concat(new[] { 0xFF, 40, 0xE0, 0xFF }).Concat(Words(600)).ToArray());
            // Area 48: CLO points, levels rising 41 each from 819 to 1024, which the page shows as
            // 80 to 100 %, against 1000 to 30000 h, shown as 1 to 30 kh.
            Area(48, Words(819, 1000, 860, 5000, 901, 10000, 942, 15000, 983, 20000, 1024, 25000, 1024, 30000).Concat(new[] { 0xFF, 0xFF, 0xE0 }).ToArray());
            Area(56, Words(1024, 35000, 1024, 40000, 1024, 45000, 1024, 50000));
        }

        /// <summary>What the home, timer, OTP and CLO pages show, in one line.</summary>
        static string Pages(FrmMain main)
        {
            // The six-entry arrays receive all six levels and times; the string takes only the
            // first five times and the first six CLO levels and five hour points.
            var home = (FormHome)Ui.Field(main, "frmHome");
            ushort[] lev = new ushort[6]; double[] tim = new double[6]; ushort fade = 0, u = 0, h = 0, off = 0; byte valH = 0;
            ((FormTmrDim)Ui.Field(main, "frmTmr")).GetConfig(11, ref lev, ref tim, ref fade);
            ((FormOTP)Ui.Field(main, "frmOTP")).GetConfig(ref u, ref h, ref valH, ref off);
            decimal[] clo = new decimal[10]; ushort[] kh = new ushort[9];
            ((FormCLO)Ui.Field(main, "frmCLO")).GetConfig(ref clo, ref kh);
            home.GetIoutRang(out ushort max, out ushort min);
            // Model strings are cut at the first NUL character, so only the name itself is
            // compared.
            return $"{home.Visible} {home.GetDrvModel().Split('\0')[0]} fw {home.GetFwRevision()} {min}..{max} " +
                   $"set {home.GetIoutSet()} dim {home.GetDimModeNFC()} | tmr {string.Join(",", lev)} {string.Join(",", tim.Take(5))} {fade} | " +
                   $"otp {u},{h},{off},{valH} | clo {string.Join(",", clo.Take(6).Select(c => (int)c))} {string.Join(",", kh.Take(5))}";
        }

        [Theory]
        [InlineData(MainWindow.Gen1, "NFC Gen1", Ready)]
        [InlineData(MainWindow.Gen2, "NFC Gen2", "NFC Programmer Gen2  V2.1")]
        [InlineData(MainWindow.Cpr30, "NFC CPR30", Ready)]
        public void ChoosingAProgrammerConnectsIt(string programmer, string text, string status)
        {
            // Starting on the cable programmer makes each case a switch to an NFC programmer
            // rather than a first start.
            var main = MainWindow.Open(MainWindow.Cable);
            try
            {
                Choose(main, programmer);
                Assert.Equal(status, MainWindow.Status(main));
                Assert.Equal(text, Button(main, "tBtn_Prog").Text);
                // The offline save button is shown only while Gen2 is the chosen programmer.
                Assert.Equal(programmer == MainWindow.Gen2, Button(main, "tBn_OffLine_Save").Visible);
            }
            finally { MainWindow.Retire(main); }
        }

        // A Gen2 port that gives no reply (here none was named) is reported, not shown as a programmer.
        [Fact]
        public void AGen2ProgrammerThatDoesNotAnswerIsReported()
        {
            // An empty COM port name gives the Gen2 connection nothing to open, so it must end in
            // the error status.
            var main = MainWindow.Open(MainWindow.Gen2, comPort: "");
            try
            {
                WaitStatus(main, "Error, no Gen2 NFC programmer detected or wrong COM port selected");
            }
            finally { MainWindow.Retire(main); }
        }

        [Theory]
        [InlineData(MainWindow.Gen1)]
        [InlineData(MainWindow.Gen2)]
        [InlineData(MainWindow.Cpr30)]
        public void ReadFillsTheModelsPages(string programmer)
        {
            var main = MainWindow.Open(programmer);
            try
            {
                TimerOtpCloTag();
                WaitConnected(main, programmer);
                Read(main);
                // Worked reads: 800 mA, mode 11, levels 100/50/75/25/50/100 %, times in seconds,
                // OTP 90,70,60 from tag words /10 with 40 %, and CLO 80 to 100 % over 1 to 20 kh;
                // range 350..1050 and firmware 1.2 come from the default driver.
                Assert.Equal("True LDC-075W-1050 fw 1.2 350..1050 set 800 dim 11 | tmr 100,50,75,25,50,100 3600,7200,3600,10800,3600 60 | " +
                             "otp 90,70,60,40 | clo 80,84,88,92,96,100 1,5,10,15,20", Pages(main));
            }
            finally { MainWindow.Retire(main); }
        }

        [Theory]
        [InlineData(MainWindow.Gen1, "DriverSeed-CV.txt")]
        [InlineData(MainWindow.Gen2, "DriverSeed-CV.txt")]
        [InlineData(MainWindow.Cpr30, "DriverSeed-CV.txt")]
        [InlineData(MainWindow.Gen1, "DriverSeed-MultiRoad.txt")]
        [InlineData(MainWindow.Gen2, "DriverSeed-MultiRoad.txt")]
        [InlineData(MainWindow.Cpr30, "DriverSeed-MultiRoad.txt")]
        public void ReadOfTheCvAndMultiRoadDriversFillsTheirPages(string programmer, string seed)
        {
            var main = MainWindow.Open(programmer, seed);
            try
            {
                WaitConnected(main, programmer);
                Read(main);
                var cv = (FormHomeCV)Ui.Field(main, "frmHomeCV");
                var road = (FormMultRoad)Ui.Field(main, "frmMultRoad");
                // Both seeds are models that must swap the constant-current home page for their
                // own page.
                Assert.False(((Form)Ui.Field(main, "frmHome")).Visible);
                if (seed.Contains("CV"))
                    Assert.Equal("True LDV-100W-V024 1.1 24 1000 2 2 1 100", string.Join(" ", cv.Visible, cv.GetDrvModel().Split('\0')[0], cv.GetFwRevision(),
                        cv.GetVoutSet(), cv.GetFreqSet(), cv.GetFadeInSet(), cv.GetFadeOuSet(), cv.GetMinLevSet(), cv.GetMaxLevSet()));
                else
                {
                    // Out-parameters come back as max then min, while the expected string lists
                    // min 200 before max 700.
                    road.GetSubIoutRang(2, out ushort max, out ushort min);
                    Assert.Equal("True LDM-150W-2X700 1.2 2 500 500 200 700", string.Join(" ", road.Visible, road.GetDrvModel().Split('\0')[0], road.GetFwRevision(),
                        road.GetChn_Qua(), road.GetSubIoutSet(1), road.GetSubIoutSet(2), min, max));
                }
            }
            finally { MainWindow.Retire(main); }
        }

        // The tag loses the first write of area 32 (as when the driver leaves the field): the
        // verify pass must find that and write again before it reports OK.
        [Theory]
        [InlineData(MainWindow.Gen1, MainWindow.Gen2)]
        [InlineData(MainWindow.Gen2, MainWindow.Cpr30)]
        [InlineData(MainWindow.Cpr30, MainWindow.Gen1)]
        public void WriteSetsTheTagVerifiesItAndAnotherProgrammerReadsItBack(string programmer, string other)
        {
            var main = MainWindow.Open(programmer);
            var loseFirstWrite = new Timer { Interval = 5 };
            try
            {
                TimerOtpCloTag();
                WaitConnected(main, programmer);
                Read(main);
                Action<int, int, int, int> edit = (iout, level2, otpU, clo2) =>
                {
                    ((MakeNumericUpDown)Ui.Find((Form)Ui.Field(main, "frmHome"), "Iout_set")).Value = iout;
                    ((MakeNumericUpDown)Ui.Find((Form)Ui.Field(main, "frmTmr"), "TmDim_Lev2")).Value = level2;
                    ((RadTrackBar)Ui.Find((Form)Ui.Field(main, "frmOTP"), "radTrackBar_Tmp_U")).Value = otpU;
                    ((MakeNumericUpDown)Ui.Find((Form)Ui.Field(main, "frmCLO"), "CLO_C02")).Value = clo2;
                };
                // Worked words after the write: Iout 900; level 2 at 60 % becomes 60 x 1024 / 100
                // = 614; OTP bar 95 becomes 950; CLO 86 % becomes 880.
                edit(900, 60, 95, 86);
                // Keeps the 32 bytes of area 32 (tag bytes 128 to 159) from before the write, to
                // put back later and imitate a lost write.
                byte[] before = SimulatedDriver.Tag.Skip(128).Take(32).ToArray();
                bool lost = false;
                // Polls every 5 ms; the first time word 0 of area 32 reads 900, it restores the
                // old bytes once, so only the first write is lost.
                loseFirstWrite.Tick += (s, e) => { if (!lost && TagWord(32, 0) == 900) { lost = true; before.CopyTo(SimulatedDriver.Tag, 128); } };
                loseFirstWrite.Start();

                Press(main, "tBtn_Write");
                WaitStatus(main, WriteOk);
                // Proves the loss actually happened, so reaching OK shows the verify pass rewrote
                // area 32.
                Assert.True(lost);
                Assert.Equal("1 driver(s) are set ok", Ui.Find(main, "lab_TotalSetNum").Text);
                Assert.Equal(new[] { 900, 614, 950, 880 }, new[] { TagWord(32, 0), TagWord(32, 8), TagWord(40, 6), TagWord(48, 4) });
                // Each area the write touched must have a CRC of 0 over all 32 bytes, its checksum
                // byte included.
                foreach (int area in new[] { 16, 32, 40, 48, 56 })
                    Assert.Equal(0, new CheckSum.CRC().GetChecksum(SimulatedDriver.Tag.Skip(area * 4).Take(32).ToArray(), 0, 32));

                Press(main, "tBtn_Write");
                WaitIdle(main);
                // After a second press ends the write, a third finds the tag already matching the
                // pages and does not count the driver again.
                Press(main, "tBtn_Write");
                WaitStatus(main, "No need to update again");
                Assert.Equal("1 driver(s) are set ok", Ui.Find(main, "lab_TotalSetNum").Text);
                Press(main, "tBtn_Stop");
                WaitIdle(main);

                // These edits stay on the pages only; the read by the other programmer must
                // replace them with what the tag holds.
                edit(500, 80, 85, 90);
                Choose(main, other);
                Read(main);
                // Matches the written 900, 60 %, 95 and 86 %, not the later 500, 80 %, 85 and 90
                // %, so the other programmer read the tag written by the first one.
                Assert.Equal("True LDC-075W-1050 fw 1.2 350..1050 set 900 dim 11 | tmr 100,60,75,25,50,100 3600,7200,3600,10800,3600 60 | " +
                             "otp 95,70,60,40 | clo 80,86,88,92,96,100 1,5,10,15,20", Pages(main));
            }
            finally { loseFirstWrite.Dispose(); MainWindow.Retire(main); }
        }

        // tBtn_Stop ends a running read, and a write stopped in its middle (the first area on the
        // tag, before the verify pass) puts nothing more on the tag and does not count the driver.
        // (Read and the write test stop with a second press of Read or Write.)
        [Theory]
        [InlineData(MainWindow.Gen1)]
        [InlineData(MainWindow.Gen2)]
        [InlineData(MainWindow.Cpr30)]
        public void StopEndsARunningReadAndAWriteMidRun(string programmer)
        {
            var main = MainWindow.Open(programmer);
            try
            {
                WaitConnected(main, programmer);
                Press(main, "tBtn_Read");
                WaitStatus(main, ReadOk);
                Press(main, "tBtn_Stop");
                WaitIdle(main);

                ((MakeNumericUpDown)Ui.Find((Form)Ui.Field(main, "frmHome"), "Iout_set")).Value = 900;
                Press(main, "tBtn_Write");
                // Waits for the first area to reach the tag, so Stop lands mid-write before the
                // verify pass.
                Assert.True(Ui.WaitFor(() => TagWord(32, 0) == 900));
                Press(main, "tBtn_Stop");
                WaitIdle(main);
                Assert.True(Button(main, "tBtn_Prog").Enabled);
                byte[] tag = (byte[])SimulatedDriver.Tag.Clone();
                // The condition never holds, so WaitFor just spends its full time of 600 while a
                // write that kept running could still change the tag.
                Ui.WaitFor(() => false, 600);
                Assert.Equal(tag, SimulatedDriver.Tag);
                Assert.Equal(Ready, MainWindow.Status(main));
                // The driver count label stays empty; Text is read as empty if it is null.
                Assert.Equal("", Ui.Find(main, "lab_TotalSetNum").Text ?? "");
            }
            finally { MainWindow.Retire(main); }
        }

        // Area 32 says 900 mA but its checksum is the one of 700 mA: the page must not take it.
        [Theory]
        [InlineData(MainWindow.Gen1)]
        [InlineData(MainWindow.Gen2)]
        [InlineData(MainWindow.Cpr30)]
        public void ReadRefusesACorruptedTagArea(string programmer)
        {
            var main = MainWindow.Open(programmer);
            try
            {
                // Sets word 0 of area 32 (bytes 128 and 129) to 0x0384, which is 900, without
                // touching byte 31, so the area's checksum no longer matches.
                SimulatedDriver.Tag[128] = 0x03;
                SimulatedDriver.Tag[129] = 0x84;
                WaitConnected(main, programmer);
                var home = (FormHome)Ui.Field(main, "frmHome");
                Press(main, "tBtn_Read");
                // Either status is accepted: depending on the programmer, a refused area can leave
                // the status at searching rather than at read OK.
                Assert.True(Ui.WaitFor(() => new[] { ReadOk, "Searching LED driver ......" }.Contains(MainWindow.Status(main))));
                // Model and current range come from other areas, which are still read while area
                // 32 is refused.
                Assert.StartsWith("LDC-075W-1050", home.GetDrvModel());
                home.GetIoutRang(out ushort max, out ushort min);
                Assert.Equal((1050, 350), (max, min));
                Assert.NotEqual(900, home.GetIoutSet());
            }
            finally { MainWindow.Retire(main); }
        }

        [Fact]
        public void OfflineSyncStoresTheProfileInTheGen2Programmer()
        {
            var main = MainWindow.Open(MainWindow.Gen2);
            try
            {
                WaitConnected(main, MainWindow.Gen2);
                Read(main);
                ((MakeNumericUpDown)Ui.Find((Form)Ui.Field(main, "frmHome"), "Iout_set")).Value = 900;
                // Queued before the press, since the profile name dialog is modal.
                Ui.Answer<OfflineCfg>(cfg => { Ui.Find(cfg, "tBox_Name").Text = "Night-1"; Ui.Click(Ui.Find(cfg, "bt_OK")); });
                Press(main, "tBn_OffLine_Save");
                WaitIdle(main);

                Assert.Equal("Sync profile OK", MainWindow.Status(main));
                Assert.Equal("Night-1", SimulatedDriver.OfflineName);
                Assert.True(SimulatedDriver.OfflineSaved);
                // Block 18 of the profile held in the programmer must match these four bytes as
                // listed.
                Assert.Equal("00-64-00-46", BitConverter.ToString(SimulatedDriver.OfflineBlocks[18]));
                // Blocks 32 to 39 of the stored profile joined together are the 32 bytes of area
                // 32.
                byte[] area32 = Enumerable.Range(32, 8).SelectMany(b => SimulatedDriver.OfflineBlocks[b]).ToArray();
                // The stored area starts with 0x0384, the edited 900.
                Assert.Equal("03-84-0A-FF", BitConverter.ToString(area32, 0, 4));
                Assert.Equal(0, new CheckSum.CRC().GetChecksum(area32, 0, 32));
                // Syncing only fills the programmer; the driver's own tag keeps its set current of
                // 700.
                Assert.Equal(700, TagWord(32, 0));
            }
            finally { MainWindow.Retire(main); }
        }
    }
}
