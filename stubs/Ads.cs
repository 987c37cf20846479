// Stands in for the ad service: counts the ads asked for and shown, and shows none.
using UnityEngine;
public class Ads : MonoBehaviour {
	public int Requested, Shown;
	public void RequestAd() => Requested++;
	public void ShowIntersialAd() => Shown++;
}
