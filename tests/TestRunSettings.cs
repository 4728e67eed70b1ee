using Xunit;

// The tests share the user's certificate store, the configuration file of the program and the
// windows under Xvfb: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
