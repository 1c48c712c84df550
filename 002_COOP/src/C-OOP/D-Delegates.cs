/*
 * Passes methods as NumericFunction delegates to DemonstrateFunction, which invokes each on 100
 * and prints the result, then combines and removes delegates to show multicast behaviour.
 */
using System;

namespace D_Delegates {

class Delegates {

    public delegate double NumericFunction (double d);

    static void Main (string [] args) {
        DemonstrateFunction (new NumericFunction (Math.Log10), "log base 10", 100.0);
        DemonstrateFunction (new NumericFunction (Math.Sqrt), "square root", 100.0);
        DemonstrateFunction (new NumericFunction (TaxesOwed), "taxes owed (in thousands)", 100.0);
        DemonstrateFunction (new NumericFunction (SocialSecurityTaxesOwed), "SS taxes owed (in thousands)", 100.0);
        NumericFunction f1 = new NumericFunction (SocialSecurityTaxesOwed);
        NumericFunction f2 = new NumericFunction (TaxesOwed);
        // Invoking the combined delegate runs SocialSecurityTaxesOwed then TaxesOwed, so both
        // trace lines print but only the last result, 22 for 100, is returned.
        f1 += f2;
        DemonstrateFunction (f1, "combined", 100.0);
        f1 -= f2;
        DemonstrateFunction (f1, "un-combined", 100.0);
        // f2 is no longer in the invocation list, so this removal changes nothing and f1 still
        // returns 3.
        f1 -= f2;
        DemonstrateFunction (f1, "un-un-combined", 100.0);
        Console.ReadLine ();
    }

    public static void DemonstrateFunction (NumericFunction n, string name, double d) {
        // The string is built before printing, so n(d)'s own trace lines appear above this one.
        System.Console.WriteLine ("Function " + name + " applied to " + d + " gives result " + n (d));
    }

    public static double TaxesOwed (double income) {
        System.Console.WriteLine ("  Computing taxes owed on " + income + " thousands");
        // The 6 added above 60 is the whole 30-to-60 bracket at 20%; income 100 gives 6 + 40 *
        // 0.40 = 22.
        if (income < 30)
            return 0;
        else if (income < 60)
            return (income - 30) * 0.20;
        else
            return 6 + (income - 60) * 0.40;
    }

    public static double SocialSecurityTaxesOwed (double income) {
        System.Console.WriteLine ("  Computing social security taxes owed on " + income + " thousands");
        return income * 0.03;
    }
}
}
