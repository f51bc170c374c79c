// The Windows stand-in keeps shared state (windows, events, console, control word, last error), so
// the tests that use it must not run at the same time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
