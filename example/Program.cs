// Plays the engine's part for the car scripts in src/: builds one car's scene as a scene file
// would give it, loads it, and runs a frame for each line of the player's input.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

string car = args.Length > 0 ? args[0] : "";
Assembly scripts = typeof(CarColorAston).Assembly;
// Looks for "CarColor" + name first and then "ChangeCarMat_" + name, so "Aston" finds
// CarColorAston; this may be null.
Type garage = scripts.GetType("CarColor" + car) ?? scripts.GetType("ChangeCarMat_" + car);
Type race = scripts.GetType("CarColor" + car + "Game") ?? scripts.GetType("ChangeCarMat_" + car + "Game");
// Only the race script is required; without it, print usage and exit with code 1.
if (race == null)
{
	Console.WriteLine("usage: dotnet run --project example -- CAR  (Aston, Carrera, Countach, Diablo, FORD_GT, Ferrari360, Gallardo, Logan, Mustang, RogueV6, Shelby, Viper, Sportscar, Bullet350, GTBlaze, R18, Rebel, Sunstorm, Tsunami, Vice)");
	return 1;
}

MeshRenderer[] renderers = null;
// With no garage script, the race script is loaded as the first scene.
Load(garage ?? race);
Show(0);
for (string line; (line = Console.ReadLine()) != null;)
{
	string[] words = line.Split(' ');
	// Only "wait" advances time; every other line, unknown ones included, still runs a zero-second
	// frame.
	float seconds = 0;
	switch (words[0])
	{
		case "slide": Engine.Slide(int.Parse(words[1]), float.Parse(words[2], CultureInfo.InvariantCulture)); break;
		// Takes the rest of the line, so a name containing spaces stays whole.
		case "click": Engine.Click(line.Substring("click ".Length)); break;
		case "wait": seconds = float.Parse(words[1], CultureInfo.InvariantCulture); break;
		case "quality": QualitySettings.SetQualityLevel(int.Parse(words[1])); break;
		case "race": Load(race); break;
	}
	Show(seconds);
}
// Stores player preferences once input ends.
PlayerPrefs.Save();
return 0;

// The script on the body, two parts and four paints; public fields filled by their type.
void Load(Type script)
{
	Console.WriteLine("scene: " + script.Name);
	GameObject[] objects = { new GameObject("body"), new GameObject("part 0"), new GameObject("part 1") };
	// Replaces the renderers from any earlier scene, so Show lists only the latest one.
	renderers = objects.Select(gameObject => gameObject.AddComponent<MeshRenderer>()).ToArray();
	renderers[0].material = new Material { name = "body" };
	Material[] paints = Enumerable.Range(0, 4).Select(i => new Material { name = "paint " + i }).ToArray();
	Component component = objects[0].AddComponent(script);
	// GetFields() returns only public fields; fields of any other type are left unset.
	foreach (FieldInfo field in script.GetFields())
	{
		if (field.FieldType == typeof(GameObject[]))
		{
			// Gets the two parts, not the body.
			field.SetValue(component, objects.Skip(1).ToArray());
		}
		else if (field.FieldType == typeof(Material[]))
		{
			field.SetValue(component, paints);
		}
		else if (field.FieldType == typeof(MeshRenderer[]))
		{
			// Gets only the body's renderer.
			field.SetValue(component, renderers.Take(1).ToArray());
		}
	}
	Engine.Load(objects);
}

void Show(float seconds)
{
	Engine.Frame(seconds);
	if (Engine.Screen != "")
	{
		Console.WriteLine(Engine.Screen);
	}
	foreach (MeshRenderer renderer in renderers)
	{
		// A null material prints "no material" instead of a name and colour.
		Material material = renderer.material;
		Console.WriteLine("  " + renderer.gameObject.name + ": " + (material == null ? "no material" : material.name + " " + material.color));
	}
}
