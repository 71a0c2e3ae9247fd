using Xunit;

// The tests share one in-memory database (App.config): they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
