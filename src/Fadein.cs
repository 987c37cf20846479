/*
 * Moves alpha half a unit per second toward 1 after FadeOut, or toward 0 after FadeIn, clamped to
 * 0..1.
 */
using UnityEngine;
using System;
public class Fadein : MonoBehaviour {
	public float alpha;
	float speed;
	public void FadeOut() {
		speed = 0.5f;
	}
	public void FadeIn() {
		speed = -0.5f;
	}
	public void Update() {
		alpha = Math.Clamp(alpha + speed * Time.deltaTime, 0, 1);
	}
}
