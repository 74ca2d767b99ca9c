/*
 * Checks that adainit elaborates the library packages only once and that adafinal finalizes only
 * once. A second adainit leaves the elaboration counters unchanged, and a second adafinal leaves
 * the file I/O counter one below its value after startup.
 */
using Xunit;

public class StartupTests
{
    [Fact]
    public void AdainitElaboratesOnceAndAdafinalFinalizesOnce()
    {
        ada_multidendrograms_pkg.adainit();
        short utils = utils_pkg.utils_E, clustering = dendrograms.algorithms_pkg.dendrograms__algorithms_E;
        Assert.True(utils > 0 && clustering > 0 && multidendrograms_pkg.multidendrograms_E > 0);
        Assert.Equal(10, finite_disjoint_lists_pkg.default_inc);
        Assert.True(statistics_double_pkg.bootstrap_size > 0);
        Assert.True(utils_pkg.is_space((byte)' '));
        ada_multidendrograms_pkg.adainit();
        Assert.Equal(utils, utils_pkg.utils_E);
        Assert.Equal(clustering, dendrograms.algorithms_pkg.dendrograms__algorithms_E);

        // finalize_library, reached through the hook adainit installs, releases the file I/O unit once.
        short files = system.file_io_pkg.system__file_io_E;
        ada_multidendrograms_pkg.adafinal();
        Assert.Equal(files - 1, system.file_io_pkg.system__file_io_E);
        ada_multidendrograms_pkg.adafinal();
        Assert.Equal(files - 1, system.file_io_pkg.system__file_io_E);
        // The package state is static and shared with the other test classes, so the test ends
        // with adainit.
        ada_multidendrograms_pkg.adainit();
    }
}
