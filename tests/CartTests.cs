/*
 * Drives the cart-ride scripts: the forward run, the loop rotation, the jump and its button, the
 * camera correction and the troubleshooting placement. Several scripts share state only through
 * PlayerPrefs keys such as inloop and buttonjump, so a test sets a key first and then checks how a
 * script reads or writes it. Most steps use 0.1-second frames so speeds turn into round distances.
 */
using UnityEngine;
using Xunit;

/// <summary>J13: the cart on its track, the loop that takes it round, its jump and the camera.</summary>
public class CartTests : EngineTest
{
	/// <summary>
	/// Builds a cart with a Rigidbody whose run moves the separate track object given as
	/// parentformoveing; fwdSpeed 5 gives 0.5 units a 0.1 s frame.
	/// </summary>
	static scriptfoward Cart()
	{
		scriptfoward cart = Make("cart", typeof(Rigidbody), typeof(scriptfoward)).GetComponent<scriptfoward>();
		cart.parentformoveing = Make("track");
		cart.fwdSpeed = 5;
		return cart;
	}

	[Fact]
	public void CartRunsAlongMinusZUntilAHitPutsItInTheLoop()
	{
		// inloop starts at 1 so the test shows the running cart clearing it.
		PlayerPrefs.SetInt("inloop", 1);
		scriptfoward cart = Cart();
		Frames(10, 0.1f);
		// Ten 0.1 s frames at speed 5 move the track 5 units toward -z.
		Assert.Equal(-5, cart.parentformoveing.transform.localPosition.z, 4);
		Assert.Equal(0, PlayerPrefs.GetInt("inloop"));

		// Hits from objects with these names leave inloop at 0; only the rock below sets it.
		foreach (string passed in new[] { "trackloop", "10track_coliders" })
		{
			// SendMessage calls the script's OnCollisionEnter directly with a Collision around the
			// object hit.
			cart.gameObject.SendMessage("OnCollisionEnter", new Collision(Make(passed)));
			Frames(1, 0.1f);
			Assert.Equal(0, PlayerPrefs.GetInt("inloop"));
		}
		cart.gameObject.SendMessage("OnCollisionEnter", new Collision(Make("rock")));
		Frames(1, 0.1f);
		Assert.Equal(1, PlayerPrefs.GetInt("inloop"));
		// In the loop the body turns kinematic and the track stops: its z is unchanged after ten
		// more frames.
		Assert.True(cart.gameObject.rigidbody.isKinematic);
		float z = cart.parentformoveing.transform.localPosition.z;
		Frames(10, 0.1f);
		Assert.Equal(z, cart.parentformoveing.transform.localPosition.z);
	}

	[Fact]
	public void LoopTurnsBackMovingXWithItThenSnapsPast365()
	{
		PlayerPrefs.SetInt("inloop", 1);
		rotationloop loop = Attach<rotationloop>();
		// speedRotation 100 with 0.1 s frames turns 10 degrees a frame.
		loop.speedRotation = 100;
		loop.posofxatlanding = 8;
		rotationloop track = Attach<rotationloop>();
		track.tsg_loop_track_rotate = true;
		Frames(1, 0.1f);
		// x moves with the turn: 10 of 360 degrees times posofxatlanding 8 is about 0.222.
		Assert.Equal(8 * 10 / 360f, loop.transform.localPosition.x, 4);
		// The turn runs backward, so -10 degrees reads as 350.
		Assert.Equal(350, loop.transform.eulerAngles.x, 2);
		// The instance with tsg_loop_track_rotate set turns 1 degree in the same frame instead.
		Assert.Equal(1, track.transform.eulerAngles.x, 3);

		// Runs until the loop clears inloop; the count then lies between 365 and 375, x snaps to
		// the landing value 8 and the x rotation is zeroed.
		FramesUntil(() => PlayerPrefs.GetInt("inloop") == 0, 100, 0.1f);
		Assert.InRange(loop.loop, 365, 375);
		Assert.Equal(8, loop.transform.localPosition.x);
		Assert.Equal(0, loop.transform.localRotation.x);
		float spun = loop.loop;
		Frames(5, 0.1f);
		// Once out of the loop the count stops changing, while the track instance keeps turning.
		Assert.Equal(spun, loop.loop);
		Assert.NotEqual(1, track.transform.eulerAngles.x, 3);
	}

