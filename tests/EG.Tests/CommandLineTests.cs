/*
 * Runs the command-line entry point on sample files and checks its exit code and console text. Run
 * swaps string writers in for the console and calls RegMain with paths under the test folder. The
 * first test rebuilds the sample SQLite library from its script before the run.
 */
using System;
using System.IO;
using GARRETRA.EG.Framework.Services;
using Microsoft.Data.Sqlite;
using Xunit;

namespace GARRETRA.EG.Tests
{
    /// <summary>
    /// The program's start with the README's sample files, on the local server whose library folder
    /// beside the tests gets the sample library from its script. The model is released at the end of
    /// a run, so one run takes both kinds of file.
    /// </summary>
    public class CommandLineTests
    {
        static readonly string s_Folder = AppDomain.CurrentDomain.BaseDirectory;

        static int Run(out string output, out string errors, params string[] files)
        {
            TextWriter outWriter = Console.Out, errorWriter = Console.Error;
            var outText = new StringWriter();
            var errorText = new StringWriter();
            Console.SetOut(outText);
            Console.SetError(errorText);
            try
            {
                return CommandLineService.RegMain(Array.ConvertAll(files, file => Path.Combine(s_Folder, file)));
            }
            finally
            {
                // Restoring the console in finally keeps a throwing RegMain from leaving later
                // tests writing into these writers; the out values are captured there as well.
                Console.SetOut(outWriter);
                Console.SetError(errorWriter);
                output = outText.ToString();
                errors = errorText.ToString();
            }
        }

        [Fact]
        public void ProgramAndRequestFilesRunToTheirResults()
        {
            string library = Path.Combine(s_Folder, "libraries", "SAMPLE.db");
            // Deleting the file first makes the script run on an empty database, so tables left by
            // an earlier run cannot clash with it.
            File.Delete(library);
            using (var connection = new SqliteConnection("Data Source=" + library))
            using (SqliteCommand command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = File.ReadAllText(Path.Combine(s_Folder, "libraries", "SAMPLE.sql"));
                command.ExecuteNonQuery();
            }
            // Pooled connections would keep the library file open while the program uses it;
            // clearing the pools closes them.
            SqliteConnection.ClearAllPools();

            string output, errors;
            Assert.Equal(0, Run(out output, out errors, "samples/departments.garretra", "samples/summary.xml"));

            Assert.Contains("GARRETRA Processing (departments.garretra): Success", output);
            Assert.Contains("Table USERLIB.DEPARTMENTS created, with 3 rows", output);
            Assert.Contains("Summary of Salary: Success", output);
            Assert.Contains("<Data Id=\"C3\" Value=\"48900\"", output);
        }

        [Fact]
        public void MissingFileRunsNothing()
        {
            string output, errors;
            // Exit code 1 with empty output shows that the missing second file stopped the run
            // before the first file was processed.
            Assert.Equal(1, Run(out output, out errors, "samples/departments.garretra", "samples/missing.garretra"));

            Assert.Contains("File not found: ", errors);
            Assert.Equal("", output);
        }
    }
}
