/*
 * Exercises the statistics package in two forms: double slices given as an array with first and
 * last bounds, and real_vector records that carry their own bounds. It checks that each overload
 * pair agrees. Weighted forms, ranks, correlation errors and percentiles are traced against
 * hand-computed values. Empty or mismatched input must raise statistics_error, and the random
 * draws are checked only against their ranges.
 */
using System;
using System.Linq;
using Xunit;
using mdrun.adalib;
using arrays_double;
using S = statistics_double_pkg;
using R = random_numbers_pkg;

public class StatisticsTests
{
    static StatisticsTests()
    {
        ada_multidendrograms_pkg.adainit();
    }

    /// <summary>
    /// The vector spans first..first + n - 1, so V(5, d) with four values is 5..8 and V(1) is the
    /// empty range 1..0. Note that V(1, 1, 2) means first 1 with values {1, 2}.
    /// </summary>
    static real_vector V(int first, params double[] a) => new real_vector { all = a, first = first, last = first + a.Length - 1 };
    static double[] E = new double[0];

    [Fact]
    public void DescriptiveStatisticsAgreeOnArraysAndVectors()
    {
        double[] d = { 1, 2, 3, 10 };
        real_vector p = V(5, d);
        Assert.Equal(4, S.size(d, 1, 4));
        Assert.Equal(4, S.size__2(p));
        Assert.Equal(1, S.minimum(d, 1, 4));
        Assert.Equal(10, S.maximum__2(p));
        Assert.False(S.has_negative__2(p));
        Assert.True(S.has_negative(new double[] { 1, -1 }, 1, 2));
        // For d = {1, 2, 3, 10}: the sum is 16, the mean 4 and the geometric mean 60^(1/4). The
        // squared deviations 9, 4, 1 and 36 give a central moment of 50/4 = 12.5 and a sample
        // variance of 50/3.
        Assert.Equal(16, S.sum(d, 1, 4, 1));
        Assert.Equal(4.0, S.arithmetic_mean(d, 1, 4));
        Assert.Equal(4.0, S.arithmetic_mean__2(p));
        Assert.Equal(2.7831576837, S.geometric_mean__2(p), 9);
        Assert.Equal(2.0689655172, S.harmonic_mean(d, 1, 4), 9);
        Assert.Equal(12.5, S.central_moment__2(p, 2), 12);
        Assert.Equal(16.666666667, S.variance(d, 1, 4), 8);
        Assert.Equal(4.0824829046, S.standard_deviation__2(p), 9);
        // Skewness is the adjusted sample form: the third central moment, 45, over 12.5^1.5 is
        // about 1.018, and times sqrt(4 * 3) / 2 that becomes 1.7636.
        Assert.Equal(1.7636326148, S.skewness(d, 1, 4), 9);
        Assert.Equal(1.7636326148, S.skewness__2(p), 9);
        Assert.Equal(1.6666666667, S.variance__2(V(1, 1, 2, 3, 4)), 9);
    }

    [Fact]
    public void WeightsScaleTheDataAndZeroWeightsFallBack()
    {
        double[] v = { 2, 8 };
        // Weights pair with values by position, and their bounds need not match the data's: (2*1 +
        // 8*3) / 4 = 6.5, (2 * 8^3)^(1/4) = 2^2.5, and 4 / (1/2 + 3/4) = 3.2.
        Assert.Equal(6.5, S.arithmetic_mean__3(v, 1, 2, new double[] { 1, 3 }, 4, 5));
        Assert.Equal(Math.Pow(2, 2.5), S.geometric_mean__4(V(1, v), V(1, 1, 3)), 12);
        Assert.Equal(3.2, S.harmonic_mean__3(new double[] { 2, 4 }, 1, 2, new double[] { 1, 3 }, 1, 2), 12);
        double[] d = { 1, 2, 3, 10 }, ones = { 1, 1, 1, 1 }, zeros = { 0, 0, 0, 0 };
        // Unit weights and all-zero weights both give back the unweighted result.
        Assert.Equal(S.variance(d, 1, 4), S.variance__3(d, 1, 4, ones, 1, 4), 12);
        Assert.Equal(S.variance(d, 1, 4), S.variance__4(V(1, d), V(1, zeros)), 12);
        Assert.Equal(S.covariance(d, 1, 4, d, 1, 4), S.covariance__4(V(1, d), V(1, d), V(1, ones)), 12);
        // A negative weight raises negative_value_error rather than statistics_error.
        Assert.Throws<statistics_double.negative_value_error>(() => S.arithmetic_mean__4(V(1, v), V(1, 1, -1)));
        Assert.Throws<statistics_double.negative_value_error>(() => S.variance__3(v, 1, 2, new double[] { -1, 2 }, 1, 2));
    }

