/*
 * Runs each sample program end to end and checks its console output line by line. Run swaps the
 * process-wide Console writer, Console reader and current culture, then invokes the program's
 * entry point. Because that state is shared, these tests must not run side by side. The last two
 * tests call Point and TaxesOwed directly.
 */
using System;
using System.Globalization;
using System.IO;
using Xunit;

// One class, so the tests that redirect Console never run in parallel.
public class ProgramTests
{
    // Runs a program's entry point as the program runs: one Enter on standard input, standard output captured.
    static string[] Run(Type program)
    {
        // Numbers then print with a dot, as in "-0.9", which the expected strings depend on.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        var output = new StringWriter();
        Console.SetOut(output);
        Console.SetIn(new StringReader(Environment.NewLine));
        // Invokes the entry point of the assembly that holds the given type, with an empty
        // argument array; the target is null because an entry point is static.
        program.Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
        // Output that ends in a newline leaves an empty last element after the split, so every
        // expected array ends with an empty string.
        return output.ToString().Split(Environment.NewLine);
    }

    [Fact]
    public void InterfacesMakeSoundsAndEnumerateTheHeldObjects()
    {
        Assert.Equal(new[]
        {
            "This object makes the following sound: Bark",
            "This object makes the following sound: Boing",
            "abc",
            "1",
            "ccc",
            "",
        }, Run(typeof(A_Interfaces.Interfaces)));
    }

    [Fact]
    public void ExceptionsCatchTheSpecializedOneThenRunFinally()
    {
        Assert.Equal(new[]
        {
            "Specialized exception caught.",
            "Message: Specialized message here",
            "Special value: 21",
            "Finally block executing.",
            "",
        }, Run(typeof(B_Exceptions.Exceptions)));
    }

    [Fact]
    public void OperatorOverloadingPrintsPointsProjectionsAndDistances()
    {
        // The distances follow from p0 = (-0.9, 1.2, -2): to the origin sqrt(0.81 + 1.44 + 4) =
        // 2.5, and to the x axis sqrt(1.44 + 4) ≈ 2.3323808.
        Assert.Equal(new[]
        {
            "p0 is: [0, 0, 0]",
            "p0 is: [0, 0, -2]",
            "p0 is: [-0.9, 1.2, -2]",
            "Projection on x axis for p0 is: -0.9",
            "Projection on y axis for p0 is: 1.2",
            "Projection on z axis for p0 is: -2",
            "Distance from p0 to p1 is: 2",
            "Distance from origin to p0 is: 2.5",
            "Distance from x axis to p0 is: 2.3323808",
            "Distance from y axis to p0 is: 2.1931713",
            "Distance from z axis to p0 is: 1.5",
            "",
        }, Run(typeof(C_OperatorOverloading.OperatorOverloading)));
    }

    [Fact]
    public void DelegatesAreAppliedCombinedAndRemoved()
    {
        // The combined delegate runs both methods in the order they were added, and its result,
        // 22, is the return of the last one; after removal only the social security method runs.
        Assert.Equal(new[]
        {
            "Function log base 10 applied to 100 gives result 2",
            "Function square root applied to 100 gives result 10",
            "  Computing taxes owed on 100 thousands",
            "Function taxes owed (in thousands) applied to 100 gives result 22",
            "  Computing social security taxes owed on 100 thousands",
            "Function SS taxes owed (in thousands) applied to 100 gives result 3",
            "  Computing social security taxes owed on 100 thousands",
            "  Computing taxes owed on 100 thousands",
            "Function combined applied to 100 gives result 22",
            "  Computing social security taxes owed on 100 thousands",
            "Function un-combined applied to 100 gives result 3",
            "  Computing social security taxes owed on 100 thousands",
            "Function un-un-combined applied to 100 gives result 3",
            "",
        }, Run(typeof(D_Delegates.Delegates)));
    }

    [Fact]
    public void PartialClassPrintsBothStrings()
    {
        Assert.Equal(new[] { "crazy string", "nice string", "" }, Run(typeof(E_PartialClasses.PartialClass)));
    }

    [Fact]
    public void PointIndexersRejectAnUnknownIndex()
    {
        var point = new C_OperatorOverloading.Point(1, 2, 3);
        // Out-of-range indices on read and on write, and an unknown axis name, each throw
        // ArgumentException.
        Assert.Throws<ArgumentException>(() => point[3]);
        Assert.Throws<ArgumentException>(() => point[-1] = 0);
        Assert.Throws<ArgumentException>(() => point["distance to w axis"]);
    }

    [Fact]
    public void TaxesOwedLowerBrackets()
    {
        Assert.Equal(0, D_Delegates.Delegates.TaxesOwed(29.9));
        // The third argument compares the doubles to 10 decimal places.
        Assert.Equal(2, D_Delegates.Delegates.TaxesOwed(40), 10);
    }
}
