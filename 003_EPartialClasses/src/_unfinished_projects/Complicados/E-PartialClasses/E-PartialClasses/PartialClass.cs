using System;

namespace E_PartialClasses
{
    class PartialClass
    {
        static void Main(string[] args)
        {
            // The crazy string prints first, then the nice one.
            Console.WriteLine(MyCrazyMethod());
            Console.WriteLine(MyWellBehavedMethod());
            // Blocks until Enter is pressed, keeping the console open to read the output.
            Console.ReadLine();
        }
        static string MyCrazyMethod()
        {
            //... Returns a crazy string:...
            return("crazy string") ;    
        }

        static string MyWellBehavedMethod()
        {
            //... Returns the desired hardcoded but still nicer string:...
            return ("nice string");
        }
    }
}
