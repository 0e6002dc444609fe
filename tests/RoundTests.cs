/*
 * Runs the built program as a child process with rolls 3 and 4 piped in, then checks the printed
 * total, the computer's roll range and the final message.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

public class RoundTests
{
  [Fact]
  public void RoundAddsTheNumbersAndComputerWinsOnlyAboveThem()
  {
    var tie = false;
    // Stops at the first run where the computer also rolls 7, so that up to 100 runs can reach the
    // tie case.
    for (var round = 0; round < 100 && !tie; round++)
    {
      var start = new ProcessStartInfo(Environment.ProcessPath, Path.Combine(AppContext.BaseDirectory, "Program.dll"))
        { RedirectStandardInput = true, RedirectStandardOutput = true };
      using var program = Process.Start(start);
      program.StandardInput.Write("3\n4\n");
      program.StandardInput.Close();
      var text = program.StandardOutput.ReadToEnd();
      program.WaitForExit();
      Assert.Contains("Your total roll was 7\n", text);
      var computer = int.Parse(Regex.Match(text, @"The computer rolled (\d+)\n").Groups[1].Value);
      Assert.InRange(computer, 2, 12);
      // A tie, where the computer's 7 equals the total of 7, must still print the congratulation.
      Assert.EndsWith(computer > 7 ? "Bummer the computer won :-(\n" : "Congratulations! You won!\n", text);
      tie = computer == 7;
    }
    Assert.True(tie);
  }
}
