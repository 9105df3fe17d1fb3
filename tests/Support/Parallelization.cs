using Xunit;

// AppFixture and the start tests set the one static AppSettings.FilePath, so test classes run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
