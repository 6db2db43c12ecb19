/*
 * Adds each tint script beside a renderer, runs one frame and compares the material colour with
 * the InlineData red, green and blue, with alpha at the Color default of 1.
 */
using UnityEngine;
using Xunit;

/// <summary>J18: each tint script paints its renderer's material at Start.</summary>
public class TintTests : EngineTest
{
	[Theory]
	[InlineData(typeof(red), 1f, 0f, 0f)]
	[InlineData(typeof(black), 0f, 0f, 0f)]
	[InlineData(typeof(blue), 0f, 0f, 1f)]
	[InlineData(typeof(greed), 0f, 1f, 0f)]
	[InlineData(typeof(grey), 0.5f, 0.5f, 0.5f)]
	public void StartPaintsTheMaterialItsColour(System.Type script, float r, float g, float b)
	{
		GameObject go = Make("body", typeof(Renderer), script);
		Frames(1);
		Assert.Equal(new Color(r, g, b), go.renderer.material.color);
	}
}
