using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The game keeps static singletons, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test loads the example's scene and opens the garage, as the example does.
public abstract class SceneTest
{
	protected readonly StringWriter output = new StringWriter();
	protected readonly GameContext context;

	protected SceneTest()
	{
		Scene.Load();
		CarsViewPresenter.Instance.ShowPanel();
		context = GameContext.gameContext;
		Console.SetOut(output);
	}

	protected static string Text(string name) => Scene.Find(name).GetComponent<Text>().text;

	protected static bool Shown(string name) => Scene.Find(name).activeInHierarchy;

	protected static bool Enabled(string name) => Scene.Find(name).GetComponent<Button>().interactable;

	protected static void Click(params string[] names)
	{
		foreach (var name in names)
			Assert.Null(Scene.Click(name));
	}

	protected Color CarColor => Scene.Find("CarPos").GetComponentsInChildren<Renderer>(true)[0].material.color;
}
