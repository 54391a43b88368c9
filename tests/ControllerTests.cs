using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZenmeTix.Controller;

namespace ZenmeTix.Tests
{
    /// <summary>
    /// The licence flow as MainForm.PreChecks starts it, on the fresh database of DbFixture.
    /// </summary>
    [Collection("Database")]
    public class ControllerTests
    {
        public ControllerTests(DbFixture db)
        {
        }

        /// <summary>
        /// The licence module keeps its own statements encrypted; here they give no statement
        /// text, so the first check of a start stops with an exception before any trial begins.
        /// IT(), SI() and GAPC() are not reached: without a loaded licence record they end the
        /// process (SHBCI.CE).
        /// </summary>
        [Fact]
        public void LicenceCheck_OnFreshDatabase_StopsTheStart()
        {
            Assert.Throws<InvalidOperationException>(() => new LANRIDORHelper().GI());
        }

        [Fact]
        public void SWPrompt_ShowsItsButtonsAndTheLicenceText()
        {
            string text = null, test = null;
            Thread thread = new Thread(() =>
            {
                using (SWPrompt prompt = new SWPrompt())
                {
                    prompt.Show();
                    Application.DoEvents();
                    test = prompt.btnTest.Text;
                    text = prompt.Controls.Find("richEditControl1", true)[0].Text;
                    prompt.Close();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();

            Assert.Equal("Testversion nutzen", test);
            Assert.Contains("Lizenzschlüssel eingeben", text);
        }
    }
}
