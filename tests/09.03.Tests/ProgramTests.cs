using System;
using System.Diagnostics;
using System.Linq;
using Xunit;

namespace _09._03.Tests
{
    public class ProgramTests
    {
        // A key after Задание 12, two sets for Задание 14, a key to end.
        private static readonly string Output = Run("xКулич Apple Mango\nMango Кулич pear\nx");

        // Console.ReadKey needs a terminal, so the built program runs in a pseudo-terminal.
        private static string Run(string input)
        {
            // script runs the program in a pseudo-terminal and sends its own log to /dev/null;
            // timeout --foreground ends a hung run after 60 seconds while leaving the program able
            // to read the terminal.
            var start = new ProcessStartInfo("script", new[] { "-qec", "timeout --foreground 60 dotnet '" + AppContext.BaseDirectory + "09.03.dll'", "/dev/null" })
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            start.Environment["TERM"] = "dumb";
            using (Process process = Process.Start(start))
            {
                process.StandardInput.Write(input);
                // Closing input marks the end of the keys, so ReadToEnd below can finish once the
                // program exits.
                process.StandardInput.Close();
                return process.StandardOutput.ReadToEnd();
            }
        }

        [Fact]
        public void Task12CountsSharedStrings()
        {
            Assert.Contains("Количество совпадений: 3", Output);
        }

        [Fact]
        public void Task14PrintsSharedWords()
        {
            // The lines after the header; the last piece, with no line end, is the echo of the closing key.
            string[] lines = Output.Split("Повторяющиеся элементы:")[1].Split("\r\n").Skip(1).SkipLast(1).ToArray();
            Assert.Equal(new[] { "Кулич", "Mango" }, lines);
        }
    }
}
