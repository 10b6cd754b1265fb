using System;
using System.IO;
using Xunit;

namespace SilverlightApplication15.Tests
{
    public class AppTests
    {
        [Fact]
        public void StartedAppShowsTheTenCustomers()
        {
            var app = new App();
            app.Run();

            var lines = app.RootVisual.ToString().Split('\n');
            // One header line plus a line for each of the ten customers gives 11.
            Assert.Equal(11, lines.Length);
            Assert.Equal("FullName.FirstName | FullName.LastName | Age", lines[0]);
            Assert.Equal("Lena | Varro | 25", lines[1]);
            Assert.Equal("Eleanor | Brandt | 33", lines[10]);
        }

        [Fact]
        public void EscapedErrorIsReportedToThePage()
        {
            var page = new StringWriter();
            // HtmlWindow.Eval writes to standard error, so this captures the page script.
            Console.SetError(page);
            var app = new App();
            app.Startup += (sender, e) => throw new InvalidOperationException("bad \"age\"\r\nrow");
            app.Run();

            // The message's double quotes come out as apostrophes, and its CR LF as an escaped \n.
            Assert.StartsWith("throw new Error(\"Unhandled Error in Silverlight Application bad 'age'\\nrow", page.ToString());
            Assert.EndsWith("\");" + Environment.NewLine, page.ToString());
        }
    }
}
