/*
 * Prints a sound for two unrelated types through one interface: Main passes a Dog and an
 * ObjectHolder to ElicitSound, which prints whatever MakeSound returns. ObjectHolder also makes
 * itself enumerable by handing out an ObjectHolderEnumerator. That enumerator reads the holder's
 * array directly, so foreach prints each held object.
 */
using System;
using System.Collections;

namespace A_Interfaces
{
    class Interfaces
    {
        static void Main(string[] args)
        {
            Dog dog = new Dog();
            ElicitSound(dog);

            ObjectHolder objholder = new ObjectHolder("abc", 1, "ccc");
            ElicitSound(objholder);
            // foreach calls GetEnumerator, then MoveNext before each Current read, printing abc,
            // 1, ccc.
            foreach (object o in objholder)
            {
                Console.WriteLine(o.ToString());
            }

            Console.ReadLine();
        }

        public static void ElicitSound(IMakesSounds SoundMaker)
        {
            Console.WriteLine("This object makes the following sound: " + SoundMaker.MakeSound());
        }

        public interface IMakesSounds
        {
            string MakeSound();
        }

        public class Dog : IMakesSounds
        {
            public string MakeSound()
            {
                return "Bark";
            }
        }


        public class ObjectHolder : IMakesSounds, IEnumerable
        {
            /// <summary>
            /// Internal so the enumerator can index it; the constructor fills all three slots.
            /// </summary>
            internal object[] objectsheld = new object[3];

            public ObjectHolder(object first, object second, object third)
            {
                objectsheld[0] = first;
                objectsheld[1] = second;
                objectsheld[2] = third;
            }

            public string MakeSound()
            {
                return "Boing";
            }

            public IEnumerator GetEnumerator()
            {
                // Each call returns a fresh enumerator, so separate loops never share a position.
                return new ObjectHolderEnumerator(this);
            }
        }

        public class ObjectHolderEnumerator : IEnumerator
        {
            readonly ObjectHolder oh;
            int crt;

            public ObjectHolderEnumerator(ObjectHolder oh)
            {
                this.oh = oh;
                // Minus one sits before the first element, so the first MoveNext lands on index 0.
                this.crt = -1;
            }

            public object Current
            {
                get
                {
                    return oh.objectsheld[crt];
                }
            }

            public bool MoveNext()
            {
                // After the third item crt becomes 3, and 3 < 3 fails, ending the loop.
                crt += 1;
                if (crt < oh.objectsheld.Length)
                    return true;
                else return false;

            }

            public void Reset()
            {
                crt = -1;
            }


        }

    }
}
