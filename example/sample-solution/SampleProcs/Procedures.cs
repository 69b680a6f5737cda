using System;

namespace SampleProcs
{
	/// <summary>
	/// Methods DB2 can call as CLR procedures: public, static and void; each value parameter is
	/// followed by its Int16 null indicator (negative for null), and the last four parameters are the
	/// SQL state, the procedure name, the specific name and the message text.
	/// </summary>
	public class Procedures
	{
		/// <summary>The sum of two numbers.</summary>
		public static void AddNumbers(int first, Int16 firstNull, int second, Int16 secondNull,
			out int sum, out Int16 sumNull,
			ref string sqlState, string procName, string specificName, ref string message)
		{
			sum = first + second;
			sumNull = (Int16)(firstNull < 0 || secondNull < 0 ? -1 : 0);
		}

		/// <summary>A greeting for a name.</summary>
		public static void Greet(string name, Int16 nameNull, out string greeting, out Int16 greetingNull,
			ref string sqlState, string procName, string specificName, ref string message)
		{
			greeting = "Hello, " + name;
			greetingNull = nameNull;
		}

		/// <summary>A price with its tax added.</summary>
		public static void AddTax(decimal price, Int16 priceNull, decimal rate, Int16 rateNull,
			out decimal total, out Int16 totalNull,
			ref string sqlState, string procName, string specificName, ref string message)
		{
			total = price + price * rate;
			totalNull = (Int16)(priceNull < 0 || rateNull < 0 ? -1 : 0);
		}

		/// <summary>Not a procedure: DB2 calls only static methods.</summary>
		public void Clear(ref string sqlState, string procName, string specificName, ref string message)
		{
			message = "";
		}
	}
}
