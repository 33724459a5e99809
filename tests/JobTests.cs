using System;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Xunit;

namespace MyIP_Basic.Tests
{
    public class JobTests
    {
        [Fact]
        public void StartOpensTheWindowWithItsIconAndAdPicture()
        {
            using (var form = Ui.Start())
            {
                Assert.Equal("MyIP Basic", form.Text);
                using (var plain = new Form())
                {
                    // This compares references with a fresh Form's icon, so it passes only when
                    // the window reports an icon object other than the one a plain form has.
                    Assert.NotSame(plain.Icon, form.Icon);
                }

                var picture = Ui.Find<PictureBox>(form, "PictureBox1");
                Assert.Equal(125, picture.Image.Width);
                Assert.Equal(125, picture.Image.Height);
            }
        }

        [Fact]
        public void GetIpShowsTheHostsAddress()
        {
            using (var form = Ui.Start())
            {
                Ui.Find<TextBox>(form, "TextBox1").Text = "localhost";
                var dialogs = Ui.Answering(Ui.Find<Button>(form, "Button2").PerformClick);
                // A successful lookup must show no message box at all.
                Assert.Empty(dialogs);
                Assert.Equal("127.0.0.1", Ui.Find<TextBox>(form, "TextBox2").Text);
            }
        }

        [Fact]
        public void GetIpOnAnUnknownNameShowsTheErrorAndKeepsTheAddress()
        {
            using (var form = Ui.Start())
            {
                Ui.Find<TextBox>(form, "TextBox1").Text = "no-such-host.invalid";
                Ui.Find<TextBox>(form, "TextBox2").Text = "10.1.2.3";
                var dialogs = Ui.Answering(Ui.Find<Button>(form, "Button2").PerformClick, Ui.Press("OK"));
                Assert.Single(dialogs);
                // Only the text after the bar is fixed; the caption before it is not checked.
                Assert.EndsWith("|Sorry an error has occured, Please check your internet connection and try again.", dialogs[0]);
                // A failed lookup keeps the previous address instead of clearing it.
                Assert.Equal("10.1.2.3", Ui.Find<TextBox>(form, "TextBox2").Text);
            }
        }

        [Fact]
        public void SaveAppendsHostAndAddressToTheChosenFileALineASave()
        {
            // The random name does not exist yet, so the first Save creates the file without an
            // overwrite prompt.
            var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            using (var form = Ui.Start())
            {
                Ui.Find<TextBox>(form, "TextBox1").Text = "example.host";
                Ui.Find<TextBox>(form, "TextBox2").Text = "192.0.2.7";
                Ui.Answering(Ui.Menu(form, "File", "Save").PerformClick, Ui.FileName(path, "Save"));
                Ui.Find<TextBox>(form, "TextBox2").Text = "192.0.2.8";
                // The file exists now: the dialog asks whether to replace it, and Save appends.
                Ui.Answering(Ui.Menu(form, "File", "Save").PerformClick, Ui.FileName(path, "Save"), Ui.Press("OK"));
            }

            // Two lines prove that Save appends instead of overwriting, and each line is host,
            // colon, space, address.
            Assert.Equal(new[] { "example.host: 192.0.2.7", "example.host: 192.0.2.8" }, File.ReadAllLines(path));
            File.Delete(path);
        }

        [Fact]
        public void SaveCancelledWritesNothingAndSaysNothing()
        {
            var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            using (var form = Ui.Start())
            {
                Ui.Find<TextBox>(form, "TextBox1").Text = "example.host";
                var dialogs = Ui.Answering(Ui.Menu(form, "File", "Save").PerformClick, Ui.FileName(path, "Cancel"));
                // The save dialog must be the only window shown, because cancelling writes nothing
                // and raises no confirmation or error.
                Assert.Equal(new[] { "Save|" }, dialogs);
            }

            Assert.False(File.Exists(path));
        }

        [Fact]
        public void MyIpShowsTheAddressTheSiteSeesAndThisMachinesName()
        {
            using (var form = Ui.Start())
            {
                Assert.Empty(Ui.Answering(Ui.Find<Button>(form, "Button1").PerformClick));
                Assert.Equal("127.0.0.1", Ui.Find<TextBox>(form, "TextBox2").Text);
                Assert.Equal(Dns.GetHostName(), Ui.Find<TextBox>(form, "TextBox1").Text);

                var proxy = WebRequest.DefaultWebProxy;
                // Web requests go through a proxy on port 1 of this machine, where the request is
                // expected to fail, so the error path runs.
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:1");
                try
                {
                    var dialogs = Ui.Answering(Ui.Find<Button>(form, "Button1").PerformClick, Ui.Press("OK"));
                    Assert.Single(dialogs);
                    Assert.EndsWith("|Sorry an error has occured", dialogs[0]);
                }
                finally
                {
                    // The default proxy is process-wide, so it is restored even when an assertion
                    // fails.
                    WebRequest.DefaultWebProxy = proxy;
                }
            }
        }

        [Fact]
        public void UpdateComparesThePublishedVersionWithTheCodes()
        {
            var offered = new[] { "MyIP Basic Updater|There is a new verison available.\r\nWould you like to download the latest update?" };
            var none = new[] { "MyIP Basic Updater|There is no new version available!" };
            Assert.Equal(offered, Update("2.0.0.6", Ui.Press("No")));
            Assert.Equal(offered, Update("2.0.0.10", Ui.Press("No")));
            Assert.Equal(none, Update("2.0.0.4", Ui.Press("OK")));
            Assert.Equal(none, Update("2.0.0.5\n", Ui.Press("OK")));
        }

        /// <summary>Publishes version on the site's stand-in, then clicks Help > Update.</summary>
        static string[] Update(string version, Action<Form> answer, [CallerFilePath] string source = "")
        {
            // CallerFilePath supplies this source file's compile-time path, so the file is found
            // in the source tree rather than the build output.
            var file = Path.Combine(Path.GetDirectoryName(source), "..", "stubs", "fileversion.txt");
            // The file is kept as raw bytes so that its exact original content is written back.
            var published = File.ReadAllBytes(file);
            File.WriteAllText(file, version);
            try
            {
                using (var form = Ui.Start())
                {
                    return Ui.Answering(Ui.Menu(form, "Help", "Update").PerformClick, answer).ToArray();
                }
            }
            finally
            {
                File.WriteAllBytes(file, published);
            }
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            var form = Ui.Start();
            Ui.Menu(form, "File", "Exit").PerformClick();
            // Exit must leave the form disposed, which is why no using block wraps it.
            Assert.True(form.IsDisposed);
        }
    }
}
