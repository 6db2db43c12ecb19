using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>J14: the camera rigs and the story scenes.</summary>
public class CameraTests : EngineTest
{
	[Fact]
	public void JitterStepsTheCameraAsideAndBackOnAlternateFrames()
	{
		GameObject cam = Make("camera");
		cam.transform.position = new Vector3(0, 5, 0);
		Attach<jitter_fsaa>().x_cam = cam;

		foreach (float x in new[] { 0, 0.1f, 0, 0.1f })
		{
			Frames(1);
			Assert.Equal(new Vector3(x, 5, 0), cam.transform.position);
		}
	}
}