	[Fact]
	public void ButtonJumpLiftsTheCartUntilATriggerLandsIt()
	{
		jump_cart cart = Attach<jump_cart>("cart");
		cart.jumpSound = new AudioClip();
		cart.landSound = new AudioClip();
		// The button and the cart share no field; the push reaches the cart through shared state
		// such as the buttonjump key checked below.
		Attach<button_script>().button_push();
		Frames(1, 0.1f);
		Assert.Equal(new[] { cart.jumpSound }, Host.clipsPlayed);
		Assert.Equal(0.03f, cart.transform.localPosition.y, 5);
		Frames(3, 0.1f);
		float top = cart.transform.localPosition.y;
		// The cart climbs past 0.1 within three more frames and then falls, so the lift is an arc.
		Assert.True(top > 0.1f);
		Frames(2, 0.1f);
		Assert.True(cart.transform.localPosition.y < top);

		// The trigger clears buttonjump at once, but the land clip plays only on the next frame.
		cart.gameObject.SendMessage("OnTriggerEnter", Hitter("ground"));
		Assert.Equal(0, PlayerPrefs.GetInt("buttonjump"));
		Assert.Single(Host.clipsPlayed);
		Frames(1, 0.1f);
		Assert.Equal(new[] { cart.jumpSound, cart.landSound }, Host.clipsPlayed);
		// Pressing space starts another jump, adding a third clip.
		Host.SetKey("space", true);
		Frames(1, 0.1f);
		Assert.Equal(3, Host.clipsPlayed.Count);
	}

	[Fact]
	public void CameraEasesTowardTheCartOnlyWithItsLastPlaceOutsideTheLoop()
	{
		correction_script_tracks tracker = Attach<correction_script_tracks>("cart");
		tracker.cameraXpos = Make("camera");
		tracker.cameraXpos.transform.position = new Vector3(2, 0, 0);
		tracker.transform.localPosition = new Vector3(4, 0, 0);
		Frames(1);
		// After one frame x is 2 × 0.99 + 1.5 × 0.01 = 1.995: 99% of the old place and 1% of 1.5,
		// the target taken from the cart at x = 4.
		Assert.Equal(2 * 0.99f + 1.5f * 0.01f, tracker.cameraXpos.transform.position.x, 5);

		PlayerPrefs.SetInt("inloop", 1);
		tracker.transform.localPosition = Vector3.zero;
		Frames(300);
		// With inloop set and the cart moved to 0, 300 frames still settle at 1.5, so in the loop
		// the last place from outside it is kept.
		Assert.Equal(1.5f, tracker.cameraXpos.transform.position.x, 1);
	}

	[Fact]
	public void TroubleshootingPlacesTheCartsAndTheSpinnerSwingsWithinFive()
	{
		tsg_for_loop_check check = Attach<tsg_for_loop_check>();
		check.is_tsg = true;
		check.locatex = 3;
		check.locatez = -7;
		check.cartx = Make("cart x");
		check.cartz = Make("cart z");
		tuscki_motions spinner = Attach<tuscki_motions>();
		spinner.speedRotation = 1;
		// Both extremes start at 0, so the timer must reach past zero on each side to pass.
		float least = 0, most = 0;
		for (int i = 0; i < 300; i++)
		{
			Frames(1, 0.1f);
			least = System.Math.Min(least, spinner.timer);
			most = System.Math.Max(most, spinner.timer);
		}
		// locatex goes only to the x cart and locatez only to the z cart.
		Assert.Equal(new Vector3(3, 0, 0), check.cartx.transform.localPosition);
		Assert.Equal(new Vector3(0, 0, -7), check.cartz.transform.localPosition);
		// 300 frames of 0.1 s give the spinner's timer room to swing between about -5 and 5.
		Assert.InRange(least, -5.11f, -4.9f);
		Assert.InRange(most, 4.9f, 5.11f);
	}
}
