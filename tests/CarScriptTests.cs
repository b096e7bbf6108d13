using Xunit;

// The engine stand-in keeps its scene, its clock and PlayerPrefs in static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
