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
		explode.distance_offsetx = 20;

		body.transform.localPosition = new Vector3(120, 0, 0);
		Frames(1);
		Assert.True(explode.flag);
		body.transform.localPosition = new Vector3(121, 0, 0);
		Frames(1);
		Assert.False(explode.flag);

		plane.SendMessage("OnTriggerEnter", Make("rock", typeof(Collider)).collider);
		Frames(1);
		Assert.True(plane.rigidbody.isKinematic);
		Assert.True(crashing == null);
	}
}
