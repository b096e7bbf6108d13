using System;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in keeps its scene, its clock and PlayerPrefs in static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CarScriptTests
{
	/// <summary>
	/// xUnit builds a new instance for each test, so this runs before every test. DeleteAll leaves
	/// an empty, non-null dictionary, so a PlayerPrefs.txt on disk is never read afterwards.
	/// </summary>
	public CarScriptTests()
	{
		PlayerPrefs.DeleteAll();
		QualitySettings.SetQualityLevel(0);
	}

	// The script on a body with a material, two parts and four paints, its public fields set as a
	// scene sets them; then the scene is loaded. Returns the renderers of body, part 0 and part 1.
	static MeshRenderer[] Load(string script)
	{
		GameObject[] objects = { new GameObject("body"), new GameObject("part 0"), new GameObject("part 1") };
		MeshRenderer[] renderers = objects.Select(gameObject => gameObject.AddComponent<MeshRenderer>()).ToArray();
		renderers[0].material = new Material { name = "body" };
		// Assembly.GetType needs the full type name, so passing a bare name finds only scripts
		// declared outside any namespace. An unknown name gives null, and AddComponent then
		// throws.
		Type type = typeof(CarColorAston).Assembly.GetType(script);
		Component component = objects[0].AddComponent(type);
		// GetField with no binding flags finds only public instance fields. The ?. skips a field
		// the script lacks, so this one Load serves every script.
		type.GetField("game_objects")?.SetValue(component, objects.Skip(1).ToArray());
		type.GetField("MatList")?.SetValue(component, Enumerable.Range(0, 4).Select(i => new Material { name = "paint " + i }).ToArray());
		type.GetField("meshRenderer")?.SetValue(component, renderers.Take(1).ToArray());
		// No frame has run yet, so OnGUI has drawn nothing and Engine.Screen still holds the
		// previous frame's text.
		Engine.Load(objects);
		return renderers;
	}

	static string Colour(float red, float green, float blue)
	{
		return new Color(red, green, blue, 1).ToString();
	}

	static string Parts(MeshRenderer[] renderers)
	{
		return renderers[1].material.name + ", " + renderers[2].material.name;
	}

	[Theory]
	[InlineData("Aston", 0.1f, 0.22f, 0.28f)]
	[InlineData("Carrera", 0.04f, 0.17f, 0.157f)]
	[InlineData("Countach", 0.72f, 0.17f, 0.035f)]
	[InlineData("Diablo", 0.8f, 0.62f, 0.08f)]
	[InlineData("FORD_GT", 0.353f, 0f, 0f)]
	[InlineData("Ferrari360", 1f, 0.635f, 0f)]
	[InlineData("Gallardo", 0.58f, 0.62f, 0.61f)]
	[InlineData("Logan", 0.13f, 0.031f, 0.031f)]
	[InlineData("Mustang", 0f, 0.25f, 0.08f)]
	[InlineData("RogueV6", 0.59f, 0f, 0f)]
	[InlineData("Shelby", 0.286f, 0.168f, 0.023f)]
	[InlineData("Viper", 0f, 0.176f, 0.52f)]
	public void GaragePaintShowsSlidesSavesAndReopensTheColour(string car, float red, float green, float blue)
	{
		MeshRenderer body = Load("CarColor" + car)[0];
		Engine.Frame(0);
		Assert.Equal(Colour(red, green, blue), body.material.color.ToString());
		// The sliders are drawn in the order red, green, blue, so slider index 1 below is green.
		Assert.Equal(FormattableString.Invariant($"CAR PAINT | slider {red:F3} | slider {green:F3} | slider {blue:F3}"), Engine.Screen);

		// The slide applies only to the next frame's second slider and is clamped to that slider's
		// range. Frame then resets it to -1.
		Engine.Slide(1, 0.5f);
		Engine.Frame(0);
		Assert.Equal(Colour(red, 0.5f, blue), body.material.color.ToString());
		Assert.Equal(new[] { red, 0.5f, blue }, new[] { "red", "green", "blue" }.Select(channel => PlayerPrefs.GetFloat(channel + "Color" + car, -1)));

		// A fresh scene is checked before any frame, so the saved green of 0.5 must be restored
		// during Awake or Start.
		body = Load("CarColor" + car)[0];
		Assert.Equal(Colour(red, 0.5f, blue), body.material.color.ToString());
		Engine.Frame(0);
		Assert.Equal(FormattableString.Invariant($"CAR PAINT | slider {red:F3} | slider 0.500 | slider {blue:F3}"), Engine.Screen);
	}

	[Theory]
	[InlineData("Aston")]
	[InlineData("Carrera")]
	[InlineData("Countach")]
	[InlineData("Diablo")]
	[InlineData("FORD_GT")]
	[InlineData("Ferrari360")]
	[InlineData("Gallardo")]
	[InlineData("Logan")]
	[InlineData("Mustang")]
	[InlineData("RogueV6")]
	[InlineData("Shelby")]
	[InlineData("Viper")]
	public void RacePaintShowsTheGarageColourOrTheSavedOne(string car)
	{
		string garage = Load("CarColor" + car)[0].material.color.ToString();
		// With nothing saved, the race script must show the same default colour as the garage
		// script.
		Assert.Equal(garage, Load("CarColor" + car + "Game")[0].material.color.ToString());

		PlayerPrefs.SetFloat("redColor" + car, 0.3f);
		PlayerPrefs.SetFloat("greenColor" + car, 0.6f);
		PlayerPrefs.SetFloat("blueColor" + car, 0.9f);
		Assert.Equal(Colour(0.3f, 0.6f, 0.9f), Load("CarColor" + car + "Game")[0].material.color.ToString());
	}

	[Fact]
	public void SportscarMaterialFollowsTheQualityLevel()
	{
		// Levels 0 and 1 give paint 0, level 2 gives paint 1, and level 3 leaves the body's own
		// material.
		foreach ((int level, string material) in new[] { (0, "paint 0"), (1, "paint 0"), (2, "paint 1"), (3, "body") })
		{
			QualitySettings.SetQualityLevel(level);
			Assert.Equal(material, Load("CarColorSportscarGame")[0].material.name);
		}

		QualitySettings.SetQualityLevel(0);
		MeshRenderer body = Load("CarColorSportscarGame")[0];
		QualitySettings.SetQualityLevel(2);
		// The new level shows only once 0.2 s of clock have passed, not at the first 0.1 s frame.
		Engine.Frame(0.1f);
		Assert.Equal("paint 0", body.material.name);
		Engine.Frame(0.1f);
		Assert.Equal("paint 1", body.material.name);
	}

	[Theory]
	[InlineData("Bullet350")]
	[InlineData("GTBlaze")]
	[InlineData("R18")]
	public void GaragePickerStepsWrapsAndSavesTheMaterial(string car)
	{
		PlayerPrefs.SetInt("MatNumber" + car, 1);
		MeshRenderer[] renderers = Load("ChangeCarMat_" + car);
		Assert.Equal("paint 1, paint 1", Parts(renderers));

		// A click lasts one frame, because Frame clears it. From 1, "<" saves 0 at once, but the
		// parts change only after a delay: not by 0.05 s, and done by 0.1 s.
		Engine.Click("<");
		Engine.Frame(0);
		Assert.Equal(0, PlayerPrefs.GetInt("MatNumber" + car, -1));
		Engine.Frame(0.05f);
		Assert.Equal("paint 1, paint 1", Parts(renderers));
		Engine.Frame(0.05f);
		Assert.Equal("paint 0, paint 0", Parts(renderers));

		// With four paints, "<" from 0 wraps to 3 and ">" from 3 wraps to 0.
		foreach ((string button, int index) in new[] { ("<", 3), (">", 0), (">", 1) })
		{
			Engine.Click(button);
			Engine.Frame(0);
			Assert.Equal(index, PlayerPrefs.GetInt("MatNumber" + car, -1));
		}
		Engine.Frame(0.1f);
		Assert.Equal("paint 1, paint 1", Parts(renderers));
	}

	[Theory]
	[InlineData("Bullet350")]
	[InlineData("GTBlaze")]
	[InlineData("R18")]
	[InlineData("Rebel")]
	[InlineData("Sunstorm")]
	[InlineData("Tsunami")]
	[InlineData("Vice")]
	public void RaceMaterialIsTheSavedOneOrTheFirst(string car)
	{
		// With nothing saved, the race script uses the first paint for both parts.
		Assert.Equal("paint 0, paint 0", Parts(Load("ChangeCarMat_" + car + "Game")));

		PlayerPrefs.SetInt("MatNumber" + car, 2);
		Assert.Equal("paint 2, paint 2", Parts(Load("ChangeCarMat_" + car + "Game")));
	}
}
