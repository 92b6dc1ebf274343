/*
 * Checks two custom formatters through string.Format. CustomDateFormatter turns a five-letter
 * month code into the month's initial. FractionFormatter renders Excel-style fraction patterns as
 * a whole part and a numerator over a fixed or free denominator.
 */
using System;
using TELTATRO.CatapultMsExcelImportKit;
using Xunit;

namespace TELTATRO.Tests
{
	public class CustomFormattersTests
	{
		[Fact]
		public void FiveMonthLettersGiveTheMonthsInitialAsExcelShowsIt()
		{
			// MMMMM has no meaning in .NET, so the formatter swaps it for the initial and still
			// formats the rest, such as -yy. The last case shows that ordinary patterns come out
			// as usual.
			Assert.Equal("D", string.Format(new CustomDateFormatter(), "{0:MMMMM}", new DateTime(2026, 12, 10)));
			Assert.Equal("J-26", string.Format(new CustomDateFormatter(), "{0:MMMMM-yy}", new DateTime(2026, 1, 31)));
			Assert.Equal("M-26", string.Format(new CustomDateFormatter(), "{0:MMMMM-yy}", new DateTime(2026, 3, 1)));
			Assert.Equal("F 2026", string.Format(new CustomDateFormatter(), "{0:MMMMM yyyy}", new DateTime(2026, 2, 1)));
			Assert.Equal("10-Dec-26", string.Format(new CustomDateFormatter(), "{0:dd-MMM-yy}", new DateTime(2026, 12, 10)));
		}

		[Fact]
		public void FractionFormatsGiveTheFractionsExcelShows()
		{
			Assert.True(FractionFormatter.IsFraction("# ?/?"));
			Assert.False(FractionFormatter.IsFraction("#,##0.00"));
			// A ? denominator lets the formatter choose one (1.25 gives 1/4). A digit fixes it
			// (2.375 over 8 gives 3/8). A whole value drops the fraction, and a negative value
			// puts its sign before a zero whole part.
			Assert.Equal("1 1/4", string.Format(new FractionFormatter(), "{0:# ?/?}", 1.25));
			Assert.Equal("2 3/8", string.Format(new FractionFormatter(), "{0:# ?/8}", 2.375));
			Assert.Equal("3", string.Format(new FractionFormatter(), "{0:# ?/8}", 3.0));
			Assert.Equal("1 3/4", string.Format(new FractionFormatter(), "{0:# ?/?}", 1.75));
			Assert.Equal("0 7/10", string.Format(new FractionFormatter(), "{0:# ??/??}", 0.7));
			Assert.Equal("-0 1/2", string.Format(new FractionFormatter(), "{0:# ?/?}", -0.5));
		}
	}
}
