namespace C_OperatorOverloading
{
    class OperatorOverloading
    {
        static void Main(string[] args)
        {
            // p0 starts at the origin.
            Point p0 = new Point(), p1 = new Point(-0.9f, 1.2f, 0.0f);

            // testing for ToString() method
            System.Console.WriteLine("p0 is: " + p0);

            // calling set operator of the index operator []
            p0[2] = -2;
            System.Console.WriteLine("p0 is: " + p0);

            // testing for + operator
            p0 = p0 + p1;
            // + returns a new Point and rebinds p0, which is now [-0.9, 1.2, -2]. p1 is unchanged,
            // so p0 ^ p1 is the length of (0, 0, -2), which is 2.
            System.Console.WriteLine("p0 is: " + p0);

            // calling get operator of the index operator []
            System.Console.WriteLine("Projection on x axis for p0 is: " + p0[0]);
            System.Console.WriteLine("Projection on y axis for p0 is: " + p0[1]);
            System.Console.WriteLine("Projection on z axis for p0 is: " + p0[2]);

            // testing for '^' operator
            System.Console.WriteLine("Distance from p0 to p1 is: " + (p0 ^ p1));

            // calling the second get operator of the index operator []
            System.Console.WriteLine("Distance from origin to p0 is: " + p0["distance to origin"]);
            // The expected values are about 2.33, 2.19 and 1.5, and the origin distance above is
            // 2.5. Float rounding may show extra digits.
            System.Console.WriteLine("Distance from x axis to p0 is: " + p0["distance to x axis"]);
            System.Console.WriteLine("Distance from y axis to p0 is: " + p0["distance to y axis"]);
            System.Console.WriteLine("Distance from z axis to p0 is: " + p0["distance to z axis"]);

            System.Console.ReadLine();
        }
    }
}
