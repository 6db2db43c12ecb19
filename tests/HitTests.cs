/*
 * Tests the scripts that react to hits: the crashing plane, the destructible target with its enemy
 * counter and score, the score label, and objects removed on trigger. Hits are sent with
 * SendMessage carrying a collider from a named object, and the name of what hit matters, as the
 * Coin and Rock cases show. Removal is checked by comparing an object with null after the frame
 * that carries it out.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>J9: hits count the enemies down, add points and remove what they should.</summary>
public class HitTests : EngineTest
{
	[Fact]
	public void CrashingPlaneFlagClearsOncePastItsMarkAndATriggerFreezesTheBody()
	{
		GameObject plane = Make("plane", typeof(Rigidbody), typeof(Collider));
		GameObject body = Make("body");
		GameObject crashing = Make("crashing");
		crashing.transform.localPosition = new Vector3(100, 0, 0);
		plane_explode explode = plane.AddComponent<plane_explode>();
		explode.plane_body = body;
		explode.crashingplane = crashing;
		// The flag holds while the body is within the offset of the crashing object: 120 - 100 =
		// 20 keeps it, 121 clears it.
		explode.distance_offsetx = 20;

		body.transform.localPosition = new Vector3(120, 0, 0);
		Frames(1);
		Assert.True(explode.flag);
		body.transform.localPosition = new Vector3(121, 0, 0);
		Frames(1);
		Assert.False(explode.flag);

		// A trigger makes the plane kinematic and removes the crashing object within a frame.
		plane.SendMessage("OnTriggerEnter", Hitter("rock"));
		Frames(1);
		Assert.True(plane.rigidbody.isKinematic);
		Assert.True(crashing == null);
	}

	/// <summary>
	/// A target worth 30 points, a score label at 120 and the given counter text, with three
	/// explosion renderers and three animators to watch the stages.
	/// </summary>
	static destroy_hit Target(string counter)
	{
		destroy_hit target = Make("target", typeof(Renderer), typeof(Collider), typeof(destroy_hit)).GetComponent<destroy_hit>();
		target.points_destroy_this_object = 30;
		target.add_to_this_game_points = Label("score", "120").gameObject;
		target.count_enemies = Label("enemies", counter).gameObject;
		target.show_pit_explode = Make("pit", typeof(Renderer));
		target.fire_explode = Make("fire", typeof(Renderer));
		target.fire_explode_2 = Make("fire2", typeof(Renderer));
		target.Anim = Animator("a1");
		target.Anim2 = Animator("a2");
		target.Anim3 = Animator("a3");
		return target;
	}

	[Fact]
	public void HitCountsTheEnemiesDownAddsThePointsAndExplodesInStages()
	{
		// The counter text G becomes F on a hit; the theory below covers digits and A.
		destroy_hit target = Target("G");
		GameObject rock = Make("Rock", typeof(Collider));
		Frames(1, 0.1f);
		Assert.False(target.fire_explode.renderer.enabled);

		target.gameObject.SendMessage("OnTriggerEnter", rock.GetComponent<Collider>());
		Assert.Equal("F", TextOf(target.count_enemies));
		// The score goes from 120 to 150, and player1_score stores the same total.
		Assert.Equal("150", TextOf(target.add_to_this_game_points));
		Assert.Equal(150, PlayerPrefs.GetInt("player1_score"));
		Assert.True(target.show_pit_explode.renderer.enabled && target.fire_explode.renderer.enabled && target.fire_explode_2.renderer.enabled);
		// The target's renderer hides at once while the pit and both fires show.
		Assert.False(target.renderer.enabled);
		// After nine 0.1 s frames the rock is gone but no explosion has started; two more frames
		// start all three and hide the second fire.
		Frames(9, 0.1f);
		Assert.True(rock == null);
		Assert.Null(target.Anim.state);

		Frames(2, 0.1f);
		Assert.Equal(new[] { "explode_anim", "explode_anim", "explode_anim" }, new[] { target.Anim.state, target.Anim2.state, target.Anim3.state });
		Assert.False(target.fire_explode_2.renderer.enabled);
		Frames(20, 0.1f);
		// By 3.1 s the first animator is back to idle and the target itself is gone.
		Assert.Equal("idle", target.Anim.state);
		Assert.True(target == null);
	}

	[Theory]
	[InlineData("1", "0")]
	[InlineData("0", "0")]
	[InlineData("A", "9")]
	public void CounterGoesDownOneStepAndStopsAtZero(string before, string after)
	{
		destroy_hit target = Target(before);
		Frames(1);
		target.gameObject.SendMessage("OnTriggerEnter", Hitter("Rock"));
		Assert.Equal(after, TextOf(target.count_enemies));
	}

	[Fact]
	public void HitByACoinKeepsTheCoinAndSelfDestructNeedsNoCollider()
	{
		destroy_hit target = Target("5");
		GameObject coin = Make("Coin", typeof(Collider));
		Frames(1);
		target.gameObject.SendMessage("OnTriggerEnter", coin.GetComponent<Collider>());
		Frames(1);
		// A hit from an object named Coin leaves the coin in place.
		Assert.True(coin != null);

		destroy_hit other = Target("5");
		// self_destruct counts the enemy and adds the points on the next frame with no hit, then
		// resets itself; the object is gone within 300 frames.
		other.self_destruct = true;
		Frames(1);
		Assert.Equal("4", TextOf(other.count_enemies));
		Assert.Equal("150", TextOf(other.add_to_this_game_points));
		Assert.False(other.self_destruct);
		Frames(300);
		Assert.True(other == null);
	}

	[Theory]
	[InlineData(false, "42", "00000042")]
	[InlineData(true, "42", "00000042")]
	[InlineData(false, "7", "00004200")]
	public void ScoreLabelShowsEightDigitsEverySixthFrameAndLaterLevelsLoadTheSavedScore(bool firstLevel, string shown, string padded)
	{
		// Only the row showing 7 saves 4200, so padding 4200 shows the saved score replacing the
		// label on a later level.
		PlayerPrefs.SetInt("player1_score", shown == "7" ? 4200 : 42);
		update_5th update = Attach<update_5th>();
		update.checkbox_if_first_level = firstLevel;
		update.tempscore = Label("score", shown).gameObject;
		update.score_string = Label("label").gameObject;
		// Five frames leave the label empty; the sixth writes it, padded to eight digits.
		Frames(5);
		Assert.Equal("", TextOf(update.score_string));
		Frames(1);
		Assert.Equal(padded, TextOf(update.score_string));
	}

	[Fact]
	public void TriggerScriptsRemoveTheirObjects()
	{
		GameObject rock = Make("rock", typeof(Collider));
		GameObject ground = Make("ground", typeof(terrain_explosion));
		soad_destroy_on_contact soda = Attach<soad_destroy_on_contact>();
		soda.explodeSound = new AudioClip();
		if_segull_captured gull = Attach<if_segull_captured>("gull");
		gull.colideobjectdistance = gull.thisobject_xlocate = Make("plane");
		// These four must remove themselves when any object hits them.
		GameObject[] removedThemselves = { Make("ready", typeof(destroy_ready)), Make("chute", typeof(parchutelands)), soda.gameObject, gull.gameObject };
		Frames(1);

		foreach (GameObject go in new[] { ground }.Concat(removedThemselves)) go.SendMessage("OnTriggerEnter", Hitter("hitter"));
		// The ground removes the rock that hits it but stays itself.
		ground.SendMessage("OnTriggerEnter", rock.GetComponent<Collider>());
		Frames(1);
		Assert.True(rock == null);
		Assert.True(ground != null);
		Assert.All(removedThemselves, go => Assert.True(go == null));
		Assert.Contains(soda.explodeSound, Host.clipsPlayed);
	}

	[Fact]
	public void SquishedSpiderFlattensThenGoesWithItsPartnerAndShowsTheSplat()
	{
		spider_squish_on_top_colider spider = Attach<spider_squish_on_top_colider>("spider");
		spider.explodeSound = new AudioClip();
		spider.destroy1 = Make("body");
		spider.object_enable = Make("splat", typeof(Renderer));
		spider.object_enable.renderer.enabled = false;
		Frames(1, 0.1f);

		// Two triggers in a row flatten it to half height and play the sound once, so the second
		// hit is ignored.
		spider.gameObject.SendMessage("OnTriggerEnter", Hitter("boot"));
		spider.gameObject.SendMessage("OnTriggerEnter", Hitter("boot"));
		Frames(1, 0.1f);
		Assert.Equal(0.5f, spider.transform.localScale.y, 4);
		Assert.Single(Host.clipsPlayed);
		Frames(3, 0.1f);
		Assert.True(spider != null);
		// The spider lasts through 0.4 s and is gone with destroy1 by 0.6 s, when the splat
		// renderer shows.
		Frames(2, 0.1f);
		Assert.True(spider == null && spider.destroy1 == null);
		Assert.True(spider.object_enable.renderer.enabled);
	}
}
