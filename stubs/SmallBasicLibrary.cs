// Stand-in for the Microsoft.SmallBasic.Library runtime, which no package registry serves:
// only the members that src/ calls, working on the console.
using System;
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
  public sealed class Primitive
  {
    private readonly string text;
    private Primitive(string text) { this.text = text ?? ""; }
    public static implicit operator Primitive(string text) => new Primitive(text);
    public static implicit operator Primitive(double number) => new Primitive(number.ToString(CultureInfo.InvariantCulture));
    public override string ToString() => text;

    private bool TryNumber(out decimal number) =>
      decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
    internal decimal Number() => TryNumber(out decimal number) ? number : 0;

    // Adds numerically when both sides read as numbers, else joins the two texts.
    public static Primitive operator +(Primitive left, Primitive right) =>
      left.TryNumber(out decimal a) && right.TryNumber(out decimal b)
        ? new Primitive((a + b).ToString(CultureInfo.InvariantCulture))
        : new Primitive(left.text + right.text);
    public static Primitive operator >(Primitive left, Primitive right) => left.Number() > right.Number() ? "True" : "False";
    public static Primitive operator <(Primitive left, Primitive right) => left.Number() < right.Number() ? "True" : "False";
    public static bool ConvertToBoolean(Primitive value) => value.text.Equals("True", StringComparison.OrdinalIgnoreCase);
  }

  public static class TextWindow
  {
    public static void WriteLine(Primitive value) => Console.WriteLine(value);
    public static Primitive Read() => Console.ReadLine() ?? "";

    // Waits for a key on a terminal; with piped input there is nobody to press one.
    public static void PauseIfVisible()
    {
      if (Console.IsInputRedirected) return;
      Console.WriteLine("Press any key to continue...");
      Console.ReadKey(true);
    }
  }

  public static class Math
  {
    public static Primitive GetRandomNumber(Primitive max) => Random.Shared.Next(1, (int)max.Number() + 1);
  }
}

namespace Microsoft.SmallBasic.Library.Internal
{
  // A console has no window to set up at the start or to wait for at the end.
  public static class SmallBasicApplication
  {
    public static void BeginProgram() { }
    public static void EndProgram() { }
  }
}
