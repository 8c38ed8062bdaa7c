using UnityEngine;
using UnityEngine.VR;
using Xunit;

// One class, since the engine stand-in's state is static.
public class ScriptTests
{
    [Fact]
    public void MoveUpObjectReplacesVelocityWithStraightUpAndTurnsGravityOn()
    {
        GameObject ball = new GameObject("ball");
        Rigidbody body = ball.AddComponent<Rigidbody>();
        body.useGravity = false;
        body.velocity = new Vector3(3, 0, 0);
        MoveUp moveUp = ball.AddComponent<MoveUp>();
        // Setting 7 alongside a sideways 3 shows that MoveUpObject takes its speed from this field
        // and replaces the old velocity rather than adding to it.
        moveUp.velocity = 7;

        moveUp.MoveUpObject();

        Assert.True(body.useGravity);
        Assert.Equal(new Vector3(0, 7, 0), body.velocity);
    }

    [Fact]
    public void TennisballMoveUpLaunchesStraightUpAt20()
    {
        GameObject ball = new GameObject("tennis");
        Rigidbody body = ball.AddComponent<Rigidbody>();
        body.useGravity = false;

        ball.AddComponent<Tennisball>().MoveUp();

        Assert.True(body.useGravity);
        Assert.Equal(new Vector3(0, 20, 0), body.velocity);
    }

    [Fact]
    public void GraphLineBTracesTheBallsHeightOnlyOnceItMoves()
    {
        GameObject ball = new GameObject("basketball");
        ball.AddComponent<Rigidbody>().useGravity = false;
        MoveUp moveUp = ball.AddComponent<MoveUp>();
        GameObject marker = new GameObject("marker");
        marker.transform.position = new Vector3(1, 2, 3);
        GraphLineB graph = new GameObject("graph").AddComponent<GraphLineB>();
        graph.BasketBall = ball;
        graph.GraphLine = marker;

        // Two frames with the ball at rest must leave the marker at its start.
        Engine.Frame();
        Engine.Frame();
        Assert.Equal(new Vector3(1, 2, 3), marker.transform.position);

        moveUp.MoveUpObject();
        for (int frame = 0; frame < 30; frame++)
            Engine.Frame();
        // After 30 frames x is expected at -0.5, that is -1/60 per frame; four decimals allow for
        // float rounding.
        Assert.Equal(-30f / 60f, marker.transform.position.x, 4);
        Assert.Equal(ball.transform.position.y, marker.transform.position.y);
        Assert.Equal(-8f, marker.transform.position.z);
    }

    [Fact]
    public void ToggleVRLoadsCardboardAfterTheNextFrameThenNone()
    {
        // Reset because another test may leave the static flag true.
        VRSettings.enabled = false;
        VRToggle toggle = new GameObject("toggle").AddComponent<VRToggle>();

        toggle.ToggleVR();
        // The request shows only after Engine.Frame ends, when the stub copies it into
        // loadedDeviceName.
        Assert.NotEqual("cardboard", VRSettings.loadedDeviceName);
        Assert.False(VRSettings.enabled);
        Engine.Frame();
        Assert.Equal("cardboard", VRSettings.loadedDeviceName);
        Assert.True(VRSettings.enabled);

        toggle.ToggleVR();
        Engine.Frame();
        Assert.Equal("None", VRSettings.loadedDeviceName);
    }

    [Fact]
    public void ToggleDeviceVRModeSetsVREnabled()
    {
        Tennisball tennisball = new GameObject("tennis").AddComponent<Tennisball>();

        tennisball.ToggleDeviceVRMode(false);
        Assert.False(VRSettings.enabled);
        tennisball.ToggleDeviceVRMode(true);
        Assert.True(VRSettings.enabled);
    }
}
