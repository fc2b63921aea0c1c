/*
 * Shows live quotes for five market symbols in a small borderless, topmost window with one tab
 * each, plus a tab for price alerts. A background worker polls the live-data URL from app settings
 * every half second, decodes the reply and marshals it to the UI thread, where DoUpdateUI fills
 * the labels and stores each symbol's mid price in _Prices. The worker then reads _Prices to
 * decide whether to sound an alert. Separately, a timer reloads the five chart images at the
 * interval picked in the combo box. Portfolio cost, quantity and alert settings are persisted
 * through Settings.Default, and _WillClose is the shared flag that stops the worker when the form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using LiveGoldPrice.Properties;
using System.Media;
using log4net;

namespace LiveGoldPrice
{
    public partial class frmMain : Form
    {
        #region Private Fields

        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private object _Lock = new object();

        internal static int WM_NCHITTEST = 0x84;
        internal static IntPtr HTCLIENT = (IntPtr)1;
        internal static IntPtr HTCAPTION = (IntPtr)2;

        internal static int WM_NCLBUTTONDBLCLK = 0xA3;

        /// <summary>
        /// Set only by FormClosing; the worker's outer and retry loops both test it, so it is the
        /// only way the polling thread ends.
        /// </summary>
        private bool _WillClose;
        /// <summary>
        /// Latest mid price (field 1 of each data line) per symbol key, written on the UI thread
        /// inside DoUpdateUI and read by the worker after Invoke returns, which is synchronous, so
        /// the worker sees that pass's values.
        /// </summary>
        private Dictionary<string, double> _Prices;
        /// <summary>
        /// While true, the cost, quantity and alert-currency handlers skip their work, so values
        /// pushed into controls from settings are neither re-saved nor converted.
        /// </summary>
        private bool _IsLoadingConfig;

        #endregion Private Fields

        #region Public Constructors

        public frmMain()
        {
            this.InitializeComponent();
        }

        #endregion Public Constructors

        #region Methods

        /// <summary>
        /// The loading flag is raised before nbCost and nbQuantity are assigned so their
        /// ValueChanged handlers do not write back; LoadAlertConfig clears it when it finishes.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            _IsLoadingConfig = true;
            nbCost.Value = Convert.ToDecimal(Settings.Default.CNYGOLD_AvgCost);
            nbQuantity.Value = Convert.ToDecimal(Settings.Default.CNYGOLD_Quantity);
            LoadAlertConfig();
            // Puts the window in the bottom-right corner of the primary screen's working area, for
            // example x = 1920 - 303 on a 1920-pixel-wide area.
            Location = new System.Drawing.Point(Screen.PrimaryScreen.WorkingArea.Width - this.Width, Screen.PrimaryScreen.WorkingArea.Height - this.Height);
            // Every key the data parser and alert check use is created here with 0, so indexing
            // _Prices later never misses a key; an alert check before any data line arrives
            // compares against 0.
            _Prices = new Dictionary<string, double>();
            _Prices.Add("CNYGOLD", 0);
            _Prices.Add("USDGOLD", 0);
            _Prices.Add("USDX", 0);
            _Prices.Add("CL", 0);
            _Prices.Add("EURUSD", 0);
            Icon = Resources.App;
            cbUpdateInterval.SelectedItem = "10";
            // A 10 ms interval makes the first chart load happen almost at once; the tick handler
            // replaces it with the combo box value.
            tmrDoWork.Interval = 10;
            tmrDoWork.Start();
            // Starts polling after _Prices exists, because the worker reads it for alerts.
            bwLiveUpdate.RunWorkerAsync();
        }

        /// <summary>
        /// Makes the borderless form draggable: client-area hit tests are reported as caption hits,
        /// so Windows moves the window when any empty part of it is dragged.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Double-clicks on the non-client area, which now includes the reported caption, are
            // swallowed so the default double-click handling does not run.
            if (m.Msg == WM_NCLBUTTONDBLCLK)
            {
                return;
            }
            if (m.Msg == WM_NCHITTEST)
            {
                base.WndProc(ref m);
                // Only client-area results are rewritten; hits on child controls are not reported
                // as client hits of this window, so buttons and combo boxes keep working.
                if (m.Result == HTCLIENT)
                {
                    m.HWnd = this.Handle;
                    m.Result = HTCAPTION;
                }
                return;
            }
            base.WndProc(ref m);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void picCNYGOLD_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.zhihuangjin.com/map/?id=CNYGOLD");
        }

        private void picUSDGOLD_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.zhihuangjin.com/map/?id=USDGOLD");
        }

        private void picUSDX_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.zhihuangjin.com/map/?id=USDX");
        }

        private void picCL_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.zhihuangjin.com/map/?id=CL");
        }

        private void picEURUSD_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.zhihuangjin.com/map/?id=EURUSD");
        }

        /// <summary>
        /// The timer is stopped while the image locations are set and restarted in finally, so a
        /// failure still leaves the refresh cycle running.
        /// </summary>
        private void tmrDoWork_Tick(object sender, EventArgs e)
        {
            Utility.FakeOutTheUserToThinkWeDontUseAnyMemory();
            try
            {
                tmrDoWork.Stop();
                var imageUrl = ConfigurationManager.AppSettings["LiveImage.Url"];
                // Appending the current tick count makes each image URL differ from the previous
                // one, so the picture boxes request a new image instead of reusing the old one.
                var token = "?t=" + Environment.TickCount.ToString();
                // The configured URL is a format string whose {0} receives the file name plus
                // token, e.g. "CNYGOLD.GIF?t=123456".
                picCNYGOLD.ImageLocation = string.Format(imageUrl, "CNYGOLD.GIF" + token);
                picUSDGOLD.ImageLocation = string.Format(imageUrl, "USDGOLD.GIF" + token);
                picUSDX.ImageLocation = string.Format(imageUrl, "USDX.GIF" + token);
                picCL.ImageLocation = string.Format(imageUrl, "CL.GIF" + token);
                picEURUSD.ImageLocation = string.Format(imageUrl, "EURUSD.GIF" + token);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Applies the interval chosen in the combo box at the end of every tick, e.g. "10"
                // becomes 10000 ms; a new choice therefore takes effect after the next tick.
                tmrDoWork.Interval = int.Parse(cbUpdateInterval.SelectedItem.ToString()) * 1000;
                tmrDoWork.Start();
            }
        }

        /// <summary>
        /// Changing the selection only restarts a stopped timer; the interval itself is picked up
        /// in the tick handler's finally block.
        /// </summary>
        private void cbUpdateInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!tmrDoWork.Enabled)
            {
                tmrDoWork.Start();
            }
        }

        private void cbTransparency_CheckedChanged(object sender, EventArgs e)
        {
            if (cbTransparency.Checked)
            {
                Opacity = 0.8;
                return;
            }
            Opacity = 1.0;
        }

        /// <summary>
        /// Runs on the UI thread. Each line has the form "&amp;KEY=a|b|c|d" where a is shown as the
        /// change, b as the mid price, c as the buy price and d as the sell price.
        /// </summary>
        private void DoUpdateUI(string data)
        {
            try
            {
                var reader = new StringReader(data);
                var line = reader.ReadLine();

                // Defaults make the exchange-rate ratio fall back to the previous stored rate
                // divided by 1.0 when a symbol's mid price cannot be parsed.
                var cnyGoldPrice = 1.0;
                var usdGoldPrice = Settings.Default.ExchangeRate;
                // Reading stops at the first empty line, so any lines after a blank one are
                // ignored.
                while (!string.IsNullOrEmpty(line))
                {
                    var index = line.IndexOf("=");
                    if (index != -1)
                    {
                        // Empty fields are removed, so "1|2||3|4" yields four fields; fewer than
                        // four throws, which the catch below logs, and the remaining lines of this
                        // pass are skipped.
                        var fields = line.Substring(index + 1).Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                        if (line.StartsWith("&CNYGOLD="))
                        {
                            lblCNYGOLD_1.Text = "买:" + fields[2];
                            lblCNYGOLD_2.Text = "卖:" + fields[3];
                            lblCNYGOLD_3.Text = "均:" + fields[1];
                            lblCNYGOLD_4.Text = "涨:" + fields[0];

                            var midPrice = cnyGoldPrice;
                            if (double.TryParse(fields[1], out midPrice))
                            {
                                cnyGoldPrice = midPrice;
                            }

                            // double.Parse throws on a non-numeric mid price, ending this pass,
                            // even though TryParse just above tolerated it.
                            _Prices["CNYGOLD"] = double.Parse(fields[1]);

                            // Payoff uses the saved settings rather than the numeric boxes; the
                            // ValueChanged handlers keep the two in step.
                            var avgCost = Settings.Default.CNYGOLD_AvgCost;
                            var quantity = Settings.Default.CNYGOLD_Quantity;
                            if (quantity == 0)
                            {
                                lblPayoff.Text = "盈:-";
                            }
                            else
                            {
                                var price = 0.0;
                                if (double.TryParse(fields[2], out price))
                                {
                                    // Uses the buy price: price 290.50, cost 288.88 and quantity
                                    // 100 give (290.50 - 288.88) * 100 = 162.00.
                                    var payoff = (price - avgCost) * quantity;
                                    lblPayoff.Text = "盈:" + payoff.ToString("0.00");
                                }
                                else
                                {
                                    lblPayoff.Text = "盈:-";
                                }
                            }
                        }
                        else if (line.StartsWith("&USDGOLD="))
                        {
                            lblUSDGOLD_1.Text = "买:" + fields[2];
                            lblUSDGOLD_2.Text = "卖:" + fields[3];
                            lblUSDGOLD_3.Text = "均:" + fields[1];
                            lblUSDGOLD_4.Text = "涨:" + fields[0];

                            _Prices["USDGOLD"] = double.Parse(fields[1]);
                            var midPrice = usdGoldPrice;
                            if (double.TryParse(fields[1], out midPrice))
                            {
                                usdGoldPrice = midPrice;
                            }
                        }
                        else if (line.StartsWith("&USDX="))
                        {
                            lblUSDX_1.Text = "买:" + fields[2];
                            lblUSDX_2.Text = "卖:" + fields[3];
                            lblUSDX_3.Text = "均:" + fields[1];
                            lblUSDX_4.Text = "涨:" + fields[0];

                            _Prices["USDX"] = double.Parse(fields[1]);
                        }
                        else if (line.StartsWith("&CL="))
                        {
                            lblCL_1.Text = "买:" + fields[2];
                            lblCL_2.Text = "卖:" + fields[3];
                            lblCL_3.Text = "均:" + fields[1];
                            lblCL_4.Text = "涨:" + fields[0];

                            _Prices["CL"] = double.Parse(fields[1]);
                        }
                        else if (line.StartsWith("&EURUSD="))
                        {
                            lblEURUSD_1.Text = "买:" + fields[2];
                            lblEURUSD_2.Text = "卖:" + fields[3];
                            lblEURUSD_3.Text = "均:" + fields[1];
                            lblEURUSD_4.Text = "涨:" + fields[0];

                            _Prices["EURUSD"] = double.Parse(fields[1]);
                        }
                    }
                    line = reader.ReadLine();
                }
                // The stored rate is USD gold mid over CNY gold mid, e.g. 1300 / 280 ≈ 4.64;
                // cbAlertType_SelectedIndexChanged uses it to convert alert limits.
                Settings.Default.ExchangeRate = usdGoldPrice / cnyGoldPrice;
            }
            catch (Exception ex)
            {
                Utility.LogText(ex.ToString());
            }
        }

        private void bwLiveUpdate_DoWork(object sender, DoWorkEventArgs e)
        {
            // The reply is decoded as GB2312 before being split into lines.
            var encoding = Encoding.GetEncoding("gb2312");
            var url = ConfigurationManager.AppSettings["LiveData.Url"];
            var time = DateTime.Now;
            while (!_WillClose)
            {
                try
                {
                    MemoryStream data = null;
                    // Retries without delay until a download returns data or closing begins; the
                    // close check after it stops a null stream from being read.
                    while (data == null && !_WillClose)
                    {
                        // The {0} in the configured URL receives the current tick count, so each
                        // request URL differs.
                        data = Utility.WebGetFile(string.Format(url, Environment.TickCount), null);
                    }

                    if (_WillClose)
                    {
                        break;
                    }

                    var text = new string(encoding.GetChars(data.ToArray()));

                    // BackgroundWorker.DoWork runs off the UI thread, so updates go through
                    // Invoke, which blocks until DoUpdateUI has finished.
                    if (this.InvokeRequired)
                    {
                        Def_DoUpdateUI d = DoUpdateUI;
                        this.Invoke(d, text);
                    }
                    else
                    {
                        DoUpdateUI(text);
                    }

                    var elapsed = DateTime.Now - time;
                    // time starts when polling begins and resets after each alert, so alerts sound
                    // at most once every ten seconds and not in the first ten seconds.
                    if (Settings.Default.Alert_Enabled && elapsed.TotalSeconds > 10)
                    {
                        var value = 0.0;
                        // Alert_DataType mirrors the alert currency combo's index: 0 watches
                        // CNYGOLD, any other value watches USDGOLD.
                        if (Settings.Default.Alert_DataType == 0)
                        {
                            value = _Prices["CNYGOLD"];
                        }
                        else
                        {
                            value = _Prices["USDGOLD"];
                        }

                        // Both bounds are inclusive: with limits 280.00 and 300.00, a mid price of
                        // exactly 300.00 sounds the alert.
                        if (value >= Settings.Default.Alert_MaxPrice || value <= Settings.Default.Alert_MinPrice)
                        {
                            PlayAlertSound();
                            time = DateTime.Now;
                        }
                    }

                    // Half a second between polls; an exception skips this sleep, and the catch
                    // logs it before the loop polls again.
                    System.Threading.Thread.Sleep(500);
                }
                catch (Exception ex)
                {
                    Utility.LogText(ex.ToString());
                }
            }
            Utility.LogText("LiveUpdate Finish.");
        }

        /// <summary>
        /// Called from the worker thread. If building the player or playing the configured file
        /// throws, the system beep is used instead.
        /// </summary>
        private void PlayAlertSound()
        {
            try
            {
                System.Media.SoundPlayer player = new SoundPlayer(Settings.Default.Alert_SoundFilePath);
                player.Play();
            }
            catch
            {
                SystemSounds.Beep.Play();
            }
        }

        /// <summary>
        /// Saves the position fields, then signals the worker and pumps messages until it ends;
        /// DoEvents is needed because the worker may be blocked in Invoke waiting for this thread,
        /// and a plain wait would never let that call complete.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.Default.CNYGOLD_AvgCost = Convert.ToDouble(nbCost.Value);
            Settings.Default.CNYGOLD_Quantity = Convert.ToInt32(nbQuantity.Value);
            Settings.Default.Save();
            _WillClose = true;
            while (bwLiveUpdate.IsBusy)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        private void btnBrowseAlertSound_Click(object sender, EventArgs e)
        {
            if (opdBrowseAlertSound.ShowDialog() == DialogResult.OK)
            {
                txtAlertSoundPath.Text = opdBrowseAlertSound.FileName;
            }
        }

        /// <summary>
        /// Tests the path shown in the text box, not the saved one, so a sound can be tried before
        /// applying it.
        /// </summary>
        private void btnPlayAlertSound_Click(object sender, EventArgs e)
        {
            try
            {
                System.Media.SoundPlayer player = new SoundPlayer(txtAlertSoundPath.Text);
                player.Play();
            }
            catch(Exception ex)
            {
                Log.Error(ex.Message, ex);
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Alert changes reach the worker only through Settings, so edits on the alert tab have no
        /// effect until this button saves them.
        /// </summary>
        private void btnApplyAlertConfig_Click(object sender, EventArgs e)
        {
            SaveAlertConfig();
            MessageBox.Show("新设置已生效!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void LoadAlertConfig()
        {
            // Guards the controls being set below, in particular cbAlertType, whose handler would
            // otherwise convert the limits while loading.
            _IsLoadingConfig = true;
            cbAllowAlert.Checked = Settings.Default.Alert_Enabled;
            cbAlertType.SelectedIndex = Settings.Default.Alert_DataType;
            nbAlertMinValue.Value = Convert.ToDecimal(Settings.Default.Alert_MinPrice);
            nbAlertMaxValue.Value = Convert.ToDecimal(Settings.Default.Alert_MaxPrice);
            // Environment variables in the stored path are expanded for display; saving writes the
            // expanded text back.
            txtAlertSoundPath.Text = System.Environment.ExpandEnvironmentVariables(Settings.Default.Alert_SoundFilePath);
            _IsLoadingConfig = false;
        }

        private void SaveAlertConfig()
        {
            Settings.Default.Alert_Enabled = cbAllowAlert.Checked;
            Settings.Default.Alert_DataType = cbAlertType.SelectedIndex;
            Settings.Default.Alert_MinPrice =Convert.ToDouble(nbAlertMinValue.Value);
            Settings.Default.Alert_MaxPrice =Convert.ToDouble(nbAlertMaxValue.Value);
            Settings.Default.Alert_SoundFilePath = txtAlertSoundPath.Text;
            Settings.Default.Save();
        }

        /// <summary>
        /// Both settings are saved together so the payoff calculation in DoUpdateUI always sees the
        /// current cost and quantity pair.
        /// </summary>
        private void nbCost_ValueChanged(object sender, EventArgs e)
        {
            if (!_IsLoadingConfig)
            {
                Settings.Default.CNYGOLD_AvgCost = Convert.ToDouble(nbCost.Value);
                Settings.Default.CNYGOLD_Quantity = Convert.ToInt32(nbQuantity.Value);
                Settings.Default.Save();
            }
        }

        private void nbQuantity_ValueChanged(object sender, EventArgs e)
        {
            if (!_IsLoadingConfig)
            {
                Settings.Default.CNYGOLD_AvgCost = Convert.ToDouble(nbCost.Value);
                Settings.Default.CNYGOLD_Quantity = Convert.ToInt32(nbQuantity.Value);
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Converts the limits when the user switches currency: index 0 divides by the stored rate,
        /// the other index multiplies, e.g. 1300 / 4.64 ≈ 280.17 when switching to index 0.
        /// </summary>
        private void cbAlertType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_IsLoadingConfig)
            {
                if (cbAlertType.SelectedIndex == 0)
                {
                    nbAlertMinValue.Value = nbAlertMinValue.Value / Convert.ToDecimal(Settings.Default.ExchangeRate);
                    nbAlertMaxValue.Value = nbAlertMaxValue.Value / Convert.ToDecimal(Settings.Default.ExchangeRate);
                }
                else
                {
                    nbAlertMinValue.Value = nbAlertMinValue.Value * Convert.ToDecimal(Settings.Default.ExchangeRate);
                    nbAlertMaxValue.Value = nbAlertMaxValue.Value * Convert.ToDecimal(Settings.Default.ExchangeRate);
                }
            }
        }

        #endregion
    }
}
