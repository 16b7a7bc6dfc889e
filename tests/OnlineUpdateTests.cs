using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using SendClipboard.Common;
using Xunit;

namespace SendClipboard.Tests
{
    public class OnlineUpdateTests
    {
        /// <summary>
        /// Each instance checks again, as the protected constructor starts with no check done.
        /// </summary>
        private class FreshOnlineUpdate : OnlineUpdate
        {
        }

        /// <summary>
        /// Runs one check against a server on 127.0.0.1 (the test App.config points there) that
        /// sends reply, or against none when reply is null.
        /// </summary>
        private static OnlineUpdate Check(string reply)
        {
            OnlineUpdate update = new FreshOnlineUpdate();
            if (reply == null)
            {
                _ = update.IsNewer;
                return update;
            }

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:8766/");
            listener.Start();
            Task.Run(() =>
            {
                HttpListenerContext context = listener.GetContext();
                byte[] body = Encoding.UTF8.GetBytes(reply);
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            });
            _ = update.IsNewer;
            listener.Close();
            return update;
        }

        [Fact]
        public void UpdateCheck()
        {
            OnlineUpdate update = Check("99.0.0.0;http://127.0.0.1/download");
            Assert.True(update.IsNewer);
            Assert.Equal("99.0.0.0", update.OnlineVersion);
            Assert.Equal("http://127.0.0.1/download", update.OnlineUrl);

            Assert.False(Check(Application.ProductVersion + ";url").IsNewer);
            Assert.False(Check("0.99.99.99;url").IsNewer);

            update = Check("no separator");
            Assert.False(update.IsNewer);
            Assert.Equal(string.Empty, update.OnlineVersion);
            Assert.Equal(string.Empty, update.OnlineUrl);

            Assert.False(Check(null).IsNewer);
        }
    }
}
