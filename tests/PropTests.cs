/*
 * Attaches each prop script to a fresh object and sets its speed field by reflection. It then
 * steps fixed-length frames and compares the resulting angles or positions with speed times
 * elapsed time. Rotators with a randomset field scale their turn by that factor, which is read
 * back after the run. The walker and balloon test samples every frame to find the extremes reached
 * and the legs' rotation at each turn.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>J15: props turn or move by their speed times the time, turning back at their bounds.</summary>
public class PropTests : EngineTest
{
	[Theory]
	[InlineData(typeof(rotate_blade), "speed", 10, 0, 0, false)]
	[InlineData(typeof(Z_rotate_blade), "speed", 10, 0, 0, false)]
	[InlineData(typeof(rotate_wheelse), "speedRotation", 10, 0, 0, false)]
	[InlineData(typeof(rotate_bike), "speedRotation", 0, 10, 0, true)]
	[InlineData(typeof(rotat_woman), "speedRotation", 0, 10, 0, true)]
	[InlineData(typeof(rotate_coins), "speedRotation", 0, 0, 10, true)]
	[InlineData(typeof(rotateobjectcircular), "turnSpeed", 0, -10, 0, false)]
	[InlineData(typeof(rotate_script), null, 0, -15, 0, false)]
	public void RotatorsTurnBySpeedTimesTime(System.Type script, string speedField, float x, float y, float z, bool randomised)
	{
		GameObject prop = Make("prop", script);
		Component spinner = prop.GetComponent(script);
		// At 20 degrees per second, 5 frames of 0.1 s give a 10-degree turn on the InlineData
		// axis; rotate_script gets no speed here and must reach -15 in the same time.
		if (speedField != null) script.GetField(speedField).SetValue(spinner, 20f);
		Frames(5, 0.1f);
		float factor = randomised ? (float)script.GetField("randomset").GetValue(spinner) : 1;
		Assert.InRange(factor, 0.7f, 1.2f);
		AssertNear(Wrap(new Vector3(x, y, z) * factor), prop.transform.eulerAngles);
	}

	/// <summary>
	/// eulerAngles reports angles in 0 to 360, so negatives are wrapped: -10 becomes (-10 + 360) %
	/// 360 = 350.
	/// </summary>
	static Vector3 Wrap(Vector3 angles)
	{
		return new Vector3((angles.x + 360) % 360, (angles.y + 360) % 360, (angles.z + 360) % 360);
	}

	[Theory]
	[InlineData(typeof(robot_rotate))]
	[InlineData(typeof(soda_rotate_script))]
	public void RobotsAndSodaTurnOnAllThreeAxes(System.Type script)
	{
		GameObject prop = Make("prop", script);
		Component spinner = prop.GetComponent(script);
		script.GetField("xspeedrotatedegpersecond").SetValue(spinner, 10f);
		script.GetField("yspeedrotatedegpersecond").SetValue(spinner, 20f);
		script.GetField("zspeedrotatedegpersecond").SetValue(spinner, 30f);
		// One 0.1-s frame at 10, 20 and 30 degrees per second gives 1, 2 and 3 degrees.
		Frames(1, 0.1f);
		AssertNear(new Vector3(1, 2, 3), prop.transform.eulerAngles);
	}

	[Theory]
	[InlineData(typeof(chopper_rotate))]
	[InlineData(typeof(rear_rotar_chopper))]
	public void RotorsTurnByTheirSmoothedSample(System.Type script)
	{
		GameObject rotor = Make("rotor", script);
		script.GetField("speed").SetValue(rotor.GetComponent(script), 100f);
		Frames(5, 0.1f);
		// Five 0.1-s frames at speed 100 leave z at 0.5, and the sixth adds 4.06 more.
		Assert.Equal(0.5f, rotor.transform.eulerAngles.z, 3);
		Frames(1, 0.1f);
		Assert.Equal(0.5f + 0.06f + 4f, rotor.transform.eulerAngles.z, 3);
	}

	[Theory]
	[InlineData(typeof(Z_foward_motion))]
	[InlineData(typeof(wwIIplane_foward))]
	public void PlanesFlyAlongTheirOwnX(System.Type script)
	{
		GameObject plane = Make("plane", script);
		script.GetField("fwdspeed").SetValue(plane.GetComponent(script), 3f);
		// A 90-degree yaw turns local +X to world -Z, so 3 units per second over 1 s ends at z =
		// -3.
		plane.transform.rotation = Quaternion.Euler(0, 90, 0);
		Frames(10, 0.1f);
		AssertNear(new Vector3(0, 0, -3), plane.transform.position);
	}

	[Fact]
	public void WalkerAndBalloonTurnBackAtTheirBounds()
	{
		WALKING_SCRIPT walker = Attach<WALKING_SCRIPT>("walker");
		walker.childmotion = Make("legs");
		walker.transform.rotation = Quaternion.Euler(0, 90, 0);
		ballom_location balloon = Attach<ballom_location>("balloon");
		// Each loop step runs one 0.5-s frame, and a change in TEMPDIR marks a turn; the legs'
		// rotation at that moment goes to slot 0 when TEMPDIR turns true and to slot 1 when it
		// turns false.
		float[] z = new float[400], x = new float[400];
		Quaternion[] turned = new Quaternion[2];
		for (int i = 0; i < 400; i++)
		{
			bool walkingBack = walker.TEMPDIR;
			Frames(1, 0.5f);
			z[i] = walker.transform.localPosition.z;
			x[i] = balloon.transform.position.x;
			if (walker.TEMPDIR != walkingBack) turned[walker.TEMPDIR ? 0 : 1] = walker.childmotion.transform.localRotation;
		}
		// 400 frames of 0.5 s cover 200 s, and each extreme must land just past its bound on both
		// sides.
		Assert.InRange(z.Min(), -122.1f, -120);
		Assert.InRange(z.Max(), 120, 122.1f);
		Assert.InRange(x.Min(), -175.1f, -150);
		Assert.InRange(x.Max(), 150, 175.1f);
		// Past 120 the legs turn to a yaw of 180 degrees; past -120 back to 0, the identity.
		Assert.Equal(0, turned[1].x);
		// A pure 180-degree yaw is the quaternion (0, 1, 0, 0), checked component by component.
		Assert.Equal(0, turned[1].z);
		Assert.Equal(1, turned[1].y, 5);
		Assert.Equal(0, turned[1].w, 5);
		Assert.Equal(180, turned[1].eulerAngles.y, 2);
		Assert.Equal(Quaternion.identity, turned[0]);
	}

	[Fact]
	public void FlyerAndCreditsStopAtTheirMarks()
	{
		fly_script flyer = Attach<fly_script>("flyer");
		flyer.transform.position = new Vector3(0, 10, 0);
		flyer.ystop = 5;
		flyer.speed = 10;
		scroll_credits credits = Attach<scroll_credits>("credits");
		credits.transform.localPosition = new Vector3(0, 6570, 0);
		credits.speed = 10;
		Frames(3, 0.1f);
		// Three 0.1-s frames at speed 10 move each object by 3: the flyer down from 10 to 7 and
		// the credits up from 6570 to 6573.
		Assert.Equal(7, flyer.transform.position.y, 4);
		Assert.Equal(6573, credits.transform.localPosition.y, 2);
		Frames(20, 0.1f);
		// Twenty more frames would move each by 20, but the flyer halts exactly at ystop 5 and the
		// credits between 6575 and 6576.
		Assert.Equal(5, flyer.transform.position.y, 4);
		Assert.InRange(credits.transform.localPosition.y, 6575, 6576);
	}

	[Fact]
	public void TextSwaysWithinPoint06AndTheTextureScrollsWithTime()
	{
		SR_text sway = Attach<SR_text>();
		sway.scaleme = Make("title");
		GameObject water = Make("water", typeof(Renderer), typeof(ScrollUV));
		float least = 0, most = 0;
		for (int i = 0; i < 300; i++)
		{
			Frames(1);
			least = System.Math.Min(least, sway.scaleme.transform.localRotation.z);
			most = System.Math.Max(most, sway.scaleme.transform.localRotation.z);
		}
		Assert.InRange(least, -0.0603f, -0.059f);
		Assert.InRange(most, 0.059f, 0.0603f);
		// Both offset components equal half the current time, read after the last frame.
		Assert.Equal(new Vector2(Time.time * 0.5f, Time.time * 0.5f), water.renderer.material.mainTextureOffset);
	}

	[Fact]
	public void RainSpawnsItsObjectAtEachSpentParticleAndKeepsTheRest()
	{
		GameObject rain = Make("rain", typeof(ParticleEmitter), typeof(rainscript));
		rain.GetComponent<rainscript>().explosionObject = Make("splash").transform;
		rain.GetComponent<ParticleEmitter>().particles = new[] {
			new Particle { position = new Vector3(1, 0, 0), energy = 5 },
			new Particle { position = new Vector3(2, 0, 0), energy = 15 },
			new Particle { position = new Vector3(3, 0, 0), energy = 20 } };
		Frames(1);

		// Of the energies 5, 15 and 20, only the particle with 5 is kept; the other two leave
		// splash clones at x = 2 and x = 3.
		Particle kept = Assert.Single(rain.GetComponent<ParticleEmitter>().particles);
		Assert.Equal(5, kept.energy);
		GameObject first = GameObject.Find("splash(Clone)");
		Assert.Equal(new Vector3(2, 0, 0), first.transform.position);
		// Renaming the first clone lets the next Find return the second one.
		first.name = "seen";
		Assert.Equal(new Vector3(3, 0, 0), GameObject.Find("splash(Clone)").transform.position);
		Frames(1);
		Assert.Single(rain.GetComponent<ParticleEmitter>().particles);
	}
}
