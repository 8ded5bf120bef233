using Xunit;

// The shell keeps one instance per process (static state, one main form), so the tests run one
// at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
