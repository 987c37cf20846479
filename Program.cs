// The engine's part: builds the scene with the game's classes and runs its frames.
using System;
using UnityEngine;
public class Program {
	public static void Main(string[] args) {
		var waves = new GameObject().AddComponent<WaveManager>();
		var player = new GameObject().AddComponent<Status>();
		// One hit point per wave, so the last wave leaves Hp at 0; with args 5 and 2 it goes 2, 1,
		// 0.
		player.Hp = args.Length;
		var game = new GameObject();
		var ads = game.AddComponent<Ads>();
		var fade = game.AddComponent<Fadein>();
		var manager = game.AddComponent<GameManager>();
		manager.player = player;
		// Runs until the level is End and the fade has come back to 0; the test's run takes eight
		// frames.
		while (Application.loadedLevelName != "End" || fade.alpha > 0) {
			if (waves.WaveNum < args.Length) {
				waves.NumEnemyInWaveMax = int.Parse(args[waves.WaveNum++]);
				manager.AddScore(waves.NumEnemyInWaveMax);
				player.Hp--;
			}
			MonoBehaviour.Frame(1);
			Console.WriteLine($"{Time.time} {manager.Wave} {manager.EnemysCount} {manager.Score} {fade.alpha} {ads.Requested} {ads.Shown} {Application.loadedLevelName}");
		}
	}
}
