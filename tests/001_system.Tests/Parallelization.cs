using Xunit;

// The library keeps its package state in static fields, as the Ada packages it was compiled from do.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
