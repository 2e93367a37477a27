// The engine stand-in has one frame loop: tests that run frames must not run side by side.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
