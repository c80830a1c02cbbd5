using Xunit;

// The studies and the defaults share XpoDefault's session and data layer, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
