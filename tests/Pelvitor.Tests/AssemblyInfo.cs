using Xunit;

// The engine stand-in holds one planning per process, so the tests that use it run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
