/*
 * Checks two window behaviours through the Ui helpers. The transparency box switches Opacity
 * between 1.0 and 0.8. The Close button saves cost and quantity and stops the quote requests, and
 * the next start shows the saved values.
 */
using System.Windows.Forms;
using Xunit;

namespace LiveGoldPrice.Tests
{
    public class WindowTests
    {
        [Fact]
        public void Transparency_CheckedIsOpacity08_UncheckedIsOpaque()
        {
            var form = Ui.Start();
            try
            {
                var transparent = Ui.Find<CheckBox>(form, "cbTransparency");
                Ui.On(form, () => transparent.Checked = false);
                Assert.Equal(1.0, Ui.On(form, () => form.Opacity));
                Ui.On(form, () => transparent.Checked = true);
                Assert.Equal(0.8, Ui.On(form, () => form.Opacity), 2);
            }
            finally
            {
                Ui.On(form, form.Close);
            }
        }

        [Fact]
        public void Close_SavesCostAndQuantityForTheNextRun_AndEndsTheFeedLoop()
        {
            var feed = Feed.Shared;
            // Empty Data means the /data requests carry no quotes; only their count matters here.
            feed.Data = "";
            var form = Ui.Start();
            Ui.On(form, () =>
            {
                Ui.Find<NumericUpDown>(form, "nbCost").Value = 123.45m;
                Ui.Find<NumericUpDown>(form, "nbQuantity").Value = 42;
                // The click runs on the UI thread inside Ui.On. The test then polls IsDisposed
                // from its own thread to know the window has gone.
                Ui.Find<Button>(form, "btnClose").PerformClick();
            });
            Assert.True(Ui.WaitFor(() => form.IsDisposed, 5000));
            // A /data count that stays the same over 1.5 s shows the window's polling ended with
            // the close.
            var requests = feed.Hits("/data");
            System.Threading.Thread.Sleep(1500);
            Assert.Equal(requests, feed.Hits("/data"));

            // Reload rereads the stored values; cost comes back as a double and quantity as an
            // int.
            Ui.Settings.Reload();
            Assert.Equal(123.45, Ui.Settings["CNYGOLD_AvgCost"]);
            Assert.Equal(42, Ui.Settings["CNYGOLD_Quantity"]);
            // A fresh start must show the saved pair in its boxes, so the values carry over to the
            // next run.
            form = Ui.Start();
            try
            {
                Assert.Equal(123.45m, Ui.On(form, () => Ui.Find<NumericUpDown>(form, "nbCost").Value));
                Assert.Equal(42m, Ui.On(form, () => Ui.Find<NumericUpDown>(form, "nbQuantity").Value));
            }
            finally
            {
                Ui.On(form, form.Close);
            }
        }
    }
}
