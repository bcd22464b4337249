using Xunit;

// The tests share stand-in servers, the database server and one X display: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
