using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace ConsoleApplication13.Tests
{
    public class GameTests
    {
        // Starts the built game as a player would, types one line a turn on standard input and
        // returns what it printed. Turns after the last typed line read the end of input.
        static string Play(params string[] lines)
        {
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "ConsoleApplication13.dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false
            };
            using var game = Process.Start(start);
            game.StandardInput.Write(string.Join("\n", lines) + "\n");
            game.StandardInput.Close();
            string screen = game.StandardOutput.ReadToEnd();
            Assert.True(game.WaitForExit(30000));
            return screen;
        }

        // The message printed after each turn's prompt, in turn order.
        static string[] Messages(string screen) =>
            Regex.Matches(screen, @"\d+\. PLAYER [12] ---->  ([^\n]*)\n").Select(m => m.Groups[1].Value.Trim()).ToArray();

        // The score panel's totals as drawn after the tenth turn, just before the result.
        static (int, int) Totals(string screen)
        {
            var m = Regex.Match(screen, @"(\d+) +(\d+)(PLAYER [12] WINS|DRAW)");
            Assert.True(m.Success, screen);
            return (int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value));
        }

        [Fact]
        public void AListedWordScoresItsLength()
        {
            string screen = Play("master", "ram", " MAST ", "mast");
            Assert.Equal(new[] { "6 points awarded", "3 points awarded", "4 points awarded", "Word already used" }, Messages(screen).Take(4));
            Assert.Equal((10, 3), Totals(screen));
        }

        [Fact]
        public void AWordScoresOncePerGameForEitherPlayer()
        {
            string screen = Play("mast", "mast", "mast");
            Assert.Equal(new[] { "4 points awarded", "Word already used", "Word already used" }, Messages(screen).Take(3));
            Assert.Equal((4, 0), Totals(screen));
        }

        [Fact]
        public void AnUnlistedWordOrEmptyLineIsInvalid()
        {
            string screen = Play("zzz", "", "sat");
            Assert.Equal(new[] { "Invalid Word", "Invalid Word", "3 points awarded" }, Messages(screen).Take(3));
            Assert.Equal((3, 0), Totals(screen));
        }

        [Theory]
        [InlineData("master", "ram", "PLAYER 1 WINS!!!!!!")]
        [InlineData("ram", "master", "PLAYER 2 WINS!!!!!!")]
        [InlineData("mast", "team", "DRAW!!!!!!!")]
        public void AfterTheTenthTurnTheHigherTotalWins(string first, string second, string result)
        {
            string screen = Play(first, second);
            Assert.Equal(10, Messages(screen).Length);
            Assert.EndsWith(result, screen);
        }
    }
}
