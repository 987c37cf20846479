/*
 * Tracks score and wave for a run and survives scene loads. When the player's Hp drops to zero it
 * fades out, waits four seconds and loads the End scene, with no ad calls.
 */
using UnityEngine;
using System;
using System.Collections;

[Serializable]
public class GameManager1 : MonoBehaviour {
	public int Score;
	public int Wave;
	public int EnemysCount;
	public WaveManager waveManager; 
	public Status player ;
	public void Awake() {
		DontDestroyOnLoad(transform.gameObject);
	}	
	bool playing;
	public void Start() {
		playing = true;
		Score = 0;
		Wave = 1;
		if (FindObjectOfType(typeof(WaveManager)))
			waveManager = (WaveManager)FindObjectOfType(typeof(WaveManager));
	}
		
	public void AddScore(int score) {
		Score += score;
	}
	public void Update() {
		if(waveManager){
			Wave = waveManager.WaveNum;
			EnemysCount = waveManager.NumEnemyInWaveMax;
		}
		if(playing && player && player.Hp<=0){
				if(GetComponent(typeof(Fadein))){
					// playing is cleared only when a Fadein exists, so without one the death check
					// repeats every frame and does nothing.
					playing = false;
					StartCoroutine(End());
				}
		}
	}
	public IEnumerator End() {
		 ((Fadein)GetComponent(typeof(Fadein))).FadeOut();
		yield return new WaitForSeconds (4) ;
		Application.LoadLevel("End");
		((Fadein)GetComponent(typeof(Fadein))).FadeIn();
	}
}
