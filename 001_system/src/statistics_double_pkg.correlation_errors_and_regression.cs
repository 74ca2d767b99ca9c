/*
 * Estimates how uncertain a Pearson or Spearman correlation coefficient is, and fits a
 * least-squares line. correlation_error__4 first picks the correlation routine through ct. It then
 * picks an error method through cet: a leave-one-out jackknife, bootstrap resampling, or a
 * Fisher-transform formula, with cet 3 letting the sample size decide. The pearson_ and spearman_
 * wrappers only fix ct at 0 or 1 and forward to the matching correlation_error overload. The two
 * simple_linear_regression overloads return slope and intercept through Dbl holders, built from
 * covariance, variance and the means.
 */
using system;
using arrays_double;

public sealed partial class statistics_double_pkg
{
    /// <summary>
    /// p1, p2 and wh are read as parallel vectors, with the size taken from p1 alone; when p1 has
    /// two or fewer elements the result is 0.0.
    /// </summary>
    public static double correlation_error__4(real_vector p1, real_vector p2, real_vector wh, int ct, int cet)
    {
        statistics_double.correlation_error__4.calculation calculation = null;
        double result = 0.0;
        // ct must be 0 (Pearson) or 1 (Spearman); the unsigned cast makes negative values fail
        // this test as well.
        if ((uint)ct > 1u)
        {
            ada.exceptions_pkg.__gnat_rcheck_06("statistics.adb", 1801);
        }
        if (ct == 0)
        {
            calculation = new statistics_double.correlation_error__4.calculation(pearson_correlation__4);
        }
        else
        {
            calculation = new statistics_double.correlation_error__4.calculation(spearman_correlation__4);
        }
        // The full-sample correlation is computed before the size test. It is the reference value
        // for the jackknife deviations and the input to the Fisher branch.
        double correlation = calculation(p1, p2, wh);
        int size = p1.last >= p1.first ? p1.last - p1.first + 1 : 0;
        if (size <= 2)
        {
            return 0.0;
        }
        int subtype;
        // cet 3 lets select_correlation_error_subtype choose a method from the sample size; cet 0,
        // 1 and 2 are used as given.
        if (cet == 3)
        {
            subtype = select_correlation_error_subtype(size);
        }
        else
        {
            if (cet > 2)
            {
                ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 1818);
            }
            subtype = cet;
        }
        if ((uint)subtype > 2u)
        {
            ada.exceptions_pkg.__gnat_rcheck_06("statistics.adb", 1821);
        }
        switch (subtype)
        {
        case 0:
        {
            // Each working copy has one element fewer than its source and starts out holding
            // elements 2..n, so the first pass leaves out the first element.
            real_vector subset1 = utils_pkg.allocGP10074_allocR(p1.first + 1, p1.last);
            real_vector subset2 = utils_pkg.allocGP10074_allocR(p2.first + 1, p2.last);
            real_vector subsetWeights = utils_pkg.allocGP10074_allocR(wh.first + 1, wh.last);
            if (subset1.all.Length > 0)
            {
                System.Array.Copy(p1.all, subset1.first - p1.first, subset1.all, 0, subset1.all.Length);
            }
            if (subset2.all.Length > 0)
            {
                System.Array.Copy(p2.all, subset2.first - p2.first, subset2.all, 0, subset2.all.Length);
            }
            if (subsetWeights.all.Length > 0)
            {
                System.Array.Copy(wh.all, subsetWeights.first - wh.first, subsetWeights.all, 0, subsetWeights.all.Length);
            }
            result = 0.0;
            // Pass i leaves out element i, because before the call subset slot i-1 is refilled
            // with original element i-1. For n=4 the passes see (x1,x2,x3), (x0,x2,x3), (x0,x1,x3)
            // and (x0,x1,x2).
            for (int i = 0; i <= size - 1; i++)
            {
                if (i > 0)
                {
                    int index1 = p1.first + i;
                    int index2 = p2.first + i;
                    int indexWeights = wh.first + i;
                    subset1.all[index1 - subset1.first] = p1.all[index1 - 1 - p1.first];
                    subset2.all[index2 - subset2.first] = p2.all[index2 - 1 - p2.first];
                    subsetWeights.all[indexWeights - subsetWeights.first] = wh.all[indexWeights - 1 - wh.first];
                }
                double partialCorrelation = calculation(subset1, subset2, subsetWeights);
                if (partialCorrelation != correlation)
                {
                    result += (partialCorrelation - correlation) * (partialCorrelation - correlation);
                }
            }
            if (result > 0.0)
            {
                // This is the jackknife standard error, sqrt((n-1)/n times the sum of squared
                // deviations from the full-sample value). With n=4 and squared deviations summing
                // to 0.08 it gives sqrt(0.75*0.08), about 0.245.
                result = num_elementary_functions_sqrt((double)(size - 1) / size * result);
            }
            // Each vector is passed through an Acc holder so the free routine can update the
            // reference, which is then read back into the local.
            mdrun.adalib.Acc free1 = new mdrun.adalib.Acc();
            free1.all = subset1;
            utils_pkg.freeGP17507_freeR(free1);
            subset1 = (real_vector)free1.all;
            mdrun.adalib.Acc free2 = new mdrun.adalib.Acc();
            free2.all = subset2;
            utils_pkg.freeGP17507_freeR(free2);
            subset2 = (real_vector)free2.all;
            mdrun.adalib.Acc freeWeights = new mdrun.adalib.Acc();
            freeWeights.all = subsetWeights;
            utils_pkg.freeGP17507_freeR(freeWeights);
            subsetWeights = (real_vector)freeWeights.all;
            break;
        }
        case 1:
        {
            real_vector sample1 = utils_pkg.allocGP10074_allocR(p1.first, p1.last);
            real_vector sample2 = utils_pkg.allocGP10074_allocR(p2.first, p2.last);
            real_vector sampleWeights = utils_pkg.allocGP10074_allocR(wh.first, wh.last);
            // Holds one correlation estimate per bootstrap resample; bootstrap_size sets how many
            // resamples are drawn.
            real_vector estimates = utils_pkg.allocGP10074_allocR(1, bootstrap_size);
            for (int k = estimates.first; k <= estimates.last; k++)
            {
                for (int i = 0; i <= size - 1; i++)
                {
                    // Indices are drawn with replacement from 0..size-1 using the bootstrap_g
                    // generator, so the result depends on how that generator was used before.
                    int pick = random_numbers_pkg.random_uniform__3(bootstrap_g, 0, size - 1);
                    if (pick < 0)
                    {
                        ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 1875);
                    }
                    sample1.all[i] = p1.all[pick];
                    sample2.all[i] = p2.all[pick];
                    sampleWeights.all[i] = wh.all[pick];
                }
                estimates.all[k - estimates.first] = calculation(sample1, sample2, sampleWeights);
            }
            real_vector percentiles = percentiles__2(estimates);
            // The error is half the distance between entries 84 and 16 of the percentile vector.
            // For a normal distribution that range covers about one standard deviation on each
            // side of the median.
            result = (percentiles.all[84 - percentiles.first] - percentiles.all[16 - percentiles.first]) / 2.0;
            mdrun.adalib.Acc freePercentiles = new mdrun.adalib.Acc();
            freePercentiles.all = percentiles;
            utils_pkg.freeGP17507_freeR(freePercentiles);
            percentiles = (real_vector)freePercentiles.all;
            mdrun.adalib.Acc freeEstimates = new mdrun.adalib.Acc();
            freeEstimates.all = estimates;
            utils_pkg.freeGP17507_freeR(freeEstimates);
            estimates = (real_vector)freeEstimates.all;
            mdrun.adalib.Acc free1 = new mdrun.adalib.Acc();
            free1.all = sample1;
            utils_pkg.freeGP17507_freeR(free1);
            sample1 = (real_vector)free1.all;
            mdrun.adalib.Acc free2 = new mdrun.adalib.Acc();
            free2.all = sample2;
            utils_pkg.freeGP17507_freeR(free2);
            sample2 = (real_vector)free2.all;
            mdrun.adalib.Acc freeWeights = new mdrun.adalib.Acc();
            freeWeights.all = sampleWeights;
            utils_pkg.freeGP17507_freeR(freeWeights);
            sampleWeights = (real_vector)freeWeights.all;
            break;
        }
        default:
            // Subtype 2 uses a closed-form estimate from the correlation and the size, with no
            // resampling.
            result = fisher_transform_sigma(correlation, size);
            break;
        }
        return result;
    }

    /// <summary>
    /// ct 0 selects Pearson, and cet is passed through unchanged; the other pearson_ overloads
    /// follow the same pattern for their argument forms.
    /// </summary>
    public static double pearson_correlation_error(double[] v1, int v1__first, int v1__last, double[] v2, int v2__first, int v2__last, int cet)
    {
        return correlation_error(v1, v1__first, v1__last, v2, v2__first, v2__last, 0, cet);
    }

    public static double pearson_correlation_error__2(real_vector p1, real_vector p2, int cet)
    {
        return correlation_error__2(p1, p2, 0, cet);
    }

    public static double pearson_correlation_error__3(double[] v1, int v1__first, int v1__last, double[] v2, int v2__first, int v2__last, double[] wh, int wh__first, int wh__last, int cet)
    {
        return correlation_error__3(v1, v1__first, v1__last, v2, v2__first, v2__last, wh, wh__first, wh__last, 0, cet);
    }

    public static double pearson_correlation_error__4(real_vector p1, real_vector p2, real_vector wh, int cet)
    {
        return correlation_error__4(p1, p2, wh, 0, cet);
    }

    /// <summary>
    /// ct 1 selects Spearman, and cet is passed through unchanged, as in the other spearman_
    /// overloads.
    /// </summary>
    public static double spearman_correlation_error(double[] v1, int v1__first, int v1__last, double[] v2, int v2__first, int v2__last, int cet)
    {
        return correlation_error(v1, v1__first, v1__last, v2, v2__first, v2__last, 1, cet);
    }

    public static double spearman_correlation_error__2(real_vector p1, real_vector p2, int cet)
    {
        return correlation_error__2(p1, p2, 1, cet);
    }

    public static double spearman_correlation_error__3(double[] v1, int v1__first, int v1__last, double[] v2, int v2__first, int v2__last, double[] wh, int wh__first, int wh__last, int cet)
    {
        return correlation_error__3(v1, v1__first, v1__last, v2, v2__first, v2__last, wh, wh__first, wh__last, 1, cet);
    }

    public static double spearman_correlation_error__4(real_vector p1, real_vector p2, real_vector wh, int cet)
    {
        return correlation_error__4(p1, p2, wh, 1, cet);
    }

    /// <summary>
    /// Least-squares fit of y on x; the results are written to slope.all and intercept.all instead
    /// of being returned.
    /// </summary>
    public static void simple_linear_regression(double[] x, int x__first, int x__last, double[] y, int y__first, int y__last, mdrun.adalib.Dbl slope, mdrun.adalib.Dbl intercept)
    {
        double covariance_xy = covariance(x, x__first, x__last, y, y__first, y__last);
        double variance_x = variance(x, x__first, x__last);
        double mean_x = arithmetic_mean(x, x__first, x__last);
        double mean_y = arithmetic_mean(y, y__first, y__last);
        // When every x is equal the slope is undefined, so a flat line at the mean of y is
        // returned instead of dividing by zero.
        if (variance_x == 0.0)
        {
            slope.all = 0.0;
            intercept.all = mean_y;
        }
        else
        {
            slope.all = covariance_xy / variance_x;
            // Setting the intercept this way makes the fitted line pass through the point (mean_x,
            // mean_y).
            intercept.all = mean_y - slope.all * mean_x;
        }
    }

    /// <summary>
    /// Same fit for real_vector inputs, built on the __2 overloads of covariance, variance and
    /// mean.
    /// </summary>
    public static void simple_linear_regression__2(real_vector x, real_vector y, mdrun.adalib.Dbl slope, mdrun.adalib.Dbl intercept)
    {
        double covariance_xy = covariance__2(x, y);
        double variance_x = variance__2(x);
        double mean_x = arithmetic_mean__2(x);
        double mean_y = arithmetic_mean__2(y);
        if (variance_x == 0.0)
        {
            slope.all = 0.0;
            intercept.all = mean_y;
        }
        else
        {
            slope.all = covariance_xy / variance_x;
            intercept.all = mean_y - slope.all * mean_x;
        }
    }
}
