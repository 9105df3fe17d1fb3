using Xunit;

// AppSettings.FilePath is static: tests that start the program must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
