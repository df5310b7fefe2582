using Xunit;

namespace Tests;

/// <summary>The stand-in scene is one per process: tests that set it up run one at a time.</summary>
[CollectionDefinition("stand-in scene", DisableParallelization = true)]
public class StandInScene
{
}
