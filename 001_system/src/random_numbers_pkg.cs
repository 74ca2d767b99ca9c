/*
 * Draws random values from a generator: uniform floats and integers, Bernoulli outcomes, binomial
 * counts, and indices picked with chance proportional to their weights. Each draw calls
 * float_random_pkg.random(g) once per value and scales the result. The integer uniform routine is
 * also the fallback for both weighted pickers when the weights sum to zero or less. One weighted
 * variant takes a plain float array with explicit bounds; the other takes a real_vector, whose
 * first and last bounds index its all array, and checks for null and out-of-range indices before
 * each access.
 */
using System;
using System.Runtime;

[Serializable()]
public sealed class random_numbers_pkg {

    public static short random_numbers_E;

    static random_numbers_pkg() {
    }

    public static void _elabs() {
    }

    // Random_Uniform__2

    public static float random_uniform__2(system.random_numbers.generator g, float from, float to) {
        // Scales the generator's value linearly into the range; e.g. a draw of 0.25 with from 2
        // and to 6 gives 2 + 0.25 * 4 = 3.
        return from + ada.numerics.float_random_pkg.random(g) * (to - from);
    }

    // Random_Uniform__3

    public static int random_uniform__3(system.random_numbers.generator g, int from, int to) {
        int result = 0;
        if (from < to) {
            // Multiplies by the count of integers, to-from+1, so flooring reaches each one; e.g.
            // from 1, to 6 and a draw of 0.5 gives 1 + floor(3.0) = 4. A draw that scales to the
            // full span would give to+1, so the result is clamped.
            result = from + utils_pkg.floor__2(ada.numerics.float_random_pkg.random(g) * (to - from + 1));
            if (result > to) {
                result = to;
            }
        }
        else {
        if (from > to) {
            // Reversed bounds are accepted, and the range is counted upward from to.
            result = to + utils_pkg.floor__2(ada.numerics.float_random_pkg.random(g) * (from - to + 1));
            if (result > from) {
                result = from;
            }
        }
        else {
            // Equal bounds return that value without drawing.
            return from;
        }
        }
        return result;
    }

    // Random_Bernoulli

    public static bool random_bernoulli(system.random_numbers.generator g, float p) {
        // Only exactly 1 and exactly 0 skip the draw; any other p is compared against a fresh
        // draw.
        if (p == 1.0f) {
            return true;
        }
        if (p == 0.0f) {
            return false;
        }
        return ada.numerics.float_random_pkg.random(g) < p;
    }

    // Random_Binomial

    public static int random_binomial(system.random_numbers.generator g, int n, float p) {
        int successes = 0;
        if (p == 1.0f) {
            return n;
        }
        if (p == 0.0f) {
            return 0;
        }
        var trial_first = 1;
        int trial_last = n;
        // Runs one Bernoulli trial per step; an n of zero or less gives 0, unless p is exactly 1,
        // which returns n unchanged.
        for(int trial = trial_first; trial <= trial_last; trial++) {
        if (ada.numerics.float_random_pkg.random(g) < p) {
            successes++;
        }
        }
        return successes;
    }

    // Random_Weighted

    public static int random_weighted(system.random_numbers.generator g, float[] weights, int weights__first, int weights__last) {
        float weights_sum = 0.0f;
        float cumulative = 0.0f;
        float threshold = 0.0f;
        weights_sum = 0.0f;
        int sum_index_first = weights__first;
        int sum_index_last = weights__last;
        for(int sum_index = sum_index_first; sum_index <= sum_index_last; sum_index++) {
        // The array is zero-based while indices start at weights__first, hence the offset.
        weights_sum += weights[sum_index - weights__first];
        }
        if (weights_sum <= 0.0f) {
            // A total of zero or less falls back to a uniform pick over the index range.
            return random_uniform__3(g, weights__first, weights__last)
;
        }
        threshold = weights_sum * ada.numerics.float_random_pkg.random(g);
        cumulative = 0.0f;
        int pick_index_first = weights__first;
        int pick_index_last = weights__last;
        for(int pick_index = pick_index_first; pick_index <= pick_index_last; pick_index++) {
        cumulative += weights[pick_index - weights__first];
        // Returns the first index whose running total reaches the threshold; e.g. weights 1 and 3
        // with a draw of 0.5 give a threshold of 2, so the first index (total 1) is passed and the
        // second (total 4) is chosen.
        if (threshold <= cumulative) {
            return pick_index;
        }
        }
        // Reached only if rounding leaves the threshold above the final total.
        return weights__last;
    }

    // Random_Weighted__2

    public static int random_weighted__2(system.random_numbers.generator g, arrays_float.real_vector weights) {
        float weights_sum = 0.0f;
        float cumulative = 0.0f;
        float threshold = 0.0f;
        weights_sum = 0.0f;
        // A null vector is reported through the rcheck helper before any bound is read.
        if (weights == null) {
            ada.exceptions_pkg.__gnat_rcheck_00("random_numbers.adb", 112);
        }
        int sum_index_first = weights.first;
        int sum_index_last = weights.last;
        for(int sum_index = sum_index_first; sum_index <= sum_index_last; sum_index++) {
        if (weights == null) {
            ada.exceptions_pkg.__gnat_rcheck_00("random_numbers.adb", 113);
        }
        // Each index is checked against the vector's bounds before all is read.
        if (!((weights.first <= sum_index) && (sum_index <= weights.last))) {
            ada.exceptions_pkg.__gnat_rcheck_05("random_numbers.adb", 113);
        }
        weights_sum += weights.all[sum_index - weights.first];
        }
        if (weights_sum <= 0.0f) {
            if (weights == null) {
                ada.exceptions_pkg.__gnat_rcheck_00("random_numbers.adb", 116);
            }
            return random_uniform__3(g, weights.first, weights.last);
        }
        threshold = weights_sum * ada.numerics.float_random_pkg.random(g);
        cumulative = 0.0f;
        if (weights == null) {
            ada.exceptions_pkg.__gnat_rcheck_00("random_numbers.adb", 120);
        }
        int pick_index_first = weights.first;
        int pick_index_last = weights.last;
        for(int pick_index = pick_index_first; pick_index <= pick_index_last; pick_index++) {
        if (weights == null) {
            ada.exceptions_pkg.__gnat_rcheck_00("random_numbers.adb", 121);
        }
        if (!((weights.first <= pick_index) && (pick_index <= weights.last))) {
            ada.exceptions_pkg.__gnat_rcheck_05("random_numbers.adb", 121);
        }
        cumulative += weights.all[pick_index - weights.first];
        if (threshold <= cumulative) {
            return pick_index;
        }
        }
        if (weights == null) {
            ada.exceptions_pkg.__gnat_rcheck_00("random_numbers.adb", 127);
        }
        // The same rounding fallback as in the array variant.
        return weights.last;
    }

    public static void _elabb() {
    }

}
