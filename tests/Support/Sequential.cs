using Xunit;

// The tests share static state (AppSettings.FilePath, the display), so test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
