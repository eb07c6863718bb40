using Xunit;

// The host tests share the broker's client ids, the server replacement and the ports: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
