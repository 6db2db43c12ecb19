/*
 * Runs each scenery or enemy script on fresh objects in 0.1-s frames. It checks positions,
 * renderer and collider states and played clips at marks on the script's own timer or after a set
 * number of frames. RunTo steps until a clock is strictly past a mark, so each check falls on the
 * first frame beyond it. Several scripts watch another object, and the tests change that object
 * part-way through to show the watcher reacting.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>J11: the enemies' cycles and the scenery that shows, hides or sways from what it watches.</summary>
public class SceneryTests : EngineTest
{
	static void RunTo(System.Func<float> clock, float seconds) { FramesUntil(() => clock() > seconds, 10000, 0.1f); }

	[Fact]
	public void ChopperClimbsFliesInAndSwitchesItsColliderOnItsSixtySecondCycle()
	{
		chopper_move chopper = Attach<chopper_move>("chopper");
		chopper.chopperSound = new AudioClip();
		chopper.colider_disable_control = Make("control", typeof(Collider), typeof(Renderer));
		chopper.explosivepit = Make("pit", typeof(Renderer));
		// Up to 9.85 s on its timer the chopper stays at the origin and plays nothing; by 10.05 s
		// its clip has played once.
		RunTo(() => chopper.timer, 9.85f);
		Assert.Equal(Vector3.zero, chopper.transform.localPosition);
		Assert.Empty(Host.clipsPlayed);

		RunTo(() => chopper.timer, 10.05f);
		Assert.Equal(new[] { chopper.chopperSound }, Host.clipsPlayed);
		RunTo(() => chopper.timer, 11);
		float y = chopper.transform.localPosition.y;
		Frames(10, 0.1f);
		// From 11 s the chopper climbs 2.5 units per second, so ten 0.1-s frames add 2.5 to y;
		// from 16 s it flies in along -z at 25 per second.
		Assert.Equal(y + 2.5f, chopper.transform.localPosition.y, 3);
		RunTo(() => chopper.timer, 16);
		float z = chopper.transform.localPosition.z;
		Frames(10, 0.1f);
		Assert.Equal(z - 25, chopper.transform.localPosition.z, 3);

		RunTo(() => chopper.timer, 30.05f);
		Assert.False(chopper.colider_disable_control.GetComponent<Collider>().enabled);
		RunTo(() => chopper.timer, 50.05f);
		Assert.True(chopper.colider_disable_control.GetComponent<Collider>().enabled);

		// With the control's renderer off, 50 frames change neither position nor timer, so the
		// whole cycle is held.
		chopper.colider_disable_control.renderer.enabled = false;
		Vector3 held = chopper.transform.localPosition;
		float timer = chopper.timer;
		Frames(50, 0.1f);
		Assert.Equal(held, chopper.transform.localPosition);
		Assert.Equal(timer, chopper.timer);
	}

	[Fact]
	public void TruckRunsOutAndBackWithItsClipOnEachPass()
	{
		moving_truck truck = Attach<moving_truck>("truck");
		truck.jeepsound = new AudioClip();
		truck.jeepobject_Detect = Make("detect", typeof(Renderer));
		RunTo(() => truck.timetotal, 8);
		// Outbound from timetotal 5, the truck runs at 6 units per second from x = -6.7, so at
		// about t = 8 it is near -6.7 + 18 = 11.3.
		Assert.Equal(-6.7f + 6 * (truck.timetotal - 5), truck.transform.position.x, 3);
		Assert.Single(Host.clipsPlayed);
		RunTo(() => truck.timetotal, 20);
		// On the return from timetotal 12 it runs back from x = 60 at 6 units per second; each
		// pass plays the clip once, two by 20 s.
		Assert.Equal(60 - 6 * (truck.timetotal - 12), truck.transform.position.x, 3);
		Assert.Equal(2, Host.clipsPlayed.Count);
	}

	[Fact]
	public void DropFallsOnceTheTargetPassesThenReleasesTheParachutesOnce()
	{
		rigid_body drop = Attach<rigid_body>("drop");
		drop.transform.localPosition = new Vector3(0, 101.5f, 0);
		drop.main_approach_target = Make("plane");
		drop.bigfireball = Make("fireball");
		drop.bigfireball.transform.localPosition = new Vector3(0, 50, 0);
		GameObject[] chutes = { drop.para1 = Make("p1", typeof(Rigidbody)), drop.para2 = Make("p2", typeof(Rigidbody)), drop.para3 = Make("p3", typeof(Rigidbody)) };
		foreach (GameObject chute in chutes) chute.rigidbody.isKinematic = true;
		Frames(10, 0.1f);
		Assert.Equal(new Vector3(0, 101.5f, 0), drop.transform.localPosition);

		drop.main_approach_target.transform.localPosition = new Vector3(401, 0, 0);
		Frames(10, 0.1f);
		// With the target at x = 401, the drop moves 1 along x and 1 down over ten 0.1-s frames,
		// while the first chute stays kinematic.
		AssertNear(new Vector3(1, 100.5f, 0), drop.transform.localPosition);
		Assert.True(chutes[0].rigidbody.isKinematic);
		// Counts the frames until the first chute rises above 0; it must take 5 to 7.
		Assert.InRange(FramesUntil(() => chutes[0].transform.localPosition.y > 0, 20, 0.1f), 5, 7);
		// These exact heights pin where the chutes are released, and the fireball moves from y =
		// 50 to 0.
		Assert.Equal(new[] { 297.8049f, 282.02f, 271.3f }, new[] { chutes[0], chutes[1], chutes[2] }.Select(c => c.transform.localPosition.y));
		Assert.All(chutes, c => Assert.False(c.rigidbody.isKinematic));
		Assert.Equal(0, drop.bigfireball.transform.localPosition.y);

		chutes[0].transform.localPosition = Vector3.zero;
		// Putting the first chute back at the origin leaves it there, so the release happens only
		// once.
		Frames(10, 0.1f);
		Assert.Equal(Vector3.zero, chutes[0].transform.localPosition);
	}

	[Fact]
	public void SeagullShowsOnceTheWatchedObjectComesInRange()
	{
		if_seagull_close gull = Make("gull", typeof(Renderer), typeof(if_seagull_close)).GetComponent<if_seagull_close>();
		gull.renderer.enabled = false;
		gull.distance_rangeshow = 10;
		gull.colideobjectdistance = Make("plane");
		gull.thisobject_xlocate = gull.gameObject;
		// At x = 20 the gull is 20 from the plane at the origin, beyond its range of 10; moving
		// the plane to x = 11 cuts that to 9.
		gull.transform.localPosition = new Vector3(20, 0, 0);
		Frames(2);
		Assert.False(gull.renderer.enabled);
		gull.colideobjectdistance.transform.localPosition = new Vector3(11, 0, 0);
		Frames(1);
		Assert.True(gull.renderer.enabled);
	}

	[Fact]
	public void SpiderWalksOnlyWhileTheWatchedRendererIsOffAndTurnsAtItsBounds()
	{
		spider_move_foward spider = Attach<spider_move_foward>("spider");
		spider.speed = 5;
		spider.mainobject = Make("cart", typeof(Renderer));
		Frames(20, 0.1f);
		Assert.Equal(0, spider.transform.localPosition.x);

		spider.mainobject.renderer.enabled = false;
		// At speed 5, each 0.1-s frame moves the spider 0.5, so each turn lands within one step
		// past 0 and past 40.
		FramesUntil(() => spider.dir == 1, 200, 0.1f);
		Assert.InRange(spider.locatei, -0.51f, 0);
		Assert.Equal(spider.locatei, spider.transform.localPosition.x);
		FramesUntil(() => spider.dir == 0, 200, 0.1f);
		Assert.InRange(spider.locatei, 40, 40.51f);
	}

	[Fact]
	public void WatchersHideShowOrCopyWhatTheyWatch()
	{
		disable_if_no_Longer_enabled hider = Attach<disable_if_no_Longer_enabled>();
		hider.test_if_enabledpublic = Make("watched");
		GameObject[] hidden = Give(hider, f => Make(f, typeof(Renderer)), Numbered("Disable_this_too", 5));
		GameObject parent = Make("parent", typeof(Renderer));
		GameObject copier = Make("copier", typeof(Renderer), typeof(enalbe_if), typeof(ifparengone_gobyby));
		copier.GetComponent<enalbe_if>().enable_if = parent;
		copier.GetComponent<ifparengone_gobyby>().controlparent = parent;
		parent.renderer.enabled = false;
		// For 20 frames the copier keeps its renderer on although the parent's is off; on the 21st
		// it follows the parent.
		Frames(20);
		Assert.True(copier.renderer.enabled);
		Frames(1);
		Assert.False(copier.renderer.enabled);

		Frames(40);
		Assert.All(hidden, h => Assert.True(h.renderer.enabled));
		// Once the watched object is destroyed, the five renderers go off within 62 frames.
		Object.Destroy(hider.test_if_enabledpublic);
		Frames(62);
		Assert.All(hidden, h => Assert.False(h.renderer.enabled));
	}

	[Fact]
	public void SceneryShowsOnlyBetweenTheCameraAndDistanceshowBehindIt()
	{
		iffarawaydontshow culler = Attach<iffarawaydontshow>();
		culler.camview = Make("camera").transform;
		culler.camview.position = new Vector3(0, 0, 1000);
		GameObject near = culler.p1 = Make("near"), far = culler.p2 = Make("far"), ahead = culler.p3 = Make("ahead");
		near.transform.position = new Vector3(0, 0, 500);
		// With the camera at z = 1000, near is 500 behind it, far 700 behind and ahead 100 in
		// front; only near is turned on, so the show range lies between 500 and 700.
		far.transform.position = new Vector3(0, 0, 300);
		ahead.transform.position = new Vector3(0, 0, 1100);
		far.active = ahead.active = false;
		near.active = false;
		Frames(24);
		Assert.True(near.active);
		Assert.False(far.active);
		Assert.False(ahead.active);
	}

	[Fact]
	public void PlantsSwayByPAndFiveTimesPAndHiddenOnesStayPut()
	{
		plant_movement plants = Attach<plant_movement>();
		GameObject[] plant = Give(plants, f => Make(f, typeof(Renderer)), Numbered("plant", 38));
		plant[1].renderer.enabled = false;
		Frames(29);
		// w is read on frame 29 because each plant's y on frame 30 is computed beside the previous
		// w.
		float w = plant[0].transform.localRotation.w, w13 = plant[12].transform.localRotation.w;
		Frames(1);

		// y is set to p (or 5p) beside the last frame's w, and the rotation is stored at unit length.
		float p = plants.timetemp2 * plants.timers * 0.25f;
		Assert.True(p > 0);
		// For example, with p = 0.1 and w = 1, y = 0.1 / sqrt(0.01 + 1) ≈ 0.0995; plants 13 and 18
		// use 5p, giving 0.5 / sqrt(0.25 + 1) ≈ 0.447.
		float y = p / (float)System.Math.Sqrt(p * p + w * w), y13 = 5 * p / (float)System.Math.Sqrt(25 * p * p + w13 * w13);
		Assert.Equal(y, plant[0].transform.localRotation.y);
		Assert.Equal(y, plant[37].transform.localRotation.y);
		Assert.Equal(y13, plant[12].transform.localRotation.y, 6);
		Assert.Equal(y13, plant[17].transform.localRotation.y, 6);
		Assert.Equal(0, plant[1].transform.localRotation.y);
	}
}
