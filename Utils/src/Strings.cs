/*
 * Small string helpers: a pass-through to string.Compare and the negation of IsNullOrWhiteSpace.
 */
using System;

namespace Utils
{
	public static class Strings
	{
		public static int Compare(string a, string b, StringComparison comparison) => string.Compare(a, b, comparison);

		public static bool IsNotNullOrWhiteSpace(this string value) => !string.IsNullOrWhiteSpace(value);
	}
}
