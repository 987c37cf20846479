/*
 * Checks every frame Program prints for waves of 5 and 2, then a second scene's ad count.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;
public class GameTest {
	[Fact]
	public void PlaysTwoWavesToEnd() {
		var output = new StringWriter();
		Console.SetOut(output);
		Program.Main(new[] { "5", "2" });
		Assert.Equal("1 1 5 5 0 1 0 \n2 2 2 7 0 1 1 \n3 2 2 7 0.5 1 1 \n4 2 2 7 1 1 1 \n5 2 2 7 1 1 1 \n6 2 2 7 1 1 1 End\n7 2 2 7 0.5 1 1 End\n8 2 2 7 0 1 1 End\n", output.ToString());
		// Engine statics, including components and the level name, persist from the run above.
		var game = new GameObject();
		var ads = game.AddComponent<Ads>();
		game.AddComponent<GameManager>().player = new GameObject().AddComponent<Status>();
		MonoBehaviour.Frame(1);
		MonoBehaviour.Frame(1);
		Assert.Equal(1, ads.Shown);
	}
}
