using Xunit;

// The stand-in server's registries are plain static collections, filled as the server fills them: one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
