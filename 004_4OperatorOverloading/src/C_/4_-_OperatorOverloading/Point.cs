namespace C_OperatorOverloading
{
    /// <summary>
    /// Point is a reference type with public mutable fields. The operators below always build a new
    /// Point and never change their operands. A null operand throws NullReferenceException when its
    /// fields are read. The ^ operator keeps C#'s XOR precedence, which is lower than + and -, so
    /// it must be parenthesized inside string concatenation.
    /// </summary>
    class Point
    {
        // declare 3 public attributes
        public float x, y, z;

        // constructor #1: assign 0.0f to the three public attributes of the object
        public Point()
        {
            this.x = this.y = this.z = 0.0f;
        }

        // constructor #2
        public Point(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        // override ToString() to return a string representation of a Point object (has the format of [x, y, z])
        public override string ToString()
        {
            // Each float is formatted with the current culture, so the decimal separator may
            // differ between machines, as in "[-0.9, 1.2, -2]" or "[-0,9, 1,2, -2]".
            return "[" + x + ", " + y + ", " + z + "]";
        }

        // find the distance between p0 & p1; the operator returns a value of type float
        public static float operator ^(Point p0, Point p1)
        {
            // local object that stores the result of the subtraction operator between p0 and p1
            Point distance = p0 - p1;

            // return the result of the get operator of index operator[] by passing a value of "distance to origin"
            return distance["distance to origin"];
        }

        // add p0 & p1; the operator returns a value of type Point
        public static Point operator +(Point p0, Point p1)
        {
            // local object that holds the result of the computation
            Point result = new Point();

            // add the three attributes of p0 & p1
            result.x = p0.x + p1.x;
            result.y = p0.y + p1.y;
            result.z = p0.z + p1.z;

            return result;
        }

        // substract p1 from p0; the operator returns a value of type Point
        public static Point operator -(Point p0, Point p1)
        {
            // local object that holds the result of the computation
            Point result = new Point();

            // substract the three attributes of p1 from the three attributes of p0
            result.x = p0.x - p1.x;
            result.y = p0.y - p1.y;
            result.z = p0.z - p1.z;

            return result;
        }

        // index operator [] for the three attributes of a Point object, with the order of x, y, & z; the index parameter accepts an index of type integer, starting from 0
        public float this[int index]
        {
            // the "get" operator returns a value of type float
            get
            {
                // Only 0, 1 and 2 are valid. Anything else, including negatives, throws
                // ArgumentException rather than IndexOutOfRangeException.
                switch (index)
                {
                    case 0: // returns the first attribute x
                        return x;
                    case 1: // returns the second attribute y
                        return y;
                    case 2: // returns the third attribute z
                        return z;
                    default: // other values result in an exception
                        throw new System.ArgumentException();
                }
            }
            // the "set" operator changes the value of the three attributes of a Point object, with the order of x, y, & z; the value keyword
            // indicates the value to be assigned of type float
            set
            {
                // The index rule is the same as get, so an invalid index throws before any field
                // changes.
                switch (index)
                {
                    case 0: // changes the first attribute x to the given value
                        this.x = value;
                        break;
                    case 1: // changes the second attribute y to the given value
                        this.y = value;
                        break;
                    case 2: // changes the third attribute z to the given value
                        this.z = value;
                        break;
                    default: // other values result in an exception
                        throw new System.ArgumentException();
                }
            }
        }
        // index operator [] for the three attributes of a Point object, based on one of the four arguments passed
        // to the index parameter: "distance to origin", "distance to x axis", "distance to y axis", & "distance to z axis";
        // the get operator returns a value of type float
        public float this[string index]
        {
            get
            {
                // Keys match only exactly, with case and spaces included. A null key also falls to
                // default and throws.
                switch (index)
                {
                    // The squares are summed in float before widening to double, so a coordinate
                    // above about 1.8e19 makes the result Infinity. For example, (3, 4, 0) gives 5
                    // to the origin, 4 to the x axis, 3 to the y axis and 5 to the z axis.
                    case "distance to origin": // find the distance from origin to this Point object
                        // use Math.Sqrt() to find the square root; refernece: https://msdn.microsoft.com/en-us/library/system.math.sqrt(v=vs.110).aspx
                        // use System.Convert.ToSingle() to convert the result to single precision floating point number; reference: http://stackoverflow.com/questions/3005737/how-to-convert-double-to-float-in-c
                        return System.Convert.ToSingle(System.Math.Sqrt(x * x + y * y + z * z));
                    // The distance to an axis drops that axis's own coordinate and measures in the
                    // remaining plane.
                    case "distance to x axis": // find the distance from x axis to this Point object
                        // use Math.Sqrt() to find the square root; refernece: https://msdn.microsoft.com/en-us/library/system.math.sqrt(v=vs.110).aspx
                        // use System.Convert.ToSingle() to convert the result to single precision floating point number; reference: http://stackoverflow.com/questions/3005737/how-to-convert-double-to-float-in-c
                        return System.Convert.ToSingle(System.Math.Sqrt(y * y + z * z));
                    case "distance to y axis": // find the distance from y axis to this Point object
                        // use Math.Sqrt() to find the square root; refernece: https://msdn.microsoft.com/en-us/library/system.math.sqrt(v=vs.110).aspx
                        // use System.Convert.ToSingle() to convert the result to single precision floating point number; reference: http://stackoverflow.com/questions/3005737/how-to-convert-double-to-float-in-c
                        return System.Convert.ToSingle(System.Math.Sqrt(x * x + z * z));
                    case "distance to z axis": // find the distance from z axis to this Point object
                        // use Math.Sqrt() to find the square root; refernece: https://msdn.microsoft.com/en-us/library/system.math.sqrt(v=vs.110).aspx
                        // use System.Convert.ToSingle() to convert the result to single precision floating point number; reference: http://stackoverflow.com/questions/3005737/how-to-convert-double-to-float-in-c
                        return System.Convert.ToSingle(System.Math.Sqrt(x * x + y * y));
                    default: // other values passed to the index parameter results in an exception
                        throw new System.ArgumentException();
                }
            }
        }
    }
}
