/*
 * Tracks score and wave for a run and survives scene loads. Each frame it mirrors the
 * WaveManager's counters, and once the player's Hp reaches zero it shows an interstitial ad and
 * fades into the End scene.
 */
using UnityEngine;
using System;
using System.Collections;
[Serializable]
public class GameManager : MonoBehaviour {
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
		// RequestAd and ShowIntersialAd go through SendMessage, so a component on this same object
		// must handle them.
		this.gameObject.SendMessage("RequestAd");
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
			// Cleared first, so the ad shows once even without a Fadein.
			playing = false;
			this.gameObject.SendMessage("ShowIntersialAd");
				if(GetComponent(typeof(Fadein))){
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
