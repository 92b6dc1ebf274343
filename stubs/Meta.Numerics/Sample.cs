// Stand-in for Meta.Numerics, not the library itself: a sample of numbers and the two-sample Student t-test the text analysis calls.
using System;
using System.Collections.Generic;
using System.Linq;
using MathNet.Numerics.Distributions;

namespace Meta.Numerics.Statistics
{
	/// <summary>
	/// A sample of values.
	/// </summary>
	public class Sample
	{
		private readonly double[] mValues;

		/// <summary>Makes a sample holding a copy of the values.</summary>
		public Sample(IEnumerable<double> values)
		{
			if (values == null)
				throw new ArgumentNullException(nameof(values));

			mValues = values.ToArray();
		}

		/// <summary>
		/// Student's t-test of whether two samples have the same mean, with their variances pooled (df = n1 + n2 - 2).
		/// The result's <see cref="TestResult.Probability"/> is the two-sided p-value.
		/// </summary>
		public static TestResult StudentTTest(Sample a, Sample b)
		{
			if (a == null)
				throw new ArgumentNullException(nameof(a));
			if (b == null)
				throw new ArgumentNullException(nameof(b));

			int n1 = a.mValues.Length;
			int n2 = b.mValues.Length;
			int df = n1 + n2 - 2;

			if (n1 < 1 || n2 < 1 || df < 1)
				throw new InvalidOperationException("The t-test needs at least one value in each sample and three in all.");

			double mean1 = Mean(a.mValues);
			double mean2 = Mean(b.mValues);
			double pooledVariance = (SumOfSquares(a.mValues, mean1) + SumOfSquares(b.mValues, mean2)) / df;

			if (pooledVariance == 0.0)
				return new TestResult(mean1 == mean2 ? 1.0 : 0.0);

			double t = (mean1 - mean2) / Math.Sqrt(pooledVariance * (1.0 / n1 + 1.0 / n2));

			// Both tails: twice the lower tail below -|t|, which keeps small p-values exact.
			return new TestResult(2.0 * StudentT.CDF(0.0, 1.0, df, -Math.Abs(t)));
		}

		/// <summary>The arithmetic mean.</summary>
		private static double Mean(double[] values)
		{
			double sum = 0.0;

			foreach (var v in values)
				sum += v;

			return sum / values.Length;
		}

		/// <summary>The sum of the squared deviations from the mean.</summary>
		private static double SumOfSquares(double[] values, double mean)
		{
			double sum = 0.0;

			foreach (var v in values)
				sum += (v - mean) * (v - mean);

			return sum;
		}
	}
}