    [Theory]
    [InlineData(0, 2, 5)]
    [InlineData(1, 5, 14)]
    [InlineData(2, 13, 40)]
    [InlineData(-1, 1.0 / 2 + 1.0 / 3, 1.0 / 2 + 4.0 / 3)]
    public void SumRaisesToTheDegree(int degree, double plain, double weighted)
    {
        // Each value is raised to the degree and then weighted. Degree 2 gives 4 + 9 = 13 plain
        // and 1*4 + 4*9 = 40 weighted; degree 0 counts the values or sums the weights.
        double[] v = { 2, 3 }, wh = { 1, 4 };
        Assert.Equal(plain, S.sum(v, 1, 2, degree), 12);
        Assert.Equal(plain, S.sum__2(V(3, v), degree), 12);
        Assert.Equal(weighted, S.sum__3(v, 1, 2, wh, 7, 8, degree), 12);
        Assert.Equal(weighted, S.sum__4(V(1, v), V(0, wh), degree), 12);
    }

    [Fact]
    public void CovarianceCorrelationAndRegression()
    {
        double[] x = { 1, 2, 3 }, y = { 2, 4, 6 };
        // Covariance divides by n - 1: the deviation products 2, 0 and 2 sum to 4, and 4 / 2 = 2.
        Assert.Equal(2.0, S.covariance(x, 1, 3, y, 1, 3));
        Assert.Equal(2.0, S.covariance__2(V(1, x), V(9, y)));
        Assert.Equal(1.0, S.pearson_correlation(x, 1, 3, y, 1, 3));
        Assert.Equal(1.0, S.correlation(x, 1, 3, y, 1, 3, 1));
        Assert.Equal(-1.0, S.correlation__2(V(1, x), V(1, 6, 4, 2), 0));
        Assert.Equal(-1.0, S.spearman_correlation__2(V(1, x), V(1, 9, 4, 2)));
        // The deviation products of x = 1..5 and y = {2, 1, 4, 3, 5} sum to 8, and both squared
        // sums are 10, so r = 0.8. Equal weights leave r unchanged, and {2, 1, 40, 3, 50} has the
        // same ranks as y.
        Assert.Equal(0.8, S.pearson_correlation__4(V(1, 1, 2, 3, 4, 5), V(1, 2, 1, 4, 3, 5), V(1, 1, 1, 1, 1, 1)), 12);
        Assert.Equal(0.8, S.spearman_correlation__3(new double[] { 1, 2, 3, 4, 5 }, 1, 5, new double[] { 2, 1, 40, 3, 50 }, 1, 5, new double[] { 2, 2, 2, 2, 2 }, 1, 5), 12);
        Dbl slope = new Dbl(), intercept = new Dbl();
        S.simple_linear_regression(x, 1, 3, y, 1, 3, slope, intercept);
        Assert.Equal((2.0, 0.0), (slope.all, intercept.all));
        // With x constant at {1, 1}, the slope is 0 and the intercept is the mean of {3, 5}.
        S.simple_linear_regression__2(V(1, 1, 1), V(1, 3, 5), slope, intercept);
        Assert.Equal((0.0, 4.0), (slope.all, intercept.all));
        // The last argument selects the method; method 2 is rejected with constraint_error.
        Assert.Throws<constraint_error>(() => S.correlation(x, 1, 3, y, 1, 3, 2));
    }

