/*
 * Builds a toaster with a handle, an antenna and a grill holding Eject, sends it the mouse and
 * trigger messages, and steps frames to follow the powered cycle. While powered, the grill darkens
 * toast; once power is off, it pushes the toast up with EjectPower. A Toast returns to its slot
 * when clicked.
 */
using UnityEngine;
using Xunit;

/// <summary>J16: the toaster powers on at a click, off by itself, and the grill ejects the toast.</summary>
public class ToasterTests : EngineTest
{
	static USArmyToaster Toaster()
	{
		USArmyToaster toaster = Make("toaster", typeof(Renderer), typeof(USArmyToaster)).GetComponent<USArmyToaster>();
		toaster.handle = Make("handle");
		toaster.antenna = Make("antenna");
		// While powered, the handle moves from 1 down to 0 and the antenna from 0 up to 2.
		toaster.handleStartPosition = 1;
		toaster.handleStopPosition = 0;
		toaster.antennaStartPosition = 0;
		toaster.antennaStopPosition = 2;
		toaster.grill = Make("grill", typeof(Renderer), typeof(Eject));
		Eject eject = toaster.grill.GetComponent<Eject>();
		eject.EjectPower = 50;
		eject.burnSmoke = Make("smoke", typeof(ParticleEmitter)).GetComponent<ParticleEmitter>();
		return toaster;
	}

	static GameObject Toast()
	{
		GameObject toast = Make("toast", typeof(Renderer), typeof(Collider), typeof(Rigidbody));
		return toast;
	}

	[Fact]
	public void ClickPowersOnAndFiveSecondsLaterItPowersOffAndEjectsTheToast()
	{
		USArmyToaster toaster = Toaster();
		GameObject toast = Toast();
		Frames(1);
		toaster.gameObject.SendMessage("OnMouseDown", null);
		Assert.True(toaster.power);
		Assert.Same(Shader.Find("Self-Illumin/Diffuse"), toaster.renderer.material.shader);
		toaster.grill.SendMessage("OnTriggerStay", toast.GetComponent<Collider>());
		// While powered, the grill adds no force and only darkens the toast.
		Assert.Empty(toast.rigidbody.forces);
		Assert.True(toast.renderer.material.color.r < 1);

		// 295 frames after the click the toaster is still on, with the handle down and the antenna
		// near its stop.
		Frames(60 * 5 - 5);
		Assert.True(toaster.power);
		Assert.Equal(0, toaster.handle.transform.localPosition.y, 3);
		Assert.InRange(toaster.antenna.transform.localPosition.y, 1.9f, 2);
		// The shader turns back to Diffuse within ten more frames, and power drops a few frames
		// after that; the handle is back up 60 frames later.
		FramesUntil(() => toaster.renderer.material.shader == Shader.Find("Diffuse"), 10);
		Assert.True(toaster.power);
		Frames(6);
		Assert.False(toaster.power);
		Frames(60);
		Assert.Equal(1, toaster.handle.transform.localPosition.y, 3);

		toaster.grill.SendMessage("OnTriggerStay", toast.GetComponent<Collider>());
		// Once unpowered, the grill pushes the toast up by EjectPower, 50, with no torque at
		// first; a torque follows within 16 frames.
		Assert.Equal(new[] { new Vector3(0, 50, 0) }, toast.rigidbody.forces);
		Assert.Empty(toast.rigidbody.torques);
		Frames(16);
		Assert.Single(toast.rigidbody.torques);
		Assert.False(toaster.grill.GetComponent<Eject>().burnSmoke.emit);
	}

	[Fact]
	public void SecondClickPowersOffAtOnce()
	{
		USArmyToaster toaster = Toaster();
		Frames(1);
		toaster.gameObject.SendMessage("OnMouseDown", null);
		Frames(30);
		toaster.gameObject.SendMessage("OnMouseDown", null);
		// A second click restores the plain shader at once, and power is off within seven frames.
		Assert.Same(Shader.Find("Diffuse"), toaster.renderer.material.shader);
		Frames(7);
		Assert.False(toaster.power);
	}

	[Fact]
	public void ToastGrillDarkensTheToastOnEachCall()
	{
		USArmyToaster toaster = Toaster();
		GameObject toast = Toast();
		Frames(1);
		float before = 1;
		for (int i = 0; i < 3; i++)
		{
			toaster.grill.SendMessage("OnTriggerStay", toast.GetComponent<Collider>());
			Assert.True(toast.renderer.material.color.r < before);
			before = toast.renderer.material.color.r;
		}
	}

	[Fact]
	public void ClickOnTheToastPutsItBack()
	{
		Toast toast = Make("toast", typeof(Toast)).GetComponent<Toast>();
		toast.initPosition = Make("slot").transform;
		toast.initPosition.position = new Vector3(0, 1, 0);
		toast.initPosition.rotation = Quaternion.Euler(0, 0, 90);
		toast.transform.position = new Vector3(3, 7, 1);
		toast.gameObject.SendMessage("OnMouseDown", null);
		Assert.Equal(new Vector3(0, 1, 0), toast.transform.position);
		Assert.Equal(toast.initPosition.rotation, toast.transform.rotation);
	}
}
