using System;
using Il2CppInterop.Runtime;
using MELRONIX.InternalBridge;
using MELRONIX.InternalBridge.GPUDriven;
using UnityEngine;
using Xunit;

namespace Tests;

/// <summary>The static bridges: each job through src/ on the stand-in host.</summary>
[Collection("stand-in scene")]
public class BridgeTests
{
    [Fact]
    public void GetPermanentControlIDGivesANewIdOnEachCall()
    {
        var first = GUIUtilityBridge.GetPermanentControlID();
        var second = GUIUtilityBridge.GetPermanentControlID();
        Assert.True(second > first);
    }

    [Fact]
    public void GetCountIsTheNumberOfLightProbesInTheScene()
    {
        StandInEngine.LightProbePositions = new[] { new Vector3(1, 0, 0), new Vector3(2, 0, 0) };
        Assert.Equal(2, LightProbesBridge.GetCount());
        StandInEngine.LightProbePositions = Array.Empty<Vector3>();
        Assert.Equal(0, LightProbesBridge.GetCount());
    }

    [Fact]
    public void ANativeExceptionIsRaisedAsIl2CppException()
    {
        var e = Assert.Throws<Il2CppException>(() => RendererBridge.HasSmallMeshCulling(null));
        Assert.Contains("NullReferenceException", e.Message);
    }
}