    [Fact]
    public void RanksShareTheMeanRankOfTies()
    {
        double[] d = { 3, 2, 1, 2 };
        // The tied 2s would take ranks 2 and 3, so they share their mean, 2.5. ranks__2 keeps the
        // input bounds, and without tie sharing the two values get 2 and 3 in an order the test
        // leaves open.
        Assert.Equal(new double[] { 4, 2.5, 1, 2.5 }, S.ranks(d, 1, 4, true).all);
        real_vector r = S.ranks__2(V(7, d), true);
        Assert.Equal((7, 10), (r.first, r.last));
        Assert.Equal(new double[] { 4, 2.5, 1, 2.5 }, r.all);
        double[] ordinal = S.ranks__2(V(1, d), false).all;
        Assert.Equal((4.0, 1.0), (ordinal[0], ordinal[2]));
        Assert.Equal(new double[] { 2, 3 }, new[] { ordinal[1], ordinal[3] }.OrderBy(q => q));
        // Spearman is Pearson on these ranks.
        Assert.Equal(S.pearson_correlation(new double[] { 4, 2.5, 1, 2.5 }, 1, 4, new double[] { 1, 2, 3, 4 }, 1, 4), S.spearman_correlation(d, 1, 4, new double[] { 1, 2, 3, 4 }, 1, 4), 12);
    }

    static readonly double[] X = { 1, 2, 3, 4, 5 }, Y = { 2, 1, 4, 3, 5 };

    [Theory]
    [InlineData(0, 0.19614133383068513)]
    [InlineData(2, 0.28736884366053994)]
    [InlineData(3, 0.19614133383068513)]
    public void CorrelationErrorMethods(int cet, double expected)
    {
        // Methods 0 and 3 agree on these five points while method 2 differs; the bounds of Y and
        // equal weights don't change the result.
        Assert.Equal(expected, S.pearson_correlation_error(X, 1, 5, Y, 1, 5, cet), 12);
        Assert.Equal(expected, S.pearson_correlation_error__2(V(1, X), V(3, Y), cet), 12);
        Assert.Equal(expected, S.correlation_error__3(X, 1, 5, Y, 1, 5, new double[] { 1, 1, 1, 1, 1 }, 1, 5, 0, cet), 12);
        Assert.Equal(expected, S.pearson_correlation_error__4(V(1, X), V(1, Y), V(1, 2, 2, 2, 2, 2), cet), 12);
    }

    [Fact]
    public void CorrelationErrorBootstrapAutoAndShortData()
    {
        // Method 1 gives a random result, so only a range is checked.
        double e = S.pearson_correlation_error(X, 1, 5, Y, 1, 5, 1);
        Assert.InRange(e, 0.01, 1.0);
        Assert.InRange(S.spearman_correlation_error__2(V(1, X), V(1, Y), 1), 0.01, 1.0);
        double[] x = Enumerable.Range(1, 12).Select(i => (double)i).ToArray();
        // Points lying exactly on y = 3x give an error of 0, even with method 1.
        Assert.Equal(0.0, S.correlation_error__4(V(1, x), V(1, x.Select(q => 3 * q).ToArray()), V(1, x), 0, 1), 12);
        double[] big = Enumerable.Range(1, 40).Select(i => (double)(i * 7 % 11)).ToArray();
        // On these 40 points method 3 matches method 2, whereas on the five points above it
        // matched method 0.
        Assert.Equal(S.pearson_correlation_error(big, 1, 40, x.Concat(x).Concat(x).Concat(x).Take(40).ToArray(), 1, 40, 2),
            S.pearson_correlation_error(big, 1, 40, x.Concat(x).Concat(x).Concat(x).Take(40).ToArray(), 1, 40, 3));
        // Two points give an error of 0, and method 4 raises constraint_error.
        Assert.Equal(0.0, S.correlation_error(X, 1, 2, Y, 1, 2, 0, 0));
        Assert.Throws<constraint_error>(() => S.correlation_error(X, 1, 5, Y, 1, 5, 0, 4));
    }

