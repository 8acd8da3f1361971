using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace PCKassaRestAPICallExample.Tests
{
    // One run of the built program, in a fresh working folder, against the PC-Kassa stand-in on port 7302
    // started with a data file whose user pc has the given password.
    public class ProgramRun
    {
        private const string Data = """
            {
              "Users": [ { "UserName": "pc", "Password": "PASSWORD" } ],
              "Customers": [
                { "CustomerNumber": "57", "FirstName": "Erik", "LastName": "Lund" },
                { "CustomerNumber": "58", "FirstName": "Anna", "LastName": "Berg" }
              ],
              "Sales": [
                { "RecieptNumber": 1, "SalesDate": "2020-10-11T07:59:00", "Sale": true },
                { "RecieptNumber": 2, "SalesDate": "2020-10-11T08:00:00", "Sale": true },
                { "RecieptNumber": 3, "SalesDate": "2020-10-12T12:00:00", "Sale": false, "SalesDepartments": [ { "Id": 3, "Amount": -1 } ] },
                { "RecieptNumber": 4, "SalesDate": "2020-10-13T15:30:00", "Sale": true, "Customer": { "CustomerNumber": "58" } },
                { "RecieptNumber": 5, "SalesDate": "2020-10-13T16:01:00", "Sale": true }
              ]
            }
            """;

        /// <summary>
        /// The count that each "N sales found" line of the program must report for the data above.
        /// </summary>
        public const int SalesInWindow = 3;

        public string Folder { get; }
        public string Output { get; }
        public string StandInOutput { get; }

        public ProgramRun(string password)
        {
            Folder = Directory.CreateTempSubdirectory("pckassa-run").FullName;
            // The data file sits in its own temporary folder, so Folder holds only what the
            // program writes, such as order.json or error.txt.
            string dataFile = Path.Combine(Directory.CreateTempSubdirectory("pckassa-data").FullName, "data.json");
            File.WriteAllText(dataFile, Data.Replace("PASSWORD", password));

            var standInOutput = new StringBuilder();
            var listening = new TaskCompletionSource();
            using (Process standIn = Start("PcKassaApi.dll", dataFile))
            {
                // Output events arrive on another thread, hence the lock. At end of stream e.Data
                // is null and adds only an empty line, and TrySetResult tolerates the listening
                // line appearing more than once.
                standIn.OutputDataReceived += (sender, e) =>
                {
                    lock (standInOutput)
                    {
                        standInOutput.AppendLine(e.Data);
                    }
                    if (e.Data != null && e.Data.Contains("Now listening on"))
                        listening.TrySetResult();
                };
                standIn.BeginOutputReadLine();
                try
                {
                    Assert.True(listening.Task.Wait(TimeSpan.FromSeconds(30)), "The PC-Kassa stand-in did not start");
                    using (Process program = Start("PCKassaRestAPICallExample.dll"))
                    {
                        // Reading to the end before waiting keeps the program from blocking on a
                        // full output pipe.
                        Output = program.StandardOutput.ReadToEnd();
                        program.WaitForExit();
                    }
                }
                finally
                {
                    // Waiting after the kill frees port 7302 for the next run and lets pending
                    // output events finish before the text is taken.
                    standIn.Kill();
                    standIn.WaitForExit();
                }
            }
            StandInOutput = standInOutput.ToString();
        }

        /// <summary>
        /// Runs the assembly from the test's build folder through dotnet, in Folder, with output
        /// redirected; ArgumentList passes each argument whole, spaces included.
        /// </summary>
        private Process Start(string assembly, params string[] args)
        {
            var startInfo = new ProcessStartInfo("dotnet")
            {
                WorkingDirectory = Folder,
                RedirectStandardOutput = true,
            };
            startInfo.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, assembly));
            foreach (string arg in args)
                startInfo.ArgumentList.Add(arg);
            return Process.Start(startInfo);
        }
    }

    /// <summary>
    /// Parameterless, so xUnit can create it as the class fixture; with this password the tests
    /// expect login to succeed.
    /// </summary>
    public class AuthorizedRun : ProgramRun
    {
        public AuthorizedRun() : base("<password>")
        {
        }
    }
}
