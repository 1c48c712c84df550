/*
 * Runs three calls to ExceptionThrower inside one try block. The call with 1 throws a
 * SpecializedException that carries an extra integer, so the call with 2 is never reached. The
 * catch clauses are matched top-down, and the finally block prints before the console waits.
 */
using System;

namespace B_Exceptions
{
    class Exceptions
    {
		private class SpecializedException : Exception
		{
			public int Value = 0;
			public SpecializedException(string message, int v) : base(message)
			{
				Value = v;
			}
		}

		static void Main(string[] args)
        {
			try
			{
				ExceptionThrower(0);
				// Throws with value 21, which leaves the try block, so the next line does not run.
				ExceptionThrower(1);
				ExceptionThrower(2);
			}
			catch(SpecializedException se)
			{
				// The specialized handler must come before the generic one, because Exception
				// would also match SpecializedException.
				Console.WriteLine("Specialized exception caught.");
				Console.WriteLine("Message: " + se.Message);
				Console.WriteLine("Special value: " + se.Value);
			}
			catch (Exception e)
			{
				Console.WriteLine("Generic exception caught.");
				Console.WriteLine("Message: " + e.Message);
			}
			finally
			{
				Console.WriteLine("Finally block executing.");
			}

			Console.ReadLine();
		}

		private static void ExceptionThrower(int i)
		{
			switch (i)
			{
				// Any value outside 1 and 2 returns normally without throwing.
				case 0:
					break;
				case 1:
					throw new SpecializedException("Specialized message here", 21);
				case 2:
					throw new Exception("Generic exception message here.");
			}
		}

		private static void OldWay()
		{
			bool b = true;

			if (b)
			{
				if (b)
				{
					if (b)
					{
						if (b)
						{
						}
						else
						{
						}
					}
					else
					{
					}
				}
				else
				{
				}
			}
			else
			{
			}
		}
	}
}
