// Stand-in for Meta.Numerics, not the library itself: the result of a statistical test.
namespace Meta.Numerics.Statistics
{
	/// <summary>
	/// The result of a statistical test.
	/// </summary>
	public class TestResult
	{
		private readonly double mProbability;

		/// <summary>Makes a result with the given p-value.</summary>
		internal TestResult(double probability)
		{
			mProbability = probability;
		}

		/// <summary>The probability of a statistic at least this extreme if the null hypothesis holds (two-sided p-value).</summary>
		public double Probability => mProbability;
	}
}
