/*
 * Xunit tests run the vehicle and pilot scripts through the base class's simulated host:
 * Host.SetKey holds a key until it is set false, Host.SetAcceleration fixes the tilt input, and
 * Frames runs a count of updates, with a frame time where one is given. Several theories run one
 * body over script types that share public field names, and fill those fields by reflection.
 * Fields are filled before the first frame so the scripts read them on their first update.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>J12: keys, tilt and the axis texts move and turn the vehicles and bank the pilot.</summary>
public class VehicleTests : EngineTest
{
	[Fact]
	public void CarDrivesAlongMinusForwardAndTurnsOnTheArrows()
	{
		cardirection car = Attach<cardirection>("car");
		Host.SetKey("up", true);
		// Ten frames of 0.1 s end 10 units back on z, so the car moves 10 units a second along its
		// minus forward.
		Frames(10, 0.1f);
		AssertNear(new Vector3(0, 0, -10), car.transform.position);

		Host.SetKey("up", false);
		Host.SetKey("left", true);
		Frames(1, 0.1f);
		// One 0.1 s frame of left turns yaw by 5 degrees below 0, which eulerAngles reports as
		// 355.
		Assert.Equal(355, car.transform.eulerAngles.y, 3);
		Host.SetKey("left", false);
		Host.SetKey("down", true);
		Frames(1, 0.1f);
		// Down then moves 1 unit along plus forward of the 355 degree heading, added to the
		// earlier position.
		AssertNear(new Vector3(0, 0, -10) + Quaternion.Euler(0, 355, 0) * new Vector3(0, 0, 1), car.transform.position);
	}

	[Theory]
	[InlineData(typeof(car_smooth_rotate))]
	[InlineData(typeof(car_motion_tilt))]
	public void YawEasesAFortiethTowardTheCentreEachFrame(System.Type script)
	{
		GameObject car = Make("car", script);
		// With centre 180 and yaw 200, one frame gives 200 - (200 - 180) / 40 = 199.5.
		script.GetField("centerpos").SetValue(car.GetComponent(script), 180f);
		car.transform.eulerAngles = new Vector3(0, 200, 0);
		Frames(1);
		Assert.Equal(199.5f, car.transform.eulerAngles.y, 3);
	}

	[Theory]
	[InlineData("left", 225)]
	[InlineData("right", 135)]
	[InlineData(null, 180)]
	public void PassengerWheelTakesTheYawOfTheKeyHeld(string key, float yaw)
	{
		wheelpassanger wheel = Attach<wheelpassanger>();
		// Left gives 180 + 45 and right gives 180 - 45; a null key holds nothing and leaves 180.
		if (key != null) Host.SetKey(key, true);
		Frames(1);
		Assert.Equal(yaw, wheel.transform.eulerAngles.y, 3);
	}

	[Theory]
	[InlineData(typeof(rotate_tires), "up", 1, 9f, 0f)]
	[InlineData(typeof(rotate_tires), "down", -1, 9f, 0f)]
	[InlineData(typeof(rotatetires), "left", 1, 0f, 9f)]
	[InlineData(typeof(rotatetires), "right", 1, 0f, 351f)]
	public void TiresRollByTheirSpeedOnTheirKeys(System.Type script, string key, int dir, float x, float z)
	{
		GameObject tire = Make("tire", script);
		script.GetField("dir_t").SetValue(tire.GetComponent(script), dir);
		Frames(1, 0.1f);
		// With no key held, a frame leaves the tire unrotated.
		Assert.Equal(Quaternion.identity, tire.transform.rotation);
		Host.SetKey(key, true);
		Frames(1, 0.1f);
		// At 0.1 s a frame each case turns 9 degrees: rotate_tires on x, where up with dir 1 and
		// down with dir -1 both give +9, and rotatetires on z, where right gives -9, read back as
		// 351.
		AssertNear(new Vector3(x, 0, z), tire.transform.eulerAngles);
	}

	[Fact]
	public void TiltMovesByTheAccelerationEachFrame()
	{
		tilt t = Attach<tilt>();
		Host.SetAcceleration(new Vector3(0.5f, 0, 0.25f));
		Frames(2);
		// Each of two frames adds the x acceleration and subtracts the z one: x 2 * 0.5 = 1, z -2
		// * 0.25 = -0.5.
		Assert.Equal(new Vector3(1, 0, -0.5f), t.transform.position);
	}

	/// <summary>
	/// Wires fresh x, y and warning labels into a plane script and sets its start; it is generic so
	/// the theory below can call it by reflection.
	/// </summary>
	static T Plane<T>(Vector3 start) where T : Component
	{
		T plane = Attach<T>("plane");
		typeof(T).GetField("xaxis").SetValue(plane, Label("x").gameObject);
		typeof(T).GetField("yaxis").SetValue(plane, Label("y").gameObject);
		typeof(T).GetField("warning_screen").SetValue(plane, Label("warning").gameObject);
		plane.transform.localPosition = start;
		return plane;
	}

	[Theory]
	[InlineData(typeof(move_directions))]
	[InlineData(typeof(z_move_directions))]
	public void PlaneMovesByKeysAndAxisWithinItsBox(System.Type script)
	{
		// Plane is private and static, so both binding flags are needed to find it.
		Component plane = (Component)typeof(VehicleTests).GetMethod("Plane", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
			.MakeGenericMethod(script).Invoke(null, new object[] { new Vector3(0, 60, 100) });
		Host.SetKey("left", true);
		Frames(1, 0.1f);
		// Left moves local z up 0.1 in 0.1 s.
		AssertNear(new Vector3(0, 60, 100.1f), plane.transform.localPosition);
		Host.SetKey("left", false);
		((GameObject)script.GetField("xaxis").GetValue(plane)).GetComponent<Text>().text = "6";
		Frames(1, 0.1f);
		AssertNear(new Vector3(0, 60, 100.004f), plane.transform.localPosition);

		plane.transform.localPosition = new Vector3(0, 30, 300);
		Frames(1, 0.1f);
		// Exact results show the frame ends clamped to a box of y 40 to 120 and z 90 to 190.
		Assert.Equal(new Vector3(0, 40, 190), plane.transform.localPosition);
		plane.transform.localPosition = new Vector3(0, 200, 10);
		Frames(1, 0.1f);
		Assert.Equal(new Vector3(0, 120, 90), plane.transform.localPosition);
	}

	[Fact]
	public void WarningShowsBelowTenAboveTheFloorAndGoes()
	{
		// Y 45 is 5 above the box's floor of 40.
		move_directions plane = Plane<move_directions>(new Vector3(0, 45, 100));
		Frames(1);
		Assert.Equal("PULL UP", plane.warning_screen.GetComponent<Text>().text);
		plane.transform.localPosition = new Vector3(0, 80, 100);
		Frames(1);
		Assert.Equal("", plane.warning_screen.GetComponent<Text>().text);
	}

	[Theory]
	[InlineData(typeof(move_pilot))]
	[InlineData(typeof(z_move_pilot))]
	public void PilotBanksWithinPointFifteenAndEasesBackWithNoInput(System.Type script)
	{
		GameObject pilot = new GameObject("pilot");
		// AddComponent is generic, so the theory's type is bound by reflection.
		Component control = (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(script).Invoke(pilot, null);
		// The level pose is the rotation the pilot has when it starts, set after it is made.
		pilot.transform.localRotation = new Quaternion(0, 0, 0.1f, 1);
		Animator anim = Animator("anim");
		script.GetField("Anim").SetValue(control, anim);
		script.GetField("xaxis").SetValue(control, Label("x").gameObject);
		// A y label of -2 selects plane_down on the first frame.
		script.GetField("yaxis").SetValue(control, Label("y", "-2").gameObject);
		Frames(1);
		Assert.Equal("plane_down", anim.state);

		((GameObject)script.GetField("yaxis").GetValue(control)).GetComponent<Text>().text = "";
		// The y text is cleared so the held key alone picks the state.
		Host.SetKey("left", true);
		Frames(1);
		Assert.Equal("plane_left", anim.state);
		// (0, 0, 0.1, 1) is stored at unit length, z 0.0995; each step adds 0.006 and is scaled again.
		Assert.Equal(0.10544f, pilot.transform.localRotation.z, 5);
		Frames(40);
		// After 41 frames the bank stops about 0.15 above the level z of 0.0995.
		Assert.InRange(pilot.transform.localRotation.z, 0.25f, 0.256f);

		Host.SetKey("left", false);
		Frames(1);
		Assert.Equal("plane_normal", anim.state);
		// From 0.25032, 1/20 of the way back to 0.0995, at unit length.
		Assert.Equal(0.24323f, pilot.transform.localRotation.z, 5);

		Host.SetKey("right", true);
		Frames(80);
		Assert.Equal("plane_right", anim.state);
		// Held right for 80 frames, z settles about 0.15 below level.
		Assert.InRange(pilot.transform.localRotation.z, -0.056f, -0.05f);
	}

	[Fact]
	public void CameraRigSwayDecaysEveryOtherFrame()
	{
		GameObject rig = Make("rig");
		rig.transform.rotation = new Quaternion(0, 0.1f, 0.1f, 1);
		Attach<camera_left_right>().cam_control = rig;
		// The pref is written before the first frame so the rig's script can read it.
		PlayerPrefs.SetFloat("moveHorizontal", 5);
		Frames(1);
		// Stored at unit length: (0, 0.09901, 0.09901, 0.99015); 98% of y, then of z, each scaled again.
		Assert.Equal(0.0990147516f, rig.transform.rotation.y);
		Frames(1);
		// The second frame decays y and z alike, leaving them equal.
		Assert.Equal(0.097072f, rig.transform.rotation.y, 6);
		Assert.Equal(0.097072f, rig.transform.rotation.z, 6);
	}
}
