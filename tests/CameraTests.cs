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
		// The script sits on its own object and moves the separate camera given through x_cam, so
		// only that camera's position is checked.
		Attach<jitter_fsaa>().x_cam = cam;

		// Expected x after frames one to four: the camera alternates between 0 and 0.1 while y
		// stays at 5, so the step aside is taken back on the next frame.
		foreach (float x in new[] { 0, 0.1f, 0, 0.1f })
		{
			Frames(1);
			Assert.Equal(new Vector3(x, 5, 0), cam.transform.position);
		}
	}

	[Fact]
	public void SmoothFollowEndsBehindAndAboveAStillTargetLookingAtIt()
	{
		GameObject target = Make("target");
		target.transform.position = new Vector3(0, 2, 0);
		SmoothFollow follow = Attach<SmoothFollow>("camera");
		follow.target = target.transform;
		// Starting far off at (5, 30, 5) shows the camera converging instead of already being in
		// place.
		follow.transform.position = new Vector3(5, 30, 5);
		// 600 frames of 1/60 s is ten seconds, enough for the easing to settle within AssertNear's
		// 0.001 tolerance.
		Frames(600);
		// The settled point is the target at (0, 2, 0) plus (0, 5, -10): ten units back along z
		// and five above.
		AssertNear(new Vector3(0, 7, -10), follow.transform.position);
		// Forward must equal the normalised direction from the camera to the target, so the rig
		// also faces it.
		AssertNear((target.transform.position - follow.transform.position).normalized, follow.transform.forward);
	}

	/// <summary>
	/// A smooth turn needs many frames to reach the target, while the instant case faces it after
	/// one more frame.
	/// </summary>
	[Theory]
	[InlineData(true, 600)]
	[InlineData(false, 1)]
	public void SmoothLookAtTurnsTowardItsTargetAndFreezesTheBody(bool smooth, int frames)
	{
		GameObject target = Make("target");
		target.transform.position = new Vector3(10, 0, 0);
		// The Rigidbody sits on the same object so freezeRotation can be read from it below.
		SmoothLookAt look = Make("camera", typeof(Rigidbody), typeof(SmoothLookAt)).GetComponent<SmoothLookAt>();
		look.target = target.transform;
		look.smooth = smooth;
		Frames(1);
		Assert.True(look.GetComponent<Rigidbody>().freezeRotation);
		// After one frame a smooth turn has not yet faced the target at x = 10 (forward.x below
		// 0.9) while an instant turn has; the equality checks both rows at once.
		Assert.True(smooth == (look.transform.forward.x < 0.9f));
		Frames(frames);
		// The target lies along +x from the camera at the origin, so the final forward is (1, 0,
		// 0).
		AssertNear(new Vector3(1, 0, 0), look.transform.forward);
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void FollowTransformCopiesThePositionAndTheFacingWhenAsked(bool faceForward)
	{
		GameObject target = Make("target");
		target.transform.position = new Vector3(1, 2, 3);
		// A yaw of 90 degrees turns the target's forward from +z to +x, which faceForward copies.
		target.transform.rotation = Quaternion.Euler(0, 90, 0);
		FollowTransform follow = Attach<FollowTransform>();
		follow.targetTransform = target.transform;
		follow.faceForward = faceForward;
		Frames(1);
		Assert.Equal(new Vector3(1, 2, 3), follow.transform.position);
		// Without faceForward the follower keeps its identity rotation and still faces +z.
		AssertNear(faceForward ? new Vector3(1, 0, 0) : new Vector3(0, 0, 1), follow.transform.forward);
	}

	[Fact]
	public void ToasterRigEasesToTheTargetsHeightAndTheCameraToItsDistance()
	{
		Gaffer_MilitaryToaster rig = Attach<Gaffer_MilitaryToaster>("rig");
		rig.target = Make("toaster").transform;
		rig.target.position = new Vector3(4, 1, -2);
		rig.Cam = Make("camera", typeof(Camera)).GetComponent<Camera>();
		// Parenting the camera to the rig makes its localPosition the distance from the rig.
		rig.Cam.transform.parent = rig.transform;
		Frames(1);
		// After one frame the rig has left x = 0 but not reached 4, so it eases rather than jumps.
		Assert.InRange(rig.transform.position.x, 0.001f, 3.9f);
		Frames(600);
		// The settled height is 1.9, 0.9 above the toaster's y of 1, while x and z match the
		// toaster.
		AssertNear(new Vector3(4, 1.9f, -2), rig.transform.position);
		Assert.Equal(-1, rig.Cam.transform.localPosition.z, 3);
	}

	[Fact]
	public void CameraScriptsMoveOnlyInsideTheirTimeWindows()
	{
		camera_behaviorscrip cam = Attach<camera_behaviorscrip>();
		// FramesUntil steps 0.1 s frames until the script's timetest passes the mark; the limit
		// only stops a runaway loop.
		FramesUntil(() => cam.timetest > 2.9f, 100, 0.1f);
		// Before three seconds the camera is still at the origin.
		Assert.Equal(Vector3.zero, cam.transform.position);
		FramesUntil(() => cam.timetest > 3.05f, 100, 0.1f);
		// Just past three seconds it has moved along +z without rising.
		Assert.True(cam.transform.position.z > 0);
		Assert.Equal(0, cam.transform.position.y);
		FramesUntil(() => cam.timetest > 15.05f, 200, 0.1f);
		// By 15 seconds it has risen to exactly y = 10.
		Assert.Equal(10, cam.transform.position.y);
		Vector3 at = cam.transform.position;
		// Past 22 seconds the position differs from the one at 15 seconds, then holds through 20
		// more frames, so the last window has closed.
		FramesUntil(() => cam.timetest > 22.05f, 200, 0.1f);
		Vector3 end = cam.transform.position;
		Frames(20, 0.1f);
		Assert.NotEqual(at, end);
		Assert.Equal(end, cam.transform.position);
	}

	[Fact]
	public void StoryCameraTalksAfter16SecondsAndAsksForLevelFourAfter30()
	{
		story_rocket_War_camera_motion story = Attach<story_rocket_War_camera_motion>();
		// The notice gets a UI Text through Label so the loading message can be read back.
		story.loading_t_38_bold_yel = Label("notice").gameObject;
		story.general_talking = Animator("general");
		FramesUntil(() => story.timetest > 15.9f, 200, 0.1f);
		// An Animator's state stays null until a script sets it, so no talking has started before
		// 16 seconds.
		Assert.Null(story.general_talking.state);
		Frames(2, 0.1f);
		Assert.Equal("talking", story.general_talking.state);
		FramesUntil(() => story.timetest > 29.9f, 200, 0.1f);
		Assert.Empty(Host.levelsAsked);
		// Just before 30 seconds the camera's yaw lies between 182.5 and 190 degrees.
		Assert.InRange(story.transform.eulerAngles.y, 182.5f, 190);
		Frames(2, 0.1f);
		Assert.Equal("4", Host.levelsAsked[0]);
		Assert.Equal("LOADING.. PLEASE WAIT......", story.loading_t_38_bold_yel.GetComponent<Text>().text);
	}

	[Fact]
	public void CameraGlidesToItsEndPointAndZTogglesTheZoom()
	{
		// Camera is added so the script's camera member can report fieldOfView.
		cameramotion motion = Make("camera", typeof(Camera), typeof(cameramotion)).GetComponent<cameramotion>();
		motion.endPoint = new Vector3(10, 0, 0);
		motion.duration = 2;
		// 60 frames of 1/60 s is one second, half the two-second duration, so x is near halfway to
		// 10.
		Frames(60);
		Assert.InRange(motion.transform.position.x, 4.9f, 5.1f);
		// 130 frames in all pass the duration, after which the position equals the end point
		// exactly.
		Frames(70);
		Assert.Equal(new Vector3(10, 0, 0), motion.transform.position);
		Assert.Equal(60, motion.camera.fieldOfView, 3);

		// Holding z for one second zooms from 60 to 20.
		Host.SetKey("z", true);
		Frames(60);
		Assert.Equal(20, motion.camera.fieldOfView, 1);
		// Releasing for one frame and pressing again lets the next press zoom back to 60 over two
		// seconds.
		Host.SetKey("z", false);
		Frames(1);
		Host.SetKey("z", true);
		Frames(120);
		Assert.Equal(60, motion.camera.fieldOfView, 1);
	}

	[Fact]
	public void BobbingKeepsTheCameraTiltNearPoint115()
	{
		// The tilt is read from the object named Camera; rotation.x is the quaternion's x
		// component, not an angle in degrees.
		Attach<camera_bobing>();
		GameObject cam = Make("Camera");
		Make("Dashboard");
		// least starts at 1 and most at 0 so the first sample replaces both; 1500 frames cover the
		// whole swing.
		float least = 1, most = 0;
		for (int i = 0; i < 1500; i++)
		{
			Frames(1);
			least = System.Math.Min(least, cam.transform.rotation.x);
			most = System.Math.Max(most, cam.transform.rotation.x);
		}
		Assert.InRange(least, 0.08f, 0.09f);
		Assert.InRange(most, 0.14f, 0.15f);
	}

	[Fact]
	public void PooSceneMovesAtItsTimesAndAsksForTheNextStory()
	{
		animate_poo poo = Attach<animate_poo>();
		poo.Anim = Animator("bird");
		// One 0.1 s frame starts idle2 and places the bird at z = -7.
		Frames(1, 0.1f);
		Assert.Equal("idle2", poo.Anim.state);
		Assert.Equal(-7, poo.transform.localPosition.z);
		FramesUntil(() => poo.timert > 20, 300, 0.1f);
		// By 20 seconds on the script's timert the bird has moved from -7 to just under 7.
		Assert.InRange(poo.transform.localPosition.z, 6.8f, 7);
		FramesUntil(() => poo.timert > 30.05f, 300, 0.1f);
		Assert.Equal("poo", poo.Anim.state);
		FramesUntil(() => poo.timert > 34.9f, 300, 0.1f);
		// Just before 35 seconds no level is asked for; two more 0.1 s frames cross the mark and
		// story2 is asked.
		Assert.Empty(Host.levelsAsked);
		Frames(2, 0.1f);
		Assert.Equal("story2", Host.levelsAsked[0]);
	}

	[Fact]
	public void StoryTwoHidesAndStartsTheDiscussionAfterItsTime()
	{
		// Renderer is added so the test can watch enabled switch off.
		story2_script story = Make("general", typeof(Renderer), typeof(story2_script)).GetComponent<story2_script>();
		story.Anim = Animator("anim");
		story.timetoshow = 2;
		// 19 frames of 0.1 s is 1.9 s, under timetoshow of 2; two more reach 2.1 s, when the
		// object hides and the discussion state starts.
		Frames(19, 0.1f);
		Assert.True(story.renderer.enabled);
		Frames(2, 0.1f);
		Assert.False(story.renderer.enabled);
		Assert.Equal("discussion", story.Anim.state);
	}
}
