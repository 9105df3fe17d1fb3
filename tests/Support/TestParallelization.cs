using Xunit;

// The fixtures share the process's AppSettings.FilePath and WinForms' message loop, so the test
// classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
