/*
 * Measures the connection to the server in two steps. It times one web-service call, then
 * downloads a file `Downloads` times and reports the average transfer rate in kbit/s. All the work
 * runs on the UI thread. `AddLine` and the loop call `Application.DoEvents` so that results and
 * progress repaint while the test runs. Each run clears the previous results, and any failure is
 * shown in the dialog and written to the debug log.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Windows.Forms;

namespace DordaVia
{
    public partial class frmBandwidth : Form
    {
        // Each test downloads this file from the web site several times.
        private const int Downloads = 5;

        public frmBandwidth()
        {
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.Dpi;
            // Shows which server location and web site the test will hit.
            lblServer.Text = ApexServices.Location + " - " + ApexServices.FullWebsite;
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            // `DoEvents` processes clicks during the test, so disabling the button stops a second
            // test from starting inside the first.
            btnTest.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            txtResults.Text = "";
            pbTest.Position = 0;
            try
            {
                // Round trip of one web-service call.
                Stopwatch sw = Stopwatch.StartNew();
                string result = ApexServices.WS.testService();
                sw.Stop();
                AddLine(String.Format("Web service response: {0} in {1:N0} ms", result, sw.ElapsedMilliseconds));

                // Transfer rate over a few downloads of the same file from the web site.
                Uri uri = new Uri(ApexServices.FullWebsite + "/dl/Splashscreen A.png");
                long bytes = 0;
                double seconds = 0;
                // Uses the application proxy when one is set. The `using` block disposes the
                // client even if a download throws.
                using (WebClient client = new WebClient())
                {
                    if (cGeneralFunctions.ProxyObject != null)
                    {
                        client.Proxy = cGeneralFunctions.ProxyObject;
                    }
                    for (int i = 1; i <= Downloads; i++)
                    {
                        sw = Stopwatch.StartNew();
                        byte[] data = client.DownloadData(uri);
                        sw.Stop();
                        bytes += data.Length;
                        seconds += sw.Elapsed.TotalSeconds;
                        AddLine(String.Format("Download {0}: {1:N0} bytes in {2:N0} ms", i, data.Length, sw.ElapsedMilliseconds));
                        // Integer maths: with 5 downloads the bar steps through 20, 40, 60, 80 and
                        // 100.
                        pbTest.Position = i * 100 / Downloads;
                        Application.DoEvents();
                    }
                }
                // Only the summed download time counts, not the service call. Example: 250,000
                // bytes in 2 s gives 250000 × 8 / 1000 / 2 = 1,000 kbit/s. The `seconds > 0` check
                // avoids dividing by zero.
                double kbps = seconds > 0 ? bytes * 8 / 1000.0 / seconds : 0;
                lblRate.Text = String.Format("{0:N1} kbit/s", kbps);
                AddLine(String.Format("Average: {0:N0} bytes in {1:N2} s = {2:N1} kbit/s", bytes, seconds, kbps));
            }
            catch (Exception ex)
            {
                // Lines already written stay in the results box, so a failure part way shows how
                // far the test got.
                lblRate.Text = "Failed";
                AddLine(ex.Message);
                cGeneralFunctions.WriteDebugError("Bandwidth test failed - " + ex.ToString());
            }
            finally
            {
                // Runs on success and on failure, so the button is always re-enabled.
                this.Cursor = Cursors.Default;
                btnTest.Enabled = true;
            }
        }

        private void AddLine(string pText)
        {
            // Each call rebuilds the whole text with a CRLF line ending.
            txtResults.Text += pText + "\r\n";
            Application.DoEvents();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
