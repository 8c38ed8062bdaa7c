// The host's part: builds the scene, presses the buttons and plays frames on the engine stand-in.
using System;
using UnityEngine;
using UnityEngine.VR;

// Builds a basketball driven by MoveUp, a GraphLineB that links it to a marker, a tennis ball and
// a VR toggle, then plays frames and prints heights and VR settings.
GameObject basketBall = new GameObject("BasketBall");
basketBall.AddComponent<Rigidbody>().useGravity = false;
MoveUp moveUp = basketBall.AddComponent<MoveUp>();
GameObject graphLine = new GameObject("GraphLine");
GraphLineB graph = new GameObject("Graph").AddComponent<GraphLineB>();
graph.BasketBall = basketBall;
graph.GraphLine = graphLine;
GameObject tennisBall = new GameObject("Tennisball");
tennisBall.AddComponent<Rigidbody>().useGravity = false;
Tennisball tennisball = tennisBall.AddComponent<Tennisball>();
VRToggle vrToggle = new GameObject("VRToggle").AddComponent<VRToggle>();

// Runs every script's Start while both balls, with gravity off, are still at rest.
Engine.Frame();
moveUp.MoveUpObject();
tennisball.MoveUp();
// Prints every 15th frame; the tennis ball launched at 20 shows y 4.67 at frame 15: 5.00 from its
// speed, less 0.33 lost to gravity.
for (int frame = 1; frame <= 120; frame++)
{
    Engine.Frame();
    if (frame % 15 == 0)
        Console.WriteLine("frame " + frame + ": basketball y " + basketBall.transform.position.y.ToString("F2") + ", marker " + graphLine.transform.position + ", tennis ball y " + tennisBall.transform.position.y.ToString("F2"));
}
for (int press = 0; press < 2; press++)
{
    vrToggle.ToggleVR();
    // A device request takes effect only at the end of a frame, so each press needs one before the
    // print.
    Engine.Frame();
    Console.WriteLine("VR device: " + VRSettings.loadedDeviceName + ", enabled: " + VRSettings.enabled);
}
tennisball.ToggleDeviceVRMode(false);
Console.WriteLine("VR enabled: " + VRSettings.enabled);
