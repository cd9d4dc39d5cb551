/*
 * Calls each compare method once on sample chapter and section titles and prints every result,
 * showing two-element int array results as a brace-enclosed pair.
 */
using System;
using BLL;

class Program
{
    static string Show(int[] r)
    {
        // Reads only the first two elements, so a shorter array throws IndexOutOfRangeException.
        return "{" + r[0] + "," + r[1] + "}";
    }

    static void Main()
    {
        compare c = new compare();
        string[] chapters = { "1 Intro", "2 Design", "4 Results" };
        string[] sections = { "2.1 Goals", "2.3 Plan" };

        Console.WriteLine("empty(\"  \"): " + c.empty("  "));
        Console.WriteLine("F_Numcompare(\"3 Method\"): " + Show(c.F_Numcompare(3, chapters, "3 Method")));
        Console.WriteLine("ST_Numcompare(\"2.2 Scope\"): " + Show(c.ST_Numcompare(2, 2, sections, "2.2 Scope")));
        Console.WriteLine("Par_Numcompare(\"2.3 Plan\", \"1.2.3 Steps\"): " + c.Par_Numcompare("2.3 Plan", "1.2.3 Steps", 2));
        Console.WriteLine("Chang_cli(\"4 Results\", \"2.1.1\"): " + c.Chang_cli("4 Results", "2.1.1", 1));
    }
}
