/*
 * Seeds a saved holding and starts the window. It then checks that cost and quantity reappear in
 * their boxes, that the chart interval reads "10" with six tabs, and that the window icon equals
 * the App icon from the program's resources.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using Xunit;

namespace LiveGoldPrice.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_ShowsSavedHoldingIntervalAndIcon()
        {
            Ui.Settings["CNYGOLD_AvgCost"] = 321.5;
            Ui.Settings["CNYGOLD_Quantity"] = 7;
            var form = Ui.Start();
            try
            {
                Assert.Equal(321.5m, Ui.On(form, () => Ui.Find<NumericUpDown>(form, "nbCost").Value));
                Assert.Equal(7m, Ui.On(form, () => Ui.Find<NumericUpDown>(form, "nbQuantity").Value));
                Assert.Equal("10", Ui.On(form, () => Ui.Find<ComboBox>(form, "cbUpdateInterval").Text));
                Assert.Equal(6, Ui.On(form, () => Ui.Find<TabControl>(form, "tabControl1").TabCount));
                // The icon is fetched by its resource name from the program's assembly. It is
                // compared as PNG bytes of its bitmap rather than as an object.
                var app = (Icon)new ResourceManager("LiveGoldPrice.Properties.Resources", typeof(frmMain).Assembly).GetObject("App");
                // form.Icon is read inside Ui.On, on the thread that owns the window.
                Assert.Equal(Png(app), Ui.On(form, () => Png(form.Icon)));
            }
            finally
            {
                Ui.On(form, form.Close);
            }
        }

        private static byte[] Png(Icon icon)
        {
            var stream = new MemoryStream();
            icon.ToBitmap().Save(stream, ImageFormat.Png);
            return stream.ToArray();
        }
    }
}
