// The host's part only: it sets up the stand-in scene, then calls the library's public jobs and
// prints what comes back.
using System;
using MELRONIX.InternalBridge;
using UnityEngine;

Console.WriteLine("GUIUtilityBridge.GetPermanentControlID: " + string.Join(", ", GUIUtilityBridge.GetPermanentControlID(), GUIUtilityBridge.GetPermanentControlID(), GUIUtilityBridge.GetPermanentControlID()));

StandInEngine.LightProbePositions = new[] { new Vector3(0, 1, 0), new Vector3(4, 1, 0), new Vector3(8, 1, 0) };
Console.WriteLine("LightProbesBridge.GetCount, first scene: " + LightProbesBridge.GetCount());
StandInEngine.LightProbePositions = new[] { new Vector3(0, 2, 5) };
Console.WriteLine("LightProbesBridge.GetCount, second scene: " + LightProbesBridge.GetCount());
