using System.IO;
using System.Text.Json;
using System.Text.RegularExpressions;
using Xunit;

namespace PCKassaRestAPICallExample.Tests
{
    // The tests share the stand-in's port 7302, so they stay in this one class and run one at a time.
    public class ProgramTests : IClassFixture<AuthorizedRun>
    {
        private readonly AuthorizedRun _run;

        public ProgramTests(AuthorizedRun run)
        {
            _run = run;
        }

        [Fact]
        public void Authorize_LogsIn()
        {
            Assert.Contains("Authorized conection status OK", _run.Output);
        }

        [Fact]
        public void SaveOrder_SavesTheOrderForCustomer58()
        {
            Assert.Contains("Order Saved", _run.Output);
            using (JsonDocument order = JsonDocument.Parse(File.ReadAllText(Path.Combine(_run.Folder, "order.json"))))
            {
                Assert.Equal("58", order.RootElement.GetProperty("Customer").GetProperty("CustomerNumber").GetString());
                Assert.Equal(2, order.RootElement.GetProperty("OrderRows").GetArrayLength());
            }
            Assert.Contains("customer 58 Anna Berg, 2 rows", _run.StandInOutput);
        }

        [Fact]
        public void GetSales_CountsTheSalesInTheWindowBothWays()
        {
            // Multiline makes ^ and $ match per line, so exactly two whole lines must report the
            // count.
            Assert.Equal(2, Regex.Matches(_run.Output, $"^{ProgramRun.SalesInWindow} sales found$", RegexOptions.Multiline).Count);
        }

        [Fact]
        public void WrongPassword_LoginAndOrderFailUnauthorized()
        {
            var run = new ProgramRun("another password");

            Assert.Contains("Unable to login Unauthorized", run.Output);
            Assert.DoesNotContain("Order Saved", run.Output);
            // The error file must begin with these two lines, separated by a bare line feed.
            Assert.StartsWith("Completed\nUnauthorized", File.ReadAllText(Path.Combine(run.Folder, "error.txt")));
        }
    }
}