    [Fact]
    public void PercentilesInterpolateBetweenSortedValues()
    {
        // The result always has bounds 1..100, whatever the input bounds or order. For 1..4 the
        // 50th percentile lies halfway between 2 and 3, and for 1..100 the 1st percentile is 1.5.
        real_vector p = S.percentiles(new double[] { 4, 1, 3, 2 }, 1, 4);
        Assert.Equal((1, 100), (p.first, p.last));
        Assert.Equal((1.0, 2.5, 4.0), (p.all[0], p.all[49], p.all[99]));
        Assert.Equal(p.all, S.percentiles__2(V(0, 2, 4, 3, 1)).all);
        real_vector q = S.percentiles__2(V(1, Enumerable.Range(1, 100).Select(i => (double)(101 - i)).ToArray()));
        Assert.Equal((1.5, 50.5, 100.0), (q.all[0], q.all[49], q.all[99]));
    }

    [Fact]
    public void EmptyAndMismatchedInputRaiseStatisticsError()
    {
        double[] v = { 1, 2 };
        // Each call has an empty slice, a null vector, or a second array whose length differs from
        // the data's.
        Action[] bad =
        {
            () => S.arithmetic_mean(E, 1, 0), () => S.minimum__2(null), () => S.sum__2(V(1), 1),
            () => S.variance__2(V(1)), () => S.skewness(E, 1, 0), () => S.percentiles(E, 1, 0),
            () => S.percentiles__2(null), () => S.ranks(E, 1, 0, true), () => S.ranks__2(V(1), true),
            () => S.sum__3(v, 1, 2, v, 1, 1, 1), () => S.covariance(v, 1, 2, v, 1, 1),
            () => S.covariance__4(V(1, v), V(1, v), V(1, 1.0)), () => S.central_moment__3(v, 1, 2, v, 1, 1, 2),
            () => S.pearson_correlation__2(V(1, v), V(1, 1.0, 2, 3)), () => S.harmonic_mean__4(V(1, v), null),
        };
        foreach (Action a in bad)
            Assert.Throws<statistics_double.statistics_error>(a);
    }

    [Fact]
    public void RandomDrawsStayInTheirBounds()
    {
        var g = S.bootstrap_g;
        // Bounds are inclusive: 400 draws from 2..4 hit every value, reversed bounds still land
        // between the two, and equal bounds return that value.
        var ints = Enumerable.Range(0, 400).Select(_ => R.random_uniform__3(g, 2, 4)).ToArray();
        Assert.Equal(new[] { 2, 3, 4 }, ints.Distinct().OrderBy(i => i));
        Assert.All(Enumerable.Range(0, 100).Select(_ => R.random_uniform__3(g, 5, 1)), i => Assert.InRange(i, 1, 5));
        Assert.Equal(7, R.random_uniform__3(g, 7, 7));
        Assert.All(Enumerable.Range(0, 100).Select(_ => R.random_uniform__2(g, -1f, 1f)), f => Assert.InRange(f, -1f, 1f));
        Assert.True(R.random_bernoulli(g, 1f) && !R.random_bernoulli(g, 0f));
        Assert.Equal((10, 0), (R.random_binomial(g, 10, 1f), R.random_binomial(g, 10, 0f)));
        Assert.All(Enumerable.Range(0, 50).Select(_ => R.random_binomial(g, 10, 0.5f)), k => Assert.InRange(k, 0, 10));
        // The index comes from the weight array's own bounds. Weights {0, 1, 0, 2} at 3..6 give
        // only 4 or 6, and all-zero weights still give an index in -1..1.
        Assert.All(Enumerable.Range(0, 100).Select(_ => R.random_weighted(g, new float[] { 0, 1, 0, 2 }, 3, 6)), i => Assert.Contains(i, new[] { 4, 6 }));
        var w = new arrays_float.real_vector { all = new float[] { 0, 0, 0 }, first = -1, last = 1 };
        Assert.All(Enumerable.Range(0, 100).Select(_ => R.random_weighted__2(g, w)), i => Assert.InRange(i, -1, 1));
    }
}
