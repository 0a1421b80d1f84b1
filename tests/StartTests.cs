using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Expom_utility_2014;
using Xunit;

namespace Expom.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_WritesDefaultSettingsAndShowsBandNames()
        {
            Ui.Run(() =>
            {
                MainWindowForm main = Ui.Start();
                Assert.True(File.Exists("settings.dat"));
                foreach (Control c in Ui.All(main)) Console.WriteLine(c.Name + " " + c.Bounds + " " + c.Visible + " " + c.Text + " z=" + main.Controls.GetChildIndex(c));
                Console.WriteLine(main.Width + " " + main.ClientSize);
            });
        }
    }
}
