/// <summary>
/// Runs a console dice game: the player types two numbers, their sum is shown, then randomroll
/// draws two random dice for the computer and the two totals are compared. The methods share
/// results only through the static fields, so randomroll must run before _Main reads totaldie.
/// </summary>
internal sealed class _SmallBasicProgram
{
  private static Microsoft.SmallBasic.Library.Primitive firstroll;
  private static Microsoft.SmallBasic.Library.Primitive secondroll;
  private static Microsoft.SmallBasic.Library.Primitive totalroll;
  /// <summary>
  /// Set only by randomroll; holds the computer's sum that _Main compares against totalroll.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive totaldie;
  private static Microsoft.SmallBasic.Library.Primitive firstdie;
  private static Microsoft.SmallBasic.Library.Primitive seconddie;
  internal static void _Main()
  {
    Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
    Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"Play Roll the Die");
    Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"Please enter a number between 1 and 6");
    _SmallBasicProgram.firstroll = Microsoft.SmallBasic.Library.TextWindow.Read();
    Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"Please enter another number between 1 and 6");
    _SmallBasicProgram.secondroll = Microsoft.SmallBasic.Library.TextWindow.Read();
    // Sum of the two typed entries; for example, 4 and 5 give 9.
    _SmallBasicProgram.totalroll = _SmallBasicProgram.firstroll + _SmallBasicProgram.secondroll;
    Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"Your total roll was " + _SmallBasicProgram.totalroll);
    Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"Let's see if you beat the computer");
    _SmallBasicProgram.randomroll();
    // Only a strictly higher computer total wins. A tie, such as 7 against 7, falls to the else
    // branch and counts as the player's win.
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(_SmallBasicProgram.totaldie > _SmallBasicProgram.totalroll))
    {
      Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"Bummer the computer won :-(");
    }
    else
    {
      Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"Congratulations! You won!");
    }
    Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
    Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
  }
  internal static void randomroll()
  {
    // GetRandomNumber(6) yields a whole number from 1 to 6, so totaldie ranges from 2 to 12.
    _SmallBasicProgram.firstdie = Microsoft.SmallBasic.Library.Math.GetRandomNumber(6);
    _SmallBasicProgram.seconddie = Microsoft.SmallBasic.Library.Math.GetRandomNumber(6);
    _SmallBasicProgram.totaldie = _SmallBasicProgram.firstdie + _SmallBasicProgram.seconddie;
    Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"The computer rolled " + _SmallBasicProgram.totaldie);
  }
}
