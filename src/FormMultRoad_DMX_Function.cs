/*
 * Gives the rest of the program get and set access to DMX settings held in this form's controls,
 * converting between control values and the byte or ushort values it exchanges, such as curve
 * codes 0x55 and 0xff and fail timeout in tenths of a second. ValueChanged handlers keep the
 * display consistent: percent units for min and fail levels follow the chosen curve, and the four
 * channel addresses follow the start address and sync mode. Per-channel columns are shown for a
 * channel count read from the visible parent form's ch_qua label. Several setters swallow
 * exceptions from rejected assignments.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace WindowsFormsApplication_TalraVio
{
  public partial class FormMultRoad_DMX : Form
  {
    /// <summary>
    /// Designer values are assigned before their handlers are hooked, so Unit texts start from the
    /// designer strings rather than from the percent calculation.
    /// </summary>
    public FormMultRoad_DMX()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Only the row labels change; Unit texts and lab_rdl_dsc keep their own wording.
    /// </summary>
    public void SwtLangEng()
    {
      lab_VALSANEX_DMX_ch_adr.Text = "DMX Address";
      lab_VALSANEX_DMX_start_adr.Text = "DMX Start Address";
      lab_VALSANEX_SyncMode.Text = "DMX Sync Mode";
      lab_VALSANEX_FailMode.Text = "DMX Fail Mode";
      lab_FalLev.Text = "DMX Fail Mode Level";

      lab_VALSANEX_FailModeTime.Text = "DMX Fail Mode Timeout";
      lab_VALSANEX_DimCurve.Text = "DMX Dimming Curve";
      lab_VALSANEX_MinDimLev.Text = "DMX Min Dim Level";
      lab_VALSANEX_Rly_Dly.Text = "Output Relay Open Delay";
    }
    public void SwtLangChs()
    {
      lab_VALSANEX_DMX_ch_adr.Text = "DMX地址";
      lab_VALSANEX_DMX_start_adr.Text = "DMX起始地址";
      lab_VALSANEX_SyncMode.Text = "DMX同步模式";
      lab_VALSANEX_FailMode.Text = "DMX信号故障保护";
      lab_FalLev.Text = "DMX信号故障预设调光";
      lab_VALSANEX_FailModeTime.Text = "DMX信号故障判断时间";
      lab_VALSANEX_DimCurve.Text = "DMX调光曲线";
      lab_VALSANEX_MinDimLev.Text = "DMX最小调光值";
      lab_VALSANEX_Rly_Dly.Text = "输出继电器延时";
    }
    /// <summary>
    /// Shows or hides the sync mode, min dim level and relay delay rows together;
    /// Set_Control_Visible changes the same seven controls.
    /// </summary>
    public void CBL_PRG_Invisible(bool b)
    {
      lab_VALSANEX_SyncMode.Visible = b;
      VALSANEX_DMX_Sync.Visible = b;
      lab_VALSANEX_MinDimLev.Visible = b;
      VALSANEX_dmx_MinDimLev.Visible = b;
      lab_VALSANEX_Rly_Dly.Visible = b;
      upd_rly_dly.Visible = b;
      lab_rdl_dsc.Visible = b;


    }
    /// <summary>
    /// Index 1 to 4 selects a channel and any other index returns 0xff; Convert.ToByte rounds a
    /// fractional value to the nearest integer, ties to even.
    /// </summary>
    public byte GetSubDmxFailLevel(ushort index)
    {
      byte ret = 0xff;
      if (index == 1)
        ret = Convert.ToByte(VALSANEX_Fail_Lev_sub_1.Value);
      if (index == 2)
        ret = Convert.ToByte(VALSANEX_Fail_Lev_sub_2.Value);
      if (index == 3)
        ret = Convert.ToByte(VALSANEX_Fail_Lev_sub_3.Value);
      if (index == 4)
        ret = Convert.ToByte(VALSANEX_Fail_Lev_sub_4.Value);

      return ret;

    }
    /// <summary>
    /// An index outside 1 to 4 changes nothing; an exception from the assignment is swallowed and
    /// the old level stays.
    /// </summary>
    public void SetSubDmxFailLevel(byte index,byte lev_read)
    {
      try
      {

        if (index == 1)
        {
          VALSANEX_Fail_Lev_sub_1.Value = lev_read;
        }
        if (index == 2)
        {
          VALSANEX_Fail_Lev_sub_2.Value = lev_read;
        }
        if (index == 3)
        {
          VALSANEX_Fail_Lev_sub_3.Value = lev_read;
        }
        if (index == 4)
        {
          VALSANEX_Fail_Lev_sub_4.Value = lev_read;
        }
      }
      catch { }
    }
    /// <summary>
    /// Out-of-range addresses fall back to the minimum rather than being clamped: 600 becomes 1,
    /// and 0 becomes 1.
    /// </summary>
    public void SetDMXaddr(ushort adr)
    {
      if (adr > VALSANEX_dmx_start_addr.Maximum)
        adr = (ushort)(VALSANEX_dmx_start_addr.Minimum);
      if (adr < VALSANEX_dmx_start_addr.Minimum)
        adr = (ushort)(VALSANEX_dmx_start_addr.Minimum);

      try
      {
        // The start address box's ValueChanged handler recomputes the four channel addresses when
        // this value changes.
        VALSANEX_dmx_start_addr.Value = adr;
      }
      catch { }
    }
    /// <summary>
    /// FormMultRoad wins when both are visible; "none" is returned when neither is open and
    /// visible.
    /// </summary>
    public string GetVisibleFormName()
    {
      Form t1 = null; Form t2 = null;
      foreach (Form f in Application.OpenForms)
      {
        if (f.Name == "FormMultRoad") t1 = f;
        if (f.Name == "SportsLighting") t2 = f;
      }

      if (t1 != null && t1.Visible) return "FormMultRoad";
      else if (t2 != null && t2.Visible) return "SportsLighting";
      else return "none";


    }
    /// <summary>
    /// Finds the open form with this name, searches its whole control tree for a Label named ch_qua
    /// and parses its text as the channel count. Any miss yields 4: no such form (as for "none"),
    /// no label, or text that is not a byte, such as "300".
    /// </summary>
    public byte GetForm_chqua(string formname)
    {
      foreach (Form form in Application.OpenForms)
      {
        if (form.Name == formname)
        {
          if (form.Controls.Find("ch_qua", true).FirstOrDefault() is Label labelCh)
          {
            if (byte.TryParse(labelCh.Text, out byte val))
            {
              return val;

            }
          }
          return 4;

        }
      }
      return 4;
    }
    public UInt16 GetDMXaddr()
    {
      return Convert.ToUInt16(VALSANEX_dmx_start_addr.Value);
    }
    public byte GetDMXminLev()
    {
      return Convert.ToByte(VALSANEX_dmx_MinDimLev.Value);
    }
    public void SetDMXminLev(byte val)
    {
      // As in SetDMXaddr, values outside 1 to 254 reset to the minimum: 255 becomes 1.
      if (val > VALSANEX_dmx_MinDimLev.Maximum)
        val = (byte)(VALSANEX_dmx_MinDimLev.Minimum);
      if (val < VALSANEX_dmx_MinDimLev.Minimum)
        val = (byte)(VALSANEX_dmx_MinDimLev.Minimum);

      try
      {
        VALSANEX_dmx_MinDimLev.Value = val;
      }
      catch { }
    }
    /// <summary>
    /// Linear curve uses lev/255, with level 1 forced to 0.1%; for example, 128 gives 0.50196,
    /// shown as "(50.20%)". Otherwise the table entry is divided by 16000; level 1 gives 16/16000 =
    /// 0.001, shown as "(0.10%)".
    /// </summary>
    private void update_Lab_VALSANEX_dmx_MinLev()
    {
      byte lev = GetDMXminLev();
      double per_val = 0;
      if (VALSANEX_DimCurve_Lin.Checked)
      {
        if (lev == 1) { per_val = 0.001; }
        else
        {
          per_val = lev;
          per_val /= 255;
        }
      }
      else
      {
        per_val = DMX_LogTable[lev];
        per_val /= 16000;

      }
      // The fraction is held between 0.1% and 100%, then divided by 0.01 to become a percentage.
      if (per_val < 0.001) per_val = 0.001;
      if (per_val > 1) per_val = 1;
      per_val /= 0.01;

      // Exact 0 or 100 is shown as a whole number; everything else gets two decimals.
      if (per_val == 100 || per_val == 0)
      {
        VALSANEX_dmx_MinDimLev.Unit = "(" + (per_val).ToString("0") + "%)";
      }
      else
      {
        VALSANEX_dmx_MinDimLev.Unit = "(" + (per_val).ToString("0.00") + "%)";
      }
    }
    /// <summary>
    /// 256 entries, indices 0 to 255, so any byte level indexes it; dividing by 16000, the last
    /// entry, gives a fraction of full output.
    /// </summary>
    ushort[] DMX_LogTable = new ushort[] {
      0,
  16, 16, 17, 17, 18, 18, 19, 19, 20, 20, 21, 22, 22, 23, 23, 24, 25,
  25, 26, 27, 28, 28, 29, 30, 31, 32, 33, 33, 34, 35, 36, 37, 38, 39,
  40, 42, 43, 44, 45, 46, 48, 49, 50, 52, 53, 55, 56, 58, 59, 61, 63,
  64, 66, 68, 70, 72, 74, 76, 78, 80, 82, 85, 87, 89, 92, 94, 97, 100,
  102, 105, 108, 111, 114, 117, 121, 124, 127, 131, 135, 138, 142, 146,
  150, 154, 159, 163, 167, 172, 177, 182, 187, 192, 197, 203, 208, 214,
  220, 226, 232, 239, 245, 252, 259, 266, 274, 281, 289, 297, 305, 314,
  322, 331, 341, 350, 360, 370, 380, 390, 401, 412, 424, 435, 447, 460,
  473, 486, 499, 513, 527, 542, 557, 572, 588, 604, 621, 638, 656, 674,
  693, 712, 731, 752, 773, 794, 816, 838, 862, 886, 910, 935, 961, 988,
  1015, 1043, 1072, 1102, 1132, 1164, 1196, 1229, 1263, 1298, 1334, 1371,
  1409, 1448, 1488, 1529, 1571, 1615, 1659, 1705, 1752, 1801, 1851, 1902,
  1955, 2009, 2064, 2122, 2180, 2241, 2303, 2366, 2432, 2499, 2568, 2639,
  2712, 2788, 2865, 2944, 3026, 3109, 3195, 3284, 3375, 3468, 3564, 3663,
  3764, 3868, 3975, 4085, 4198, 4315, 4434, 4557, 4683, 4813, 4946, 5083,
  5223, 5368, 5517, 5669, 5826, 5987, 6153, 6324, 6499, 6678, 6863, 7053,
  7248, 7449, 7655, 7867, 8085, 8309, 8539, 8775, 9018, 9268, 9524, 9788,
  10059, 10337, 10623, 10917, 11219, 11530, 11849, 12177, 12514, 12861,
  13216, 13582, 13958, 14345, 14742, 15150, 15569, 16000, 16000
};

    /// <summary>
    /// Multiplying by 10 gives tenths of a second: 1.2 becomes 12, and 25.5 becomes 255, which
    /// still fits the byte.
    /// </summary>
    public UInt16 GetDmxFailTime()
    {
      byte ftime = 0;
      ftime = (byte)(VALSANEX_dmx_FailModeTime.Value * 10);
      return ftime;
    }
    /// <summary>
    /// val is in tenths of a second, so 35 is shown as 3.5; if the control rejects the value, the
    /// exception is swallowed and the old time stays.
    /// </summary>
    public void SetDmxFailTime(ushort val)
    {
      decimal tmp = (decimal)val / 10;
      if (val > VALSANEX_dmx_FailModeTime.Maximum)
        val = (byte)(VALSANEX_dmx_FailModeTime.Minimum);
      if (val < VALSANEX_dmx_FailModeTime.Minimum)
        val = (byte)(VALSANEX_dmx_FailModeTime.Minimum);

      try
      {
        VALSANEX_dmx_FailModeTime.Value = tmp;
      }
      catch { }
    }
    /// <summary>
    /// Log curve encodes as 0x55 and linear as 0xff.
    /// </summary>
    public byte GetDMXdimCur()
    {
      byte val = 0;
      if (VALSANEX_DimCurve_Lin.Checked) val = 0;
      else val = 1;
      if (val == 1)
        return 0x55;
      else
        return 0xff;
    }
    /// <summary>
    /// Only 0x55 selects the log button; any other byte, including 0, selects linear. Only the
    /// linear button has a CheckedChanged handler, and it refreshes the percent units.
    /// </summary>
    public void SetDMXdimCur(byte val)
    {
      if (val == 0x55)
        VALSANEX_DimCurve_Log.Checked = true;
      else
        VALSANEX_DimCurve_Lin.Checked = true;
    }
    public Boolean GetDMXsynMod()
    {
      return VALSANEX_DMX_Sync.Value;
    }
    public void SetDMXsynMod(Boolean val)
    {
      VALSANEX_DMX_Sync.Value = val;
    }
    public Boolean GetDmxFailMod()
    {
      return VALSANEX_DMX_FailMode.Value;
    }
    public void SetDmxFailMod(Boolean val)
    {
      VALSANEX_DMX_FailMode.Value = val;
      // Calling the handler directly refreshes channel visibility and enabled state even when
      // assigning an unchanged value raises no event.
      VALSANEX_DMX_FailMode_ValueChanged(null, null);
    }
    /// <summary>
    /// 254 means "always off" and 2 to 253 are seconds; anything else (0, 1 or 255) falls back to
    /// 15.
    /// </summary>
    public void SetRelayDelay(byte rdl)
    {
      if (rdl == 254)
      {
        lab_rdl_dsc.Text = ("( always off )" + "( 2 ~ 254 )");
        upd_rly_dly.Value = rdl;
      }
      else if (rdl < 254 && rdl > 1)
      {
        lab_rdl_dsc.Text = ("( Sec )" + "( 2 ~ 254 )");
        upd_rly_dly.Value = rdl;
      }
      else
      {
        lab_rdl_dsc.Text = ("( Sec )" + "( 2 ~ 254 )");
        upd_rly_dly.Value = 15;
      }
    }
    public byte GetRelayDelay()
    {
      return Convert.ToByte(upd_rly_dly.Value);
    }
    public void Set_Control_Visible(bool visible)
    {
      lab_VALSANEX_SyncMode.Visible = visible;
      lab_VALSANEX_MinDimLev.Visible = visible;
      lab_VALSANEX_Rly_Dly.Visible = visible;
      lab_rdl_dsc.Visible = visible;

      VALSANEX_DMX_Sync.Visible = visible;
      VALSANEX_dmx_MinDimLev.Visible = visible;
      upd_rly_dly.Visible = visible;
    }
    /// <summary>
    /// ch_num is a channel count: 0 hides every channel column, 2 shows CH1 and CH2, and 4 or more
    /// shows all. Here Enabled follows visibility, while VALSANEX_DMX_FailMode_ValueChanged sets
    /// Enabled from the fail mode switch, so whichever runs last decides.
    /// </summary>
    public void DMX_CH_Set(byte ch_num)
    {
      bool ch1 = false, ch2 = false, ch3 = false, ch4 = false;
      if (ch_num >= 1) { ch1 = true; }
      if (ch_num >= 2) { ch2 = true; }
      if (ch_num >= 3) { ch3 = true; }
      if (ch_num >= 4) { ch4 = true; }
      VALSANEX_Fail_Lev_sub_1.Enabled = ch1;
      VALSANEX_Fail_Lev_sub_1.Visible = ch1;
      VALSANEX_dmx_addr1.Visible = ch1;
      lb_CH1.Visible = ch1;


      VALSANEX_Fail_Lev_sub_2.Enabled = ch2;
      VALSANEX_Fail_Lev_sub_2.Visible = ch2;
      VALSANEX_dmx_addr2.Visible = ch2;
      lb_CH2.Visible = ch2;

      VALSANEX_Fail_Lev_sub_3.Enabled = ch3;
      VALSANEX_Fail_Lev_sub_3.Visible = ch3;
      VALSANEX_dmx_addr3.Visible = ch3;
      lb_CH3.Visible = ch3;


      VALSANEX_Fail_Lev_sub_4.Enabled = ch4;
      VALSANEX_Fail_Lev_sub_4.Visible = ch4;
      VALSANEX_dmx_addr4.Visible = ch4;
      lb_CH4.Visible = ch4;



    }
    /// <summary>
    /// Uses the same label texts as SetRelayDelay for 254 and for 2 to 253.
    /// </summary>
    private void upd_rly_dly_ValueChanged(object sender, EventArgs e)
    {
      if (upd_rly_dly.Value == 254)
      {
        lab_rdl_dsc.Text = ("( always off )" + "( 2 ~ 254 )");
      }
      else if (upd_rly_dly.Value < 254 && upd_rly_dly.Value > 1)
      {
        lab_rdl_dsc.Text = ("( Sec )" + "( 2 ~ 254 )");
      }
      else
      {
      }
    }

    private void VALSANEX_dmx_MinDimLev_ValueChanged(object sender, EventArgs e)
    {
      update_Lab_VALSANEX_dmx_MinLev();
    }
    /// <summary>
    /// A curve change alters the level-to-percent mapping, so the min level unit and all four fail
    /// level units are recomputed; those handlers ignore sender and e.
    /// </summary>
    private void VALSANEX_DimCurve_Lin_CheckedChanged(object sender, EventArgs e)
    {
      update_Lab_VALSANEX_dmx_MinLev();

      VALSANEX_Fail_Lev_sub_1_ValueChanged(sender, e);
      VALSANEX_Fail_Lev_sub_2_ValueChanged(sender, e);
      VALSANEX_Fail_Lev_sub_3_ValueChanged(sender, e);
      VALSANEX_Fail_Lev_sub_4_ValueChanged(sender, e);
    }
    private void VALSANEX_dmx_FailModeTime_ValueChanged(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// CH1 to CH4 columns are shown up to the parent form's channel count, which defaults to 4. All
    /// four fail level boxes and the timeout box are then enabled only while fail mode is on,
    /// hidden ones included.
    /// </summary>
    private void VALSANEX_DMX_FailMode_ValueChanged(object sender, EventArgs e)
    {
      bool val = GetDmxFailMod();
      string formName = GetVisibleFormName();
      byte chqua = GetForm_chqua(formName);
      if (chqua >= 1) { VALSANEX_Fail_Lev_sub_1.Visible = true; VALSANEX_dmx_addr1.Visible = true; lb_CH1.Visible = true; }
      else { VALSANEX_Fail_Lev_sub_1.Visible = false; VALSANEX_dmx_addr1.Visible = false; lb_CH1.Visible = false; }


      if (chqua >= 2) { VALSANEX_Fail_Lev_sub_2.Visible = true; VALSANEX_dmx_addr2.Visible = true; lb_CH2.Visible = true; }
      else { VALSANEX_Fail_Lev_sub_2.Visible = false; VALSANEX_dmx_addr2.Visible = false; lb_CH2.Visible = false; }


      if (chqua >= 3) { VALSANEX_Fail_Lev_sub_3.Visible = true; VALSANEX_dmx_addr3.Visible = true; lb_CH3.Visible = true; }
      else { VALSANEX_Fail_Lev_sub_3.Visible = false; VALSANEX_dmx_addr3.Visible = false; lb_CH3.Visible = false; }

      if (chqua >= 4) { VALSANEX_Fail_Lev_sub_4.Visible = true; VALSANEX_dmx_addr4.Visible = true; lb_CH4.Visible = true; }
      else { VALSANEX_Fail_Lev_sub_4.Visible = false; VALSANEX_dmx_addr4.Visible = false; lb_CH4.Visible = false; }





      VALSANEX_Fail_Lev_sub_1.Enabled = val;
      VALSANEX_Fail_Lev_sub_2.Enabled = val;
      VALSANEX_Fail_Lev_sub_3.Enabled = val;
      VALSANEX_Fail_Lev_sub_4.Enabled = val;
      VALSANEX_dmx_FailModeTime.Enabled = val;
    }

    private void test1_ValueChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Same mapping as update_Lab_VALSANEX_dmx_MinLev, but rounded to a whole percent: linear 128
    /// gives 50.196, shown as "(50%)". Log level 0 reads table value 0, is raised to 0.1% and is
    /// shown as "(0%)". The (byte) cast drops any fractional part.
    /// </summary>
    private void VALSANEX_Fail_Lev_sub_1_ValueChanged(object sender, EventArgs e)
    {
      byte lev = (byte)VALSANEX_Fail_Lev_sub_1.Value;
      double per_val = 0;
      if (VALSANEX_DimCurve_Lin.Checked)
      {
        if (lev == 1) { per_val = 0.001; }
        else
        {
          per_val = lev;
          per_val /= 255;
        }
      }
      else
      {
        per_val = DMX_LogTable[lev];
        per_val /= 16000;

      }
      if (per_val < 0.001) per_val = 0.001;
      if (per_val > 1) per_val = 1;
      per_val /= 0.01;
      VALSANEX_Fail_Lev_sub_1.Unit = "(" + (per_val).ToString("0") + "%)";
    }

    /// <summary>
    /// Same computation as channel 1; channels 3 and 4 below repeat it for their own boxes.
    /// </summary>
    private void VALSANEX_Fail_Lev_sub_2_ValueChanged(object sender, EventArgs e)
    {
      byte lev = (byte)VALSANEX_Fail_Lev_sub_2.Value;
      double per_val = 0;
      if (VALSANEX_DimCurve_Lin.Checked)
      {
        if (lev == 1) { per_val = 0.001; }
        else
        {
          per_val = lev;
          per_val /= 255;
        }
      }
      else
      {
        per_val = DMX_LogTable[lev];
        per_val /= 16000;

      }
      if (per_val < 0.001) per_val = 0.001;
      if (per_val > 1) per_val = 1;
      per_val /= 0.01;
      VALSANEX_Fail_Lev_sub_2.Unit = "(" + (per_val).ToString("0") + "%)";
    }

    private void VALSANEX_Fail_Lev_sub_3_ValueChanged(object sender, EventArgs e)
    {
      byte lev = (byte)VALSANEX_Fail_Lev_sub_3.Value;
      double per_val = 0;
      if (VALSANEX_DimCurve_Lin.Checked)
      {
        if (lev == 1) { per_val = 0.001; }
        else
        {
          per_val = lev;
          per_val /= 255;
        }
      }
      else
      {
        per_val = DMX_LogTable[lev];
        per_val /= 16000;

      }
      if (per_val < 0.001) per_val = 0.001;
      if (per_val > 1) per_val = 1;
      per_val /= 0.01;
      VALSANEX_Fail_Lev_sub_3.Unit = "(" + (per_val).ToString("0") + "%)";
    }

    private void VALSANEX_Fail_Lev_sub_4_ValueChanged(object sender, EventArgs e)
    {
      byte lev = (byte)VALSANEX_Fail_Lev_sub_4.Value;
      double per_val = 0;
      if (VALSANEX_DimCurve_Lin.Checked)
      {
        if (lev == 1) { per_val = 0.001; }
        else
        {
          per_val = lev;
          per_val /= 255;
        }
      }
      else
      {
        per_val = DMX_LogTable[lev];
        per_val /= 16000;

      }
      if (per_val < 0.001) per_val = 0.001;
      if (per_val > 1) per_val = 1;
      per_val /= 0.01;
      VALSANEX_Fail_Lev_sub_4.Unit = "(" + (per_val).ToString("0") + "%)";
    }

    /// <summary>
    /// Any change to the start address recomputes the channel addresses through the sync handler.
    /// </summary>
    private void VALSANEX_dmx_start_addr_ValueChanged(object sender, EventArgs e)
    {
      VALSANEX_DMX_Sync_ValueChanged(null, null);
    }

    /// <summary>
    /// With sync on, every channel uses the start address; with sync off, channels take consecutive
    /// addresses from the start.
    /// </summary>
    private void VALSANEX_DMX_Sync_ValueChanged(object sender, EventArgs e)
    {
      if (VALSANEX_DMX_Sync.Value)
      {
        VALSANEX_dmx_addr1.Value = VALSANEX_dmx_start_addr.Value;
        VALSANEX_dmx_addr2.Value = VALSANEX_dmx_start_addr.Value;
        VALSANEX_dmx_addr3.Value = VALSANEX_dmx_start_addr.Value;
        VALSANEX_dmx_addr4.Value = VALSANEX_dmx_start_addr.Value;
      }
      else
      {
        // Counts visible CH2 to CH4 labels on top of CH1; Control.Visible reads false while the
        // form itself is not shown, so a hidden form counts as one channel.
        byte chqua = 4;
        if (!lb_CH4.Visible) { chqua--; }
        if (!lb_CH3.Visible) { chqua--; }
        if (!lb_CH2.Visible) { chqua--; }

        VALSANEX_dmx_addr1.Value = VALSANEX_dmx_start_addr.Value;

        ushort xt1 = Convert.ToUInt16(VALSANEX_dmx_addr1.Value);
        // Caps the start so the last channel stays at or below 512: with 4 channels, 511 becomes
        // 509, giving 509 to 512. Writing the capped start back can re-enter this handler through
        // its ValueChanged, and the capped value then passes the check.
        if (xt1 > (513 - chqua))
        {
          xt1 = (ushort)(513 - chqua);
          VALSANEX_dmx_addr1.Value = xt1;
          VALSANEX_dmx_start_addr.Value = xt1;
        }
        VALSANEX_dmx_addr1.Value = xt1;
        VALSANEX_dmx_addr2.Value = Convert.ToUInt16(VALSANEX_dmx_addr1.Value) + 1;
        VALSANEX_dmx_addr3.Value = Convert.ToUInt16(VALSANEX_dmx_addr2.Value) + 1;
        VALSANEX_dmx_addr4.Value = Convert.ToUInt16(VALSANEX_dmx_addr3.Value) + 1;
      }


    }
  }
}
