public sealed partial class statistics_double_pkg
{
    /// <summary>
    /// Computes a weighted correlation of v1 against v2 with weights wh, then returns an estimate
    /// of its error rather than the correlation itself. Each array comes with the first and last
    /// index of its range, and element i sits at position i minus first. ct picks the correlation
    /// function. cet picks the error method: 0 is leave-one-out, 1 is resampling, 2 is
    /// fisher_transform_sigma, and 3 lets select_correlation_error_subtype choose from the sample
    /// count. v2 and wh are walked with the length of v1, so they need at least as many elements.
    /// </summary>
    public static double correlation_error__3(double[] v1, int v1__first, int v1__last, double[] v2, int v2__first, int v2__last, double[] wh, int wh__first, int wh__last, int ct, int cet)
    {
        statistics_double.correlation_error__3.calculation calculation = null;
        int size = 0;
        int errorType = 0;
        double corr = 0.0, error = 0.0;
        // Casting to uint turns a negative ct into a large value, so the single upper-bound test
        // also rejects negatives. Only 0 and 1 pass.
        uint corrType = (uint)ct;
        if (!(0u <= corrType && corrType <= 1u)) {
            ada.exceptions_pkg.__gnat_rcheck_06("statistics.adb", 1705);
        }
        // A ct of 0 selects Pearson and 1 selects Spearman. The chosen delegate is reused for
        // every recomputation below, so all estimates use the same measure.
        if (ct == 0) {
            calculation = pearson_correlation__3;
        } else {
            calculation = spearman_correlation__3;
        }
        if (calculation == null) {
            ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 1712);
        }
        // The full-sample correlation is computed before the size check, so it runs even when the
        // method then returns 0 for two or fewer elements.
        corr = calculation(v1, v1__first, v1__last, v2, v2__first, v2__last, wh, wh__first, wh__last);
        // Requires last - first of v1 to be at most 2147483646, so that the element count computed
        // below fits in an int.
        if (!(v1__first + 2147483646L >= v1__last)) {
            ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 1714);
        }
        var count = v1__last >= v1__first ? v1__last - v1__first + 1 : 0;
        size = (int)count;
        // With two or fewer pairs no error is estimated. For example, bounds 5..6 give size 2 and
        // a result of 0.0.
        if (size <= 2) {
            return 0.0;
        }
        // A cet of 3 is resolved from the sample size. Other values above 2 fail here, and
        // negative values pass this test but fail the 0..2 range check that follows.
        if (cet == 3) {
            errorType = select_correlation_error_subtype(size);
        } else {
            if (!(cet <= 2)) {
                ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 1722);
            }
            errorType = cet;
        }
        uint errorTypeCheck = (uint)errorType;
        if (!(0u <= errorTypeCheck && errorTypeCheck <= 2u)) {
            ada.exceptions_pkg.__gnat_rcheck_06("statistics.adb", 1725);
        }
        switch (errorType)
        {
        case 0:
        {
            // The leave-one-out buffers hold one element fewer than each input. They are passed on
            // with first + 1 as their first index, so position 0 corresponds to index first + 1.
            var lengthV1 = checked(v1__last - (v1__first + 1) + 1);
            if (lengthV1 < 0L) {
                lengthV1 = 0;
            }
            var jackV1 = new double[lengthV1];
            var lengthV2 = checked(v2__last - (v2__first + 1) + 1);
            if (lengthV2 < 0L) {
                lengthV2 = 0;
            }
            var jackV2 = new double[lengthV2];
            var lengthWh = checked(wh__last - (wh__first + 1) + 1);
            if (lengthWh < 0L) {
                lengthWh = 0;
            }
            var jackWh = new double[lengthWh];
            var jackCorr = 0.0;
            var indexV1 = 0;
            var indexV2 = 0;
            var indexWh = 0;
            if (v1__last >= v1__first + 1)
            {
                if (v1__first + 1 < v1__first || v1__last > v1__last) {
                    ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 1734);
                }
            }
            var targetLength1 = checked(v1__last - (v1__first + 1) + 1);
            if (targetLength1 < 0) {
                targetLength1 = 0;
            }
            long expectedLength1 = targetLength1;
            var sourceLength1 = checked(v1__last - (v1__first + 1) + 1);
            if (sourceLength1 < 0) {
                sourceLength1 = 0;
            }
            if (expectedLength1 != sourceLength1) {
                ada.exceptions_pkg.__gnat_rcheck_07("statistics.adb", 1734);
            }
            var copyLength1 = jackV1.Length;
            if (jackV1 != null && copyLength1 > 0 && v1 != null)
            {
                // The source offset works out to 1, so the buffer starts as the input without its
                // first element. That is the sample used when k is 0.
                System.Array.Copy(v1, v1__first + 1 - v1__first, jackV1, 0, copyLength1);
            }
            if (v2__last >= v2__first + 1)
            {
                if (v2__first + 1 < v2__first || v2__last > v2__last) {
                    ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 1735);
                }
            }
            var targetLength2 = checked(v2__last - (v2__first + 1) + 1);
            if (targetLength2 < 0) {
                targetLength2 = 0;
            }
            long expectedLength2 = targetLength2;
            var sourceLength2 = checked(v2__last - (v2__first + 1) + 1);
            if (sourceLength2 < 0) {
                sourceLength2 = 0;
            }
            if (expectedLength2 != sourceLength2) {
                ada.exceptions_pkg.__gnat_rcheck_07("statistics.adb", 1735);
            }
            var copyLength2 = jackV2.Length;
            if (jackV2 != null && copyLength2 > 0 && v2 != null)
            {
                System.Array.Copy(v2, v2__first + 1 - v2__first, jackV2, 0, copyLength2);
            }
            if (wh__last >= wh__first + 1)
            {
                if (wh__first + 1 < wh__first || wh__last > wh__last) {
                    ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 1736);
                }
            }
            var targetLengthWh = checked(wh__last - (wh__first + 1) + 1);
            if (targetLengthWh < 0) {
                targetLengthWh = 0;
            }
            long expectedLengthWh = targetLengthWh;
            var sourceLengthWh = checked(wh__last - (wh__first + 1) + 1);
            if (sourceLengthWh < 0) {
                sourceLengthWh = 0;
            }
            if (expectedLengthWh != sourceLengthWh) {
                ada.exceptions_pkg.__gnat_rcheck_07("statistics.adb", 1736);
            }
            var copyLengthWh = jackWh.Length;
            if (jackWh != null && copyLengthWh > 0 && wh != null)
            {
                System.Array.Copy(wh, wh__first + 1 - wh__first, jackWh, 0, copyLengthWh);
            }
            error = 0.0;
            var lastIndex = size - 1;
            // Each pass leaves out element k by writing element k - 1 back into slot k - 1. With
            // four elements a, b, c, d the buffer starts as b, c, d; k = 1 gives a, c, d; k = 2
            // gives a, b, d; and k = 3 gives a, b, c. One buffer per array thus serves all size
            // passes without reallocation.
            for (var k = 0; k <= lastIndex; k++)
            {
                if (k > 0)
                {
                    indexV1 = v1__first + k;
                    indexV2 = v2__first + k;
                    indexWh = wh__first + k;
                    if (!(indexV1 >= v1__first + 1 && indexV1 <= v1__last)) {
                        ada.exceptions_pkg.__gnat_rcheck_05("statistics.adb", 1743);
                    }
                    var previousV1 = indexV1 - 1;
                    if (!(previousV1 >= v1__first && previousV1 <= v1__last)) {
                        ada.exceptions_pkg.__gnat_rcheck_05("statistics.adb", 1743);
                    }
                    jackV1[indexV1 - (v1__first + 1)] = v1[previousV1 - v1__first];
                    if (!(indexV2 >= v2__first + 1 && indexV2 <= v2__last)) {
                        ada.exceptions_pkg.__gnat_rcheck_05("statistics.adb", 1744);
                    }
                    var previousV2 = indexV2 - 1;
                    if (!(previousV2 >= v2__first && previousV2 <= v2__last)) {
                        ada.exceptions_pkg.__gnat_rcheck_05("statistics.adb", 1744);
                    }
                    jackV2[indexV2 - (v2__first + 1)] = v2[previousV2 - v2__first];
                    if (!(indexWh >= wh__first + 1 && indexWh <= wh__last)) {
                        ada.exceptions_pkg.__gnat_rcheck_05("statistics.adb", 1745);
                    }
                    var previousWh = indexWh - 1;
                    if (!(previousWh >= wh__first && previousWh <= wh__last)) {
                        ada.exceptions_pkg.__gnat_rcheck_05("statistics.adb", 1745);
                    }
                    jackWh[indexWh - (wh__first + 1)] = wh[previousWh - wh__first];
                }
                if (calculation == null) {
                    ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 1747);
                }
                jackCorr = calculation(jackV1, v1__first + 1, v1__last, jackV2, v2__first + 1, v2__last, jackWh, wh__first + 1, wh__last);
                // Squared deviations are taken from the full-sample correlation corr, not from the
                // mean of the leave-one-out values.
                if (jackCorr != corr) {
                    error += (jackCorr - corr) * (jackCorr - corr);
                }
            }
            // If every leave-one-out value equals corr, the sum stays 0 and the square root is
            // skipped.
            if (error > 0.0)
            {
                double numerator = size - 1;
                var denominator = size;
                if (!(size >= 0 && denominator <= 2147483647L)) {
                    ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 1753);
                }
                // Scales the summed squares by (size - 1) / size before taking the root. For size
                // 4 and a sum of 0.08 this is sqrt(0.75 * 0.08) = sqrt(0.06), about 0.245.
                error = num_elementary_functions_sqrt(numerator / denominator * error);
            }
            break;
        }
        case 1:
        {
            // Resample buffers have the full length of each input and are passed on with the
            // inputs' own first and last indices.
            var lengthV1 = checked(v1__last - v1__first + 1);
            if (lengthV1 < 0) {
                lengthV1 = 0;
            }
            var sampleV1 = new double[lengthV1];
            var lengthV2 = checked(v2__last - v2__first + 1);
            if (lengthV2 < 0) {
                lengthV2 = 0;
            }
            var sampleV2 = new double[lengthV2];
            var lengthWh = checked(wh__last - wh__first + 1);
            if (lengthWh < 0) {
                lengthWh = 0;
            }
            var sampleWh = new double[lengthWh];
            // bootstrap_size sets the number of resamples. A negative value yields an empty result
            // array, and the resampling loop does not run.
            var samplesCount = bootstrap_size;
            var samplesLength = samplesCount;
            if (samplesCount < 0) {
                samplesLength = 0;
            }
            var sampleCorrs = new double[samplesLength];
            var pct = new double[100];
            int pick = 0, targetV1 = 0, targetV2 = 0, targetWh = 0, sourceV1 = 0, sourceV2 = 0, sourceWh = 0;
            error = 0.0;
            // Each resample draws size positions with replacement from 0 to size - 1 using
            // bootstrap_g. It takes the v1, v2 and wh values at the same drawn position, so pairs
            // and their weights stay together. The result depends on the state of bootstrap_g.
            for (var sample = 1; sample <= samplesCount; sample++)
            {
                var lastIndex = size - 1;
                for (var k = 0; k <= lastIndex; k++)
                {
                    var drawn = random_numbers_pkg.random_uniform__3(bootstrap_g, 0, size - 1);
                    // A negative draw fails this check, so the generator must return values from 0
                    // to size - 1.
                    if (!(drawn >= 0)) {
                        ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 1770);
                    }
                    pick = drawn;
                    targetV1 = v1__first + k;
                    targetV2 = v2__first + k;
                    targetWh = wh__first + k;
                    sourceV1 = v1__first + pick;
                    sourceV2 = v2__first + pick;
                    sourceWh = wh__first + pick;
                    if (!(targetV1 >= v1__first && targetV1 <= v1__last)) {
                        ada.exceptions_pkg.__gnat_rcheck_05("statistics.adb", 1777);
                    }
                    if (!(sourceV1 >= v1__first && sourceV1 <= v1__last)) {
                        ada.exceptions_pkg.__gnat_rcheck_05("statistics.adb", 1777);
                    }
                    sampleV1[targetV1 - v1__first] = v1[sourceV1 - v1__first];
                    if (!(targetV2 >= v2__first && targetV2 <= v2__last)) {
                        ada.exceptions_pkg.__gnat_rcheck_05("statistics.adb", 1778);
                    }
                    if (!(sourceV2 >= v2__first && sourceV2 <= v2__last)) {
                        ada.exceptions_pkg.__gnat_rcheck_05("statistics.adb", 1778);
                    }
                    sampleV2[targetV2 - v2__first] = v2[sourceV2 - v2__first];
                    if (!(targetWh >= wh__first && targetWh <= wh__last)) {
                        ada.exceptions_pkg.__gnat_rcheck_05("statistics.adb", 1779);
                    }
                    if (!(sourceWh >= wh__first && sourceWh <= wh__last)) {
                        ada.exceptions_pkg.__gnat_rcheck_05("statistics.adb", 1779);
                    }
                    sampleWh[targetWh - wh__first] = wh[sourceWh - wh__first];
                }
                if (calculation == null) {
                    ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 1781);
                }
                // Resample number sample is stored at slot sample - 1, so sampleCorrs ends up with
                // one correlation per resample.
                sampleCorrs[sample - 1] = calculation(sampleV1, v1__first, v1__last, sampleV2, v2__first, v2__last, sampleWh, wh__first, wh__last);
            }
            var percentileValues = percentiles(sampleCorrs, 1, samplesCount);
            // The percentile result must span exactly 100 entries, matching the length of pct, or
            // the check fails before the copy.
            if (percentileValues.first + 99L != percentileValues.last) {
                ada.exceptions_pkg.__gnat_rcheck_07("statistics.adb", 1783);
            }
            var pctLength = pct.Length;
            var percentileData = percentileValues.all;
            if (pct != null && pctLength > 0 && percentileData != null)
            {
                System.Array.Copy(percentileData, 0, pct, 0, pctLength);
            }
            // The error is half the distance between entries 83 and 15 of the 100 percentile
            // values of the resampled correlations.
            error = (pct[83] - pct[15]) / 2.0;
            break;
        }
        default:
            // Only errorType 2 reaches here, since the earlier range check excludes all other
            // values. This estimate depends only on corr and size, not on the data arrays.
            error = fisher_transform_sigma(corr, size);
            break;
        }
        return error;
    }
}
